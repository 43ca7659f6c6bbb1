using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DisplayManager.UserControls
{
	public partial class VideoLayout
	{
		/// <summary>
		/// The edge buttons of a tile: Left/Right/Top/Bottom grow the tile's cell by one smallest
		/// cell on that side (adding a strip to the grid at its edge), the Internal ones shrink it
		/// by one smallest cell and fill the freed strip with empty cells. Cells the grown cell
		/// covers are dropped; a cell it covers only in part is first split into smallest cells.
		/// Tiles that lose their cell are handed back through OnControlReturn.
		/// </summary>
		private void span(Control control, Direction horizontal, Direction vertical)
		{
			Cell cell = _rectanglesF.FirstOrDefault(o => o.Control == control);
			if (cell == null)
			{
				return;
			}

			Direction dir = horizontal != Direction.None ? horizontal : vertical;
			bool changed;
			switch (dir)
			{
				case Direction.LeftInternal:
				case Direction.RightInternal:
				case Direction.TopInternal:
				case Direction.BottomInternal:
					changed = shrink(cell, dir);
					break;
				case Direction.None:
					changed = false;
					break;
				default:
					grow(cell, dir);
					changed = true;
					break;
			}

			if (changed)
			{
				Modified = true;
				updateControlsPosition();
				Invalidate();
			}
		}

		private bool shrink(Cell cell, Direction dir)
		{
			SizeF min = MinCellSize;
			RectangleF r = cell.Rect;
			bool horizontal = dir == Direction.LeftInternal || dir == Direction.RightInternal;
			if ((horizontal ? r.Width - min.Width : r.Height - min.Height) < RECT_TRESHOLD)
			{
				return false;
			}

			RectangleF freed;
			switch (dir)
			{
				case Direction.LeftInternal:
					freed = new RectangleF(r.Left, r.Top, min.Width, r.Height);
					cell.Rect = new RectangleF(r.Left + min.Width, r.Top, r.Width - min.Width, r.Height);
					break;
				case Direction.RightInternal:
					freed = new RectangleF(r.Right - min.Width, r.Top, min.Width, r.Height);
					cell.Rect = new RectangleF(r.Left, r.Top, r.Width - min.Width, r.Height);
					break;
				case Direction.TopInternal:
					freed = new RectangleF(r.Left, r.Top, r.Width, min.Height);
					cell.Rect = new RectangleF(r.Left, r.Top + min.Height, r.Width, r.Height - min.Height);
					break;
				default:
					freed = new RectangleF(r.Left, r.Bottom - min.Height, r.Width, min.Height);
					cell.Rect = new RectangleF(r.Left, r.Top, r.Width, r.Height - min.Height);
					break;
			}

			int count = (int)Math.Round(horizontal ? freed.Height / min.Height : freed.Width / min.Width);
			for (int i = 0; i < count; i++)
			{
				_rectanglesF.Add(new Cell
				{
					Rect = horizontal
						? new RectangleF(freed.Left, freed.Top + i * min.Height, min.Width, min.Height)
						: new RectangleF(freed.Left + i * min.Width, freed.Top, min.Width, min.Height)
				});
			}
			return true;
		}

		private void grow(Cell cell, Direction dir)
		{
			// At the grid's edge a strip is added first; addSpace rescales every cell, this one too.
			bool atEdge = (dir == Direction.Left && cell.Rect.Left < RECT_TRESHOLD)
				|| (dir == Direction.Right && cell.Rect.Right > 1 - RECT_TRESHOLD)
				|| (dir == Direction.Top && cell.Rect.Top < RECT_TRESHOLD)
				|| (dir == Direction.Bottom && cell.Rect.Bottom > 1 - RECT_TRESHOLD);
			if (atEdge)
			{
				addSpace(dir);
			}

			SizeF min = MinCellSize;
			RectangleF r = cell.Rect;
			RectangleF target;
			switch (dir)
			{
				case Direction.Left:
					target = new RectangleF(r.Left - min.Width, r.Top, r.Width + min.Width, r.Height);
					break;
				case Direction.Right:
					target = new RectangleF(r.Left, r.Top, r.Width + min.Width, r.Height);
					break;
				case Direction.Top:
					target = new RectangleF(r.Left, r.Top - min.Height, r.Width, r.Height + min.Height);
					break;
				default:
					target = new RectangleF(r.Left, r.Top, r.Width, r.Height + min.Height);
					break;
			}

			RectangleF inside = RectangleF.Inflate(target, RECT_TRESHOLD, RECT_TRESHOLD);
			foreach (Cell other in _rectanglesF.Where(o => o != cell && overlaps(o.Rect, target)).ToList())
			{
				List<Cell> pieces = new List<Cell> { other };
				if (!inside.Contains(other.Rect))
				{
					// Only part of this cell is covered: break it into smallest cells.
					Cell[] split = splitCell(other);
					if (split.Any())
					{
						_rectanglesF.Remove(other);
						_rectanglesF.AddRange(split);
						pieces = split.ToList();
					}
				}
				if (other.Control != null)
				{
					returnControl(other.Control);
					other.Control = null;
				}
				foreach (Cell piece in pieces.Where(p => inside.Contains(p.Rect)))
				{
					_rectanglesF.Remove(piece);
				}
			}

			cell.Rect = target;
		}

		private static bool overlaps(RectangleF a, RectangleF b)
		{
			RectangleF intersection = RectangleF.Intersect(a, b);
			return intersection.Width > RECT_TRESHOLD && intersection.Height > RECT_TRESHOLD;
		}

		/// <summary>
		/// A tile pushed out of the grid is handed back to the owner and disposed.
		/// </summary>
		private void returnControl(Control control)
		{
			_invisibleControls.Remove(control);
			if (OnControlReturn != null)
			{
				OnControlReturn(this, new ControlArgs { Control = control });
			}
			control.Dispose();
		}
	}
}
