using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BriveVik;

namespace SudokuHelper
{
	/// <summary>
	/// MDI child holding the 81 cells of one grid, with its undo history and, for a generated
	/// grid, its solution. The modes are read from wMain's menu items.
	/// </summary>
	public class wGrid : Form
	{
		private const string FileHeader = "SudokuHelper 3";
		private static readonly Random Rnd = new Random();

		private SudokuCell SelectedCell;
		private List<UndoState> UndoList = new List<UndoState>();
		private List<UndoState> RedoList = new List<UndoState>();
		private int[] Answer = new int[81];

		public event EventHandler<SdkuCellChangeEventArgs> GridCellChange;

		public Grid WorkGrid { get; } = new Grid();
		public string FilePath { get; set; } = "";
		public bool NotUnique { get; set; }
		public bool Generated { get; private set; }
		public bool IsUndo { get { return UndoList.Count > 0; } }
		public bool IsRedo { get { return RedoList.Count > 0; } }

		public int GameLevel
		{
			get { return GridGenerator.GameLevel; }
			set { GridGenerator.GameLevel = value; }
		}

		/// <summary>
		/// Selecting a cell redraws the old and new ones and tells wMain, which refreshes its
		/// button panels.
		/// </summary>
		public SudokuCell ActiveCell
		{
			get { return SelectedCell; }
			set
			{
				SudokuCell old = SelectedCell;
				SelectedCell = value;
				if (old != null) old.Invalidate();
				if (value != null) value.Invalidate();
				wMain main = MdiParent as wMain;
				if (main != null) main.ActiveCell = value;
			}
		}

		public wGrid()
		{
			InitializeComponent();
			// 40-pixel cells, 1 pixel apart and 3 pixels between blocks: the form's back colour
			// draws the grid lines.
			for (int i = 0; i < 81; i++)
			{
				SudokuCell cell = new SudokuCell();
				cell.Row = i / 9;
				cell.Col = i % 9;
				cell.Block = (cell.Row / 3) * 3 + cell.Col / 3;
				cell.SetBounds(3 + cell.Col * 41 + (cell.Col / 3) * 2, 3 + cell.Row * 41 + (cell.Row / 3) * 2, 40, 40);
				WorkGrid.Cells[i] = cell;
			}
			Controls.AddRange(WorkGrid.Cells);
			UpdateColors();
		}

		public void UpdateColors()
		{
			BackColor = SudokuCell.IniColor(2, System.Drawing.Color.Black);
			foreach (SudokuCell cell in WorkGrid.Cells)
				cell.UpdateColors();
		}

		/// <summary>
		/// Recomputes the candidates and redraws. Automatic clues: a digit is available when the
		/// cell's row, column and block lack it; manual clues: all digits are, the player
		/// switching them off.
		/// </summary>
		public void UpdateGrid()
		{
			wMain main = MdiParent as wMain;
			bool manual = main != null && main.mnuGridNoAutoClues.Checked;
			foreach (SudokuCell cell in WorkGrid.Cells)
			{
				for (int Num = 1; Num <= 9; Num++)
					cell.Avail[Num] = manual || !WorkGrid.Cells.Any(c => c != cell && c.Value == Num && (c.Row == cell.Row || c.Col == cell.Col || c.Block == cell.Block));
				cell.Invalidate();
			}
			GridCellChange?.Invoke(this, new SdkuCellChangeEventArgs(ActiveCell));
		}

		public bool CreateGrid()
		{
			GridGenerator.NotUnique = NotUnique;
			SudokuCell[,] cells = GridGenerator.CreateGrid();
			if (cells == null)
				return false;
			foreach (SudokuCell cell in WorkGrid.Cells)
				cells[cell.Row, cell.Col].CopyTo(cell);
			Answer = (int[])GridGenerator.Answer.Clone();
			Generated = true;
			UpdateGrid();
			return true;
		}

		public void CopyFrom(wGrid Source)
		{
			for (int i = 0; i < 81; i++)
				Source.WorkGrid.Cells[i].CopyTo(WorkGrid.Cells[i]);
			Answer = (int[])Source.Answer.Clone();
			Generated = Source.Generated;
			NotUnique = Source.NotUnique;
		}

		public bool IsResoluble()
		{
			return Solution() != null;
		}

		/// <summary>
		/// Number of values that differ from the generated grid's solution.
		/// </summary>
		public int TestGrid()
		{
			return WorkGrid.Cells.Count(c => c.Value != 0 && c.Value != Answer[c.Row * 9 + c.Col]);
		}

