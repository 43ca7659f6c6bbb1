/*
 * A fixed-size dialog with an OK button and a label showing the executing assembly's name and
 * version. The constructor builds the controls before handing the form to the localizer, so
 * localized resources can overwrite the designer values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace NorviVio.GUI
{
    /// <summary>
    /// Форма "О программе".
    /// </summary>
    public class About : Form
    {
        private Button button1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Конструктор.
        /// </summary>
        public About()
        {
            InitializeComponent();
            NorviVio.LocalizationForm.UILocalizer.Get().Localize(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Filled at build time from the assembly that contains this form.
        /// </summary>
        Label labelVerInfo;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(About));

            this.button1 = new System.Windows.Forms.Button();
            this.labelVerInfo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.AccessibleDescription = null;
            this.button1.AccessibleName = null;
            resources.ApplyResources(this.button1, "button1");
            this.button1.BackgroundImage = null;
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Font = null;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // verInfo
            // 
            this.labelVerInfo.Name = "verInfo";
            this.labelVerInfo.Location = new System.Drawing.Point(80, 23);
            this.labelVerInfo.AutoSize = true;
            this.labelVerInfo.Text = Assembly.GetExecutingAssembly().GetName().Name.ToString() + ", ver. " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // 
            // About
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.labelVerInfo);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }
    }
}
