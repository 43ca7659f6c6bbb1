namespace DisplayManager.Forms {
    partial class ManagerClientForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManagerClientForm));
			this.treeView = new System.Windows.Forms.TreeView();
			this.imageListTreeView = new System.Windows.Forms.ImageList(this.components);
			this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.replaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuStripControl = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.buttonSave = new System.Windows.Forms.Button();
			this.buttonClear = new System.Windows.Forms.Button();
			this.buttonLayouts = new System.Windows.Forms.Button();
			this.contextMenuStripPreset = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.x2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.x3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
			this.x4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.allToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.miscLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.deleteEmptyBordersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.groupBoxActivationScreen = new System.Windows.Forms.GroupBox();
			this.comboBoxComputers = new HScrolledComboBox();
			this.buttonActivate = new System.Windows.Forms.Button();
			this.labelDisplay = new System.Windows.Forms.Label();
			this.labelComputer = new System.Windows.Forms.Label();
			this.comboBoxDisplays = new HScrolledComboBox();
			this.groupBoxSetupMonitors = new System.Windows.Forms.GroupBox();
			this.stopLayoutsPagging = new System.Windows.Forms.Button();
			this.startLayoutsPagging = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonDown = new System.Windows.Forms.Button();
			this.buttonUp = new System.Windows.Forms.Button();
			this.buttonNewLayout = new System.Windows.Forms.Button();
			this.listBoxLayouts = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.LayoutContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.copyLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.renameLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.markAsDefaultLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.textBoxLayout = new System.Windows.Forms.TextBox();
			this.labelCamera = new System.Windows.Forms.Label();
			this.tableLayoutPanelPosition = new System.Windows.Forms.TableLayoutPanel();
			this.labelMonitorH = new System.Windows.Forms.Label();
			this.labelMonitorY = new System.Windows.Forms.Label();
			this.labelMonitorW = new System.Windows.Forms.Label();
			this.labelMonitorX = new System.Windows.Forms.Label();
			this.labelModified = new System.Windows.Forms.Label();
			this.buttonUpdate = new System.Windows.Forms.Button();
			this.comboBoxMonitors = new HScrolledComboBox();
			this.buttonDelete = new System.Windows.Forms.Button();
			this.buttonShowLayout = new System.Windows.Forms.Button();
			this.labelLayout = new System.Windows.Forms.Label();
			this.textBoxFind = new System.Windows.Forms.TextBox();
			this.pictureBoxVideo = new System.Windows.Forms.PictureBox();
			this.videoLayout = new DisplayManager.UserControls.VideoLayout();
			this.labelMonitor = new System.Windows.Forms.Label();
			this.labelMonitorNumber = new System.Windows.Forms.Label();
			this.contextMenuStrip.SuspendLayout();
			this.contextMenuStripControl.SuspendLayout();
			this.contextMenuStripPreset.SuspendLayout();
			this.groupBoxActivationScreen.SuspendLayout();
			this.groupBoxSetupMonitors.SuspendLayout();
			this.LayoutContextMenu.SuspendLayout();
			this.tableLayoutPanelPosition.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxVideo)).BeginInit();
			this.SuspendLayout();
			// 
			// treeView
			// 
			this.treeView.AllowDrop = true;
			this.treeView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)));
			this.treeView.HideSelection = false;
			this.treeView.ImageIndex = 0;
			this.treeView.ImageList = this.imageListTreeView;
			this.treeView.Location = new System.Drawing.Point(19, 316);
			this.treeView.Name = "treeView";
			this.treeView.SelectedImageIndex = 0;
			this.treeView.Size = new System.Drawing.Size(243, 73);
			this.treeView.TabIndex = 18;
			this.treeView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeView_ItemDrag);
			this.treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
			this.treeView.DragOver += new System.Windows.Forms.DragEventHandler(this.treeView_DragOver);
			// 
			// imageListTreeView
			// 
			this.imageListTreeView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTreeView.ImageStream")));
			this.imageListTreeView.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListTreeView.Images.SetKeyName(0, "slave.bmp");
			this.imageListTreeView.Images.SetKeyName(1, "display.bmp");
			this.imageListTreeView.Images.SetKeyName(2, "camera.bmp");
			// 
			// contextMenuStrip
			// 
			this.contextMenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem,
            this.replaceToolStripMenuItem});
			this.contextMenuStrip.Name = "contextMenuStrip";
			this.contextMenuStrip.Size = new System.Drawing.Size(113, 48);
			// 
			// addToolStripMenuItem
			// 
			this.addToolStripMenuItem.Name = "addToolStripMenuItem";
			this.addToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
			this.addToolStripMenuItem.Text = "add";
			this.addToolStripMenuItem.Click += new System.EventHandler(this.addToolStripMenuItem_Click);
			// 
			// replaceToolStripMenuItem
			// 
			this.replaceToolStripMenuItem.Name = "replaceToolStripMenuItem";
			this.replaceToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
			this.replaceToolStripMenuItem.Text = "replace";
			this.replaceToolStripMenuItem.Click += new System.EventHandler(this.replaceToolStripMenuItem_Click);
			// 
			// contextMenuStripControl
			// 
			this.contextMenuStripControl.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.contextMenuStripControl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeToolStripMenuItem});
			this.contextMenuStripControl.Name = "contextMenuStrip";
			this.contextMenuStripControl.Size = new System.Drawing.Size(68, 26);
			// 
			// removeToolStripMenuItem
			// 
			this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
			this.removeToolStripMenuItem.Size = new System.Drawing.Size(67, 22);
			this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
			// 
			// buttonSave
			// 
			this.buttonSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonSave.Location = new System.Drawing.Point(299, 56);
			this.buttonSave.Name = "buttonSave";
			this.buttonSave.Size = new System.Drawing.Size(75, 23);
			this.buttonSave.TabIndex = 6;
			this.buttonSave.Text = "Apply";
			this.buttonSave.UseVisualStyleBackColor = true;
			this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
			// 
			// buttonClear
			// 
			this.buttonClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonClear.Location = new System.Drawing.Point(378, 86);
			this.buttonClear.Name = "buttonClear";
			this.buttonClear.Size = new System.Drawing.Size(75, 23);
			this.buttonClear.TabIndex = 10;
			this.buttonClear.Text = "Clear";
			this.buttonClear.UseVisualStyleBackColor = true;
			this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
			// 
			// buttonLayouts
			// 
			this.buttonLayouts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonLayouts.Location = new System.Drawing.Point(299, 86);
			this.buttonLayouts.Name = "buttonLayouts";
			this.buttonLayouts.Size = new System.Drawing.Size(75, 23);
			this.buttonLayouts.TabIndex = 9;
			this.buttonLayouts.Text = "Layouts";
			this.buttonLayouts.UseVisualStyleBackColor = true;
			this.buttonLayouts.Click += new System.EventHandler(this.buttonLayouts_Click);
			// 
			// contextMenuStripPreset
			// 
			this.contextMenuStripPreset.ImageScalingSize = new System.Drawing.Size(45, 32);
			this.contextMenuStripPreset.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.x2ToolStripMenuItem,
            this.toolStripMenuItem3,
            this.x3ToolStripMenuItem,
            this.toolStripMenuItem5,
            this.toolStripMenuItem4,
            this.x4ToolStripMenuItem,
            this.allToolStripMenuItem,
            this.miscLayoutToolStripMenuItem,
            this.toolStripMenuItem1,
            this.deleteEmptyBordersToolStripMenuItem});
			this.contextMenuStripPreset.Name = "contextMenuStrip";
			this.contextMenuStripPreset.Size = new System.Drawing.Size(210, 390);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Image = global::DisplayManager.Properties.Resources.Crat_1;
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(209, 38);
			this.toolStripMenuItem2.Text = "1";
			this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
			// 
			// x2ToolStripMenuItem
			// 
			this.x2ToolStripMenuItem.Image = global::DisplayManager.Properties.Resources.Crat_2x2;
			this.x2ToolStripMenuItem.Name = "x2ToolStripMenuItem";
			this.x2ToolStripMenuItem.Size = new System.Drawing.Size(209, 38);
			this.x2ToolStripMenuItem.Text = "2 x 2";
			this.x2ToolStripMenuItem.Click += new System.EventHandler(this.x2ToolStripMenuItem_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Image = global::DisplayManager.Properties.Resources.Crat_6;
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(209, 38);
			this.toolStripMenuItem3.Text = "6";
			this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
			// 
			// x3ToolStripMenuItem
			// 
			this.x3ToolStripMenuItem.Image = global::DisplayManager.Properties.Resources.Crat_3x3;
			this.x3ToolStripMenuItem.Name = "x3ToolStripMenuItem";
			this.x3ToolStripMenuItem.Size = new System.Drawing.Size(209, 38);
			this.x3ToolStripMenuItem.Text = "3 x 3";
			this.x3ToolStripMenuItem.Click += new System.EventHandler(this.x3ToolStripMenuItem_Click);
			// 
			// toolStripMenuItem5
			// 
			this.toolStripMenuItem5.Image = global::DisplayManager.Properties.Resources.Crat_8x2;
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			this.toolStripMenuItem5.Size = new System.Drawing.Size(209, 38);
			this.toolStripMenuItem5.Text = "8 + 2";
			this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Image = global::DisplayManager.Properties.Resources.Crat_12x1;
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(209, 38);
			this.toolStripMenuItem4.Text = "12 + 1";
			this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
			// 
			// x4ToolStripMenuItem
			// 
			this.x4ToolStripMenuItem.Image = global::DisplayManager.Properties.Resources.Crat_4x4;
			this.x4ToolStripMenuItem.Name = "x4ToolStripMenuItem";
			this.x4ToolStripMenuItem.Size = new System.Drawing.Size(209, 38);
			this.x4ToolStripMenuItem.Text = "4 x 4";
			this.x4ToolStripMenuItem.Click += new System.EventHandler(this.x4ToolStripMenuItem_Click);
			// 
			// allToolStripMenuItem
			// 
			this.allToolStripMenuItem.Image = global::DisplayManager.Properties.Resources.Crat_all;
			this.allToolStripMenuItem.Name = "allToolStripMenuItem";
			this.allToolStripMenuItem.Size = new System.Drawing.Size(209, 38);
			this.allToolStripMenuItem.Text = "All";
			this.allToolStripMenuItem.Click += new System.EventHandler(this.allToolStripMenuItem_Click);
			// 
			// miscLayoutToolStripMenuItem
			// 
			this.miscLayoutToolStripMenuItem.Image = global::DisplayManager.Properties.Resources.Crat_add;
			this.miscLayoutToolStripMenuItem.Name = "miscLayoutToolStripMenuItem";
			this.miscLayoutToolStripMenuItem.Size = new System.Drawing.Size(209, 38);
			this.miscLayoutToolStripMenuItem.Text = "miscLayout";
			this.miscLayoutToolStripMenuItem.Click += new System.EventHandler(this.miscLayoutToolStripMenuItem_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(206, 6);
			// 
			// deleteEmptyBordersToolStripMenuItem
			// 
			this.deleteEmptyBordersToolStripMenuItem.Image = global::DisplayManager.Properties.Resources.Crat_del;
			this.deleteEmptyBordersToolStripMenuItem.Name = "deleteEmptyBordersToolStripMenuItem";
			this.deleteEmptyBordersToolStripMenuItem.Size = new System.Drawing.Size(209, 38);
			this.deleteEmptyBordersToolStripMenuItem.Text = "deleteEmptyBorders";
			this.deleteEmptyBordersToolStripMenuItem.Click += new System.EventHandler(this.deleteEmptyBordersToolStripMenuItem_Click);
			// 
			// groupBoxActivationScreen
			// 
			this.groupBoxActivationScreen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxActivationScreen.Controls.Add(this.comboBoxComputers);
			this.groupBoxActivationScreen.Controls.Add(this.buttonActivate);
			this.groupBoxActivationScreen.Controls.Add(this.labelDisplay);
			this.groupBoxActivationScreen.Controls.Add(this.labelComputer);
			this.groupBoxActivationScreen.Controls.Add(this.comboBoxDisplays);
			this.groupBoxActivationScreen.Location = new System.Drawing.Point(12, 12);
			this.groupBoxActivationScreen.Name = "groupBoxActivationScreen";
			this.groupBoxActivationScreen.Size = new System.Drawing.Size(853, 88);
			this.groupBoxActivationScreen.TabIndex = 14;
			this.groupBoxActivationScreen.TabStop = false;
			this.groupBoxActivationScreen.Text = "Screen activation";
			// 
			// comboBoxComputers
			// 
			this.comboBoxComputers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxComputers.FormattingEnabled = true;
			this.comboBoxComputers.IntegralHeight = false;
			this.comboBoxComputers.Location = new System.Drawing.Point(19, 46);
			this.comboBoxComputers.Name = "comboBoxComputers";
			this.comboBoxComputers.Size = new System.Drawing.Size(243, 21);
			this.comboBoxComputers.TabIndex = 2;
			this.comboBoxComputers.SelectedIndexChanged += new System.EventHandler(this.comboBoxComputers_SelectedIndexChanged);
			// 
			// buttonActivate
			// 
			this.buttonActivate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonActivate.Location = new System.Drawing.Point(550, 44);
			this.buttonActivate.Name = "buttonActivate";
			this.buttonActivate.Size = new System.Drawing.Size(120, 23);
			this.buttonActivate.TabIndex = 4;
			this.buttonActivate.Text = "Activate";
			this.buttonActivate.UseVisualStyleBackColor = true;
			this.buttonActivate.Click += new System.EventHandler(this.buttonActivate_Click);
			// 
			// labelDisplay
			// 
			this.labelDisplay.AutoSize = true;
			this.labelDisplay.Location = new System.Drawing.Point(299, 25);
			this.labelDisplay.Name = "labelDisplay";
			this.labelDisplay.Size = new System.Drawing.Size(41, 13);
			this.labelDisplay.TabIndex = 1;
			this.labelDisplay.Text = "Screen";
			this.labelDisplay.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ManagerClientForm_MouseDown);
			// 
			// labelComputer
			// 
			this.labelComputer.AutoSize = true;
			this.labelComputer.Location = new System.Drawing.Point(19, 25);
			this.labelComputer.Name = "labelComputer";
			this.labelComputer.Size = new System.Drawing.Size(52, 13);
			this.labelComputer.TabIndex = 0;
			this.labelComputer.Text = "Computer";
			this.labelComputer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ManagerClientForm_MouseDown);
			// 
			// comboBoxDisplays
			// 
			this.comboBoxDisplays.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxDisplays.FormattingEnabled = true;
			this.comboBoxDisplays.IntegralHeight = false;
			this.comboBoxDisplays.Location = new System.Drawing.Point(299, 46);
			this.comboBoxDisplays.Name = "comboBoxDisplays";
			this.comboBoxDisplays.Size = new System.Drawing.Size(246, 21);
			this.comboBoxDisplays.TabIndex = 3;
			this.comboBoxDisplays.SelectedIndexChanged += new System.EventHandler(this.comboBoxDisplays_SelectedIndexChanged);
			// 
			// groupBoxSetupMonitors
			// 
			this.groupBoxSetupMonitors.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxSetupMonitors.Controls.Add(this.stopLayoutsPagging);
			this.groupBoxSetupMonitors.Controls.Add(this.startLayoutsPagging);
			this.groupBoxSetupMonitors.Controls.Add(this.buttonCancel);
			this.groupBoxSetupMonitors.Controls.Add(this.buttonDown);
			this.groupBoxSetupMonitors.Controls.Add(this.buttonUp);
			this.groupBoxSetupMonitors.Controls.Add(this.buttonNewLayout);
			this.groupBoxSetupMonitors.Controls.Add(this.listBoxLayouts);
			this.groupBoxSetupMonitors.Controls.Add(this.textBoxLayout);
			this.groupBoxSetupMonitors.Controls.Add(this.labelCamera);
			this.groupBoxSetupMonitors.Controls.Add(this.tableLayoutPanelPosition);
			this.groupBoxSetupMonitors.Controls.Add(this.labelModified);
			this.groupBoxSetupMonitors.Controls.Add(this.buttonUpdate);
			this.groupBoxSetupMonitors.Controls.Add(this.comboBoxMonitors);
			this.groupBoxSetupMonitors.Controls.Add(this.buttonDelete);
			this.groupBoxSetupMonitors.Controls.Add(this.buttonLayouts);
			this.groupBoxSetupMonitors.Controls.Add(this.buttonShowLayout);
			this.groupBoxSetupMonitors.Controls.Add(this.buttonClear);
			this.groupBoxSetupMonitors.Controls.Add(this.labelLayout);
			this.groupBoxSetupMonitors.Controls.Add(this.buttonSave);
			this.groupBoxSetupMonitors.Controls.Add(this.textBoxFind);
			this.groupBoxSetupMonitors.Controls.Add(this.pictureBoxVideo);
			this.groupBoxSetupMonitors.Controls.Add(this.videoLayout);
			this.groupBoxSetupMonitors.Controls.Add(this.labelMonitor);
			this.groupBoxSetupMonitors.Controls.Add(this.labelMonitorNumber);
			this.groupBoxSetupMonitors.Controls.Add(this.treeView);
			this.groupBoxSetupMonitors.Location = new System.Drawing.Point(12, 106);
			this.groupBoxSetupMonitors.Name = "groupBoxSetupMonitors";
			this.groupBoxSetupMonitors.Size = new System.Drawing.Size(852, 472);
			this.groupBoxSetupMonitors.TabIndex = 15;
			this.groupBoxSetupMonitors.TabStop = false;
			this.groupBoxSetupMonitors.Text = "Setup and monitor activation";
			// 
			// stopLayoutsPagging
			// 
			this.stopLayoutsPagging.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.stopLayoutsPagging.Location = new System.Drawing.Point(267, 240);
			this.stopLayoutsPagging.Name = "stopLayoutsPagging";
			this.stopLayoutsPagging.Size = new System.Drawing.Size(25, 25);
			this.stopLayoutsPagging.TabIndex = 18;
			this.stopLayoutsPagging.Text = "⏹";
			this.stopLayoutsPagging.UseVisualStyleBackColor = true;
			this.stopLayoutsPagging.Click += new System.EventHandler(this.stopLayoutsPagging_Click);
			// 
			// startLayoutsPagging
			// 
			this.startLayoutsPagging.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.startLayoutsPagging.Location = new System.Drawing.Point(267, 209);
			this.startLayoutsPagging.Name = "startLayoutsPagging";
			this.startLayoutsPagging.Size = new System.Drawing.Size(25, 25);
			this.startLayoutsPagging.TabIndex = 17;
			this.startLayoutsPagging.Text = "⏵";
			this.startLayoutsPagging.UseVisualStyleBackColor = true;
			this.startLayoutsPagging.Click += new System.EventHandler(this.startLayoutsPagging_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonCancel.Location = new System.Drawing.Point(378, 56);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 7;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonDown
			// 
			this.buttonDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonDown.Location = new System.Drawing.Point(267, 179);
			this.buttonDown.Name = "buttonDown";
			this.buttonDown.Size = new System.Drawing.Size(25, 25);
			this.buttonDown.TabIndex = 16;
			this.buttonDown.Text = "▼";
			this.buttonDown.UseVisualStyleBackColor = true;
			this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
			// 
			// buttonUp
			// 
			this.buttonUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonUp.Location = new System.Drawing.Point(267, 148);
			this.buttonUp.Name = "buttonUp";
			this.buttonUp.Size = new System.Drawing.Size(25, 25);
			this.buttonUp.TabIndex = 15;
			this.buttonUp.Text = "▲";
			this.buttonUp.UseVisualStyleBackColor = true;
			this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
			// 
			// buttonNewLayout
			// 
			this.buttonNewLayout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonNewLayout.Location = new System.Drawing.Point(267, 86);
			this.buttonNewLayout.Name = "buttonNewLayout";
			this.buttonNewLayout.Size = new System.Drawing.Size(25, 25);
			this.buttonNewLayout.TabIndex = 13;
			this.buttonNewLayout.Text = "+";
			this.buttonNewLayout.UseVisualStyleBackColor = true;
			this.buttonNewLayout.Click += new System.EventHandler(this.buttonNewLayout_Click);
			// 
			// listBoxLayouts
			// 
			this.listBoxLayouts.AllowColumnReorder = true;
			this.listBoxLayouts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
			this.listBoxLayouts.ContextMenuStrip = this.LayoutContextMenu;
			this.listBoxLayouts.FullRowSelect = true;
			this.listBoxLayouts.HideSelection = false;
			this.listBoxLayouts.LabelEdit = true;
			this.listBoxLayouts.Location = new System.Drawing.Point(20, 86);
			this.listBoxLayouts.Name = "listBoxLayouts";
			this.listBoxLayouts.Size = new System.Drawing.Size(242, 192);
			this.listBoxLayouts.TabIndex = 12;
			this.listBoxLayouts.UseCompatibleStateImageBehavior = false;
			this.listBoxLayouts.View = System.Windows.Forms.View.Details;
			this.listBoxLayouts.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.listBoxLayouts_AfterLabelEdit);
			this.listBoxLayouts.SelectedIndexChanged += new System.EventHandler(this.listBoxLayouts_SelectedIndexChanged);
			this.listBoxLayouts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxLayouts_KeyDown);
			this.listBoxLayouts.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBoxLayouts_MouseDoubleClick);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Width = 235;
			// 
			// LayoutContextMenu
			this.LayoutContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyLayoutToolStripMenuItem,
            this.deleteLayoutToolStripMenuItem,
			this.renameLayoutToolStripMenuItem,
			this.markAsDefaultLayoutToolStripMenuItem});
			this.LayoutContextMenu.Name = "LayoutContextMenu";
			this.LayoutContextMenu.Size = new System.Drawing.Size(153, 92);
			this.LayoutContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.LayoutContextMenu_Opening);
			// 
			// copyLayoutToolStripMenuItem
			// 
			this.copyLayoutToolStripMenuItem.Name = "copyLayoutToolStripMenuItem";
			this.copyLayoutToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.copyLayoutToolStripMenuItem.Text = "copy";
			this.copyLayoutToolStripMenuItem.Click += new System.EventHandler(this.CopyLayoutToolStripMenuItem_Click);
			// 
			// deleteLayoutToolStripMenuItem
			// 
			this.deleteLayoutToolStripMenuItem.Name = "deleteLayoutToolStripMenuItem";
			this.deleteLayoutToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.deleteLayoutToolStripMenuItem.Text = "delete";
			this.deleteLayoutToolStripMenuItem.Click += new System.EventHandler(this.buttonDelete_Click);
			// 
			// renameLayoutToolStripMenuItem
			// 
			this.renameLayoutToolStripMenuItem.Name = "renameLayoutToolStripMenuItem";
			this.renameLayoutToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.renameLayoutToolStripMenuItem.Text = "rename";
			this.renameLayoutToolStripMenuItem.Click += new System.EventHandler(this.RenameLayoutToolStripMenuItem_Click);
			// 
			this.markAsDefaultLayoutToolStripMenuItem.Name = "markAsDefaultLayoutToolStripMenuItem";
			this.markAsDefaultLayoutToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.markAsDefaultLayoutToolStripMenuItem.Text = "markAsDefault";
			this.markAsDefaultLayoutToolStripMenuItem.Click += new System.EventHandler(this.MarkAsDefaultLayoutToolStripMenuItem_Click);
			// 
			// textBoxLayout
			// 
			this.textBoxLayout.Location = new System.Drawing.Point(90, 60);
			this.textBoxLayout.Name = "textBoxLayout";
			this.textBoxLayout.Size = new System.Drawing.Size(172, 20);
			this.textBoxLayout.TabIndex = 5;
			this.textBoxLayout.TextChanged += new System.EventHandler(this.textBoxLayout_TextChanged);
			// 
			// labelCamera
			// 
			this.labelCamera.AutoSize = true;
			this.labelCamera.Location = new System.Drawing.Point(19, 290);
			this.labelCamera.Name = "labelCamera";
			this.labelCamera.Size = new System.Drawing.Size(43, 13);
			this.labelCamera.TabIndex = 26;
			this.labelCamera.Text = "Camera";
			// 
			// tableLayoutPanelPosition
			// 
			this.tableLayoutPanelPosition.ColumnCount = 2;
			this.tableLayoutPanelPosition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelPosition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelPosition.Controls.Add(this.labelMonitorH, 1, 1);
			this.tableLayoutPanelPosition.Controls.Add(this.labelMonitorY, 1, 0);
			this.tableLayoutPanelPosition.Controls.Add(this.labelMonitorW, 0, 1);
			this.tableLayoutPanelPosition.Controls.Add(this.labelMonitorX, 0, 0);
			this.tableLayoutPanelPosition.Location = new System.Drawing.Point(295, 8);
			this.tableLayoutPanelPosition.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanelPosition.Name = "tableLayoutPanelPosition";
			this.tableLayoutPanelPosition.RowCount = 1;
			this.tableLayoutPanelPosition.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelPosition.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanelPosition.Size = new System.Drawing.Size(156, 46);
			this.tableLayoutPanelPosition.TabIndex = 17;
			// 
			// labelMonitorH
			// 
			this.labelMonitorH.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelMonitorH.AutoSize = true;
			this.labelMonitorH.Location = new System.Drawing.Point(81, 29);
			this.labelMonitorH.Name = "labelMonitorH";
			this.labelMonitorH.Size = new System.Drawing.Size(30, 13);
			this.labelMonitorH.TabIndex = 22;
			this.labelMonitorH.Text = "H:50";
			this.labelMonitorH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelMonitorY
			// 
			this.labelMonitorY.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelMonitorY.AutoSize = true;
			this.labelMonitorY.Location = new System.Drawing.Point(81, 6);
			this.labelMonitorY.Name = "labelMonitorY";
			this.labelMonitorY.Size = new System.Drawing.Size(23, 13);
			this.labelMonitorY.TabIndex = 18;
			this.labelMonitorY.Text = "Y:0";
			this.labelMonitorY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelMonitorW
			// 
			this.labelMonitorW.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelMonitorW.AutoSize = true;
			this.labelMonitorW.Location = new System.Drawing.Point(3, 29);
			this.labelMonitorW.Name = "labelMonitorW";
			this.labelMonitorW.Size = new System.Drawing.Size(33, 13);
			this.labelMonitorW.TabIndex = 21;
			this.labelMonitorW.Text = "W:50";
			this.labelMonitorW.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelMonitorX
			// 
			this.labelMonitorX.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelMonitorX.AutoSize = true;
			this.labelMonitorX.Location = new System.Drawing.Point(3, 6);
			this.labelMonitorX.Name = "labelMonitorX";
			this.labelMonitorX.Size = new System.Drawing.Size(23, 13);
			this.labelMonitorX.TabIndex = 5;
			this.labelMonitorX.Text = "X:0";
			this.labelMonitorX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelModified
			// 
			this.labelModified.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.labelModified.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelModified.ForeColor = System.Drawing.Color.Red;
			this.labelModified.Location = new System.Drawing.Point(538, 57);
			this.labelModified.Name = "labelModified";
			this.labelModified.Size = new System.Drawing.Size(298, 51);
			this.labelModified.TabIndex = 24;
			this.labelModified.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// buttonUpdate
			// 
			this.buttonUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonUpdate.Location = new System.Drawing.Point(457, 86);
			this.buttonUpdate.Name = "buttonUpdate";
			this.buttonUpdate.Size = new System.Drawing.Size(75, 23);
			this.buttonUpdate.TabIndex = 11;
			this.buttonUpdate.Text = "Update";
			this.buttonUpdate.UseVisualStyleBackColor = true;
			this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
			// 
			// comboBoxMonitors
			// 
			this.comboBoxMonitors.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxMonitors.FormattingEnabled = true;
			this.comboBoxMonitors.IntegralHeight = false;
			this.comboBoxMonitors.Location = new System.Drawing.Point(90, 30);
			this.comboBoxMonitors.Name = "comboBoxMonitors";
			this.comboBoxMonitors.Size = new System.Drawing.Size(172, 21);
			this.comboBoxMonitors.TabIndex = 4;
			this.comboBoxMonitors.SelectedIndexChanged += new System.EventHandler(this.comboBoxMonitors_SelectedIndexChanged);
			// 
			// buttonDelete
			// 
			this.buttonDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonDelete.Location = new System.Drawing.Point(267, 117);
			this.buttonDelete.Name = "buttonDelete";
			this.buttonDelete.Size = new System.Drawing.Size(25, 25);
			this.buttonDelete.TabIndex = 14;
			this.buttonDelete.Text = "-";
			this.buttonDelete.UseVisualStyleBackColor = true;
			this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
			// 
			// buttonShowLayout
			// 
			this.buttonShowLayout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonShowLayout.Location = new System.Drawing.Point(457, 56);
			this.buttonShowLayout.Name = "buttonShowLayout";
			this.buttonShowLayout.Size = new System.Drawing.Size(75, 23);
			this.buttonShowLayout.TabIndex = 8;
			this.buttonShowLayout.Text = "Show";
			this.buttonShowLayout.UseVisualStyleBackColor = true;
			this.buttonShowLayout.Click += new System.EventHandler(this.buttonShowLayout_Click);
			// 
			// labelLayout
			// 
			this.labelLayout.AutoSize = true;
			this.labelLayout.Location = new System.Drawing.Point(19, 63);
			this.labelLayout.Name = "labelLayout";
			this.labelLayout.Size = new System.Drawing.Size(39, 13);
			this.labelLayout.TabIndex = 20;
			this.labelLayout.Text = "Layout";
			this.labelLayout.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ManagerClientForm_MouseDown);
			// 
			// textBoxFind
			// 
			this.textBoxFind.Location = new System.Drawing.Point(90, 287);
			this.textBoxFind.Name = "textBoxFind";
			this.textBoxFind.Size = new System.Drawing.Size(172, 20);
			this.textBoxFind.TabIndex = 17;
			this.textBoxFind.TextChanged += new System.EventHandler(this.textBoxFind_TextChanged);
			this.textBoxFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxFind_KeyDown);
			// 
			// pictureBoxVideo
			// 
			this.pictureBoxVideo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.pictureBoxVideo.BackColor = System.Drawing.SystemColors.ButtonShadow;
			this.pictureBoxVideo.Location = new System.Drawing.Point(19, 399);
			this.pictureBoxVideo.Name = "pictureBoxVideo";
			this.pictureBoxVideo.Size = new System.Drawing.Size(243, 56);
			this.pictureBoxVideo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBoxVideo.TabIndex = 15;
			this.pictureBoxVideo.TabStop = false;
			// 
			// videoLayout
			// 
			this.videoLayout.AllowDrop = true;
			this.videoLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.videoLayout.CellPadding = 1;
			this.videoLayout.CellRectangles = new DisplayManager.UserControls.VideoLayout.Cell[0];
			this.videoLayout.ColumnCountMax = 2;
			this.videoLayout.Location = new System.Drawing.Point(299, 114);
			this.videoLayout.Margin = new System.Windows.Forms.Padding(4);
			this.videoLayout.Modified = false;
			this.videoLayout.Name = "videoLayout";
			this.videoLayout.RowCountMax = 2;
			this.videoLayout.Size = new System.Drawing.Size(537, 341);
			this.videoLayout.TabIndex = 27;
			this.videoLayout.OnModified += new System.EventHandler(this.videoLayout_OnModified);
			this.videoLayout.OnControlReturn += new System.EventHandler<DisplayManager.UserControls.VideoLayout.ControlArgs>(this.OnControlReturn);
			this.videoLayout.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeView_DragDrop);
			this.videoLayout.DragOver += new System.Windows.Forms.DragEventHandler(this.treeView_DragOver);
			// 
			// labelMonitor
			// 
			this.labelMonitor.AutoSize = true;
			this.labelMonitor.Location = new System.Drawing.Point(19, 33);
			this.labelMonitor.Name = "labelMonitor";
			this.labelMonitor.Size = new System.Drawing.Size(42, 13);
			this.labelMonitor.TabIndex = 4;
			this.labelMonitor.Text = "Monitor";
			this.labelMonitor.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ManagerClientForm_MouseDown);
			// 
			// labelMonitorNumber
			// 
			this.labelMonitorNumber.AutoSize = true;
			this.labelMonitorNumber.Location = new System.Drawing.Point(527, 35);
			this.labelMonitorNumber.Name = "labelMonitorNumber";
			this.labelMonitorNumber.Size = new System.Drawing.Size(101, 13);
			this.labelMonitorNumber.TabIndex = 18;
			this.labelMonitorNumber.Text = "labelMonitorNumber";
			this.labelMonitorNumber.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ManagerClientForm_MouseDown);
			// 
			// ManagerClientForm
			// 
			this.AllowDrop = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(877, 590);
			this.Controls.Add(this.groupBoxSetupMonitors);
			this.Controls.Add(this.groupBoxActivationScreen);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ManagerClientForm";
			this.ShowInTaskbar = false;
			this.Text = "ManagerClientForm";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ManagerClientForm_FormClosing);
			this.VisibleChanged += new System.EventHandler(this.ManagerClientForm_VisibleChanged);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ManagerClientForm_MouseDown);
			this.contextMenuStrip.ResumeLayout(false);
			this.contextMenuStripControl.ResumeLayout(false);
			this.contextMenuStripPreset.ResumeLayout(false);
			this.groupBoxActivationScreen.ResumeLayout(false);
			this.groupBoxActivationScreen.PerformLayout();
			this.groupBoxSetupMonitors.ResumeLayout(false);
			this.groupBoxSetupMonitors.PerformLayout();
			this.LayoutContextMenu.ResumeLayout(false);
			this.tableLayoutPanelPosition.ResumeLayout(false);
			this.tableLayoutPanelPosition.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxVideo)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.TreeView treeView;
        private UserControls.VideoLayout videoLayout;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem replaceToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripControl;
        private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.Button buttonLayouts;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripPreset;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem x2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem x3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem x4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem allToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBoxActivationScreen;
        private System.Windows.Forms.Button buttonActivate;
        private System.Windows.Forms.Label labelDisplay;
        private System.Windows.Forms.Label labelComputer;
        private System.Windows.Forms.GroupBox groupBoxSetupMonitors;
        private System.Windows.Forms.PictureBox pictureBoxVideo;
        private System.Windows.Forms.TextBox textBoxFind;
        private System.Windows.Forms.Label labelMonitor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPosition;
        private System.Windows.Forms.Label labelMonitorY;
        private System.Windows.Forms.Label labelMonitorX;
        private System.Windows.Forms.Label labelMonitorNumber;
        private System.Windows.Forms.Label labelLayout;
        private System.Windows.Forms.Button buttonShowLayout;
        private System.Windows.Forms.Label labelMonitorH;
        private System.Windows.Forms.Label labelMonitorW;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonUpdate;
        private System.Windows.Forms.ImageList imageListTreeView;
        private System.Windows.Forms.Label labelModified;
        private System.Windows.Forms.Label labelCamera;
        private System.Windows.Forms.TextBox textBoxLayout;
        private System.Windows.Forms.Button buttonNewLayout;
        private System.Windows.Forms.ListView listBoxLayouts;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Button buttonDown;
        private System.Windows.Forms.Button buttonUp;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem deleteEmptyBordersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem miscLayoutToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip LayoutContextMenu;
        private System.Windows.Forms.ToolStripMenuItem copyLayoutToolStripMenuItem;
        private HScrolledComboBox comboBoxDisplays;
        private HScrolledComboBox comboBoxComputers;
        private HScrolledComboBox comboBoxMonitors;
        private System.Windows.Forms.ToolStripMenuItem deleteLayoutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem renameLayoutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem markAsDefaultLayoutToolStripMenuItem;
		private System.Windows.Forms.Button stopLayoutsPagging;
		private System.Windows.Forms.Button startLayoutsPagging;
	}
}
