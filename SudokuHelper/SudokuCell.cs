using System;
using System.Drawing;
using System.Windows.Forms;
using BriveVik;

namespace SudokuHelper
{
	/// <summary>
	/// One cell of a wGrid. Shows its value, or its candidates (Avail and not switched off) when
	/// empty and clues are shown. The solver and generator make thousands of them, so the
	/// constructor reads nothing: the colours are read by UpdateColors.
	/// </summary>
	public class SudokuCell : Control
	{
		private static readonly Font ValueFont = new Font(FontFamily.GenericSansSerif, 20F, FontStyle.Bold);
		private static readonly Font ClueFont = new Font(FontFamily.GenericSansSerif, 7F);

		private int CellValue;
		private bool CellLocked;
		private bool[] Inhib = new bool[10];
		private Color BackgroundColor = Color.White;
		private Color SelectedColor = Color.Yellow;
		private Color LockedColor = Color.Red;
		private Color DigitColor = Color.Black;
		private Color ClueColor = Color.Black;

		public int Row { get; set; }
		public int Col { get; set; }
		public int Block { get; set; }
		public bool Modified { get; set; }

		/// <summary>
		/// Indexed 1..9: the digit is still a candidate for this cell.
		/// </summary>
		public bool[] Avail { get; } = new bool[] { false, true, true, true, true, true, true, true, true, true };

		public SudokuCell()
		{
			SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
		}

		public int Value
		{
			get { return CellValue; }
			set { CellValue = value; Invalidate(); }
		}

		public bool Locked
		{
			get { return CellLocked; }
			set { CellLocked = value; Invalidate(); }
		}

		public bool GetInhib(int Num)
		{
			return Inhib[Num];
		}

		public void SetInhib(int Num, bool Value)
		{
			Inhib[Num] = Value;
			Invalidate();
		}

		public void CopyTo(SudokuCell Dest)
		{
			Dest.Row = Row;
			Dest.Col = Col;
			Dest.Block = Block;
			Dest.Modified = Modified;
			Dest.Locked = Locked;
			Dest.Value = Value;
			Array.Copy(Avail, Dest.Avail, 10);
			Array.Copy(Inhib, Dest.Inhib, 10);
			Dest.Invalidate();
		}

		/// <summary>
		/// Reads the colours chosen in the options (Color_0 background, Color_1 selected cell,
		/// Color_3 locked digits, Color_4 other digits, Color_6 clues).
		/// </summary>
		public void UpdateColors()
		{
			BackgroundColor = IniColor(0, BackgroundColor);
			SelectedColor = IniColor(1, SelectedColor);
			LockedColor = IniColor(3, LockedColor);
			DigitColor = IniColor(4, DigitColor);
			ClueColor = IniColor(6, ClueColor);
			Invalidate();
		}

		internal static Color IniColor(int Num, Color Default)
		{
			return Color.FromArgb(ProfileString.GetIniParam("Options", "Color_" + Num, Default.ToArgb()));
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			Focus();
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			wGrid grid = Parent as wGrid;
			if (grid != null)
				grid.ActiveCell = this;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			wGrid grid = Parent as wGrid;
			e.Graphics.Clear(grid != null && grid.ActiveCell == this ? SelectedColor : BackgroundColor);
			if (Value != 0)
			{
				TextRenderer.DrawText(e.Graphics, Value.ToString(), ValueFont, ClientRectangle, Locked ? LockedColor : DigitColor,
				                      TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
				return;
			}
			wMain main = grid == null ? null : grid.MdiParent as wMain;
			if (main == null || main.mnuGridClueNone.Checked)
				return;
			// Candidates sit in a 3 x 3 pattern, 1 top left and 9 bottom right.
			for (int Num = 1; Num <= 9; Num++)
			{
				if (!Avail[Num] || Inhib[Num])
					continue;
				Rectangle place = new Rectangle((Num - 1) % 3 * Width / 3, (Num - 1) / 3 * Height / 3, Width / 3, Height / 3);
				TextRenderer.DrawText(e.Graphics, Num.ToString(), ClueFont, place, ClueColor,
				                      TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
			}
		}
	}
}
