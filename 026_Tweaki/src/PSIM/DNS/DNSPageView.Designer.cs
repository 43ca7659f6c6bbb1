namespace Tweaki.PSIM.DNS
{
    public partial class DNSPageView
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView dataDNS;
        private System.Windows.Forms.Button btnResolveAll;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DNSPageView));
            this.dataDNS = new DRAREREX.Misc.NewRowGridView();
            this.btnResolveAll = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataDNS)).BeginInit();
            this.SuspendLayout();
            // 
            // dataDNS
            // 
            resources.ApplyResources(this.dataDNS, "dataDNS");
            this.dataDNS.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataDNS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataDNS.Name = "dataDNS";
            this.dataDNS.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataDNS_DataError);
            this.dataDNS.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataDNS_RowValidated);
            this.dataDNS.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dataDNS_UserDeletingRow);
            // 
            // btnResolveAll
            // 
            resources.ApplyResources(this.btnResolveAll, "btnResolveAll");
            this.btnResolveAll.Name = "btnResolveAll";
            this.btnResolveAll.UseVisualStyleBackColor = true;
            this.btnResolveAll.Click += new System.EventHandler(this.btnResolveAll_Click);
            // 
            // DNSPageView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnResolveAll);
            this.Controls.Add(this.dataDNS);
            this.Name = "DNSPageView";
            ((System.ComponentModel.ISupportInitialize)(this.dataDNS)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