		public void ShowOneCell()
		{
			int[] solution = Solution();
			SudokuCell[] empty = WorkGrid.Cells.Where(c => c.Value == 0).ToArray();
			if (solution == null || empty.Length == 0)
			{
				MessageBox.Show("Aucune cellule ne peut être suggérée :\nla grille ne peut pas être résolue avec les valeurs actuelles.", "Suggestion", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			SudokuCell cell = empty[Rnd.Next(empty.Length)];
			SetValue(cell, solution[cell.Row * 9 + cell.Col]);
			ActiveCell = cell;
			TestResolved();
		}

		public void SolveGrid()
		{
			int[] solution = Solution();
			if (solution == null)
			{
				MessageBox.Show("La grille ne peut pas être résolue avec les valeurs actuelles.", "Solution", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			foreach (SudokuCell cell in WorkGrid.Cells)
				if (cell.Value != solution[cell.Row * 9 + cell.Col])
					SetValue(cell, solution[cell.Row * 9 + cell.Col]);
			UpdateGrid();
		}

		/// <summary>
		/// Announces the grid once every cell holds a value and no row, column or block repeats one.
		/// </summary>
		public void TestResolved()
		{
			if (IsSolved(WorkGrid.Cells.Select(c => c.Value).ToArray()))
				MessageBox.Show("Bravo ! La grille est résolue.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// Switches every candidate of the empty cells off (true) or on again (false).
		/// </summary>
		public void HideClues(bool Hide)
		{
			foreach (SudokuCell cell in WorkGrid.Cells)
				if (cell.Value == 0)
					for (int Num = 1; Num <= 9; Num++)
						cell.SetInhib(Num, Hide);
			UpdateGrid();
		}

		/// <summary>
		/// Back to the starting grid: only the locked cells keep their values; the history is lost.
		/// </summary>
		public void Reinit()
		{
			foreach (SudokuCell cell in WorkGrid.Cells)
			{
				if (!cell.Locked)
					cell.Value = 0;
				for (int Num = 1; Num <= 9; Num++)
					cell.SetInhib(Num, false);
			}
			UndoList.Clear();
			RedoList.Clear();
			UpdateGrid();
		}

		public void RegUndo(UndoState State)
		{
			UndoList.Add(State);
			RedoList.Clear();
		}

		public void Undo()
		{
			Replay(UndoList, RedoList, true);
		}

		public void Redo()
		{
			Replay(RedoList, UndoList, false);
		}

		private void Replay(List<UndoState> From, List<UndoState> To, bool Old)
		{
			if (From.Count == 0)
				return;
			UndoState state = From[From.Count - 1];
			From.RemoveAt(From.Count - 1);
			To.Add(state);
			SudokuCell cell = state.Restore(Old);
			UpdateGrid();
			ActiveCell = cell;
		}

		/// <summary>
		/// The .sh3 file: a header line, the Generated and NotUnique flags, the solution, then one
		/// line per cell "value;locked;switched-off digits".
		/// </summary>
		public bool SaveFile(string FileName)
		{
			try
			{
				List<string> lines = new List<string>();
				lines.Add(FileHeader);
				lines.Add("Generated=" + Generated);
				lines.Add("NotUnique=" + NotUnique);
				lines.Add("Answer=" + string.Concat(Answer));
				foreach (SudokuCell cell in WorkGrid.Cells)
					lines.Add(string.Format("{0};{1};{2}", cell.Value, cell.Locked ? 1 : 0,
					                        string.Concat(Enumerable.Range(1, 9).Where(n => cell.GetInhib(n)))));
				File.WriteAllLines(FileName, lines);
				return true;
			}
			catch (Exception ex)
			{
				ErrorHandling.TraiteErreur(ex);
				return false;
			}
		}

		public bool LoadFile(string FileName)
		{
			try
			{
				string[] lines = File.ReadAllLines(FileName);
				if (lines.Length != 85 || lines[0] != FileHeader)
					throw new FormatException();
				Generated = bool.Parse(lines[1].Substring("Generated=".Length));
				NotUnique = bool.Parse(lines[2].Substring("NotUnique=".Length));
				Answer = ReadDigits(lines[3].Substring("Answer=".Length));
				if (Answer.Length != 81)
					throw new FormatException();
				for (int i = 0; i < 81; i++)
				{
					string[] parts = lines[i + 4].Split(';');
					SudokuCell cell = WorkGrid.Cells[i];
					cell.Locked = parts[1] == "1";
					cell.Value = ReadDigits(parts[0]).Single();
					int[] switchedOff = ReadDigits(parts[2]);
					for (int Num = 1; Num <= 9; Num++)
						cell.SetInhib(Num, switchedOff.Contains(Num));
				}
				FilePath = FileName;
				Text = Path.GetFileNameWithoutExtension(FileName);
				UpdateGrid();
				return true;
			}
			catch (Exception)
			{
				MessageBox.Show(string.Format("Le fichier \"{0}\" n'est pas une grille valide.", FileName), "Ouverture fichier", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
		}

		private static int[] ReadDigits(string Text)
		{
			if (!Text.All(char.IsDigit))
				throw new FormatException();
			return Text.Select(c => c - '0').ToArray();
		}

		/// <summary>
		/// The kept solution of a generated grid with a unique one, else the solver's answer to
		/// the current values; null when there is none.
		/// </summary>
		private int[] Solution()
		{
			if (Generated && !NotUnique)
				return Answer;
			if (Repeats(WorkGrid.Cells.Select(c => c.Value).ToArray()))
				return null;
			int[,] solved = GridSolver.DoSolve(WorkGrid.Cells);
			if (solved == null)
				return null;
			int[] values = solved.Cast<int>().ToArray();
			return IsSolved(values) ? values : null;
		}

		/// <summary>
		/// True when all 81 values are set and no row, column or block holds one twice.
		/// </summary>
		private static bool IsSolved(int[] Values)
		{
			return !Values.Contains(0) && !Repeats(Values);
		}

		private static bool Repeats(int[] Values)
		{
			for (int i = 0; i < 81; i++)
				for (int j = i + 1; j < 81; j++)
					if (Values[i] != 0 && Values[i] == Values[j] && (i / 9 == j / 9 || i % 9 == j % 9 || (i / 27 == j / 27 && i % 9 / 3 == j % 9 / 3)))
						return true;
			return false;
		}

		private void SetValue(SudokuCell Cell, int Value)
		{
			UndoState undo = new UndoState();
			undo.SetOldState(Cell);
			Cell.Value = Value;
			undo.SetNewState(Cell);
			RegUndo(undo);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// wGrid
			// 
			this.ClientSize = new System.Drawing.Size(378, 378);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "wGrid";
			this.ShowIcon = false;
			this.Text = "Grille";
			this.ResumeLayout(false);
		}
	}
}
