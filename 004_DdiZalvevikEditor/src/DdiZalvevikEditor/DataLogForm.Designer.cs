namespace DdiZalvevikEditor
{
    partial class DataLogForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataLogForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataMessages = new System.Windows.Forms.DataGridView();
            this.Messages = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataMessages)).BeginInit();
            this.SuspendLayout();
            // 
            // dataMessages
            // 
            resources.ApplyResources(this.dataMessages, "dataMessages");
            this.dataMessages.AllowUserToAddRows = false;
            this.dataMessages.AllowUserToDeleteRows = false;
            this.dataMessages.AllowUserToResizeColumns = false;
            this.dataMessages.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataMessages.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataMessages.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataMessages.ColumnHeadersVisible = false;
            this.dataMessages.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Messages});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataMessages.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataMessages.Name = "dataMessages";
            this.dataMessages.RowHeadersVisible = false;
            // 
            // Messages
            // 
            this.Messages.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Messages, "Messages");
            this.Messages.Name = "Messages";
            this.Messages.ReadOnly = true;
            // 
            // DataLogForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataMessages);
            this.Name = "DataLogForm";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.dataMessages)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataMessages;
        private System.Windows.Forms.DataGridViewTextBoxColumn Messages;
    }
}
