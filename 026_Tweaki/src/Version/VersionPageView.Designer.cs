namespace Tweaki.Version
{
    partial class VersionPageView
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VersionPageView));
            this.dataVersion = new System.Windows.Forms.DataGridView();
            this.iconColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.lblFilter = new System.Windows.Forms.Label();
            this.txtFilter = new System.Windows.Forms.TextBox();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.lblVersion = new Tweaki.Controls.ScrollingLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dataVersion)).BeginInit();
            this.SuspendLayout();
            // 
            // dataVersion
            // 
            resources.ApplyResources(this.dataVersion, "dataVersion");
            this.dataVersion.AllowUserToAddRows = false;
            this.dataVersion.AllowUserToDeleteRows = false;
            this.dataVersion.AllowUserToResizeRows = false;
            this.dataVersion.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataVersion.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataVersion.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iconColumn});
            this.dataVersion.Name = "dataVersion";
            this.dataVersion.ReadOnly = true;
            this.dataVersion.RowHeadersVisible = false;
            this.dataVersion.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataVersion.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataVersion_DataError);
            this.dataVersion.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataVersion_RowsAdded);
            // 
            // iconColumn
            // 
            this.iconColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.iconColumn, "iconColumn");
            this.iconColumn.Name = "iconColumn";
            this.iconColumn.ReadOnly = true;
            // 
            // lblFilter
            // 
            resources.ApplyResources(this.lblFilter, "lblFilter");
            this.lblFilter.Name = "lblFilter";
            // 
            // txtFilter
            // 
            resources.ApplyResources(this.txtFilter, "txtFilter");
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // saveFileDialog
            // 
            resources.ApplyResources(this.saveFileDialog, "saveFileDialog");
            // 
            // lblVersion
            // 
            resources.ApplyResources(this.lblVersion, "lblVersion");
            this.lblVersion.Name = "lblVersion";
            // 
            // VersionPageView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtFilter);
            this.Controls.Add(this.lblFilter);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.dataVersion);
            this.Name = "VersionPageView";
            ((System.ComponentModel.ISupportInitialize)(this.dataVersion)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dataVersion;
        private Tweaki.Controls.ScrollingLabel lblVersion;
        private System.Windows.Forms.Label lblFilter;
        private System.Windows.Forms.TextBox txtFilter;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.DataGridViewImageColumn iconColumn;
    }
}
