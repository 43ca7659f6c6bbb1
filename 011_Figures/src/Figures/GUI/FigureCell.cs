/*
 * A selectable cell control: a button-style check box fills the row and a small "x" button sits in
 * a fixed 21-pixel column. Toggling the check box raises OnSelectionChanged and clicking "x"
 * raises OnDisabled, both passed to CSU.Call with the cell as sender. Painting of the check box is
 * handed to PaintAction when one is set. Each instance gets a new Guid in its constructor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using DRAREREX.Misc;

namespace Figures.GUI
{
  public class FigureCell : UserControl, ICell
  {
    public event EventHandler OnSelectionChanged;
    public event EventHandler OnDisabled;

    private IContainer components = null;
    protected CheckBox CheckSelected;
    protected Button BtnDisable;
    private TableLayoutPanel tableLayoutPanel1;


    public FigureCell()
    {
      InitializeComponent();
      Guid = Guid.NewGuid();
    }


    [Localizable(true)]
    public string Caption { get { return CheckSelected.Text; } set { CheckSelected.Text = value; } }

    /// <summary>
    /// IsSelected reads and writes the check box itself, so setting it to a different value also
    /// fires OnSelectionChanged through CheckedChanged.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool IsSelected { get { return CheckSelected.Checked; } set { CheckSelected.Checked = value; } }

    /// <summary>
    /// Hidden from designer serialization, so the designer does not write this per-instance Guid or
    /// the PaintAction delegate into form code.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Guid Guid { get; set; }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Action<CheckBox, PaintEventArgs> PaintAction { get; set; }



    private void checkSelected_CheckedChanged(object sender, EventArgs e)
    {
      EventHandler handler = OnSelectionChanged;
      CSU.Call(this, handler);
    }

    private void btnDisable_Click(object sender, EventArgs e)
    {
      EventHandler handler = OnDisabled;
      CSU.Call(this, handler);
    }

    protected virtual void CheckSelected_Paint(object sender, PaintEventArgs e)
    {
      if (PaintAction != null)
      {
        PaintAction.Invoke(CheckSelected, e);
      }
    }


    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      CheckSelected = new CheckBox();
      BtnDisable = new Button();
      tableLayoutPanel1 = new TableLayoutPanel();
      tableLayoutPanel1.SuspendLayout();
      SuspendLayout();
      // 
      // CheckSelected
      // 
      CheckSelected.Appearance = Appearance.Button;
      CheckSelected.Dock = DockStyle.Fill;
      CheckSelected.Location = new Point(3, 3);
      CheckSelected.Name = "CheckSelected";
      CheckSelected.Size = new Size(178, 41);
      CheckSelected.TabIndex = 0;
      CheckSelected.UseVisualStyleBackColor = true;
      CheckSelected.CheckedChanged += checkSelected_CheckedChanged;
      CheckSelected.Paint += CheckSelected_Paint;
      // 
      // BtnDisable
      // 
      BtnDisable.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      BtnDisable.Location = new Point(187, 3);
      BtnDisable.Name = "BtnDisable";
      BtnDisable.Size = new Size(15, 22);
      BtnDisable.TabIndex = 2;
      BtnDisable.Text = "x";
      BtnDisable.UseVisualStyleBackColor = true;
      BtnDisable.Click += btnDisable_Click;
      // 
      // tableLayoutPanel1
      // 
      tableLayoutPanel1.ColumnCount = 2;
      tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 21F));
      tableLayoutPanel1.Controls.Add(CheckSelected, 0, 0);
      tableLayoutPanel1.Controls.Add(BtnDisable, 1, 0);
      tableLayoutPanel1.Dock = DockStyle.Fill;
      tableLayoutPanel1.Location = new Point(0, 0);
      tableLayoutPanel1.Margin = new Padding(0);
      tableLayoutPanel1.Name = "tableLayoutPanel1";
      tableLayoutPanel1.RowCount = 1;
      tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
      tableLayoutPanel1.Size = new Size(205, 47);
      tableLayoutPanel1.TabIndex = 3;
      // 
      // FigureCell
      // 
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      Controls.Add(tableLayoutPanel1);
      Margin = new Padding(0);
      Name = "FigureCell";
      Size = new Size(205, 47);
      tableLayoutPanel1.ResumeLayout(false);
      ResumeLayout(false);
    }
  }
}
