/*
 * Plays the grids of wMain through its private menu and button handlers. GridWith builds a grid of
 * locked clues and leaves initialisation mode. Press focuses a cell first so that it becomes the
 * ActiveCell of the grid. The tests cover initialisation mode, allowed digits, candidates, the
 * solved message, undo order, the grid menu, help, saving and reopening, dropped and remoted
 * files, and colour options.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using BriveVik;
using Xunit;

namespace SudokuHelper.Tests
{
	/// <summary>
	/// Play, editing, files, clues, undo and help on wMain's grids, run from its menu and button
	/// handlers.
	/// </summary>
	[Collection("wMain")]
	public class GridTests
	{
		/// <summary>
		/// A complete, valid solution, read row by row.
		/// </summary>
		internal const string Solved = "534678912672195348198342567859761423426853791713924856961537284287419635345286179";
		private readonly MainFixture F;

		public GridTests(MainFixture Fixture)
		{
			F = Fixture;
			F.Reset();
		}

		/// <summary>
		/// Each digit other than 0 becomes a locked clue, except at LastEmpty; the default -1
		/// matches no index.
		/// </summary>
		private wGrid GridWith(string Values, int LastEmpty = -1)
		{
			wGrid grid = F.NewGrid();
			for (int i = 0; i < 81; i++)
				if (Values[i] != '0' && i != LastEmpty)
				{
					grid.WorkGrid.Cells[i].Value = Values[i] - '0';
					grid.WorkGrid.Cells[i].Locked = true;
				}
			grid.UpdateGrid();
			// Leaves initialisation mode: the grid is ready to play.
			Ui.Click(F.Main, "MnuGridConfig_Click");
			return grid;
		}

		private void Press(SudokuCell Cell, string Button)
		{
			Cell.Focus();
			// Buttons named btnValue go to the value handler and all others to the candidate
			// handler, with the button as sender.
			Ui.Click(F.Main, Button.StartsWith("btnValue") ? "BtnValue_Click" : "BtnInhib_Click", Button);
		}

		private Button Btn(string Name)
		{
			return Ui.Get<Button>(F.Main, Name);
		}

		[Fact]
		public void NewGridStartsInInitialisationModeWithLockedClues()
		{
			wGrid grid = F.NewGrid();
			Assert.True(F.Main.mnuGridConfig.Checked);
			SudokuCell cell = grid.WorkGrid.Cells[10];
			Press(cell, "btnValue5");
			Assert.Equal(5, cell.Value);
			Assert.True(cell.Locked);
			// In initialisation mode, 0 empties the cell and unlocks it.
			Press(cell, "btnValue0");
			Assert.Equal(0, cell.Value);
			Assert.False(cell.Locked);
		}

		[Fact]
		public void PlayOffersAllowedDigitsAndSwitchesCandidates()
		{
			wGrid grid = F.NewGrid();
			Press(grid.WorkGrid.Cells[0], "btnValue5");
			Press(grid.WorkGrid.Cells[80], "btnValue7");
			Ui.Click(F.Main, "MnuGridConfig_Click");
			SudokuCell cell = grid.WorkGrid.Cells[8];
			cell.Focus();
			Assert.Same(cell, grid.ActiveCell);
			// Cell 8 shares row 0 with cell 0, which holds 5, and column 8 with cell 80, which
			// holds 7.
			Assert.False(cell.Avail[5] || cell.Avail[7]);
			Assert.False(Btn("btnValue5").Enabled || Btn("btnValue7").Enabled);
			Assert.True(Btn("btnValue4").Enabled);
			Press(cell, "btnInhib4");
			Assert.True(cell.GetInhib(4));
			// An inhibited candidate also greys its value button; the second press below restores
			// it.
			Assert.False(Btn("btnValue4").Enabled);
			Press(cell, "btnInhib4");
			// btnInhib0 sets all nine candidates at once, and a second press clears them all.
			Press(cell, "btnInhib0");
			Assert.All(Enumerable.Range(1, 9), n => Assert.True(cell.GetInhib(n)));
			Press(cell, "btnInhib0");
			Assert.All(Enumerable.Range(1, 9), n => Assert.False(cell.GetInhib(n)));
			Press(cell, "btnValue4");
			Assert.Equal(4, cell.Value);
			Assert.False(cell.Locked);
			Press(grid.WorkGrid.Cells[0], "btnValue0");
			// A played 0 cannot clear a locked clue.
			Assert.Equal(5, grid.WorkGrid.Cells[0].Value);
		}

		[Fact]
		public void SolvedGridIsAnnounced()
		{
			wGrid grid = GridWith(Solved, 40);
			// Cell 40 is left empty, and playing its solution digit completes the grid. After
			// clearing it, a different digit brings no message.
			var texts = Ui.Answer(() => Press(grid.WorkGrid.Cells[40], "btnValue" + Solved[40]));
			Assert.Contains(texts, t => t.StartsWith("Bravo"));
			Press(grid.WorkGrid.Cells[40], "btnValue0");
			Assert.Empty(Ui.Answer(() => Press(grid.WorkGrid.Cells[40], "btnValue" + (Solved[40] == '1' ? 2 : 1))));
		}

		[Fact]
		public void UndoAndRedoFollowTheOrderOfChanges()
		{
			wGrid grid = F.NewGrid();
			Ui.Click(F.Main, "MnuGridConfig_Click");
			SudokuCell a = grid.WorkGrid.Cells[0], b = grid.WorkGrid.Cells[1];
			Press(a, "btnValue1");
			Press(b, "btnValue2");
			Press(b, "btnInhib3");
			// The changes were a=1, b=2 and candidate 3 on b; two undos drop the candidate and
			// then the 2 on b.
			Ui.Click(F.Main, "MnuEditUndo_Click");
			Ui.Click(F.Main, "MnuEditUndo_Click");
			Assert.Equal(new[] { 1, 0 }, new[] { a.Value, b.Value });
			Ui.Click(F.Main, "MnuEditRedo_Click");
			Assert.Equal(2, b.Value);
			// The candidate is still redoable; the new change below clears it.
			Assert.True(grid.IsRedo);
			Press(b, "btnValue0");
			Assert.False(grid.IsRedo);
			Ui.Click(F.Main, "MnuEditUndo_Click");
			Ui.Click(F.Main, "MnuEditUndo_Click");
			Ui.Click(F.Main, "MnuEditUndo_Click");
			// Three undos take back the 0 on b, the 2 on b and the 1 on a.
			Assert.Equal(new[] { 0, 0 }, new[] { a.Value, b.Value });
			Assert.False(grid.IsUndo);
		}

		[Fact]
		public void GridMenuManagesCluesCopiesAndReinitialises()
		{
			wGrid grid = GridWith("5" + new string('0', 80));
			Press(grid.WorkGrid.Cells[1], "btnValue3");
			ProfileString.SetIniParam("Options", "GridHelpNone", true);
			// With GridHelpNone set, hiding the clues raises a message box.
			Assert.NotEmpty(Ui.Answer(() => Ui.Click(F.Main, "MnuGridHideClues_Click")));
			Ui.Click(F.Main, "MnuGridNoAutoClues_Click");
			// Cell 2 shares row 0 with the clue 5, yet in manual clue mode 5 stays available
			// there.
			Assert.True(grid.WorkGrid.Cells[2].Avail[5]);
			Ui.Click(F.Main, "MnuGridHideClues_Click");
			Assert.True(grid.WorkGrid.Cells[2].GetInhib(9));
			Ui.Click(F.Main, "MnuGridShowClues_Click");
			Assert.False(grid.WorkGrid.Cells[2].GetInhib(9));
			Ui.Click(F.Main, "MnuGridNoAutoClues_Click");
			Assert.False(grid.WorkGrid.Cells[2].Avail[5]);
			// The manual clue mode is kept under its own key, not over the hidden-clues one.
			Assert.False(ProfileString.GetIniParam("Options", "GridNoAutoClues", true));
			Assert.True(ProfileString.GetIniParam("Options", "GridHelpNone", false));

			Ui.Click(F.Main, "MnuGridCopy_Click");
			// The copy becomes the active child, so Reinit below acts on it alone.
			wGrid copy = (wGrid)F.Main.ActiveMdiChild;
			Assert.NotSame(grid, copy);
			Assert.Equal(new[] { 5, 3 }, copy.WorkGrid.Cells.Take(2).Select(c => c.Value));
			Assert.True(copy.WorkGrid.Cells[0].Locked);

			Ui.Click(F.Main, "MnuGridReinit_Click");
			Assert.Equal(new[] { 5, 0 }, copy.WorkGrid.Cells.Take(2).Select(c => c.Value));
			// Reinit keeps the locked clue 5, drops the played 3 and empties the undo history.
			Assert.False(copy.IsUndo);
			Assert.Equal(3, grid.WorkGrid.Cells[1].Value);
		}

		[Fact]
		public void HelpChecksSuggestsAndSolves()
		{
			// One cell missing in each row: a single solution.
			string values = string.Concat(Solved.Select((c, i) => i % 10 == 0 ? '0' : c));
			wGrid grid = GridWith(values);
			Assert.Contains("peut être résolue", Ui.Answer(() => Ui.Click(F.Main, "MnuHelpAsk_Click")).Single());
			Ui.Click(F.Main, "MnuHelpOne_Click");
			// One suggestion fills one of the 9 blanks.
			Assert.Equal(8, grid.WorkGrid.Cells.Count(c => c.Value == 0));
			Ui.Answer(() => Ui.Click(F.Main, "MnuHelpSolve_Click"));
			Assert.Equal(Solved, string.Concat(grid.WorkGrid.Cells.Select(c => c.Value)));

			wGrid wrong = GridWith("55" + new string('0', 79));
			// The two 5s in row 0 cannot both stand.
			Assert.Contains("ne peut pas", Ui.Answer(() => Ui.Click(F.Main, "MnuHelpAsk_Click")).Single());
			Ui.Answer(() => Ui.Click(F.Main, "MnuHelpSolve_Click"));
			// Solve leaves the grid as it was, with only the two 5s filled.
			Assert.Equal(79, wrong.WorkGrid.Cells.Count(c => c.Value == 0));
		}

		[Fact]
		public void SavedGridReopensIdenticalAndDamagedFileIsRefused()
		{
			wGrid grid = GridWith("5" + new string('0', 80));
			Press(grid.WorkGrid.Cells[1], "btnValue3");
			Press(grid.WorkGrid.Cells[2], "btnInhib4");
			string file = Path.Combine(F.Dir, "saved.sh3");
			// The file holds a clue, a played value and a candidate.
			Assert.True(grid.SaveFile(file));

			// The grid is reopened through the MRU handler, and the file then heads the list as
			// number 1.
			F.Main.OnMruFile(0, file);
			wGrid opened = (wGrid)F.Main.ActiveMdiChild;
			Assert.Equal(file, opened.FilePath);
			Assert.Equal(grid.WorkGrid.Cells.Select(c => c.Value + ";" + c.Locked + ";" + c.GetInhib(4)),
			             opened.WorkGrid.Cells.Select(c => c.Value + ";" + c.Locked + ";" + c.GetInhib(4)));
			Assert.Equal(1, Ui.Get<MruStripMenu>(F.Main, "mruMenu").FindFilenameNumber(file));

			opened.WorkGrid.Cells[0].Focus();
			Assert.False(Btn("btnValue1").Enabled);

			// Keeping only the first 40 lines makes the file invalid.
			File.WriteAllLines(file, File.ReadAllLines(file).Take(40));
			int count = F.Main.MdiChildren.Length;
			Assert.Contains("n'est pas une grille valide", Ui.Answer(() => F.Main.OnMruFile(0, file)).Single());
			// No new window stays open for the refused file.
			Assert.Equal(count, F.Main.MdiChildren.Count(f => !f.IsDisposed));
			// The grid left active again is the one the panels serve: its locked clue stays grey.
			Assert.False(Btn("btnValue1").Enabled);
		}

		[Fact]
		public void DroppedAndForwardedFilesOpen()
		{
			string file = Path.Combine(F.Dir, "dropped.sh3");
			GridWith("7" + new string('0', 80)).SaveFile(file);
			// The drop also lists a non-grid file, yet the grid file still becomes the active
			// child.
			DataObject data = new DataObject(DataFormats.FileDrop, new[] { file, Path.Combine(F.Dir, "other.txt") });
			Ui.Click(F.Main, "WMain_DragDrop", null, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
			Assert.Equal(file, ((wGrid)F.Main.ActiveMdiChild).FilePath);
			F.Reset();

			// A second launch hands its files to the LoadFile object that the first one serves;
			// the remoting call arrives on another thread.
			Assert.Contains(System.Runtime.Remoting.RemotingConfiguration.GetRegisteredWellKnownServiceTypes(),
			                t => t.ObjectType == typeof(LoadFile) && t.ObjectUri == "LoadFile");
			Task call = Task.Run(() => new LoadFile().Files2Load = file);
			// Pumps messages until the call from the other thread completes.
			while (!call.IsCompleted)
				Application.DoEvents();
			call.Wait();
			Assert.Equal(file, ((wGrid)F.Main.ActiveMdiChild).FilePath);
			// The remoted command line is read without any message box.
			Assert.Empty(Ui.Answer(() => new IpcData().Files.ToString()));
		}

		[Fact]
		public void OptionColoursReachOpenGrids()
		{
			wGrid grid = F.NewGrid();
			ProfileString.SetIniParam("Options", "Color_0", Color.Blue.ToArgb());
			grid.UpdateColors();
			// White is written after UpdateColors, yet cell 80 still draws blue, so the colours
			// are read when UpdateColors runs.
			ProfileString.SetIniParam("Options", "Color_0", Color.White.ToArgb());
			SudokuCell cell = grid.WorkGrid.Cells[80];
			using (Bitmap image = new Bitmap(cell.Width, cell.Height))
			{
				cell.DrawToBitmap(image, new Rectangle(Point.Empty, cell.Size));
				Assert.Equal(Color.Blue.ToArgb(), image.GetPixel(2, 2).ToArgb());
			}
		}
	}
}
