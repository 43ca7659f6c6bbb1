namespace Web2CloudSettings
{
    using System.Windows.Forms;

    partial class MainForm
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
            this.btn_OK = new System.Windows.Forms.Button();
            this.labelCloudUrl = new System.Windows.Forms.Label();
            this.txtUrl = new System.Windows.Forms.TextBox();
            this.txtDomainsName = new System.Windows.Forms.TextBox();
            this.labelDomainsName = new System.Windows.Forms.Label();
            this.btnRegister = new System.Windows.Forms.Button();
            this.btnUnregister = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_OK.Location = new System.Drawing.Point(403, 177);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // labelCloudUrl
            // 
            this.labelCloudUrl.AutoSize = true;
            this.labelCloudUrl.Location = new System.Drawing.Point(12, 32);
            this.labelCloudUrl.Name = "labelCloudUrl";
            this.labelCloudUrl.Size = new System.Drawing.Size(56, 13);
            this.labelCloudUrl.TabIndex = 2;
            this.labelCloudUrl.Text = "[Cloud Url]";
            // 
            // txtUrl
            // 
            this.txtUrl.Location = new System.Drawing.Point(15, 48);
            this.txtUrl.Name = "txtUrl";
            this.txtUrl.Size = new System.Drawing.Size(463, 20);
            this.txtUrl.TabIndex = 3;
            // 
            // txtDomainsName
            // 
            this.txtDomainsName.Location = new System.Drawing.Point(15, 93);
            this.txtDomainsName.Name = "txtDomainsName";
            this.txtDomainsName.Size = new System.Drawing.Size(463, 20);
            this.txtDomainsName.TabIndex = 5;
            // 
            // labelDomainsName
            // 
            this.labelDomainsName.AutoSize = true;
            this.labelDomainsName.Location = new System.Drawing.Point(12, 77);
            this.labelDomainsName.Name = "labelDomainsName";
            this.labelDomainsName.Size = new System.Drawing.Size(89, 13);
            this.labelDomainsName.TabIndex = 4;
            this.labelDomainsName.Text = "[Domain\'s Namel]";
            // 
            // btnRegister
            // 
            this.btnRegister.Location = new System.Drawing.Point(44, 143);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(171, 23);
            this.btnRegister.TabIndex = 6;
            this.btnRegister.Text = "[Register]";
            this.btnRegister.UseVisualStyleBackColor = true;
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // btnUnregister
            // 
            this.btnUnregister.Location = new System.Drawing.Point(260, 143);
            this.btnUnregister.Name = "btnUnregister";
            this.btnUnregister.Size = new System.Drawing.Size(187, 23);
            this.btnUnregister.TabIndex = 7;
            this.btnUnregister.Text = "[Unregister]";
            this.btnUnregister.UseVisualStyleBackColor = true;
            this.btnUnregister.Click += new System.EventHandler(this.buttonUnregister_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(490, 220);
            this.Controls.Add(this.btnUnregister);
            this.Controls.Add(this.btnRegister);
            this.Controls.Add(this.txtDomainsName);
            this.Controls.Add(this.labelDomainsName);
            this.Controls.Add(this.txtUrl);
            this.Controls.Add(this.labelCloudUrl);
            this.Controls.Add(this.btn_OK);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 200);
            this.Name = "MainForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "[Optional Settings]";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Button btn_OK;
        private Label labelCloudUrl;
        private TextBox txtUrl;
        private TextBox txtDomainsName;
        private Label labelDomainsName;
        private Button btnRegister;
        private Button btnUnregister;
    }
}
