/*
 * Builds a random full solution in Answer and then a puzzle drawn from it. StartingGrid fills
 * three blocks with random permutations of 1 to 9. These blocks share no band of rows or columns.
 * CompleteGrid fills the remaining cells with forced placements and random guesses, and CreateGrid
 * repeats both steps until Answer is full or 20 seconds pass. GetUniqueSolution then reveals
 * values of Answer in each block and accepts the puzzle once GridSolver keeps returning Answer,
 * revealing more cells when it does not. Answer and the IsInRow, IsInCol and IsInBlk flag tables
 * are static and shared by every step, so generations must not overlap.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BriveVik;

namespace SudokuHelper
{
	public static class GridGenerator
	{
		/// <summary>
		/// Row-major solution under construction; 0 marks a blank cell.
		/// </summary>
		public static int[] Answer { get; private set; } = new int[81];
		/// <summary>
		/// When set, GetUniqueSolution returns the first puzzle the solver can finish, without
		/// comparing the result to Answer.
		/// </summary>
		public static bool NotUnique { get; set; } = false;
		public static bool AutoGen { get; set; } = false;
		/// <summary>
		/// Sets how many values each block reveals, give or take one at random, with a minimum of
		/// 3.
		/// </summary>
		public static int GameLevel { get; set; } = 5;
		public static bool Stop { get; set; } = false;

		/// <summary>
		/// IsInRow[r, v] is true when value v (1 to 9) is already in row r; index 0 is not used.
		/// IsInCol and IsInBlk work the same way for columns and blocks.
		/// </summary>
		private static bool[,] IsInRow = new bool[9, 10];
		private static bool[,] IsInCol = new bool[9, 10];
		private static bool[,] IsInBlk = new bool[9, 10];

		/// <summary>
		/// Fill time limit in seconds, read from the Options section with 60 as the default.
		/// </summary>
		private static TimeSpan TimeOut = new TimeSpan(0, 0, ProfileString.GetIniParam("Options", "TimeOut", 60));

		private static Random Rnd = new Random();

		/// <summary>
		/// Both bounds are inclusive, so GetRandom(0, 5) yields 0 through 5; when Min is not below
		/// Max, it returns Min.
		/// </summary>
		private static int GetRandom(int Min, int Max)
		{
			if (Min < Max) return Rnd.Next(Min, Max + 1);
			return Min;
		}

		/// <summary>
		/// Maps a flat index to its block number; index 40 (row 4, column 4) gives 1*3 + 4/3 = 4.
		/// </summary>
		private static int GetBlock(int Index)
		{
			return (Index / 27) * 3 + ((Index % 9) / 3);
		}
		/// <summary>
		/// Position of a flat index inside its 3 by 3 block; index 40 gives (4%3)*3 + 4%3 = 4.
		/// </summary>
		private static int GetBlkIndex(int Index)
		{
			return ((Index / 9) % 3) * 3 + ((Index % 9) % 3);
		}
		/// <summary>
		/// Inverse of the two methods above; block 4, position 4 gives 27 + 3 + 9 + 1 = 40.
		/// </summary>
		private static int GetIndexFromBlock(int Blk, int Index)
		{
			return (Blk / 3) * 27 + (Blk % 3)*3 + (Index / 3)*9 + (Index%3);
		}
		/// <summary>
		/// Value must be 1 to 9, and it is valid only when absent from the cell's row, column and
		/// block flags.
		/// </summary>
		private static bool IsValidValue(int Index, int Value)
		{
			return !IsInRow[Index / 9, Value] && !IsInCol[Index % 9, Value] && !IsInBlk[GetBlock(Index), Value];
		}

		private static void StartingGrid()
		{
			Answer = new int[81];
			int[] BlkCtrl = new int[3];
			Rnd = new Random();
			IsInRow = new bool[9, 10];
			IsInCol = new bool[9, 10];
			IsInBlk = new bool[9, 10];
			// Each of the six triples covers every row band and every column band once, so the
			// three permutations cannot conflict with each other.
			int i = GetRandom(0, 5);
			switch (i)
			{
				case 0:
					BlkCtrl = new int[] { 0, 4, 8 };
					break;
				case 1:
					BlkCtrl = new int[] { 0, 5, 7 };
					break;
				case 2:
					BlkCtrl = new int[] { 1, 3, 8 };
					break;
				case 3:
					BlkCtrl = new int[] { 1, 5, 6 };
					break;
				case 4:
					BlkCtrl = new int[] { 2, 3, 7 };
					break;
				case 5:
					BlkCtrl = new int[] { 2, 4, 6 };
					break;
			}
			int[] RandomPermutation;
			for (int blk = 0; blk < 3; blk++)
			{
				RandomPermutation = new int[9];
				// Draws a random permutation by removing one random digit from the remaining
				// string at each step; subtracting 48 turns the character '7' into 7.
				string rs = "123456789";
				for (int j = 0; j < 9; j++)
				{
					int k = GetRandom(0, rs.Length - 1);
					char c = rs[k];
					RandomPermutation[j] = c - 48;
					if(k > 0)
						rs = rs.Substring(0, k) + rs.Substring(k + 1);
					else
						rs = rs.Substring(1);
				}
				for (int j = 0; j < 9; j++)
				{
					int Index = GetIndexFromBlock(BlkCtrl[blk], j);
					int Value = RandomPermutation[j];
					Answer[Index] = Value;

					IsInRow[Index / 9, Value] = true;
					IsInCol[Index % 9, Value] = true;
					IsInBlk[blk, Value] = true;
				}
			}
		}

		private static int CompleteGrid()
		{
			Debug.TraceGrid(Answer);
			// Rebuilds every flag from the nonzero cells of Answer, so the fill starts from the
			// current contents.
			IsInRow = new bool[9, 10];
			IsInCol = new bool[9, 10];
			IsInBlk = new bool[9, 10];
			for (int i = 0; i < 81; i++)
			{
				int r = i / 9;
				int c = i % 9;
				int b = GetBlock(i);
				int Value = Answer[i];
				if (Value != 0)
				{
					IsInRow[r, Value] = true;
					IsInCol[c, Value] = true;
					IsInBlk[b, Value] = true;
				}
			}
			DateTime StartTime = DateTime.Now;
			DateTime Timeout = StartTime + TimeOut;
			// Each pass places at most one value.
			while (!IsSolved(Answer))
			{
				Application.DoEvents();
				// The wCancel form doubles as the cancel signal, except in automatic generation,
				// which has none.
				wCancel CancelWindow = AutoGen ? null : Application.OpenForms["wCancel"] as wCancel;
				// Returns 2 when the progress form is closed or hidden; CreateGrid then stops
				// retrying because 2 is above 0.
				if (!AutoGen && (CancelWindow == null || !CancelWindow.Visible)) return 2;
				if (DateTime.Now > Timeout) return 0;
				if (CancelWindow != null)
					CancelWindow.pbProgress.Value = (int)((DateTime.Now.Ticks - StartTime.Ticks) * 100 / TimeOut.Ticks);
				int Value = 0;
				int Unumber = 0;
				int Testnumber = 0;
				// Tries a forced placement first.
				Unumber = GetUniquePosition(ref Value);
				if (Unumber >= 0)
				{
					Answer[Unumber] = Value;
					IsInRow[Unumber / 9, Value] = true;
					IsInCol[Unumber % 9, Value] = true;
					IsInBlk[GetBlock(Unumber), Value] = true;
				}
				else
				{
					// Otherwise guesses at a blank cell with the fewest candidates. Guesses are
					// never undone: a dead end appears as a blank with zero candidates,
					// GetTestCell picks that cell because zero is the smallest count, and the
					// method returns 0 so CreateGrid starts over.
					Testnumber = GetTestCell();
					if (Testnumber >= 0)
					{
						List<int> AvailVal = new List<int>();
						for (int i = 1; i <= 9; i++)
						{
							if (IsValidValue(Testnumber, i))
								AvailVal.Add(i);
						}
						if (AvailVal.Count == 0) return 0;
						List<int> TestList = new List<int>();
						do
						{
							int K = Rnd.Next(0, AvailVal.Count);
							TestList.Add(AvailVal[K]);
							AvailVal.RemoveAt(K);
						} while (AvailVal.Count > 0);
						foreach (int TestValue in TestList)
						{
							// AvailVal holds only valid values, so the first value in the shuffled
							// order is placed.
							if (IsValidValue(Testnumber, TestValue))
							{
								int R = Testnumber / 9;
								int C = Testnumber % 9;
								Answer[Testnumber] = TestValue;
								IsInRow[R, TestValue] = true;
								IsInCol[C, TestValue] = true;
								IsInBlk[GetBlock(Testnumber), TestValue] = true;
								break;
							}
						}
					}

				}
				// Used only for the console trace below.
				int RR = ((Testnumber != 0) ? Testnumber : Unumber) / 9;
				int RC = ((Testnumber != 0) ? Testnumber : Unumber) % 9;
				Console.WriteLine("Unique = {0}, Cell = {1}, Value = {2}, R={3} C={4}", Unumber, Testnumber, Value, RR, RC);
				Debug.TraceGrid(Answer);
			}
			return 1;
		}

		private static SudokuCell[,] GetStartingGrid(int[] Grid)
		{
			// The count equals GameLevel, shifted by -1, 0 or +1 and kept at 3 or more; level 5
			// gives 4, 5 or 6.
			int NbTraces = ((GameLevel * 9) / 9);
			NbTraces += Rnd.Next(3) - 1;
			NbTraces = Math.Max(NbTraces, 3);
			// Cells[Blk, v] marks value v as revealed in block Blk; each block gets its own random
			// set of distinct values.
			bool[,] Cells = new bool[9, 10];
			for (int Blk = 0; Blk < 9; Blk++)
			{
				List<int> AvailVal = new List<int>() { 1, 2, 3, 4, 5, 6, 7, 8, 9 };
				for (int i = 0; i < NbTraces; i++)
				{
					int j = Rnd.Next(AvailVal.Count);
					int value = AvailVal[j];
					Cells[Blk, value] = true;
					AvailVal.RemoveAt(j);
				}
			}
			for (int Blk = 0; Blk < 9; Blk++)
			{
				Console.Write("\nBloc {0} :", Blk);
				for (int Value = 1; Value < 10; Value++)
					if (Cells[Blk, Value])
						Console.Write(" {0}", Value);
			}
			Console.WriteLine();
			SudokuCell[,] CurrentGrid = new SudokuCell[9, 9];
			for (int r = 0; r < 9; r++)
			{
				for (int c = 0; c < 9; c++)
				{
					SudokuCell cell = new SudokuCell();
					int Index = (r * 9) + c;
					int Blk = GetBlock(Index);
					int Value = Grid[Index];
					cell.Row = r;
					cell.Col = c;
					cell.Block = GetBlock(Index);
					cell.Modified = false;
					// In a full Answer each value appears once per block, so each block gets
					// exactly NbTraces locked cells. Every other cell keeps its default value.
					if (Cells[Blk, Value])
					{
						cell.Value = Value;
						cell.Locked = true;
					}
					CurrentGrid[r, c] = cell;
				}
			}
			Debug.TraceGrid(CurrentGrid);
			return CurrentGrid;
		}

		private static SudokuCell[,] GetUniqueSolution(int[] Grid)
		{
			// Tries up to ResolMax fresh puzzles (ResolLoop setting, 100 by default).
			int ResolMax = ProfileString.GetIniParam("Options", "ResolLoop", 100);
			int LoopNum = 0;
			int ResolValid = 25;
			bool IsValid = true;
			do
			{
				SudokuCell[,] CurrentGrid = GetStartingGrid(Answer);
				if (CurrentGrid == null) return null;
				int[,] R = null;
				// Each puzzle gets four rounds. In each round the solver runs up to ResolValid
				// times, each time with a new random order of cells; passing every run is taken as
				// proof of a single solution.
				for (int i = 0; i < 4; i++)
				{
					IsValid = true;
					int j;
					for (j = 0; j < ResolValid; j++)
					{
						Application.DoEvents();
						if (Stop) return null;
						wCancel CancelWindow = AutoGen ? null : Application.OpenForms["wCancel"] as wCancel;
						if (CancelWindow != null)
						{
							if (!CancelWindow.Visible)
								return null;
							CancelWindow.lblPrompt.Visible = true;
							CancelWindow.lblPrompt.Text = string.Format("Tentative n° {0} / {1}", LoopNum + 1, ResolMax);
							// Progress across all four rounds; round 1, run 5 gives (5+25)*100/100
							// = 30.
							CancelWindow.pbProgress.Value = ((j + (i * ResolValid)) * 100) / (ResolValid * 4);
							CancelWindow.pbProgress.Refresh();
						}
						R = GridSolver.DoSolve(CurrentGrid);
						// Null means the solver failed or ran out of time, so this round fails.
						if (R == null)
						{
							IsValid = false;
							break;
						}
						if (NotUnique)
							return CurrentGrid;
						Console.WriteLine("{1}TestNum = {0}\nSolution :", j, new string('-', 21));
						Debug.TraceGrid(Answer);
						Console.WriteLine("Test :");
						Debug.TraceGrid(CurrentGrid);
						Console.WriteLine("Résultat :");
						Debug.TraceGrid(R);
						Console.WriteLine("   0 1 2 3 4 5 6 7 8");
						// Console map that prints X where the solver's result matches Answer.
						for (int k = 0; k < 81; k++)
						{
							if ((k % 9 == 0) && (k > 0)) Console.Write("|\n");
							if (k % 27 == 0) Console.Write("  +-----+-----+-----+\n");
							if (k % 9 == 0) Console.Write("{0:0} ", k / 9);
							int r = k / 9;
							int c = k % 9;
							bool differs = (R[r, c] != Answer[k]);
							Console.Write("{1}{0}", differs ? " " : "X", k % 3 == 0 ? "|" : " ");
						}
						Console.WriteLine("|\n  +-----+-----+-----+\n");
						for (int r = 0; r < 9; r++)
						{
							for (int c = 0; c < 9; c++)
							{
								if (R[r, c] != Answer[(r * 9) + c])
								{
									IsValid = false;
									break;
								}
							}
							if (!IsValid) break;
						}
					}
					if (IsValid || NotUnique) return CurrentGrid;
					// After a failed round, reveals one random unlocked cell with its Answer value
					// and tries again. After four rounds, it starts from a fresh puzzle.
					List<int[]> Avail = new List<int[]>();
					for (int r = 0; r < 9; r++)
					{
						for (int c = 0; c < 9; c++)
						{
							if (!CurrentGrid[r, c].Locked)
							{
								Avail.Add(new int[] { r, c });
							}
						}
					}
					if (Avail.Count == 0) return null;
					int Index = Rnd.Next(Avail.Count);
					int Row = Avail[Index][0];
					int Col = Avail[Index][1];
					CurrentGrid[Row, Col].Value = Answer[(Row * 9) + Col];
					CurrentGrid[Row, Col].Locked = true;
				}
				LoopNum++;
			} while (LoopNum < ResolMax);
			// Returns null once every attempt has failed.
			return null;
		}

		/// <summary>
		/// First looks for a blank cell with one candidate. Failing that, it looks for a value that
		/// fits only one blank cell of a block. It returns the index and sets Value, or returns -1
		/// when neither exists.
		/// </summary>
		private static int GetUniquePosition(ref int Value)
		{
			int Count = 0;
			int PossibleValue = 0;
			int PossiblePosition = 0;
			for (int Index = 0; Index < 81; Index++)
			{
				if (Answer[Index] == 0) Count = 0;
				if (Answer[Index] == 0)
					for (int i=1; i <= 9; i++) {  if (IsValidValue(Index, i)) { Count++; PossibleValue = i; } }
				if (Count == 1) 
				{
					Value = PossibleValue;
					return Index;
				}
			}
			for (int Blk = 0; Blk < 9; Blk++)
			{
				for (int Value_ = 1; Value_ <= 9; Value_++)
				{
					Count = 0;
					for (int i = 0; i < 9; i++)
					{
						int Index = GetIndexFromBlock(Blk, i);
						if (Answer[Index] == 0 && IsValidValue(Index, Value_))
						{
							Count++;
							PossiblePosition = Index;
						}
					}
					if (Count == 1)
					{
						Value = Value_;
						return PossiblePosition;
					}
				}
			}
			return -1;
		}

		public static int GetTestCell()
		{
			// Starts above the maximum of 9 candidates, so the first blank cell always opens the
			// list.
			int LastCount = 10;
			List<int> TestCells = new List<int>();
			for (int Index = 0; Index < 81; Index++)
			{
				int Count = 0;
				// Counts candidates only for blank cells; filled cells are skipped.
				if (Answer[Index] == 0)
				{
					for (int Val = 1; Val <= 9; Val++)
					{
						if (IsValidValue(Index, Val))
						{
							Count++;
						}
					}
					// Keeps the blank cells with the fewest candidates, none included, and returns
					// one of them at random, or -1 when none is blank.
					if (Count < LastCount)
					{
						TestCells = new List<int>();
						TestCells.Add(Index);
						LastCount = Count;
					}
					else if (Count == LastCount)
					{
						TestCells.Add(Index);
					}
				}
			}
			if (TestCells.Count > 0)
			{
				int Test = Rnd.Next(0, TestCells.Count);
				return TestCells[Test];
			}
			return -1;
		}

		/// <summary>
		/// Only checks that no cell is 0; row, column and block rules are not checked.
		/// </summary>
		private static bool IsSolved(int[] Grid)
		{
			foreach(int Value in Grid)
			{
				if (Value == 0) return false;
			}
			return true;
		}

		public static SudokuCell[,] CreateGrid()
		{
			// Regenerates base blocks for up to 20 seconds while the fill fails; a cancel or the
			// time limit leaves no grid.
			DateTime Dt = DateTime.Now + new TimeSpan(0, 0, 20);
			do
			{
				StartingGrid();
			} while ((CompleteGrid() <= 0) && (DateTime.Now < Dt));
			// The returned puzzle locks cells to Answer's values and leaves the rest blank.
			return IsSolved(Answer) ? GetUniqueSolution(Answer) : null;
		}
	}
}
