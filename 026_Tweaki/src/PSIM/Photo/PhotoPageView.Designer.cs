namespace Tweaki.PSIM.Photo
{
	partial class PhotoPageView
	{
		/// <summary>
		/// Контейнер компонентов представления.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Освобождает используемые ресурсы.
		/// </summary>
		/// <param name="disposing">true, если управляемые ресурсы должны быть освобождены.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.dataPhoto = new DRAREREX.Misc.NewRowGridView();
			((System.ComponentModel.ISupportInitialize)(this.dataPhoto)).BeginInit();
			this.SuspendLayout();
			// 
			// dataPhoto
			// 
			this.dataPhoto.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dataPhoto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataPhoto.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataPhoto.Location = new System.Drawing.Point(0, 0);
			this.dataPhoto.Name = "dataPhoto";
			this.dataPhoto.Size = new System.Drawing.Size(406, 466);
			this.dataPhoto.TabIndex = 0;
			this.dataPhoto.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataPhoto_DataError);
			this.dataPhoto.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataPhoto_RowValidated);
			// 
			// PhotoPageView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.dataPhoto);
			this.Name = "PhotoPageView";
			this.Size = new System.Drawing.Size(406, 466);
			((System.ComponentModel.ISupportInitialize)(this.dataPhoto)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.DataGridView dataPhoto;
	}
}
