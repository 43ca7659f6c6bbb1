namespace SipPanel
{
    partial class SipArchivePanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SipArchivePanel));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.listViewArhive = new SipPanel.ListViewArhive();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.update = new SipPanel.CheckIconButton();
            this.play = new SipPanel.CheckIconButton();
            this.pause = new SipPanel.CheckIconButton();
            this.stop = new SipPanel.CheckIconButton();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.timerSinc = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.update)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.play)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stop)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.listViewArhive, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // listViewArhive
            // 
            this.listViewArhive.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listViewArhive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(69)))), ((int)(((byte)(74)))));
            this.listViewArhive.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.listViewArhive, "listViewArhive");
            this.listViewArhive.FullRowSelect = true;
            this.listViewArhive.HideSelection = false;
            this.listViewArhive.MultiSelect = false;
            this.listViewArhive.Name = "listViewArhive";
            this.listViewArhive.OwnerDraw = true;
            this.listViewArhive.UseCompatibleStateImageBehavior = false;
            this.listViewArhive.View = System.Windows.Forms.View.Details;
            this.listViewArhive.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView1_ColumnClick);
            this.listViewArhive.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            this.listViewArhive.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseClick);
            this.listViewArhive.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDoubleClick);
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.update, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.play, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.pause, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.stop, 7, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // update
            // 
            resources.ApplyResources(this.update, "update");
            this.update.imageOffHover = global::SipPanel.Properties.Resources.update_hover;
            this.update.imageOffNormal = global::SipPanel.Properties.Resources.update_normal;
            this.update.imageOnHover = global::SipPanel.Properties.Resources.update_hover;
            this.update.imageOnNormal = global::SipPanel.Properties.Resources.update_normal;
            this.update.IsChecked = false;
            this.update.IsHover = false;
            this.update.Name = "update";
            this.update.TabStop = false;
            this.update.Click += new System.EventHandler(this.update_Click);
            // 
            // play
            // 
            resources.ApplyResources(this.play, "play");
            this.play.imageOffHover = global::SipPanel.Properties.Resources.play_hover;
            this.play.imageOffNormal = global::SipPanel.Properties.Resources.play_normal;
            this.play.imageOnHover = global::SipPanel.Properties.Resources.play_hover;
            this.play.imageOnNormal = global::SipPanel.Properties.Resources.play_normal;
            this.play.IsChecked = false;
            this.play.IsHover = false;
            this.play.Name = "play";
            this.play.TabStop = false;
            this.play.Click += new System.EventHandler(this.play_Click);
            // 
            // pause
            // 
            resources.ApplyResources(this.pause, "pause");
            this.pause.imageOffHover = global::SipPanel.Properties.Resources.pause_hover;
            this.pause.imageOffNormal = global::SipPanel.Properties.Resources.pause_normal;
            this.pause.imageOnHover = global::SipPanel.Properties.Resources.pause_hover;
            this.pause.imageOnNormal = global::SipPanel.Properties.Resources.pause_normal;
            this.pause.IsChecked = false;
            this.pause.IsHover = false;
            this.pause.Name = "pause";
            this.pause.TabStop = false;
            this.pause.Click += new System.EventHandler(this.pause_Click);
            // 
            // stop
            // 
            resources.ApplyResources(this.stop, "stop");
            this.stop.imageOffHover = global::SipPanel.Properties.Resources.stop_hover;
            this.stop.imageOffNormal = global::SipPanel.Properties.Resources.stop_normal;
            this.stop.imageOnHover = global::SipPanel.Properties.Resources.stop_hover;
            this.stop.imageOnNormal = global::SipPanel.Properties.Resources.stop_normal;
            this.stop.IsChecked = false;
            this.stop.IsHover = false;
            this.stop.Name = "stop";
            this.stop.TabStop = false;
            this.stop.Click += new System.EventHandler(this.stop_Click);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Controls.Add(this.trackBar1, 0, 0);
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // trackBar1
            // 
            this.trackBar1.Cursor = System.Windows.Forms.Cursors.SizeWE;
            resources.ApplyResources(this.trackBar1, "trackBar1");
            this.trackBar1.Maximum = 100;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trackBar1_MouseDown);
            this.trackBar1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBar1_MouseUp);
            // 
            // timerSinc
            // 
            this.timerSinc.Tick += new System.EventHandler(this.timerSinc_Tick);
            // 
            // SipArchivePanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "SipArchivePanel";
            this.Load += new System.EventHandler(this.SipArchivePanel_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.update)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.play)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stop)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private ListViewArhive listViewArhive;
        private CheckIconButton update;
        private CheckIconButton play;
        private CheckIconButton pause;
        private CheckIconButton stop;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.Timer timerSinc;
    }
}
