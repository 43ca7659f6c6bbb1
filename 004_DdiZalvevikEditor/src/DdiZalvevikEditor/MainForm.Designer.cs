using DRAREREX.Misc;

namespace DdiZalvevikEditor
{
	partial class MainForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
			this.splitContainerReacts = new System.Windows.Forms.SplitContainer();
			this.dataReacts = new NewRowGridView();
			this.ReactName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ReactDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IsReactArm = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.contextMenuReacts = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.copyReactsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pasteReactsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.bindingReacts = new System.Windows.Forms.BindingSource(this.components);
			this.dataSetDDI = new DDI.DataSetDDI();
			this.splitContainerReactParams = new System.Windows.Forms.SplitContainer();
			this.dataReactParams = new NewRowGridView();
			this.ParamName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ParamVisibleName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ParamType = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.bindingReactParams = new System.Windows.Forms.BindingSource(this.components);
			this.dataReactParamValues = new NewRowGridView();
			this.ValueName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.bindingReactParamValues = new System.Windows.Forms.BindingSource(this.components);
			this.lblReactDescription = new System.Windows.Forms.Label();
			this.splitContainerZalvevik = new System.Windows.Forms.SplitContainer();
			this.dataFields = new NewRowGridView();
			this.FieldName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.FieldType = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.FieldSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.FieldDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.bindingFields = new System.Windows.Forms.BindingSource(this.components);
			this.dataSetZALVEVIK = new ZALVEVIK.DataSetZALVEVIK();
			this.txtFieldCode = new System.Windows.Forms.TextBox();
			this.splitContainerMain = new System.Windows.Forms.SplitContainer();
			this.tabsDdiZalvevik = new System.Windows.Forms.TabControl();
			this.tabDDI = new System.Windows.Forms.TabPage();
			this.listDDI = new System.Windows.Forms.ListBox();
			this.contextMenuDdi = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.copyListOfEventsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.copyListOfEventsWithNotifyEventToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addEventForAllObjectsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tabZALVEVIK = new System.Windows.Forms.TabPage();
			this.listZALVEVIK = new System.Windows.Forms.ListBox();
			this.contextMenuZalvevik = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.addToolStripMenuItemZalvevik = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteToolStripMenuItemZalvevik = new System.Windows.Forms.ToolStripMenuItem();
			this.copyToolStripMenuItemZalvevik = new System.Windows.Forms.ToolStripMenuItem();
			this.pasteToolStripMenuItemZalvevik = new System.Windows.Forms.ToolStripMenuItem();
			this.tabsDdiTables = new System.Windows.Forms.TabControl();
			this.tabNames = new System.Windows.Forms.TabPage();
			this.dataNames = new System.Windows.Forms.DataGridView();
			this.ObjectName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.VisibleName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GroupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.contextMenuMRU = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.itemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.bindingObjects = new System.Windows.Forms.BindingSource(this.components);
			this.txtSearchName = new System.Windows.Forms.TextBox();
			this.lblSearchName = new System.Windows.Forms.Label();
			this.tabEvents = new System.Windows.Forms.TabPage();
			this.splitContainerEvents = new System.Windows.Forms.SplitContainer();
			this.dataEvents = new NewRowGridView();
			this.EventName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.EventDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.EventType = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.IsSoundEnabled = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.IsNetworkDisabled = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.IsProtocolDisabled = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.IsWindowsLogEnabled = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.contextMenuEvents = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.copyEventsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pasteEventsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addEventForAllObjectsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.bindingEvents = new System.Windows.Forms.BindingSource(this.components);
			this.splitContainerEventParams = new System.Windows.Forms.SplitContainer();
			this.dataEventParams = new NewRowGridView();
			this.EventParamName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.EventParamVisibleName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.EventParamType = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.bindingEventParams = new System.Windows.Forms.BindingSource(this.components);
			this.dataEventParamValues = new NewRowGridView();
			this.EventValueName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.EventValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.bindingEventParamValues = new System.Windows.Forms.BindingSource(this.components);
			this.lblEventDescription = new System.Windows.Forms.Label();
			this.tabReacts = new System.Windows.Forms.TabPage();
			this.tabIcons = new System.Windows.Forms.TabPage();
			this.dataIcons = new NewRowGridView();
			this.FileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IconName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.contextMenuIcons = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.copyIconsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pasteIconsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.bindingIcons = new System.Windows.Forms.BindingSource(this.components);
			this.tabStates = new System.Windows.Forms.TabPage();
			this.dataStates = new NewRowGridView();
			this.StateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ImgName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.StateDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IsStateFlashing = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.contextMenuStates = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.copyStatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pasteStatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.bindingStates = new System.Windows.Forms.BindingSource(this.components);
			this.tabRules = new System.Windows.Forms.TabPage();
			this.dataRules = new NewRowGridView();
			this.RuleEventName = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.FromStateName = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.ToStateName = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.contextMenuRules = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.copyRulesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pasteRulesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.bindingRules = new System.Windows.Forms.BindingSource(this.components);
			this.menuMain = new System.Windows.Forms.MenuStrip();
			this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
			this.menuCreate = new System.Windows.Forms.ToolStripMenuItem();
			this.menuOpen = new System.Windows.Forms.ToolStripMenuItem();
			this.menuInsertFromFile = new System.Windows.Forms.ToolStripMenuItem();
			this.menuSave = new System.Windows.Forms.ToolStripMenuItem();
			this.menuSaveAs = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.menuNotepad = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.menuMRU = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
			this.statusBar = new System.Windows.Forms.StatusStrip();
			this.toolStripNumObjects = new System.Windows.Forms.ToolStripStatusLabel();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerReacts)).BeginInit();
			this.splitContainerReacts.Panel1.SuspendLayout();
			this.splitContainerReacts.Panel2.SuspendLayout();
			this.splitContainerReacts.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataReacts)).BeginInit();
			this.contextMenuReacts.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingReacts)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSetDDI)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerReactParams)).BeginInit();
			this.splitContainerReactParams.Panel1.SuspendLayout();
			this.splitContainerReactParams.Panel2.SuspendLayout();
			this.splitContainerReactParams.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataReactParams)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingReactParams)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataReactParamValues)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingReactParamValues)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerZalvevik)).BeginInit();
			this.splitContainerZalvevik.Panel1.SuspendLayout();
			this.splitContainerZalvevik.Panel2.SuspendLayout();
			this.splitContainerZalvevik.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataFields)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingFields)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSetZALVEVIK)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
			this.splitContainerMain.Panel1.SuspendLayout();
			this.splitContainerMain.Panel2.SuspendLayout();
			this.splitContainerMain.SuspendLayout();
			this.tabsDdiZalvevik.SuspendLayout();
			this.tabDDI.SuspendLayout();
			this.contextMenuDdi.SuspendLayout();
			this.tabZALVEVIK.SuspendLayout();
			this.contextMenuZalvevik.SuspendLayout();
			this.tabsDdiTables.SuspendLayout();
			this.tabNames.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataNames)).BeginInit();
			this.contextMenuMRU.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingObjects)).BeginInit();
			this.tabEvents.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerEvents)).BeginInit();
			this.splitContainerEvents.Panel1.SuspendLayout();
			this.splitContainerEvents.Panel2.SuspendLayout();
			this.splitContainerEvents.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataEvents)).BeginInit();
			this.contextMenuEvents.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingEvents)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerEventParams)).BeginInit();
			this.splitContainerEventParams.Panel1.SuspendLayout();
			this.splitContainerEventParams.Panel2.SuspendLayout();
			this.splitContainerEventParams.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataEventParams)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingEventParams)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataEventParamValues)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingEventParamValues)).BeginInit();
			this.tabReacts.SuspendLayout();
			this.tabIcons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataIcons)).BeginInit();
			this.contextMenuIcons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingIcons)).BeginInit();
			this.tabStates.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataStates)).BeginInit();
			this.contextMenuStates.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingStates)).BeginInit();
			this.tabRules.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataRules)).BeginInit();
			this.contextMenuRules.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingRules)).BeginInit();
			this.menuMain.SuspendLayout();
			this.statusBar.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainerReacts
			// 
			resources.ApplyResources(this.splitContainerReacts, "splitContainerReacts");
			this.splitContainerReacts.Name = "splitContainerReacts";
			this.splitContainerReacts.Panel1.Controls.Add(this.dataReacts);
			this.splitContainerReacts.Panel2.Controls.Add(this.splitContainerReactParams);
			this.splitContainerReacts.Panel2.Controls.Add(this.lblReactDescription);
			// 
			// dataReacts
			// 
			this.dataReacts.AllowUserToResizeRows = false;
			this.dataReacts.AutoGenerateColumns = false;
			this.dataReacts.BackgroundColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataReacts.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dataReacts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataReacts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ReactName,
            this.ReactDescription,
            this.IsReactArm});
			this.dataReacts.ContextMenuStrip = this.contextMenuReacts;
			this.dataReacts.DataSource = this.bindingReacts;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataReacts.DefaultCellStyle = dataGridViewCellStyle2;
			resources.ApplyResources(this.dataReacts, "dataReacts");
			this.dataReacts.Name = "dataReacts";
			this.dataReacts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataReacts.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataReacts_CellBeginEdit);
			this.dataReacts.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataReacts_CellContentClickOrDoubleClick);
			this.dataReacts.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataReacts_CellContentClickOrDoubleClick);
			this.dataReacts.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataReacts_CellEndEdit);
			this.dataReacts.CurrentCellChanged += new System.EventHandler(this.dataReacts_CurrentCellChanged);
			this.dataReacts.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView_DataError);
			this.dataReacts.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridView_DefaultValuesNeeded);
			this.dataReacts.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_RowValidated);
			// 
			// ReactName
			// 
			this.ReactName.DataPropertyName = "ReactName";
			resources.ApplyResources(this.ReactName, "ReactName");
			this.ReactName.Name = "ReactName";
			// 
			// ReactDescription
			// 
			this.ReactDescription.DataPropertyName = "ReactDescription";
			resources.ApplyResources(this.ReactDescription, "ReactDescription");
			this.ReactDescription.Name = "ReactDescription";
			// 
			// IsReactArm
			// 
			this.IsReactArm.DataPropertyName = "IsReactArm";
			resources.ApplyResources(this.IsReactArm, "IsReactArm");
			this.IsReactArm.Name = "IsReactArm";
			// 
			// contextMenuReacts
			// 
			this.contextMenuReacts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyReactsToolStripMenuItem,
            this.pasteReactsToolStripMenuItem});
			this.contextMenuReacts.Name = "contextMenuReacts";
			resources.ApplyResources(this.contextMenuReacts, "contextMenuReacts");
			// 
			// copyReactsToolStripMenuItem
			// 
			this.copyReactsToolStripMenuItem.Name = "copyReactsToolStripMenuItem";
			resources.ApplyResources(this.copyReactsToolStripMenuItem, "copyReactsToolStripMenuItem");
			this.copyReactsToolStripMenuItem.Click += new System.EventHandler(this.copyItemsToolStripMenuItem_Click);
			// 
			// pasteReactsToolStripMenuItem
			// 
			this.pasteReactsToolStripMenuItem.Name = "pasteReactsToolStripMenuItem";
			resources.ApplyResources(this.pasteReactsToolStripMenuItem, "pasteReactsToolStripMenuItem");
			this.pasteReactsToolStripMenuItem.Click += new System.EventHandler(this.pasteItemsToolStripMenuItem_Click);
			// 
			// bindingReacts
			// 
			this.bindingReacts.DataMember = "Reacts";
			this.bindingReacts.DataSource = this.dataSetDDI;
			// 
			// dataSetDDI
			// 
			this.dataSetDDI.DataSetName = "DataSetDDI";
			this.dataSetDDI.Locale = new System.Globalization.CultureInfo("");
			this.dataSetDDI.SchemaSerializationMode = System.Data.SchemaSerializationMode.ExcludeSchema;
			// 
			// splitContainerReactParams
			// 
			resources.ApplyResources(this.splitContainerReactParams, "splitContainerReactParams");
			this.splitContainerReactParams.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
			this.splitContainerReactParams.Name = "splitContainerReactParams";
			this.splitContainerReactParams.Panel1.Controls.Add(this.dataReactParams);
			this.splitContainerReactParams.Panel2.Controls.Add(this.dataReactParamValues);
			// 
			// dataReactParams
			// 
			this.dataReactParams.AllowUserToResizeRows = false;
			this.dataReactParams.AutoGenerateColumns = false;
			this.dataReactParams.BackgroundColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataReactParams.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dataReactParams.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataReactParams.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ParamName,
            this.ParamVisibleName,
            this.ParamType});
			this.dataReactParams.DataSource = this.bindingReactParams;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataReactParams.DefaultCellStyle = dataGridViewCellStyle4;
			resources.ApplyResources(this.dataReactParams, "dataReactParams");
			this.dataReactParams.Name = "dataReactParams";
			this.dataReactParams.CurrentCellChanged += new System.EventHandler(this.dataReactParams_CurrentCellChanged);
			this.dataReactParams.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView_DataError);
			this.dataReactParams.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataReactParams_EditingControlShowing);
			this.dataReactParams.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_RowValidated);
			// 
			// ParamName
			// 
			this.ParamName.DataPropertyName = "ParamName";
			resources.ApplyResources(this.ParamName, "ParamName");
			this.ParamName.Name = "ParamName";
			// 
			// ParamVisibleName
			// 
			this.ParamVisibleName.DataPropertyName = "ParamVisibleName";
			resources.ApplyResources(this.ParamVisibleName, "ParamVisibleName");
			this.ParamVisibleName.Name = "ParamVisibleName";
			// 
			// ParamType
			// 
			this.ParamType.DataPropertyName = "ParamType";
			this.ParamType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			resources.ApplyResources(this.ParamType, "ParamType");
			this.ParamType.Name = "ParamType";
			this.ParamType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.ParamType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// bindingReactParams
			// 
			this.bindingReactParams.DataMember = "ReactParams";
			this.bindingReactParams.DataSource = this.dataSetDDI;
			// 
			// dataReactParamValues
			// 
			this.dataReactParamValues.AllowUserToResizeRows = false;
			this.dataReactParamValues.AutoGenerateColumns = false;
			this.dataReactParamValues.BackgroundColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataReactParamValues.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
			this.dataReactParamValues.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataReactParamValues.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ValueName,
            this.Value});
			this.dataReactParamValues.DataSource = this.bindingReactParamValues;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataReactParamValues.DefaultCellStyle = dataGridViewCellStyle6;
			resources.ApplyResources(this.dataReactParamValues, "dataReactParamValues");
			this.dataReactParamValues.Name = "dataReactParamValues";
			this.dataReactParamValues.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView_DataError);
			this.dataReactParamValues.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_RowValidated);
			// 
			// ValueName
			// 
			this.ValueName.DataPropertyName = "ValueName";
			resources.ApplyResources(this.ValueName, "ValueName");
			this.ValueName.Name = "ValueName";
			// 
			// Value
			// 
			this.Value.DataPropertyName = "Value";
			resources.ApplyResources(this.Value, "Value");
			this.Value.Name = "Value";
			// 
			// bindingReactParamValues
			// 
			this.bindingReactParamValues.DataMember = "ReactParamValues";
			this.bindingReactParamValues.DataSource = this.dataSetDDI;
			// 
			// lblReactDescription
			// 
			resources.ApplyResources(this.lblReactDescription, "lblReactDescription");
			this.lblReactDescription.Name = "lblReactDescription";
			// 
			// splitContainerZalvevik
			// 
			resources.ApplyResources(this.splitContainerZalvevik, "splitContainerZalvevik");
			this.splitContainerZalvevik.Name = "splitContainerZalvevik";
			this.splitContainerZalvevik.Panel1.Controls.Add(this.dataFields);
			this.splitContainerZalvevik.Panel2.Controls.Add(this.txtFieldCode);
			// 
			// dataFields
			// 
			this.dataFields.AllowUserToResizeRows = false;
			this.dataFields.AutoGenerateColumns = false;
			this.dataFields.BackgroundColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataFields.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
			this.dataFields.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataFields.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FieldName,
            this.FieldType,
            this.FieldSize,
            this.FieldDescription});
			this.dataFields.DataSource = this.bindingFields;
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataFields.DefaultCellStyle = dataGridViewCellStyle8;
			resources.ApplyResources(this.dataFields, "dataFields");
			this.dataFields.Name = "dataFields";
			this.dataFields.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView_DataError);
			this.dataFields.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridView_DefaultValuesNeeded);
			this.dataFields.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_RowValidated);
			// 
			// FieldName
			// 
			this.FieldName.DataPropertyName = "FieldName";
			resources.ApplyResources(this.FieldName, "FieldName");
			this.FieldName.Name = "FieldName";
			// 
			// FieldType
			// 
			this.FieldType.DataPropertyName = "FieldType";
			this.FieldType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			resources.ApplyResources(this.FieldType, "FieldType");
			this.FieldType.Name = "FieldType";
			this.FieldType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.FieldType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// FieldSize
			// 
			this.FieldSize.DataPropertyName = "FieldSize";
			resources.ApplyResources(this.FieldSize, "FieldSize");
			this.FieldSize.Name = "FieldSize";
			// 
			// FieldDescription
			// 
			this.FieldDescription.DataPropertyName = "FieldDescription";
			resources.ApplyResources(this.FieldDescription, "FieldDescription");
			this.FieldDescription.Name = "FieldDescription";
			// 
			// bindingFields
			// 
			this.bindingFields.DataMember = "Fields";
			this.bindingFields.DataSource = this.dataSetZALVEVIK;
			// 
			// dataSetZALVEVIK
			// 
			this.dataSetZALVEVIK.DataSetName = "DataSetZALVEVIK";
			this.dataSetZALVEVIK.Locale = new System.Globalization.CultureInfo("");
			this.dataSetZALVEVIK.SchemaSerializationMode = System.Data.SchemaSerializationMode.ExcludeSchema;
			// 
			// txtFieldCode
			// 
			this.txtFieldCode.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(this.txtFieldCode, "txtFieldCode");
			this.txtFieldCode.Name = "txtFieldCode";
			this.txtFieldCode.ReadOnly = true;
			// 
			// splitContainerMain
			// 
			resources.ApplyResources(this.splitContainerMain, "splitContainerMain");
			this.splitContainerMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainerMain.Name = "splitContainerMain";
			this.splitContainerMain.Panel1.Controls.Add(this.tabsDdiZalvevik);
			this.splitContainerMain.Panel2.Controls.Add(this.tabsDdiTables);
			this.splitContainerMain.Panel2.Controls.Add(this.splitContainerZalvevik);
			// 
			// tabsDdiZalvevik
			// 
			this.tabsDdiZalvevik.Controls.Add(this.tabDDI);
			this.tabsDdiZalvevik.Controls.Add(this.tabZALVEVIK);
			resources.ApplyResources(this.tabsDdiZalvevik, "tabsDdiZalvevik");
			this.tabsDdiZalvevik.Name = "tabsDdiZalvevik";
			this.tabsDdiZalvevik.SelectedIndex = 0;
			this.tabsDdiZalvevik.SelectedIndexChanged += new System.EventHandler(this.tabsDdiZalvevik_SelectedIndexChanged);
			// 
			// tabDDI
			// 
			this.tabDDI.Controls.Add(this.listDDI);
			resources.ApplyResources(this.tabDDI, "tabDDI");
			this.tabDDI.Name = "tabDDI";
			this.tabDDI.UseVisualStyleBackColor = true;
			// 
			// listDDI
			// 
			this.listDDI.ContextMenuStrip = this.contextMenuDdi;
			resources.ApplyResources(this.listDDI, "listDDI");
			this.listDDI.FormattingEnabled = true;
			this.listDDI.Name = "listDDI";
			this.listDDI.SelectedIndexChanged += new System.EventHandler(this.listDDI_SelectedIndexChanged);
			// 
			// contextMenuDdi
			// 
			this.contextMenuDdi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.copyListOfEventsToolStripMenuItem,
            this.copyListOfEventsWithNotifyEventToolStripMenuItem,
            this.addEventForAllObjectsToolStripMenuItem});
			this.contextMenuDdi.Name = "contextMenuDdiZalvevik";
			resources.ApplyResources(this.contextMenuDdi, "contextMenuDdi");
			// 
			// addToolStripMenuItem
			// 
			this.addToolStripMenuItem.Name = "addToolStripMenuItem";
			resources.ApplyResources(this.addToolStripMenuItem, "addToolStripMenuItem");
			this.addToolStripMenuItem.Click += new System.EventHandler(this.addToolStripMenuItem_Click);
			// 
			// deleteToolStripMenuItem
			// 
			this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
			resources.ApplyResources(this.deleteToolStripMenuItem, "deleteToolStripMenuItem");
			this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
			// 
			// copyToolStripMenuItem
			// 
			this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
			resources.ApplyResources(this.copyToolStripMenuItem, "copyToolStripMenuItem");
			this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
			// 
			// pasteToolStripMenuItem
			// 
			this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
			resources.ApplyResources(this.pasteToolStripMenuItem, "pasteToolStripMenuItem");
			this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
			// 
			// copyListOfEventsToolStripMenuItem
			// 
			this.copyListOfEventsToolStripMenuItem.Name = "copyListOfEventsToolStripMenuItem";
			resources.ApplyResources(this.copyListOfEventsToolStripMenuItem, "copyListOfEventsToolStripMenuItem");
			this.copyListOfEventsToolStripMenuItem.Click += new System.EventHandler(this.copyListOfEventsToolStripMenuItem_Click);
			// 
			// copyListOfEventsWithNotifyEventToolStripMenuItem
			// 
			this.copyListOfEventsWithNotifyEventToolStripMenuItem.Name = "copyListOfEventsWithNotifyEventToolStripMenuItem";
			resources.ApplyResources(this.copyListOfEventsWithNotifyEventToolStripMenuItem, "copyListOfEventsWithNotifyEventToolStripMenuItem");
			this.copyListOfEventsWithNotifyEventToolStripMenuItem.Click += new System.EventHandler(this.copyListOfEventsWithNotifyEventToolStripMenuItem_Click);
			// 
			// addEventForAllObjectsToolStripMenuItem
			// 
			this.addEventForAllObjectsToolStripMenuItem.Name = "addEventForAllObjectsToolStripMenuItem";
			resources.ApplyResources(this.addEventForAllObjectsToolStripMenuItem, "addEventForAllObjectsToolStripMenuItem");
			this.addEventForAllObjectsToolStripMenuItem.Click += new System.EventHandler(this.addEventForAllObjectsToolStripMenuItem_Click);
			// 
			// tabZALVEVIK
			// 
			this.tabZALVEVIK.Controls.Add(this.listZALVEVIK);
			resources.ApplyResources(this.tabZALVEVIK, "tabZALVEVIK");
			this.tabZALVEVIK.Name = "tabZALVEVIK";
			this.tabZALVEVIK.UseVisualStyleBackColor = true;
			// 
			// listZALVEVIK
			// 
			this.listZALVEVIK.ContextMenuStrip = this.contextMenuZalvevik;
			resources.ApplyResources(this.listZALVEVIK, "listZALVEVIK");
			this.listZALVEVIK.FormattingEnabled = true;
			this.listZALVEVIK.Name = "listZALVEVIK";
			this.listZALVEVIK.SelectedIndexChanged += new System.EventHandler(this.listZALVEVIK_SelectedIndexChanged);
			// 
			// contextMenuZalvevik
			// 
			this.contextMenuZalvevik.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItemZalvevik,
            this.deleteToolStripMenuItemZalvevik,
            this.copyToolStripMenuItemZalvevik,
            this.pasteToolStripMenuItemZalvevik});
			this.contextMenuZalvevik.Name = "contextMenuZalvevik";
			resources.ApplyResources(this.contextMenuZalvevik, "contextMenuZalvevik");
			// 
			// addToolStripMenuItemZalvevik
			// 
			this.addToolStripMenuItemZalvevik.Name = "addToolStripMenuItemZalvevik";
			resources.ApplyResources(this.addToolStripMenuItemZalvevik, "addToolStripMenuItemZalvevik");
			this.addToolStripMenuItemZalvevik.Click += new System.EventHandler(this.addToolStripMenuItemZalvevik_Click);
			// 
			// deleteToolStripMenuItemZalvevik
			// 
			this.deleteToolStripMenuItemZalvevik.Name = "deleteToolStripMenuItemZalvevik";
			resources.ApplyResources(this.deleteToolStripMenuItemZalvevik, "deleteToolStripMenuItemZalvevik");
			this.deleteToolStripMenuItemZalvevik.Click += new System.EventHandler(this.deleteToolStripMenuItemZalvevik_Click);
			// 
			// copyToolStripMenuItemZalvevik
			// 
			this.copyToolStripMenuItemZalvevik.Name = "copyToolStripMenuItemZalvevik";
			resources.ApplyResources(this.copyToolStripMenuItemZalvevik, "copyToolStripMenuItemZalvevik");
			this.copyToolStripMenuItemZalvevik.Click += new System.EventHandler(this.copyToolStripMenuItemZalvevik_Click);
			// 
			// pasteToolStripMenuItemZalvevik
			// 
			this.pasteToolStripMenuItemZalvevik.Name = "pasteToolStripMenuItemZalvevik";
			resources.ApplyResources(this.pasteToolStripMenuItemZalvevik, "pasteToolStripMenuItemZalvevik");
			this.pasteToolStripMenuItemZalvevik.Click += new System.EventHandler(this.pasteToolStripMenuItemZalvevik_Click);
			// 
			// tabsDdiTables
			// 
			this.tabsDdiTables.Controls.Add(this.tabNames);
			this.tabsDdiTables.Controls.Add(this.tabEvents);
			this.tabsDdiTables.Controls.Add(this.tabReacts);
			this.tabsDdiTables.Controls.Add(this.tabIcons);
			this.tabsDdiTables.Controls.Add(this.tabStates);
			this.tabsDdiTables.Controls.Add(this.tabRules);
			resources.ApplyResources(this.tabsDdiTables, "tabsDdiTables");
			this.tabsDdiTables.Name = "tabsDdiTables";
			this.tabsDdiTables.SelectedIndex = 0;
			this.tabsDdiTables.SelectedIndexChanged += new System.EventHandler(this.tabsDdiTables_SelectedIndexChanged);
			// 
			// tabNames
			// 
			this.tabNames.BackColor = System.Drawing.SystemColors.Control;
			this.tabNames.Controls.Add(this.dataNames);
			this.tabNames.Controls.Add(this.txtSearchName);
			this.tabNames.Controls.Add(this.lblSearchName);
			resources.ApplyResources(this.tabNames, "tabNames");
			this.tabNames.Name = "tabNames";
			// 
			// dataNames
			// 
			this.dataNames.AllowUserToAddRows = false;
			this.dataNames.AllowUserToResizeRows = false;
			resources.ApplyResources(this.dataNames, "dataNames");
			this.dataNames.AutoGenerateColumns = false;
			this.dataNames.BackgroundColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataNames.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
			this.dataNames.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataNames.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ObjectName,
            this.VisibleName,
            this.GroupName});
			this.dataNames.ContextMenuStrip = this.contextMenuMRU;
			this.dataNames.DataSource = this.bindingObjects;
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataNames.DefaultCellStyle = dataGridViewCellStyle10;
			this.dataNames.MultiSelect = false;
			this.dataNames.Name = "dataNames";
			this.dataNames.CurrentCellChanged += new System.EventHandler(this.dataNames_CurrentCellChanged);
			this.dataNames.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView_DataError);
			this.dataNames.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataNames_RowHeaderMouseClick);
			this.dataNames.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_RowValidated);
			this.dataNames.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dataNames_UserDeletingRow);
			// 
			// ObjectName
			// 
			this.ObjectName.DataPropertyName = "ObjectName";
			resources.ApplyResources(this.ObjectName, "ObjectName");
			this.ObjectName.Name = "ObjectName";
			// 
			// VisibleName
			// 
			this.VisibleName.DataPropertyName = "VisibleName";
			resources.ApplyResources(this.VisibleName, "VisibleName");
			this.VisibleName.Name = "VisibleName";
			// 
			// GroupName
			// 
			this.GroupName.DataPropertyName = "GroupName";
			resources.ApplyResources(this.GroupName, "GroupName");
			this.GroupName.Name = "GroupName";
			// 
			// contextMenuMRU
			// 
			this.contextMenuMRU.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemToolStripMenuItem});
			this.contextMenuMRU.Name = "contextMenuNames";
			resources.ApplyResources(this.contextMenuMRU, "contextMenuMRU");
			// 
			// itemToolStripMenuItem
			// 
			this.itemToolStripMenuItem.Name = "itemToolStripMenuItem";
			resources.ApplyResources(this.itemToolStripMenuItem, "itemToolStripMenuItem");
			// 
			// bindingObjects
			// 
			this.bindingObjects.DataMember = "Objects";
			this.bindingObjects.DataSource = this.dataSetDDI;
			// 
			// txtSearchName
			// 
			resources.ApplyResources(this.txtSearchName, "txtSearchName");
			this.txtSearchName.Name = "txtSearchName";
			this.txtSearchName.TextChanged += new System.EventHandler(this.txtSearchName_TextChanged);
			// 
			// lblSearchName
			// 
			resources.ApplyResources(this.lblSearchName, "lblSearchName");
			this.lblSearchName.Name = "lblSearchName";
			// 
			// tabEvents
			// 
			this.tabEvents.BackColor = System.Drawing.SystemColors.Control;
			this.tabEvents.Controls.Add(this.splitContainerEvents);
			resources.ApplyResources(this.tabEvents, "tabEvents");
			this.tabEvents.Name = "tabEvents";
			// 
			// splitContainerEvents
			// 
			resources.ApplyResources(this.splitContainerEvents, "splitContainerEvents");
			this.splitContainerEvents.Name = "splitContainerEvents";
			this.splitContainerEvents.Panel1.Controls.Add(this.dataEvents);
			this.splitContainerEvents.Panel2.Controls.Add(this.splitContainerEventParams);
			this.splitContainerEvents.Panel2.Controls.Add(this.lblEventDescription);
			// 
			// dataEvents
			// 
			this.dataEvents.AllowUserToResizeRows = false;
			this.dataEvents.AutoGenerateColumns = false;
			this.dataEvents.BackgroundColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataEvents.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
			this.dataEvents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataEvents.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.EventName,
            this.EventDescription,
            this.EventType,
            this.IsSoundEnabled,
            this.IsNetworkDisabled,
            this.IsProtocolDisabled,
            this.IsWindowsLogEnabled});
			this.dataEvents.ContextMenuStrip = this.contextMenuEvents;
			this.dataEvents.DataSource = this.bindingEvents;
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataEvents.DefaultCellStyle = dataGridViewCellStyle12;
			resources.ApplyResources(this.dataEvents, "dataEvents");
			this.dataEvents.Name = "dataEvents";
			this.dataEvents.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataEvents.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataEvents_CellBeginEdit);
			this.dataEvents.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataEvents_CellEndEdit);
			this.dataEvents.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.dataEvents_CellToolTipTextNeeded);
			this.dataEvents.CurrentCellChanged += new System.EventHandler(this.dataEvents_CurrentCellChanged);
			this.dataEvents.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView_DataError);
			this.dataEvents.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridView_DefaultValuesNeeded);
			this.dataEvents.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataEvents_EditingControlShowing);
			this.dataEvents.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataEvents_RowPostPaint);
			this.dataEvents.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_RowValidated);
			this.dataEvents.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataEvents_KeyDown);
			// 
			// EventName
			// 
			this.EventName.DataPropertyName = "EventName";
			resources.ApplyResources(this.EventName, "EventName");
			this.EventName.Name = "EventName";
			// 
			// EventDescription
			// 
			this.EventDescription.DataPropertyName = "EventDescription";
			resources.ApplyResources(this.EventDescription, "EventDescription");
			this.EventDescription.Name = "EventDescription";
			// 
			// EventType
			// 
			this.EventType.DataPropertyName = "EventType";
			this.EventType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			resources.ApplyResources(this.EventType, "EventType");
			this.EventType.Name = "EventType";
			this.EventType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.EventType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// IsSoundEnabled
			// 
			this.IsSoundEnabled.DataPropertyName = "IsSoundEnabled";
			resources.ApplyResources(this.IsSoundEnabled, "IsSoundEnabled");
			this.IsSoundEnabled.Name = "IsSoundEnabled";
			// 
			// IsNetworkDisabled
			// 
			this.IsNetworkDisabled.DataPropertyName = "IsNetworkDisabled";
			resources.ApplyResources(this.IsNetworkDisabled, "IsNetworkDisabled");
			this.IsNetworkDisabled.Name = "IsNetworkDisabled";
			// 
			// IsProtocolDisabled
			// 
			this.IsProtocolDisabled.DataPropertyName = "IsProtocolDisabled";
			resources.ApplyResources(this.IsProtocolDisabled, "IsProtocolDisabled");
			this.IsProtocolDisabled.Name = "IsProtocolDisabled";
			// 
			// IsWindowsLogEnabled
			// 
			this.IsWindowsLogEnabled.DataPropertyName = "IsWindowsLogEnabled";
			resources.ApplyResources(this.IsWindowsLogEnabled, "IsWindowsLogEnabled");
			this.IsWindowsLogEnabled.Name = "IsWindowsLogEnabled";
			// 
			// contextMenuEvents
			// 
			this.contextMenuEvents.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyEventsToolStripMenuItem,
            this.pasteEventsToolStripMenuItem,
            this.addEventForAllObjectsToolStripMenuItem1});
			this.contextMenuEvents.Name = "contextMenuEvents";
			resources.ApplyResources(this.contextMenuEvents, "contextMenuEvents");
			// 
			// copyEventsToolStripMenuItem
			// 
			this.copyEventsToolStripMenuItem.Name = "copyEventsToolStripMenuItem";
			resources.ApplyResources(this.copyEventsToolStripMenuItem, "copyEventsToolStripMenuItem");
			this.copyEventsToolStripMenuItem.Click += new System.EventHandler(this.copyItemsToolStripMenuItem_Click);
			// 
			// pasteEventsToolStripMenuItem
			// 
			this.pasteEventsToolStripMenuItem.Name = "pasteEventsToolStripMenuItem";
			resources.ApplyResources(this.pasteEventsToolStripMenuItem, "pasteEventsToolStripMenuItem");
			this.pasteEventsToolStripMenuItem.Click += new System.EventHandler(this.pasteItemsToolStripMenuItem_Click);
			// 
			// addEventForAllObjectsToolStripMenuItem1
			// 
			this.addEventForAllObjectsToolStripMenuItem1.Name = "addEventForAllObjectsToolStripMenuItem1";
			resources.ApplyResources(this.addEventForAllObjectsToolStripMenuItem1, "addEventForAllObjectsToolStripMenuItem1");
			this.addEventForAllObjectsToolStripMenuItem1.Click += new System.EventHandler(this.addEventForAllObjectsToolStripMenuItem_Click);
			// 
			// bindingEvents
			// 
			this.bindingEvents.DataMember = "Events";
			this.bindingEvents.DataSource = this.dataSetDDI;
			// 
			// splitContainerEventParams
			// 
			resources.ApplyResources(this.splitContainerEventParams, "splitContainerEventParams");
			this.splitContainerEventParams.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
			this.splitContainerEventParams.Name = "splitContainerEventParams";
			this.splitContainerEventParams.Panel1.Controls.Add(this.dataEventParams);
			this.splitContainerEventParams.Panel2.Controls.Add(this.dataEventParamValues);
			// 
			// dataEventParams
			// 
			this.dataEventParams.AllowUserToResizeRows = false;
			this.dataEventParams.AutoGenerateColumns = false;
			this.dataEventParams.BackgroundColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataEventParams.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
			this.dataEventParams.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataEventParams.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.EventParamName,
            this.EventParamVisibleName,
            this.EventParamType});
			this.dataEventParams.DataSource = this.bindingEventParams;
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataEventParams.DefaultCellStyle = dataGridViewCellStyle14;
			resources.ApplyResources(this.dataEventParams, "dataEventParams");
			this.dataEventParams.Name = "dataEventParams";
			this.dataEventParams.CurrentCellChanged += new System.EventHandler(this.dataEventParams_CurrentCellChanged);
			this.dataEventParams.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView_DataError);
			this.dataEventParams.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataEventParams_EditingControlShowing);
			this.dataEventParams.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_RowValidated);
			// 
			// EventParamName
			// 
			this.EventParamName.DataPropertyName = "ParamName";
			resources.ApplyResources(this.EventParamName, "EventParamName");
			this.EventParamName.Name = "EventParamName";
			// 
			// EventParamVisibleName
			// 
			this.EventParamVisibleName.DataPropertyName = "ParamVisibleName";
			resources.ApplyResources(this.EventParamVisibleName, "EventParamVisibleName");
			this.EventParamVisibleName.Name = "EventParamVisibleName";
			// 
			// EventParamType
			// 
			this.EventParamType.DataPropertyName = "ParamType";
			this.EventParamType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			resources.ApplyResources(this.EventParamType, "EventParamType");
			this.EventParamType.Name = "EventParamType";
			this.EventParamType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.EventParamType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// bindingEventParams
			// 
			this.bindingEventParams.DataMember = "EventParams";
			this.bindingEventParams.DataSource = this.dataSetDDI;
			// 
			// dataEventParamValues
			// 
			this.dataEventParamValues.AllowUserToResizeRows = false;
			this.dataEventParamValues.AutoGenerateColumns = false;
			this.dataEventParamValues.BackgroundColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataEventParamValues.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
			this.dataEventParamValues.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataEventParamValues.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.EventValueName,
            this.EventValue});
			this.dataEventParamValues.DataSource = this.bindingEventParamValues;
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataEventParamValues.DefaultCellStyle = dataGridViewCellStyle16;
			resources.ApplyResources(this.dataEventParamValues, "dataEventParamValues");
			this.dataEventParamValues.Name = "dataEventParamValues";
			this.dataEventParamValues.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView_DataError);
			this.dataEventParamValues.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_RowValidated);
			// 
			// EventValueName
			// 
			this.EventValueName.DataPropertyName = "ValueName";
			resources.ApplyResources(this.EventValueName, "EventValueName");
			this.EventValueName.Name = "EventValueName";
			// 
			// EventValue
			// 
			this.EventValue.DataPropertyName = "Value";
			resources.ApplyResources(this.EventValue, "EventValue");
			this.EventValue.Name = "EventValue";
			// 
			// bindingEventParamValues
			// 
			this.bindingEventParamValues.DataMember = "EventParamValues";
			this.bindingEventParamValues.DataSource = this.dataSetDDI;
			// 
			// lblEventDescription
			// 
			resources.ApplyResources(this.lblEventDescription, "lblEventDescription");
			this.lblEventDescription.Name = "lblEventDescription";
			// 
			// tabReacts
			// 
			this.tabReacts.BackColor = System.Drawing.SystemColors.Control;
			this.tabReacts.Controls.Add(this.splitContainerReacts);
			resources.ApplyResources(this.tabReacts, "tabReacts");
			this.tabReacts.Name = "tabReacts";
			// 
			// tabIcons
			// 
			this.tabIcons.BackColor = System.Drawing.SystemColors.Control;
			this.tabIcons.Controls.Add(this.dataIcons);
			resources.ApplyResources(this.tabIcons, "tabIcons");
			this.tabIcons.Name = "tabIcons";
			// 
			// dataIcons
			// 
			this.dataIcons.AllowUserToResizeRows = false;
			this.dataIcons.AutoGenerateColumns = false;
			this.dataIcons.BackgroundColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataIcons.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
			this.dataIcons.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataIcons.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FileName,
            this.IconName});
			this.dataIcons.ContextMenuStrip = this.contextMenuIcons;
			this.dataIcons.DataSource = this.bindingIcons;
			dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataIcons.DefaultCellStyle = dataGridViewCellStyle18;
			resources.ApplyResources(this.dataIcons, "dataIcons");
			this.dataIcons.Name = "dataIcons";
			this.dataIcons.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataIcons.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataIcons_CellBeginEdit);
			this.dataIcons.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataIcons_CellEndEdit);
			this.dataIcons.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView_DataError);
			this.dataIcons.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridView_DefaultValuesNeeded);
			this.dataIcons.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_RowValidated);
			// 
			// FileName
			// 
			this.FileName.DataPropertyName = "FileName";
			resources.ApplyResources(this.FileName, "FileName");
			this.FileName.Name = "FileName";
			// 
			// IconName
			// 
			this.IconName.DataPropertyName = "IconName";
			resources.ApplyResources(this.IconName, "IconName");
			this.IconName.Name = "IconName";
			// 
			// contextMenuIcons
			// 
			this.contextMenuIcons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyIconsToolStripMenuItem,
            this.pasteIconsToolStripMenuItem});
			this.contextMenuIcons.Name = "contextMenuIcons";
			resources.ApplyResources(this.contextMenuIcons, "contextMenuIcons");
			// 
			// copyIconsToolStripMenuItem
			// 
			this.copyIconsToolStripMenuItem.Name = "copyIconsToolStripMenuItem";
			resources.ApplyResources(this.copyIconsToolStripMenuItem, "copyIconsToolStripMenuItem");
			this.copyIconsToolStripMenuItem.Click += new System.EventHandler(this.copyItemsToolStripMenuItem_Click);
			// 
			// pasteIconsToolStripMenuItem
			// 
			this.pasteIconsToolStripMenuItem.Name = "pasteIconsToolStripMenuItem";
			resources.ApplyResources(this.pasteIconsToolStripMenuItem, "pasteIconsToolStripMenuItem");
			this.pasteIconsToolStripMenuItem.Click += new System.EventHandler(this.pasteItemsToolStripMenuItem_Click);
			// 
			// bindingIcons
			// 
			this.bindingIcons.DataMember = "Icons";
			this.bindingIcons.DataSource = this.dataSetDDI;
			// 
			// tabStates
			// 
			this.tabStates.BackColor = System.Drawing.SystemColors.Control;
			this.tabStates.Controls.Add(this.dataStates);
			resources.ApplyResources(this.tabStates, "tabStates");
			this.tabStates.Name = "tabStates";
			// 
			// dataStates
			// 
			this.dataStates.AllowUserToResizeRows = false;
			this.dataStates.AutoGenerateColumns = false;
			this.dataStates.BackgroundColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataStates.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
			this.dataStates.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataStates.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.StateName,
            this.ImgName,
            this.StateDescription,
            this.IsStateFlashing});
			this.dataStates.ContextMenuStrip = this.contextMenuStates;
			this.dataStates.DataSource = this.bindingStates;
			dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataStates.DefaultCellStyle = dataGridViewCellStyle20;
			resources.ApplyResources(this.dataStates, "dataStates");
			this.dataStates.Name = "dataStates";
			this.dataStates.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataStates.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataStates_CellBeginEdit);
			this.dataStates.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataStates_CellContentClickOrDoubleClick);
			this.dataStates.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataStates_CellContentClickOrDoubleClick);
			this.dataStates.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataStates_CellEndEdit);
			this.dataStates.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView_DataError);
			this.dataStates.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridView_DefaultValuesNeeded);
			this.dataStates.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_RowValidated);
			// 
			// StateName
			// 
			this.StateName.DataPropertyName = "StateName";
			resources.ApplyResources(this.StateName, "StateName");
			this.StateName.Name = "StateName";
			// 
			// ImgName
			// 
			this.ImgName.DataPropertyName = "ImgName";
			resources.ApplyResources(this.ImgName, "ImgName");
			this.ImgName.Name = "ImgName";
			// 
			// StateDescription
			// 
			this.StateDescription.DataPropertyName = "StateDescription";
			resources.ApplyResources(this.StateDescription, "StateDescription");
			this.StateDescription.Name = "StateDescription";
			// 
			// IsStateFlashing
			// 
			this.IsStateFlashing.DataPropertyName = "IsStateFlashing";
			resources.ApplyResources(this.IsStateFlashing, "IsStateFlashing");
			this.IsStateFlashing.Name = "IsStateFlashing";
			// 
			// contextMenuStates
			// 
			this.contextMenuStates.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyStatesToolStripMenuItem,
            this.pasteStatesToolStripMenuItem});
			this.contextMenuStates.Name = "contextMenuStates";
			resources.ApplyResources(this.contextMenuStates, "contextMenuStates");
			// 
			// copyStatesToolStripMenuItem
			// 
			this.copyStatesToolStripMenuItem.Name = "copyStatesToolStripMenuItem";
			resources.ApplyResources(this.copyStatesToolStripMenuItem, "copyStatesToolStripMenuItem");
			this.copyStatesToolStripMenuItem.Click += new System.EventHandler(this.copyItemsToolStripMenuItem_Click);
			// 
			// pasteStatesToolStripMenuItem
			// 
			this.pasteStatesToolStripMenuItem.Name = "pasteStatesToolStripMenuItem";
			resources.ApplyResources(this.pasteStatesToolStripMenuItem, "pasteStatesToolStripMenuItem");
			this.pasteStatesToolStripMenuItem.Click += new System.EventHandler(this.pasteItemsToolStripMenuItem_Click);
			// 
			// bindingStates
			// 
			this.bindingStates.DataMember = "States";
			this.bindingStates.DataSource = this.dataSetDDI;
			// 
			// tabRules
			// 
			this.tabRules.BackColor = System.Drawing.SystemColors.Control;
			this.tabRules.Controls.Add(this.dataRules);
			resources.ApplyResources(this.tabRules, "tabRules");
			this.tabRules.Name = "tabRules";
			// 
			// dataRules
			// 
			this.dataRules.AllowUserToResizeRows = false;
			this.dataRules.AutoGenerateColumns = false;
			this.dataRules.BackgroundColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataRules.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
			this.dataRules.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataRules.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RuleEventName,
            this.FromStateName,
            this.ToStateName});
			this.dataRules.ContextMenuStrip = this.contextMenuRules;
			this.dataRules.DataSource = this.bindingRules;
			dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataRules.DefaultCellStyle = dataGridViewCellStyle22;
			resources.ApplyResources(this.dataRules, "dataRules");
			this.dataRules.Name = "dataRules";
			this.dataRules.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataRules.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView_DataError);
			this.dataRules.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridView_DefaultValuesNeeded);
			this.dataRules.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_RowValidated);
			this.dataRules.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataRules_KeyDown);
			// 
			// RuleEventName
			// 
			this.RuleEventName.DataPropertyName = "EventName";
			this.RuleEventName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			resources.ApplyResources(this.RuleEventName, "RuleEventName");
			this.RuleEventName.Name = "RuleEventName";
			this.RuleEventName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.RuleEventName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// FromStateName
			// 
			this.FromStateName.DataPropertyName = "FromStateName";
			this.FromStateName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			resources.ApplyResources(this.FromStateName, "FromStateName");
			this.FromStateName.Name = "FromStateName";
			this.FromStateName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.FromStateName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// ToStateName
			// 
			this.ToStateName.DataPropertyName = "ToStateName";
			this.ToStateName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			resources.ApplyResources(this.ToStateName, "ToStateName");
			this.ToStateName.Name = "ToStateName";
			this.ToStateName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.ToStateName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// contextMenuRules
			// 
			this.contextMenuRules.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyRulesToolStripMenuItem,
            this.pasteRulesToolStripMenuItem});
			this.contextMenuRules.Name = "contextMenuRules";
			resources.ApplyResources(this.contextMenuRules, "contextMenuRules");
			// 
			// copyRulesToolStripMenuItem
			// 
			this.copyRulesToolStripMenuItem.Name = "copyRulesToolStripMenuItem";
			resources.ApplyResources(this.copyRulesToolStripMenuItem, "copyRulesToolStripMenuItem");
			this.copyRulesToolStripMenuItem.Click += new System.EventHandler(this.copyItemsToolStripMenuItem_Click);
			// 
			// pasteRulesToolStripMenuItem
			// 
			this.pasteRulesToolStripMenuItem.Name = "pasteRulesToolStripMenuItem";
			resources.ApplyResources(this.pasteRulesToolStripMenuItem, "pasteRulesToolStripMenuItem");
			this.pasteRulesToolStripMenuItem.Click += new System.EventHandler(this.pasteItemsToolStripMenuItem_Click);
			// 
			// bindingRules
			// 
			this.bindingRules.DataMember = "Rules";
			this.bindingRules.DataSource = this.dataSetDDI;
			// 
			// menuMain
			// 
			this.menuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile});
			resources.ApplyResources(this.menuMain, "menuMain");
			this.menuMain.Name = "menuMain";
			// 
			// menuFile
			// 
			this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuCreate,
            this.menuOpen,
            this.menuInsertFromFile,
            this.menuSave,
            this.menuSaveAs,
            this.toolStripSeparator1,
            this.menuNotepad,
            this.toolStripMenuItem1,
            this.menuMRU,
            this.toolStripMenuItem2,
            this.menuExit});
			this.menuFile.Name = "menuFile";
			resources.ApplyResources(this.menuFile, "menuFile");
			// 
			// menuCreate
			// 
			this.menuCreate.Image = global::DdiZalvevikEditor.Properties.Resources._new;
			resources.ApplyResources(this.menuCreate, "menuCreate");
			this.menuCreate.Name = "menuCreate";
			this.menuCreate.Click += new System.EventHandler(this.menuCreate_Click);
			// 
			// menuOpen
			// 
			resources.ApplyResources(this.menuOpen, "menuOpen");
			this.menuOpen.Name = "menuOpen";
			this.menuOpen.Click += new System.EventHandler(this.menuOpen_Click);
			// 
			// menuInsertFromFile
			// 
			this.menuInsertFromFile.Image = global::DdiZalvevikEditor.Properties.Resources.insert;
			resources.ApplyResources(this.menuInsertFromFile, "menuInsertFromFile");
			this.menuInsertFromFile.Name = "menuInsertFromFile";
			this.menuInsertFromFile.Click += new System.EventHandler(this.menuInsertFromFile_Click);
			// 
			// menuSave
			// 
			this.menuSave.Image = global::DdiZalvevikEditor.Properties.Resources.saveHS;
			resources.ApplyResources(this.menuSave, "menuSave");
			this.menuSave.Name = "menuSave";
			this.menuSave.Click += new System.EventHandler(this.menuSave_Click);
			// 
			// menuSaveAs
			// 
			this.menuSaveAs.Image = global::DdiZalvevikEditor.Properties.Resources.saveas;
			resources.ApplyResources(this.menuSaveAs, "menuSaveAs");
			this.menuSaveAs.Name = "menuSaveAs";
			this.menuSaveAs.Click += new System.EventHandler(this.menuSaveAs_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
			// 
			// menuNotepad
			// 
			this.menuNotepad.Image = global::DdiZalvevikEditor.Properties.Resources.notepad;
			resources.ApplyResources(this.menuNotepad, "menuNotepad");
			this.menuNotepad.Name = "menuNotepad";
			this.menuNotepad.Click += new System.EventHandler(this.menuNotepad_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
			// 
			// menuMRU
			// 
			this.menuMRU.Name = "menuMRU";
			resources.ApplyResources(this.menuMRU, "menuMRU");
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
			// 
			// menuExit
			// 
			this.menuExit.Name = "menuExit";
			resources.ApplyResources(this.menuExit, "menuExit");
			this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
			// 
			// statusBar
			// 
			this.statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripNumObjects});
			resources.ApplyResources(this.statusBar, "statusBar");
			this.statusBar.Name = "statusBar";
			// 
			// toolStripNumObjects
			// 
			this.toolStripNumObjects.Name = "toolStripNumObjects";
			resources.ApplyResources(this.toolStripNumObjects, "toolStripNumObjects");
			// 
			// openFileDialog
			// 
			resources.ApplyResources(this.openFileDialog, "openFileDialog");
			// 
			// saveFileDialog
			// 
			resources.ApplyResources(this.saveFileDialog, "saveFileDialog");
			// 
			// MainForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.splitContainerMain);
			this.Controls.Add(this.menuMain);
			this.Controls.Add(this.statusBar);
			this.MainMenuStrip = this.menuMain;
			this.Name = "MainForm";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.splitContainerReacts.Panel1.ResumeLayout(false);
			this.splitContainerReacts.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerReacts)).EndInit();
			this.splitContainerReacts.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataReacts)).EndInit();
			this.contextMenuReacts.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bindingReacts)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSetDDI)).EndInit();
			this.splitContainerReactParams.Panel1.ResumeLayout(false);
			this.splitContainerReactParams.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerReactParams)).EndInit();
			this.splitContainerReactParams.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataReactParams)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingReactParams)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataReactParamValues)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingReactParamValues)).EndInit();
			this.splitContainerZalvevik.Panel1.ResumeLayout(false);
			this.splitContainerZalvevik.Panel2.ResumeLayout(false);
			this.splitContainerZalvevik.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerZalvevik)).EndInit();
			this.splitContainerZalvevik.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataFields)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingFields)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSetZALVEVIK)).EndInit();
			this.splitContainerMain.Panel1.ResumeLayout(false);
			this.splitContainerMain.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
			this.splitContainerMain.ResumeLayout(false);
			this.tabsDdiZalvevik.ResumeLayout(false);
			this.tabDDI.ResumeLayout(false);
			this.contextMenuDdi.ResumeLayout(false);
			this.tabZALVEVIK.ResumeLayout(false);
			this.contextMenuZalvevik.ResumeLayout(false);
			this.tabsDdiTables.ResumeLayout(false);
			this.tabNames.ResumeLayout(false);
			this.tabNames.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataNames)).EndInit();
			this.contextMenuMRU.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bindingObjects)).EndInit();
			this.tabEvents.ResumeLayout(false);
			this.splitContainerEvents.Panel1.ResumeLayout(false);
			this.splitContainerEvents.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerEvents)).EndInit();
			this.splitContainerEvents.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataEvents)).EndInit();
			this.contextMenuEvents.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bindingEvents)).EndInit();
			this.splitContainerEventParams.Panel1.ResumeLayout(false);
			this.splitContainerEventParams.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerEventParams)).EndInit();
			this.splitContainerEventParams.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataEventParams)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingEventParams)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataEventParamValues)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingEventParamValues)).EndInit();
			this.tabReacts.ResumeLayout(false);
			this.tabIcons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataIcons)).EndInit();
			this.contextMenuIcons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bindingIcons)).EndInit();
			this.tabStates.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataStates)).EndInit();
			this.contextMenuStates.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bindingStates)).EndInit();
			this.tabRules.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataRules)).EndInit();
			this.contextMenuRules.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bindingRules)).EndInit();
			this.menuMain.ResumeLayout(false);
			this.menuMain.PerformLayout();
			this.statusBar.ResumeLayout(false);
			this.statusBar.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.MenuStrip menuMain;
		private System.Windows.Forms.ToolStripMenuItem menuFile;
		private System.Windows.Forms.ToolStripMenuItem menuCreate;
		private System.Windows.Forms.TabPage tabZALVEVIK;
		private System.Windows.Forms.TabPage tabDDI;
		private System.Windows.Forms.TabControl tabsDdiZalvevik;
		private System.Windows.Forms.TabControl tabsDdiTables;
		private System.Windows.Forms.ListBox listDDI;
		private System.Windows.Forms.TabPage tabNames;
		private System.Windows.Forms.TabPage tabEvents;
		private System.Windows.Forms.TabPage tabReacts;
		private System.Windows.Forms.TabPage tabIcons;
		private System.Windows.Forms.TabPage tabStates;
		private System.Windows.Forms.TabPage tabRules;
		public System.Windows.Forms.DataGridView dataEvents;
		public System.Windows.Forms.DataGridView dataIcons;
		public System.Windows.Forms.DataGridView dataStates;
		public System.Windows.Forms.DataGridView dataRules;
		public System.Windows.Forms.DataGridView dataNames;
		private System.Windows.Forms.TextBox txtSearchName;
		private System.Windows.Forms.Label lblSearchName;
		private System.Windows.Forms.StatusStrip statusBar;
		private System.Windows.Forms.SplitContainer splitContainerReactParams;
		private System.Windows.Forms.DataGridView dataReactParams;
		private System.Windows.Forms.DataGridView dataReactParamValues;
		private System.Windows.Forms.Label lblReactDescription;
		private System.Windows.Forms.ToolStripMenuItem menuOpen;
		private System.Windows.Forms.ToolStripMenuItem menuInsertFromFile;
		private System.Windows.Forms.ToolStripMenuItem menuSave;
		private System.Windows.Forms.ToolStripMenuItem menuSaveAs;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem menuNotepad;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem menuExit;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.SplitContainer splitContainerZalvevik;
		private System.Windows.Forms.DataGridView dataFields;
		private System.Windows.Forms.TextBox txtFieldCode;
		private System.Windows.Forms.SplitContainer splitContainerMain;
		public System.Windows.Forms.DataGridView dataReacts;
		private System.Windows.Forms.SplitContainer splitContainerReacts;
		private System.Windows.Forms.ContextMenuStrip contextMenuDdi;
		private System.Windows.Forms.ContextMenuStrip contextMenuMRU;
		private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem copyListOfEventsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem copyListOfEventsWithNotifyEventToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem addEventForAllObjectsToolStripMenuItem;
		private System.Windows.Forms.ContextMenuStrip contextMenuEvents;
		private System.Windows.Forms.ContextMenuStrip contextMenuReacts;
		private System.Windows.Forms.ContextMenuStrip contextMenuStates;
		private System.Windows.Forms.ContextMenuStrip contextMenuIcons;
		private System.Windows.Forms.ContextMenuStrip contextMenuRules;
		private System.Windows.Forms.ToolStripMenuItem copyEventsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem pasteEventsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem addEventForAllObjectsToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem copyReactsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem pasteReactsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem copyStatesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem pasteStatesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem copyIconsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem pasteIconsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem copyRulesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem pasteRulesToolStripMenuItem;
		private System.Windows.Forms.ContextMenuStrip contextMenuZalvevik;
		private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItemZalvevik;
		private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItemZalvevik;
		private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItemZalvevik;
		private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItemZalvevik;
		private ZALVEVIK.DataSetZALVEVIK dataSetZALVEVIK;
		private DDI.DataSetDDI dataSetDDI;
		private System.Windows.Forms.BindingSource bindingObjects;
		private System.Windows.Forms.BindingSource bindingEvents;
		private System.Windows.Forms.BindingSource bindingReacts;
		private System.Windows.Forms.BindingSource bindingReactParams;
		private System.Windows.Forms.BindingSource bindingReactParamValues;
		private System.Windows.Forms.BindingSource bindingIcons;
		private System.Windows.Forms.BindingSource bindingRules;
		private System.Windows.Forms.BindingSource bindingFields;
		private System.Windows.Forms.BindingSource bindingStates;
		private System.Windows.Forms.ToolStripMenuItem menuMRU;
		private System.Windows.Forms.ToolStripMenuItem itemToolStripMenuItem;
		private System.Windows.Forms.DataGridViewTextBoxColumn ObjectName;
		private System.Windows.Forms.DataGridViewTextBoxColumn VisibleName;
		private System.Windows.Forms.DataGridViewTextBoxColumn GroupName;
		private System.Windows.Forms.DataGridViewTextBoxColumn EventName;
		private System.Windows.Forms.DataGridViewTextBoxColumn EventDescription;
		private System.Windows.Forms.DataGridViewComboBoxColumn EventType;
		private System.Windows.Forms.DataGridViewCheckBoxColumn IsSoundEnabled;
		private System.Windows.Forms.DataGridViewCheckBoxColumn IsNetworkDisabled;
		private System.Windows.Forms.DataGridViewCheckBoxColumn IsProtocolDisabled;
		private System.Windows.Forms.DataGridViewCheckBoxColumn IsWindowsLogEnabled;
		private System.Windows.Forms.DataGridViewTextBoxColumn ParamName;
		private System.Windows.Forms.DataGridViewTextBoxColumn ParamVisibleName;
		private System.Windows.Forms.DataGridViewComboBoxColumn ParamType;
		private System.Windows.Forms.DataGridViewTextBoxColumn FileName;
		private System.Windows.Forms.DataGridViewTextBoxColumn IconName;
		private System.Windows.Forms.DataGridViewTextBoxColumn StateName;
		private System.Windows.Forms.DataGridViewTextBoxColumn ImgName;
		private System.Windows.Forms.DataGridViewTextBoxColumn StateDescription;
		private System.Windows.Forms.DataGridViewCheckBoxColumn IsStateFlashing;
		private System.Windows.Forms.DataGridViewTextBoxColumn FieldName;
		private System.Windows.Forms.DataGridViewComboBoxColumn FieldType;
		private System.Windows.Forms.DataGridViewTextBoxColumn FieldSize;
		private System.Windows.Forms.DataGridViewTextBoxColumn FieldDescription;
		private System.Windows.Forms.DataGridViewComboBoxColumn RuleEventName;
		private System.Windows.Forms.DataGridViewComboBoxColumn FromStateName;
		private System.Windows.Forms.DataGridViewComboBoxColumn ToStateName;
		private System.Windows.Forms.DataGridViewTextBoxColumn ReactName;
		private System.Windows.Forms.DataGridViewTextBoxColumn ReactDescription;
		private System.Windows.Forms.DataGridViewCheckBoxColumn IsReactArm;
		private System.Windows.Forms.ToolStripStatusLabel toolStripNumObjects;
		private System.Windows.Forms.ListBox listZALVEVIK;
		private System.Windows.Forms.DataGridViewTextBoxColumn ValueName;
		private System.Windows.Forms.DataGridViewTextBoxColumn Value;
		private System.Windows.Forms.SplitContainer splitContainerEvents;
		private System.Windows.Forms.DataGridView dataEventParams;
		private System.Windows.Forms.DataGridViewTextBoxColumn EventParamName;
		private System.Windows.Forms.DataGridViewTextBoxColumn EventParamVisibleName;
		private System.Windows.Forms.DataGridViewComboBoxColumn EventParamType;
		private System.Windows.Forms.BindingSource bindingEventParams;
		private System.Windows.Forms.DataGridView dataEventParamValues;
		private System.Windows.Forms.DataGridViewTextBoxColumn EventValueName;
		private System.Windows.Forms.DataGridViewTextBoxColumn EventValue;
		private System.Windows.Forms.BindingSource bindingEventParamValues;
		private System.Windows.Forms.Label lblEventDescription;
		private System.Windows.Forms.SplitContainer splitContainerEventParams;
	}
}
