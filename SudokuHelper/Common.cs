/*
 * Holds shared display colors, the grid file filter and extension, and a console dump of a flat
 * 81-cell grid in row-major order, where zero prints as a blank.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SudokuHelper
{
	public static class Common
	{
		public static readonly Color InactiveBackColor = SystemColors.ControlDarkDark;
		public static readonly Color ValueColor = Color.FromArgb(255, 0, 204, 0);
		public static readonly Color InhibColor = Color.Red;
		public static readonly Color ActiveForeColor = Color.Black;
		public static readonly Color InactiveForeColor = SystemColors.GrayText;

		public static readonly string FileFilter = "Grilles SudokuHelper 3|*.sh3|Tous les fichiers|*.*";
		public static readonly string FileExt    = ".sh3";

		public static void TraceGrid(int[] Grid)
		{
			Console.WriteLine("   0 1 2 3 4 5 6 7 8");
			for(int i = 0; i < 81; i++)
			{
				if ((i % 9 == 0) && (i > 0)) Console.Write("|\n");
				if (i % 27 == 0) Console.Write("  +-----+-----+-----+\n");
				if (i % 9 == 0)  Console.Write("{0:0} ", i / 9);
				int Value = Grid[i];
				// Each cell is preceded by a bar at columns 0, 3 and 6 and by a space elsewhere;
				// for example, index 12 is row 1, column 3, so it gets a bar.
				Console.Write("{1}{0}", Value == 0 ? " " : Value.ToString(), i % 3 == 0 ? "|" : " ");
			}
			Console.WriteLine("|\n  +-----+-----+-----+");
			Console.WriteLine();
		}
	}
}
