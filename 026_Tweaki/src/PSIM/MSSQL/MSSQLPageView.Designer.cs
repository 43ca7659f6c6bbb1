namespace Tweaki.PSIM.MSSQL {
    partial class MSSQLPageView {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MSSQLPageView));
            this.lblOr = new System.Windows.Forms.Label();
            this.btnSelectCurrentDatabase = new System.Windows.Forms.Button();
            this.btnSelectDatabase = new System.Windows.Forms.Button();
            this.groupMaxServerMemory = new System.Windows.Forms.GroupBox();
            this.textBoxMemory = new System.Windows.Forms.TextBox();
            this.labelDatabaseSize = new System.Windows.Forms.Label();
            this.labelDatabaseSizeValue = new System.Windows.Forms.Label();
            this.textBoxDatabaseSize = new System.Windows.Forms.TextBox();
            this.groupMaxServerMemory.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblOr
            // 
            resources.ApplyResources(this.lblOr, "lblOr");
            this.lblOr.Name = "lblOr";
            // 
            // btnSelectCurrentDatabase
            // 
            resources.ApplyResources(this.btnSelectCurrentDatabase, "btnSelectCurrentDatabase");
            this.btnSelectCurrentDatabase.Name = "btnSelectCurrentDatabase";
            this.btnSelectCurrentDatabase.UseVisualStyleBackColor = true;
            this.btnSelectCurrentDatabase.Click += new System.EventHandler(this.btnSelectCurrentDatabase_Click);
            // 
            // btnSelectDatabase
            // 
            resources.ApplyResources(this.btnSelectDatabase, "btnSelectDatabase");
            this.btnSelectDatabase.Name = "btnSelectDatabase";
            this.btnSelectDatabase.UseVisualStyleBackColor = true;
            this.btnSelectDatabase.Click += new System.EventHandler(this.btnSelectDatabase_Click);
            // 
            // groupMaxServerMemory
            // 
            this.groupMaxServerMemory.Controls.Add(this.textBoxMemory);
            resources.ApplyResources(this.groupMaxServerMemory, "groupMaxServerMemory");
            this.groupMaxServerMemory.Name = "groupMaxServerMemory";
            this.groupMaxServerMemory.TabStop = false;
            // 
            // textBoxMemory
            // 
            resources.ApplyResources(this.textBoxMemory, "textBoxMemory");
            this.textBoxMemory.Name = "textBoxMemory";
            this.textBoxMemory.TextChanged += new System.EventHandler(this.TextBoxMemory_TextChanged);
            // 
            // labelDatabaseSize
            // 
            resources.ApplyResources(this.labelDatabaseSize, "labelDatabaseSize");
            this.labelDatabaseSize.Name = "labelDatabaseSize";
            // 
            // labelDatabaseSizeValue
            // 
            resources.ApplyResources(this.labelDatabaseSizeValue, "labelDatabaseSizeValue");
            this.labelDatabaseSizeValue.Name = "labelDatabaseSizeValue";
            // 
            // textBoxDatabaseSize
            // 
            resources.ApplyResources(this.textBoxDatabaseSize, "textBoxDatabaseSize");
            this.textBoxDatabaseSize.Name = "textBoxDatabaseSize";
            this.textBoxDatabaseSize.ReadOnly = true;
            // 
            // MSSQLPageView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBoxDatabaseSize);
            this.Controls.Add(this.labelDatabaseSizeValue);
            this.Controls.Add(this.labelDatabaseSize);
            this.Controls.Add(this.groupMaxServerMemory);
            this.Controls.Add(this.lblOr);
            this.Controls.Add(this.btnSelectCurrentDatabase);
            this.Controls.Add(this.btnSelectDatabase);
            this.Name = "MSSQLPageView";
            this.Load += new System.EventHandler(this.MSSQLPageView_Load);
            this.groupMaxServerMemory.ResumeLayout(false);
            this.groupMaxServerMemory.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblOr;
        private System.Windows.Forms.Button btnSelectCurrentDatabase;
        private System.Windows.Forms.Button btnSelectDatabase;
        private System.Windows.Forms.GroupBox groupMaxServerMemory;
        private System.Windows.Forms.Label labelDatabaseSize;
        private System.Windows.Forms.Label labelDatabaseSizeValue;
        private System.Windows.Forms.TextBox textBoxDatabaseSize;
        private System.Windows.Forms.TextBox textBoxMemory;
    }
}
