namespace YITU_CLIENT
{
    partial class ResponsesViewer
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResponsesViewer));
            this.ResponsesListView = new System.Windows.Forms.ListView();
            this.JsonTreeView = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // ResponsesListView
            // 
            this.ResponsesListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ResponsesListView.HideSelection = false;
            this.ResponsesListView.Location = new System.Drawing.Point(8, 8);
            this.ResponsesListView.Name = "ResponsesListView";
            this.ResponsesListView.Size = new System.Drawing.Size(253, 329);
            this.ResponsesListView.TabIndex = 4;
            this.ResponsesListView.UseCompatibleStateImageBehavior = false;
            this.ResponsesListView.View = System.Windows.Forms.View.List;
            this.ResponsesListView.SelectedIndexChanged += new System.EventHandler(this.ResponsesListView_SelectedIndexChanged);
            // 
            // JsonTreeView
            // 
            this.JsonTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.JsonTreeView.Location = new System.Drawing.Point(267, 8);
            this.JsonTreeView.Name = "JsonTreeView";
            this.JsonTreeView.Size = new System.Drawing.Size(521, 329);
            this.JsonTreeView.TabIndex = 5;
            // 
            // ResponsesViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 349);
            this.Controls.Add(this.JsonTreeView);
            this.Controls.Add(this.ResponsesListView);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ResponsesViewer";
            this.Text = "Responses view";
            this.Load += new System.EventHandler(this.ResponsesViewer_Load);
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.ListView ResponsesListView;
        private System.Windows.Forms.TreeView JsonTreeView;
        #endregion

    }
}
