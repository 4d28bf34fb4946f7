/*
 * Solves a 9 by 9 grid by backtracking and returns the solved values as a 9 by 9 array, or null
 * when no solution is found within ten seconds. DoSolve copies the cells and loads the given
 * values into Grid and the IsOnRow, IsOnCol and IsOnSub tables, which are indexed by value minus
 * one. FillPositions then lists the blank cells, shuffled and then ordered by how many values each
 * allows at the start. Resolve walks this list recursively. All state is static and is rebuilt at
 * the start of each DoSolve call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BriveVik;

namespace SudokuHelper
{
	public static class GridSolver
	{
		protected class Position
		{
			public int Row { get; set; }
			public int Col { get; set; }
			/// <summary>
			/// Block number; row 4, column 7 gives 3*1 + 2 = 5.
			/// </summary>
			public int Sub { get { return 3 * (Row / 3) + Col / 3; } }
			public int Avails { get; set; }
			public Position()
			{ }
		}

		/// <summary>
		/// Sorts by ascending Avails; ties compare as equal, so their order comes from the shuffle
		/// and the sort, which changes the search from run to run.
		/// </summary>
		protected class PositionComparer : IComparer<Position>
		{
			public int Compare(Position a, Position b)
			{
				if (a.Avails != b.Avails)
				{
					if (a.Avails > b.Avails) return 1;
					else return -1;
				}
				return 0;
			}
		}

		private static bool[,] IsOnRow = new bool[9, 9];
		private static bool[,] IsOnCol = new bool[9, 9];
		private static bool[,] IsOnSub = new bool[9, 9];
		private static int[,] Grid = new int[9, 9];
		private static List<Position> Positions = new List<Position>();
		private static TimeSpan LoopDelay = new TimeSpan(0, 0, 10);
		private static DateTime LoopMax;

		public static int[,] DoSolve(SudokuCell[,] CurrentGrid)
		{
			// Flattens to row-major order, assuming nine columns.
			SudokuCell[] Cells = new SudokuCell[CurrentGrid.Length];
			for (int Row = 0; Row < CurrentGrid.GetLength(0); Row++)
			{
				for (int Col = 0; Col < CurrentGrid.GetLength(1); Col++)
				{
					int Index = (Row * 9) + Col;
					Cells[Index] = new SudokuCell();
					CurrentGrid[Row, Col].CopyTo(Cells[Index]);
				}
			}
			return DoSolve(Cells);
		}

		public static int[,] DoSolve(SudokuCell[] CurrentGrid)
		{
			Grid = new int[9, 9];
			IsOnRow = new bool[9, 9];
			IsOnCol = new bool[9, 9];
			IsOnSub = new bool[9, 9];
			for (int i = 0; i < 9; i++)
			{
				for (int j = 0; j < 9; j++)
				{
					int Index = (i * 9) + j;
					SudokuCell cell = CurrentGrid[Index];
					int Sub = SubNum(i, j);
					Grid[i, j] = cell.Value;
					if (cell.Value > 0)
					{
						int Value = cell.Value - 1;
						IsOnRow[i, Value] = true;
						IsOnCol[j, Value] = true;
						for (int r = 0; r < 9; r++)
						{
							for (int c = 0; c < 9; c++)
							{
								if (SubNum(r, c) == Sub)
								{
									IsOnSub[Sub, Value] = true;
								}
							}
						}
					}
				}
			}
			FillPositions();
			// One deadline covers the whole recursive search.
			LoopMax = DateTime.Now + LoopDelay;
			if (!Resolve(0)) return null;
			Console.WriteLine("\nSolution :");
			Debug.TraceGrid(Grid);
			return Grid;
		}

		private static int SubNum(int Row, int Col)
		{
			return 3 * (Row / 3) + Col / 3;
		}

		private static void FillPositions()
		{
			List<Position> SearchBuild = new List<Position>();
			for (int r = 0; r < 9; r++)
			{
				for (int c = 0; c < 9; c++)
				{
					if (Grid[r, c] == 0)
					{
						bool[] Val = new bool[9];
						int Sub = SubNum(r, c);
						for (int Value = 0; Value < 9; Value++)
						{
							Val[Value] = (!IsOnRow[r, Value] && !IsOnCol[c, Value] && !IsOnSub[Sub, Value]);
						}
						int s = 0;
						foreach (bool b in Val)
						{
							if (b) s++;
						}
						Position p = new Position();
						p.Row = r;
						p.Col = c;
						// Candidate counts are computed once here and are not updated during the
						// search.
						p.Avails = s;
						SearchBuild.Add(p);
					}
				}
			}
			Random Rnd = new Random();
			Positions = new List<Position>();
			while (SearchBuild.Count > 0)
			{
				int index = Rnd.Next(SearchBuild.Count);
				Positions.Add(SearchBuild[index]);
				SearchBuild.Remove(SearchBuild[index]);
			}
			Positions.Sort(new PositionComparer());
		}

		private static bool Resolve(int Rank)
		{
			// Every blank has been filled, so the search succeeds.
			if (Rank >= Positions.Count) return true;
			// Once past the deadline, every remaining branch fails and DoSolve returns null.
			if (DateTime.Now > LoopMax) return false;
			Position Pos = Positions[Rank];
			int Row = Pos.Row;
			int Col = Pos.Col;
			int Sub = Pos.Sub;
			for (int Val = 0; Val < 9; Val++)
			{
				if ((!IsOnRow[Row, Val]) && (!IsOnCol[Col, Val]) && (!IsOnSub[Sub, Val]))
				{
					// Marks the value as taken before recursing and clears it on failure. Grid is
					// written only on the way back from a full success, one level at a time.
					IsOnSub[Sub, Val] = IsOnCol[Col, Val] = IsOnRow[Row, Val] = true;
					if (Resolve(Rank + 1))
					{
						Grid[Row, Col] = Val + 1;
						return true;
					}
					IsOnSub[Sub, Val] = IsOnCol[Col, Val] = IsOnRow[Row, Val] = false;
				}
			}
			return false;
		}
	}
}
