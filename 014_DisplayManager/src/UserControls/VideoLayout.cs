/*
 * A Windows Forms control that lays out child controls in a grid of cells whose rectangles are
 * fractions (0 to 1) of its client area. Cells come from SetTable and CreateCells, or grow one row
 * or column at a time through addSpace when AddControl finds no empty cell. After each change,
 * updateControlsPosition converts the fractions to padded pixel bounds and hides the overflow
 * controls. When a child reports mouse-up or loses capture, control_MouseUp maps its pixel
 * position back to a cell and moves or swaps it there. Optimize trims empty outer rows and columns
 * and stretches the rest back over the area.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using DisplayManager.Layout;
using System.ComponentModel;

namespace DisplayManager.UserControls
{
	public partial class VideoLayout : UserControl
	{
		public int RowCountMax
		{
			get;
			set;
		}

		public int ColumnCountMax
		{
			get;
			set;
		}

		public void ResetMinMax()
		{
			RowCountMax = 0;
			ColumnCountMax = 0;
		}

		/// <summary>
		/// Grows the maxima from the smallest cell; for a smallest cell of 0.25 wide by 0.5 high,
		/// ColumnCountMax becomes at least 4 and RowCountMax at least 2.
		/// </summary>
		public void UpdateMinMax()
		{
			SizeF minRect = MinCellSize;
			RowCountMax = Math.Max(RowCountMax, (int)Math.Round(1f / minRect.Height));
			ColumnCountMax = Math.Max(ColumnCountMax, (int)Math.Round(1f / minRect.Width));
		}

		/// <summary>
		/// Rect is in fractions of the client size, so the grid scales with any resize; Control may
		/// be null for an empty cell.
		/// </summary>
		public class Cell
		{
			public RectangleF Rect;
			public Control Control { get; set; }
		}

		private const float RECT_TRESHOLD = 0.01f;

		public class ControlArgs : EventArgs
		{
			public Control Control
			{
				get;
				set;
			}
		}

		public class Span
		{
			/// <summary>
			/// Holds indices into the row-major cell list of CreateCells; the first index becomes
			/// the merged cell and the rest are removed.
			/// </summary>
			public int[] spans { get; set; }
		}

		/// <summary>
		/// Order matters: lookups such as FirstOrDefault pick the earliest matching cell, so an
		/// empty cell earlier in the list is filled first.
		/// </summary>
		private List<Cell> _rectanglesF = new List<Cell>();
		/// <summary>
		/// Controls that did not fit into the table built by SetTable; they stay parented here but
		/// are hidden and deselected.
		/// </summary>
		private HashSet<Control> _invisibleControls = new HashSet<Control>();

		public VideoLayout()
		{
			InitializeComponent();
			DoubleBuffered = true;
			// ResizeRedraw repaints the cell outlines after every size change, and the Resize
			// handler repositions the children to match.
			SetStyle(ControlStyles.ResizeRedraw, true);
			CellPadding = 2;
			Resize += resize;
		}

		void resize(object sender, EventArgs e)
		{
			updateControlsPosition();
		}

		private void updateControlsPosition()
		{
			// While suspended, bounds are not touched; ResumeLayout runs this method once the flag
			// is cleared.
			if (_isSuspened)
			{
				return;
			}

			_rectanglesF.Where(o => o.Control != null).ToList().ForEach(el =>
			{
				el.Control.SuspendLayout();
				Size clientSize = ClientSize;
				var rc1 = el.Rect;
				// Fractions become pixels; for Rect (0.5, 0, 0.5, 0.5) in a 400x300 client this
				// gives (200, 0, 200, 150).
				Rectangle rect = Rectangle.Round(new RectangleF(rc1.Left * clientSize.Width, rc1.Top * clientSize.Height, rc1.Width * clientSize.Width, rc1.Height * clientSize.Height));
				// With CellPadding 2 the example shrinks to (202, 2, 196, 146), leaving a gap
				// where OnPaint draws the outlines.
				rect = new Rectangle(rect.Left + CellPadding, rect.Top + CellPadding, rect.Width - (CellPadding*2), rect.Height - (CellPadding*2));
				// Widening by one pixel gives the final bounds (202, 2, 197, 147).
				Rectangle result = new Rectangle(rect.Left, rect.Top, rect.Width + 1, rect.Height + 1);
				el.Control.Bounds = result;
				if (!el.Control.Visible)
				{
					el.Control.Visible = true;
				}
				el.Control.ResumeLayout();
			});

			// The cast requires every overflow control to implement IControl.
			_invisibleControls.ToList().ForEach(o =>
			{
				o.Visible = false;
				((IControl)o).Selected = false;
			});
			Invalidate();
		}

		public int CellPadding
		{
			get;
			set;
		}

		#region Events

		protected override void OnPaint(PaintEventArgs e)
		{
			// Clears only the clip area, then outlines every cell, empty or not, in white using
			// the same fraction-to-pixel mapping as updateControlsPosition.
			e.Graphics.FillRectangle(new SolidBrush(BackColor), e.ClipRectangle);
			e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
			Size clientSize = ClientSize;
			_rectanglesF.ForEach(o =>
			{
				Rectangle rect = Rectangle.Round(new RectangleF(o.Rect.Left * clientSize.Width, o.Rect.Top * clientSize.Height, o.Rect.Width * clientSize.Width, o.Rect.Height * clientSize.Height));
				e.Graphics.DrawRectangle(new Pen(Color.White, 2), rect.X, rect.Y, rect.Width, rect.Height);
			});
		}

		#endregion

		#region Public API

		/// <summary>
		/// The setter replaces the whole cell list and reattaches each assigned control, which sets
		/// this control as its parent and subscribes its events before positioning.
		/// </summary>
		[Browsable(false)]
		public Cell[] CellRectangles
		{
			get
			{
				return _rectanglesF.ToArray();
			}
			set
			{
				_rectanglesF = value.ToList();
				for (int i = 0; i < _rectanglesF.Count; i++)
				{
					if (_rectanglesF[i].Control != null)
					{
						attachControl(_rectanglesF[i].Control);
					}
				}
				updateControlsPosition();
				Invalidate();
			}
		}

		/// <summary>
		/// Picks the cell with the largest overlap with rect in fraction coordinates. With no
		/// overlap it returns a new Cell with an empty Rect rather than null, which control_MouseUp
		/// tests for.
		/// </summary>
		public Cell PositionFromRect(RectangleF rect)
		{
			float maxRect = 0;
			Cell cellPosition = new Cell();
			_rectanglesF.ForEach(o =>
			{
				RectangleF intersection = RectangleF.Intersect(rect, o.Rect);
				float square = intersection.Width * intersection.Height;
				if (square > maxRect)
				{
					maxRect = square;
					cellPosition = o;
				}
			});

			return cellPosition;
		}

		public Cell PositionFromPoint(PointF pt)
		{
			// pt is in fractions, not pixels; returns null when no cell contains it.
			return _rectanglesF.FirstOrDefault(o => o.Rect.Contains(pt));
		}

		public Control[] LayoutsControls
		{
			get
			{
				return _rectanglesF.Where(o => o.Control != null).Select(o => o.Control).ToArray();
			}
		}

		/// <summary>
		/// An empty rect means "first free cell". Otherwise the first cell wholly containing rect
		/// is used, or the first free cell if that one is taken. When both fail, a new row or
		/// column is added. If no cell contains a non-empty rect, the control is neither placed nor
		/// attached.
		/// </summary>
		public void AddControl(Control control, RectangleF rect)
		{
			if (rect.IsEmpty)
			{
				Cell cell = _rectanglesF.FirstOrDefault(o => o.Control == null);
				if (cell != null)
				{
					cell.Control = control;
				}
				else
				{
					addSpace(selectDirection()).Control = control;
				}
				attachControl(control);
				updateControlsPosition();
			}
			else
			{
				Cell cell = _rectanglesF.FirstOrDefault(o => o.Rect.Contains(rect));
				if (cell != null)
				{
					if (cell.Control != null)
					{
						cell = _rectanglesF.FirstOrDefault(o => o.Control == null);
					}
					if (cell != null)
					{
						cell.Control = control;
					}
					else
					{
						addSpace(selectDirection()).Control = control;
					}
					attachControl(control);
					updateControlsPosition();
				}
			}
		}

		private void attachControl(Control control)
		{
			control.Parent = this;
			// Removing each handler before adding it keeps repeated attaches, for example through
			// CellRectangles, from subscribing the same handler twice.
			control.MouseUp -= control_MouseUp;
			control.MouseUp += control_MouseUp;
			control.MouseCaptureChanged -= control_CaptureChanged;
			control.MouseCaptureChanged += control_CaptureChanged;
			// Every attached control must implement IControl, or this cast throws.
			IControl ctrl = (IControl)control;
			ctrl.OnLeft -= ctrl_OnLeft;
			ctrl.OnLeft += ctrl_OnLeft;
			ctrl.OnLeftInternal -= ctrl_OnLeftInternal;
			ctrl.OnLeftInternal += ctrl_OnLeftInternal;
			ctrl.OnTop -= ctrl_OnTop;
			ctrl.OnTop += ctrl_OnTop;
			ctrl.OnTopInternal -= ctrl_OnTopInternal;
			ctrl.OnTopInternal += ctrl_OnTopInternal;
			ctrl.OnRight -= ctrl_OnRight;
			ctrl.OnRight += ctrl_OnRight;
			ctrl.OnRightInternal -= ctrl_OnRightInternal;
			ctrl.OnRightInternal += ctrl_OnRightInternal;
			ctrl.OnBottom -= ctrl_OnBottom;
			ctrl.OnBottom += ctrl_OnBottom;
			ctrl.OnBottomInternal -= ctrl_OnBottomInternal;
			ctrl.OnBottomInternal += ctrl_OnBottomInternal;
			ctrl.OnSelect -= ctrl_OnSelect;
			ctrl.OnSelect += ctrl_OnSelect;
		}

		/// <summary>
		/// Losing mouse capture is handled as a mouse-up, so the control is snapped to a cell even
		/// when no MouseUp event arrives.
		/// </summary>
		void control_CaptureChanged(object sender, EventArgs e)
		{
			Control ctrl = sender as Control;
			if (ctrl != null && !ctrl.Capture)
			{
				control_MouseUp(sender, null);
			}
		}

		public void Select(string id, int order)
		{
			_rectanglesF.Where(o => o.Control != null).ToList().ForEach(o =>
			{
				IControl ctrl = (IControl)o.Control;
				// A null or empty id deselects every control; otherwise only the control matching
				// both Id and Order stays selected.
				ctrl.Selected = !String.IsNullOrEmpty(id) && ctrl.Id == id && ctrl.Order == order;
			});
			updateControlsPosition();
		}

		public event EventHandler OnSelect;

		/// <summary>
		/// Deselects every other placed control so at most one stays selected, then forwards the
		/// event to OnSelect subscribers.
		/// </summary>
		private void ctrl_OnSelect(object sender, EventArgs e)
		{
			IControl ctrl = (IControl)sender;
			_rectanglesF.Where(o => o.Control != null && o.Control != ctrl).ToList().ForEach(o =>
			{
				((IControl)o.Control).Selected = false;
			});
			if (OnSelect != null)
			{
				OnSelect(sender, e);
			}
		}

		/// <summary>
		/// Smallest cell by area, or the whole area when there are no cells.
		/// </summary>
		public SizeF MinCellSize
		{
			get
			{
				SizeF result = new SizeF(1, 1);
				Cell cell = _rectanglesF.OrderBy(o => o.Rect.Width * o.Rect.Height).FirstOrDefault();
				if (cell != null)
				{
					result = new SizeF(cell.Rect.Width, cell.Rect.Height);
				}
				return result;
			}
		}

		/// <summary>
		/// Splits a cell into tiles of the current smallest cell size; a 0.5x0.5 cell with a
		/// 0.25x0.25 minimum gives 2 by 2 = 4 tiles. A cell already of minimum size yields an empty
		/// array.
		/// </summary>
		private Cell[] splitCell(Cell cell)
		{
			SizeF minSize = MinCellSize;

			int vv = (int)Math.Round(cell.Rect.Height / minSize.Height);
			int hh = (int)Math.Round(cell.Rect.Width / minSize.Width);

			if (vv == 1 && hh == 1)
			{
				return new Cell[0];
			}

			List<Cell> result = new List<Cell>();

			for (int v = 0; v < vv; v++)
			{
				for (int h = 0; h < hh; h++)
				{
					result.Add(new Cell
                    {
                        Rect = new RectangleF(cell.Rect.Left + (h * minSize.Width), cell.Rect.Top + (v * minSize.Height), minSize.Width, minSize.Height)
					});
				}
			}
			return result.ToArray();
		}

		/// <summary>
		/// Adds a column when columns do not outnumber rows; a 0.5 by 1/3 minimum gives 2 columns
		/// and 3 rows, so Right; 1/3 by 0.5 gives Bottom.
		/// </summary>
		private Direction selectDirection()
		{
			SizeF minSize = MinCellSize;

			int hh = (int)Math.Round(1d / minSize.Width);
			int vv = (int)Math.Round(1d / minSize.Height);
			if (hh <= vv)
			{
				return Direction.Right;
			}
			return Direction.Bottom;
		}

		/// <summary>
		/// Shrinks all cells to make room for one new minimum-size row or column along dir, then
		/// fills it. Returns the first new cell, or null if none was created.
		/// </summary>
		private Cell addSpace(Direction dir)
		{
			Cell result = null;

			SizeF minSize = MinCellSize;
			// Only for Left and Top are existing cells shifted by one minimum size, opening the
			// strip at the near edge instead of the far one.
			float minSizeWidthSource = dir == Direction.Left ? minSize.Width : 0;
			float minSizeHeightSource = dir == Direction.Top ? minSize.Height : 0;
			float minSizeWidth = (dir == Direction.Left || dir == Direction.Right) ? (1 + minSize.Width) : 1;
			float minSizeHeight = (dir == Direction.Top || dir == Direction.Bottom) ? (1 + minSize.Height) : 1;


			_rectanglesF.ForEach(o =>
			{
				// For Right on a 2x2 grid, the divisor is 1.5, so a cell at x 0.5 width 0.5 moves
				// to x 0.333 width 0.333.
				o.Rect = new RectangleF((minSizeWidthSource + o.Rect.Left) / minSizeWidth, (minSizeHeightSource + o.Rect.Top) / minSizeHeight, o.Rect.Width / minSizeWidth, o.Rect.Height / minSizeHeight);
			});

			// Rereads the minimum after scaling, so the new strip matches the shrunk cells: in
			// that example, 0.333 wide and 0.5 high.
			minSize = MinCellSize;

			List<Cell> newCells = new List<Cell>();
			if (dir == Direction.Right || dir == Direction.Left)
			{
				// In that example c = 2, so cells at x 0.667 with y 0 and y 0.5 fill the new
				// column.
				int c = (int)Math.Round(1d / minSize.Height);
				for (int i = 0; i < c; )
				{
					RectangleF rect = new RectangleF(dir == Direction.Right ? 1 - minSize.Width : 0, (i++) * minSize.Height, minSize.Width, minSize.Height);
					newCells.Add(new Cell { Rect = rect });
				}
			}
			else if (dir == Direction.Top || dir == Direction.Bottom)
			{
				int c = (int)Math.Round(1d / minSize.Width);
				for (int i = 0; i < c; )
				{
					RectangleF rect = new RectangleF((i++) * minSize.Width, dir == Direction.Bottom ? 1 - minSize.Height : 0, minSize.Width, minSize.Height);
					newCells.Add(new Cell { Rect = rect });
				}
			}

			_rectanglesF.AddRange(newCells);

			if (newCells.Any())
			{
				result = newCells.First();
			}
			return result;
		}

		/// <summary>
		/// Each edge handler passes its sender to span with one horizontal and one vertical
		/// Direction, the other being None.
		/// </summary>
		void ctrl_OnBottomInternal(object sender, EventArgs e)
		{
			span((Control)sender, Direction.None, Direction.BottomInternal);
		}

		void ctrl_OnTopInternal(object sender, EventArgs e)
		{
			span((Control)sender, Direction.None, Direction.TopInternal);
		}

		void ctrl_OnTop(object sender, EventArgs e)
		{
			span((Control)sender, Direction.None, Direction.Top);
		}

		void ctrl_OnBottom(object sender, EventArgs e)
		{
			span((Control)sender, Direction.None, Direction.Bottom);
		}

		void ctrl_OnRight(object sender, EventArgs e)
		{
			span((Control)sender, Direction.Right, Direction.None);
		}

		void ctrl_OnLeftInternal(object sender, EventArgs e)
		{
			span((Control)sender, Direction.LeftInternal, Direction.None);
		}

		void ctrl_OnRightInternal(object sender, EventArgs e)
		{
			span((Control)sender, Direction.RightInternal, Direction.None);
		}

		void ctrl_OnLeft(object sender, EventArgs e)
		{
			span((Control)sender, Direction.Left, Direction.None);
		}

		private enum Direction
		{
			None,
			Left,
			LeftInternal,
			Right,
			RightInternal,
			Top,
			TopInternal,
			Bottom,
			BottomInternal
		}

		/// <summary>
		/// Maps the control's current pixel bounds back to fractions and finds the most overlapped
		/// cell. The control moves into that cell if it is empty, or swaps with its occupant; any
		/// move sets Modified. Bounds are always reapplied afterwards, so a drop with no target
		/// snaps the control back.
		/// </summary>
		void control_MouseUp(object sender, MouseEventArgs e)
		{
			Control control = (Control)sender;
			Cell cell = _rectanglesF.FirstOrDefault(o => o.Control == control);
			if (cell != null)
			{
				Point loc = control.Location;
				Size clientSize = ClientSize;
				RectangleF rc2 = new RectangleF(loc.X, loc.Y, control.Width, control.Height);
				// Dividing by the client size inverts the mapping in updateControlsPosition, so
				// the result is comparable with cell Rects.
				RectangleF cellRect = new RectangleF(rc2.Left / clientSize.Width, rc2.Top / clientSize.Height, rc2.Width / clientSize.Width, rc2.Height / clientSize.Height);
				Cell cellPosition = PositionFromRect(cellRect);

				if (cellPosition != null && !cellPosition.Rect.IsEmpty)
				{
					if (cell != cellPosition)
					{
						if (cellPosition.Control == null)
						{
							cellPosition.Control = control;
							cell.Control = null;
						}
						else
						{
							cell.Control = cellPosition.Control;
							cellPosition.Control = control;
						}
						Modified = true;
					}
				}
				updateControlsPosition();
			}
		}

		public void Optimize()
		{
			// A single cell is never trimmed, so a one-cell table keeps its shape even when empty.
			if (_rectanglesF.Count == 1)
			{
				return;
			}

			// Records the old extents so the remaining cells can later be stretched back over the
			// same span.
			float oldMinLeft = _rectanglesF.Min(o => o.Rect.Left);
			float oldMaxWidth = _rectanglesF.Max(o => o.Rect.Right) - oldMinLeft;
			float oldMinTop = _rectanglesF.Min(o => o.Rect.Top);
			float oldMaxHeight = _rectanglesF.Max(o => o.Rect.Bottom) - oldMinTop;

			HashSet<Cell> removeCells = new HashSet<Cell>();
			//horizontal bottom
			var bottom = _rectanglesF.GroupBy(o => Math.Round(o.Rect.Bottom, 2)).OrderBy(o => o.Key).ToArray();
			// Walks edge groups from the outermost inward, rounding to two decimals so float noise
			// does not split a row. Every fully empty group is marked, and the walk stops at the
			// first group that holds a control. The three loops below repeat this for the top,
			// right and left edges.
			for (int i = bottom.Length - 1; i >= 0; i--)
			{
				var k = bottom[i];
				if (k.All(o => o.Control == null))
				{
					k.ToList().ForEach(o => removeCells.Add(o));
				}
				else
				{
					break;
				}
			}

			//horizontal top
			foreach (var k in _rectanglesF.GroupBy(o => Math.Round(o.Rect.Top, 2)).OrderBy(o => o.Key).ToArray())
			{
				if (k.All(o => o.Control == null))
				{
					k.ToList().ForEach(o => removeCells.Add(o));
				}
				else
				{
					break;
				}
			}

			//vertical right
			var right = _rectanglesF.GroupBy(o => Math.Round(o.Rect.Right, 2)).OrderBy(o => o.Key).ToArray();
			for (int i = right.Length - 1; i >= 0; i--)
			{
				var k = right[i];
				if (k.All(o => o.Control == null))
				{
					k.ToList().ForEach(o => removeCells.Add(o));
				}
				else
				{
					break;
				}
			}

			//vertical left
			foreach (var k in _rectanglesF.GroupBy(o => Math.Round(o.Rect.Left, 2)).OrderBy(o => o.Key).ToArray())
			{
				if (k.All(o => o.Control == null))
				{
					k.ToList().ForEach(o => removeCells.Add(o));
				}
				else
				{
					break;
				}
			}

			_rectanglesF = _rectanglesF.Except(removeCells.ToArray()).ToList();

			if (_rectanglesF.Any())
			{
				float newMinLeft = _rectanglesF.Min(o => o.Rect.Left);
				float leftDelta = newMinLeft - oldMinLeft;
				float newMinTop = _rectanglesF.Min(o => o.Rect.Top);
				float topDelta = newMinTop - oldMinTop;
				float newMaxWidth = _rectanglesF.Max(o => o.Rect.Right) - newMinLeft;
				// For three equal columns with the right one empty, the old width is 1 and the new
				// width 2/3, so kx = 1.5 and each column becomes 0.5 wide.
				float kx = oldMaxWidth / newMaxWidth;
				float newMaxHeight = _rectanglesF.Max(o => o.Rect.Bottom) - newMinTop;
				float ky = oldMaxHeight / newMaxHeight;
				// Shifts by the trimmed left or top margin before scaling, so the remaining grid
				// starts where the old one did.
				_rectanglesF.ForEach(o => o.Rect = new RectangleF((o.Rect.Left - leftDelta) * kx, (o.Rect.Top - topDelta) * ky, o.Rect.Width * kx, o.Rect.Height * ky));

			}
			// If every cell was trimmed, a single 1x1 cell replaces the empty grid.
			if (!_rectanglesF.Any())
			{
				SetTable(1, 1);
			}
			else
			{
				updateControlsPosition();
			}
		}

		/// <summary>
		/// Frees the control's cell, optionally disposing the control, then optionally splits the
		/// cell into minimum-size tiles and calls Optimize. A control not found in any cell is
		/// ignored.
		/// </summary>
		public void RemoveControl(Control control, bool dispose, bool split)
		{
			Cell cell = _rectanglesF.FirstOrDefault(o => o.Control == control);
			if (cell != null)
			{
				if (cell.Control != null)
				{
					if (dispose)
					{
						control.Dispose();
					}
					cell.Control = null;

					if (split)
					{
						Cell[] splitRects = splitCell(cell);
						// A cell that cannot be split is kept whole.
						if (splitRects.Any())
						{
							_rectanglesF.Remove(cell);
							_rectanglesF.AddRange(splitRects);
						}
					}

					Optimize();
				}
			}
		}

		/// <summary>
		/// Rebuilds the grid and hands the existing controls, placed ones first and then hidden
		/// ones, to the new cells in order. Controls left over are kept as hidden overflow, and a
		/// later call with more cells can bring them back.
		/// </summary>
		public void SetTable(int columns, int rows, params Span[] values)
		{
			// Union removes duplicates, so a control is counted once even if it appears both in a
			// cell and in the overflow set.
			List<Control> allControls = _rectanglesF.Where(o => o.Control != null).Select(o => o.Control).Union(_invisibleControls.ToList()).ToList();
			// CreateCells takes rows before columns, the reverse of this method's parameters.
			_rectanglesF = CreateCells(rows, columns, values).Select(o => new VideoLayout.Cell
            {
                Rect = new RectangleF(o.Position.X, o.Position.Y, o.Position.Width, o.Position.Height)
			}).ToList();
			allControls.ForEach(o =>
			{
				Cell cell = _rectanglesF.FirstOrDefault(k => k.Control == null);
				if(cell != null)
				{
					cell.Control = o;
				}
			});
			// Recomputes the overflow set from scratch, so controls that now have a cell leave it.
			allControls.ForEach(o =>
			{
				Cell cell = _rectanglesF.FirstOrDefault(k => k.Control != null && k.Control == o);
				if(cell == null)
				{
					_invisibleControls.Add(o);
				}
				else
				{
					_invisibleControls.Remove(o);
				}
			});	
			updateControlsPosition();
		}

		/// <summary>
		/// Empties every cell but keeps the grid. Overflow controls are disposed and forgotten only
		/// when dispose is true; otherwise they stay hidden.
		/// </summary>
		public void Clear(bool dispose = false)
		{
			for (int i = 0; i < _rectanglesF.Count; i++)
			{
				if (dispose && _rectanglesF[i].Control != null)
				{
					_rectanglesF[i].Control.Dispose();
				}
				_rectanglesF[i].Control = null;
			}
			if (dispose)
			{
				_invisibleControls.ToList().ForEach(o =>
				{
					o.Dispose();
				});
				_invisibleControls.Clear();
			}
			updateControlsPosition();
		}

		#endregion

		#region Suspend resume

		/// <summary>
		/// Declared with the same names as the base methods, these hide them; only calls made
		/// through a VideoLayout reference set or clear the flag.
		/// </summary>
		bool _isSuspened = false;

		public void SuspendLayout()
		{
			_isSuspened = true;
			base.SuspendLayout();
		}

		/// <summary>
		/// Repositions only if the layout was suspended, then resumes the base layout; the argument
		/// is not passed on.
		/// </summary>
		public void ResumeLayout(bool perfromLayout = false)
		{
			if (_isSuspened)
			{
				_isSuspened = false;
				updateControlsPosition();
			}
			base.ResumeLayout();
		}

		#endregion

		#region Modified

		private bool _modified;

		public bool Modified
		{
			get { return _modified; }
			// OnModified fires on every set, even when the value does not change.
			set 
			{ 
				_modified = value;
				if (OnModified != null)
				{
					OnModified(this, EventArgs.Empty);
				}
			}
		}

		public event EventHandler OnModified;
		public event EventHandler<ControlArgs> OnControlReturn;
		
		#endregion

		#region Helper methods

		/// <summary>
		/// Cells are built row by row, so a cell's index is row * columns + column; Span indices
		/// refer to this order before any cell is removed.
		/// </summary>
		public DisplayManager.Layout.Cell[] CreateCells(int rows, int columns, params Span[] values)
		{
			// Also raises the stored maxima, so they never drop below the largest table built so
			// far.
			RowCountMax = Math.Max(RowCountMax, rows);
			ColumnCountMax = Math.Max(ColumnCountMax, columns);

			List<DisplayManager.Layout.Cell> cells = new List<DisplayManager.Layout.Cell>();
			float widthPersentage = 1f / columns;
			float heightPersentage = 1f / rows;
			for(int row = 0; row < rows; row++)
			{
				for(int column = 0; column < columns; column++)
				{
					cells.Add(new DisplayManager.Layout.Cell
					{
						Position = new DisplayManager.Layout.Position
						(
							column * widthPersentage,
							row * heightPersentage,
							widthPersentage,
							heightPersentage
						)
					});
				}
			}

            HashSet<int> remove = new HashSet<int>();

			foreach(Span i in values)
			{
				int[] arr = i.spans;
				// A Span with fewer than two indices is ignored. In a 2x2 grid, Span {0, 1} unions
				// cells 0 and 1 into (0, 0, 1, 0.5) and marks index 1 for removal, leaving 3
				// cells.
				if(arr.Length > 1)
				{
					RectangleF rc = new RectangleF(cells[arr[0]].Position.X, cells[arr[0]].Position.Y, cells[arr[0]].Position.Width, cells[arr[0]].Position.Height);
					for(int j = 1; j < arr.Length; j++)
					{
						rc = RectangleF.Union(rc, new RectangleF(cells[arr[j]].Position.X, cells[arr[j]].Position.Y, cells[arr[j]].Position.Width, cells[arr[j]].Position.Height));
					}
					cells[arr[0]].Position = new Position(rc.X, rc.Y, rc.Width, rc.Height);

					for(int j = arr.Length - 1; j > 0; j--)
					{
						remove.Add(arr[j]);
					}
				}
			}

			// Removing from the highest index down keeps the lower indices valid during removal.
			foreach(int index in from o in remove orderby o descending select o)
			{
				cells.RemoveAt(index);
			}

			return cells.ToArray();
		}

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Пример переопределения метода Dispose.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
		{
			// Releases designer components only on an explicit dispose, then lets the base class
			// dispose child controls.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Обязательный метод для поддержки конструктора - не изменяйте
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// VideoLayout
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "VideoLayout";
			this.Size = new System.Drawing.Size(240, 229);
			this.ResumeLayout(false);

		}
		#endregion

		#endregion
	}
}
