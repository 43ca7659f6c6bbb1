namespace SipPanel
{
    partial class SipCallNum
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

        private void SetupKey(NumButton button)
        {
            button.BackColorHover = System.Drawing.Color.FromArgb(42, 42, 45);
            button.BackColorNormal = System.Drawing.Color.FromArgb(42, 42, 45);
            button.BackColorPressed = System.Drawing.Color.FromArgb(80, 80, 82);
        }

        private void SetupKeyColors(NumButton button, string name)
        {
            button.ForeColor = System.Drawing.Color.FromArgb(55, 144, 220);
            button.KeyPressed = false;
            button.LineColorHover = System.Drawing.Color.FromArgb(2, 188, 248);
            button.LineColorNormal = System.Drawing.Color.FromArgb(42, 90, 131);
            button.LineColorPressed = System.Drawing.Color.FromArgb(2, 188, 248);
            button.Name = name;
            button.TextColorHover = System.Drawing.Color.FromArgb(2, 188, 248);
            button.TextColorNormal = System.Drawing.Color.FromArgb(55, 144, 220);
            button.TextColorPressed = System.Drawing.Color.FromArgb(2, 188, 248);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SipCallNum));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btDel = new System.Windows.Forms.Button();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.richTextBox = new System.Windows.Forms.RichTextBox();
            this.button12 = new NumButton();
            this.button10 = new NumButton();
            this.button11 = new NumButton();
            this.button1 = new NumButton();
            this.button9 = new NumButton();
            this.button2 = new NumButton();
            this.button8 = new NumButton();
            this.button3 = new NumButton();
            this.button7 = new NumButton();
            this.button4 = new NumButton();
            this.button6 = new NumButton();
            this.button5 = new NumButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.button12, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.button10, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.btDel, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.button11, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.button1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.button9, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.button2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.button8, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.button3, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.button7, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.button4, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.button6, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.button5, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // btDel
            // 
            this.btDel.BackColor = System.Drawing.Color.FromArgb(41, 72, 99);
            resources.ApplyResources(this.btDel, "btDel");
            this.btDel.ForeColor = System.Drawing.Color.FromArgb(55, 144, 220);
            this.btDel.Name = "btDel";
            this.btDel.UseVisualStyleBackColor = false;
            this.btDel.Click += new System.EventHandler(this.btDel_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.FromArgb(2, 188, 248);
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 3);
            this.tableLayoutPanel2.Controls.Add(this.richTextBox, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // richTextBox
            // 
            this.richTextBox.BackColor = System.Drawing.Color.FromArgb(42, 84, 121);
            this.richTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.richTextBox, "richTextBox");
            this.richTextBox.ForeColor = System.Drawing.Color.FromArgb(2, 188, 248);
            this.richTextBox.Name = "richTextBox";
            this.richTextBox.TextChanged += new System.EventHandler(this.richTextBox_TextChanged);
            this.richTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.richTextBox_Validating);
            // 
            // button12
            // 
            SetupKey(this.button12);
            this.tableLayoutPanel1.SetColumnSpan(this.button12, 2);
            resources.ApplyResources(this.button12, "button12");
            SetupKeyColors(this.button12, "button12");
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // button10
            // 
            SetupKey(this.button10);
            resources.ApplyResources(this.button10, "button10");
            SetupKeyColors(this.button10, "button10");
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // button11
            // 
            SetupKey(this.button11);
            resources.ApplyResources(this.button11, "button11");
            SetupKeyColors(this.button11, "button11");
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // button1
            // 
            SetupKey(this.button1);
            resources.ApplyResources(this.button1, "button1");
            SetupKeyColors(this.button1, "button1");
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button9
            // 
            SetupKey(this.button9);
            this.tableLayoutPanel1.SetColumnSpan(this.button9, 2);
            resources.ApplyResources(this.button9, "button9");
            SetupKeyColors(this.button9, "button9");
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button2
            // 
            SetupKey(this.button2);
            resources.ApplyResources(this.button2, "button2");
            SetupKeyColors(this.button2, "button2");
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button8
            // 
            SetupKey(this.button8);
            resources.ApplyResources(this.button8, "button8");
            SetupKeyColors(this.button8, "button8");
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button3
            // 
            SetupKey(this.button3);
            this.tableLayoutPanel1.SetColumnSpan(this.button3, 2);
            resources.ApplyResources(this.button3, "button3");
            SetupKeyColors(this.button3, "button3");
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button7
            // 
            SetupKey(this.button7);
            resources.ApplyResources(this.button7, "button7");
            SetupKeyColors(this.button7, "button7");
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button4
            // 
            SetupKey(this.button4);
            resources.ApplyResources(this.button4, "button4");
            SetupKeyColors(this.button4, "button4");
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button6
            // 
            SetupKey(this.button6);
            this.tableLayoutPanel1.SetColumnSpan(this.button6, 2);
            resources.ApplyResources(this.button6, "button6");
            SetupKeyColors(this.button6, "button6");
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button5
            // 
            SetupKey(this.button5);
            resources.ApplyResources(this.button5, "button5");
            SetupKeyColors(this.button5, "button5");
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // SipCallNum
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(42, 42, 45);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "SipCallNum";
            this.SizeChanged += new System.EventHandler(this.SipCallNum_SizeChanged);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private NumButton button12;
        private NumButton button10;
        private NumButton button11;
        private NumButton button9;
        private NumButton button8;
        private NumButton button7;
        private NumButton button6;
        private NumButton button5;
        private NumButton button4;
        private NumButton button3;
        private NumButton button2;
        private System.Windows.Forms.RichTextBox richTextBox;
        private System.Windows.Forms.Button btDel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private NumButton button1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    }
}
