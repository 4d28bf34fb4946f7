/*
 * Prints a sudoku grid to the console from several input shapes. Every overload prints a notice
 * for a null grid. Otherwise it flattens its input into a row-major int array and passes it to the
 * flat overload, which draws the 9 by 9 layout.
 */
using System;

namespace SudokuHelper
{
	class Debug
	{
		public static void TraceGrid(int[] Grid)
		{
			if (Grid == null)
			{
				Console.WriteLine("Grille nulle !");
				return;
			}
			// Reads exactly 81 entries, so a shorter array throws an index exception and any
			// entries past 81 are not shown.
			Console.WriteLine("   0 1 2 3 4 5 6 7 8");
			for (int i = 0; i < 81; i++)
			{
				if ((i % 9 == 0) && (i > 0)) Console.Write("|\n");
				if (i % 27 == 0) Console.Write("  +-----+-----+-----+\n");
				if (i % 9 == 0) Console.Write("{0:0} ", i / 9);
				int Value = Grid[i];
				Console.Write("{1}{0}", Value == 0 ? " " : Value.ToString(), i % 3 == 0 ? "|" : " ");
			}
			Console.WriteLine("|\n  +-----+-----+-----+");
			Console.WriteLine();
		}
		public static void TraceGrid(SudokuCell[] Grid)
		{
			if (Grid == null)
			{
				Console.WriteLine("Grille nulle !");
				return;
			}
			int[] NewGrid = new int[Grid.Length];
			for (int i = 0; i < Grid.Length; i++) NewGrid[i] = Grid[i].Value;
			TraceGrid(NewGrid);
		}
		public static void TraceGrid(int[,] Grid)
		{
			if (Grid == null)
			{
				Console.WriteLine("Grille nulle !");
				return;
			}
			int[] NewGrid = new int[Grid.Length];
			// The index r*9+c assumes nine columns; in a 9 by 9 array, cell [2,4] maps to 22.
			for (int r = 0; r < Grid.GetLength(0); r++)
				for (int c = 0; c < Grid.GetLength(1); c++)
					NewGrid[(r * 9) + c] = Grid[r, c];
			TraceGrid(NewGrid);
		}
		public static void TraceGrid(SudokuCell[,] Grid)
		{
			if (Grid == null)
			{
				Console.WriteLine("Grille nulle !");
				return;
			}
			int[] NewGrid = new int[Grid.Length];
			for (int r = 0; r < Grid.GetLength(0); r++)
				for (int c = 0; c < Grid.GetLength(1); c++)
					NewGrid[(r * 9) + c] = Grid[r, c].Value;
			TraceGrid(NewGrid);
		}
		public static void TraceGrid(Grid Grid)
		{
			if (Grid == null)
			{
				Console.WriteLine("Grille nulle !");
				return;
			}
			// Reads only the first 81 entries of Cells.
			int[] NewGrid = new int[81];
			for (int i = 0; i < 81; i++) NewGrid[i] = Grid.Cells[i].Value;
			TraceGrid(NewGrid);
		}
	}
}
