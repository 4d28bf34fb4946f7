/*
 * Runs grid generation from the create command of wMain with the level or cancel dialog answered,
 * and calls the private steps of GridGenerator by reflection under a fixed random seed. It also
 * runs wMultiGen batches into fresh folders. The constructor clears the static AutoGen and Stop
 * flags of GridGenerator, which otherwise carry over from one test to the next.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BriveVik;
using Xunit;

namespace SudokuHelper.Tests
{
	/// <summary>
	/// Fichier > Générer une grille in SudokuHelper, and SudokuGen's batch.
	/// </summary>
	[Collection("wMain")]
	public class GenerationTests
	{
		private readonly MainFixture F;

		public GenerationTests(MainFixture Fixture)
		{
			F = Fixture;
			F.Reset();
			// Each program has these to itself; here SudokuGen's windows share the process.
			GridGenerator.AutoGen = GridGenerator.Stop = false;
		}

		[Fact]
		public void GeneratedGridCluesAgreeWithItsSolutionAndSolveToIt()
		{
			// With LevelAsk false the create command opens wLevel; the next test, with true, meets
			// wCancel directly.
			ProfileString.SetIniParam("Options", "LevelAsk", false);
			Ui.OnDialog<wLevel>(() => Ui.Click(F.Main, "MnuFileCreate_Click"), dlg =>
			{
				Ui.Get<RadioButton>(dlg, "rbLevelHard").Checked = true;
				Ui.Get<Button>(dlg, "cmdOk").PerformClick();
			});
			// OK stored the Tag of Difficile.
			Assert.Equal("3", ProfileString.GetIniParam("Options", "LevelValue", ""));
			wGrid grid = (wGrid)F.Main.ActiveMdiChild;
			Assert.True(grid.Generated);
			int[] answer = Ui.Get<int[]>(grid, "Answer");
			SudokuCell[] clues = grid.WorkGrid.Cells.Where(c => c.Locked).ToArray();
			Assert.InRange(clues.Length, 27, 80);
			// Each clue matches Answer at Row * 9 + Col; for instance, row 2, column 3 is index
			// 21.
			Assert.All(clues, c => Assert.Equal(answer[c.Row * 9 + c.Col], c.Value));
			// The solver reaching Answer from the clues alone shows that they lead to that
			// solution.
			Assert.Equal(answer, GridSolver.DoSolve(grid.WorkGrid.Cells).Cast<int>());
			Assert.Equal(0, grid.TestGrid());
		}

		[Fact]
		public void CancelStopsGenerationAndLeavesNoGrid()
		{
			ProfileString.SetIniParam("Options", "LevelAsk", true);
			Ui.OnDialog<wCancel>(() => Ui.Click(F.Main, "MnuFileCreate_Click"), dlg => Ui.Get<Button>(dlg, "cmdCancel").PerformClick());
			// Cancelling leaves no undisposed MDI child.
			Assert.DoesNotContain(F.Main.MdiChildren, f => !f.IsDisposed);
		}

		[Fact]
		public void GeneratorRevealsCluesKeepsFilledCellsAndGivesNoGridWhenCancelled()
		{
			const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Static;
			PropertyInfo answer = typeof(GridGenerator).GetProperty("Answer");
			// With this draw the first round finds another solution: the cells revealed after it
			// let a later round of the same attempt accept the grid.
			int[] solved = GridTests.Solved.Select(c => c - '0').ToArray();
			GridGenerator.AutoGen = true;
			GridGenerator.NotUnique = false;
			GridGenerator.GameLevel = 5;
			ProfileString.SetIniParam("Options", "ResolLoop", 1);
			answer.SetValue(null, solved);
			// Seed 9 fixes the draw, and with it the 47 locked cells asserted below. ResolLoop 1
			// applies only to this call and is put back to 100 after it.
			typeof(GridGenerator).GetField("Rnd", Hidden).SetValue(null, new Random(9));
			SudokuCell[,] grid = (SudokuCell[,])typeof(GridGenerator).GetMethod("GetUniqueSolution", Hidden).Invoke(null, new object[] { solved });
			ProfileString.SetIniParam("Options", "ResolLoop", 100);
			Assert.Equal(47, grid.Cast<SudokuCell>().Count(c => c.Locked));

			// The 2 of block 0 has no free cell left: the filled top-left cell keeps its 1.
			int[] partial = new int[81];
			partial[0] = 1;
			// Rows 1 and 2 already hold a 2 at indexes 14 and 26, and columns 1 and 2 hold one at
			// 46 and 74. Within block 0, only cell 0 could therefore take it.
			partial[14] = partial[26] = partial[46] = partial[74] = 2;
			answer.SetValue(null, partial);
			typeof(GridGenerator).GetMethod("CompleteGrid", Hidden).Invoke(null, null);
			Assert.Equal(1, GridGenerator.Answer[0]);

			// No cancel window open (closed by the user): no grid.
			GridGenerator.AutoGen = false;
			GridGenerator.NotUnique = true;
			Assert.Null(GridGenerator.CreateGrid());
		}

		/// <summary>
		/// Sets the folder, the base name, the count and the action button named rbAction plus
		/// Action on wMultiGen before its OK handler runs.
		/// </summary>
		private static wMultiGen Batch(string Folder, int Count, string Action)
		{
			wMultiGen gen = new wMultiGen();
			gen.Show();
			Ui.Get<TextBox>(gen, "txttargetPath").Text = Folder;
			Ui.Get<TextBox>(gen, "txtGridNames").Text = "Grille";
			Ui.Get<NumericUpDown>(gen, "updGridNum").Value = Count;
			Ui.Get<RadioButton>(gen, "rbAction" + Action).Checked = true;
			Ui.Answer(() => Ui.Click(gen, "CmdOk_Click"), DialogResult.No);
			return gen;
		}

		[Fact]
		public void SudokuGenNumbersItsFilesAfterThoseAlreadyThereAndKeepsItsSettings()
		{
			string folder = Path.Combine(F.Dir, "batch");
			if (Directory.Exists(folder)) Directory.Delete(folder, true);
			Directory.CreateDirectory(folder);
			// Each grid's hidden main window is released once the grid is saved.
			List<Form> mains = new List<Form>();
			using (Timer timer = new Timer { Interval = 10 })
			{
				// A forms timer ticks only while messages are pumped, so this collects the main
				// window of each grid while the batch is running.
				timer.Tick += (s, e) =>
				{
					foreach (wMultiGen gen in Application.OpenForms.OfType<wMultiGen>())
					{
						Form main = Ui.Get<wGrid>(gen, "GridForm")?.MdiParent;
						if (main != null && !mains.Contains(main))
							mains.Add(main);
					}
				};
				timer.Start();
				Batch(folder, 3, "None").Close();
			}
			Assert.NotEmpty(mains);
			Assert.All(mains, main => Assert.True(main.IsDisposed));
			Batch(folder, 2, "None").Close();
			// The second batch of 2 continues after the 3 files already there, giving 4 and 5.
			Assert.Equal(new[] { "1.sh3", "2.sh3", "3.sh3", "4.sh3", "5.sh3" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n));
			wGrid grid = new wGrid();
			Assert.True(grid.LoadFile(Path.Combine(folder, "5.sh3")));
			Assert.True(grid.Generated);
			Assert.Equal(0, grid.TestGrid());
			// The folder and the count are saved, and a new wMultiGen shows them again.
			Assert.Equal(folder, ProfileString.GetIniParam("MultiGen", "Path", ""));
			using (wMultiGen again = new wMultiGen())
			{
				again.Show();
				Assert.Equal(folder, Ui.Get<TextBox>(again, "txttargetPath").Text);
				Assert.Equal(2, Ui.Get<NumericUpDown>(again, "updGridNum").Value);
			}
		}

		[Fact]
		public void SudokuGenEndActionsCloseOrCallShutdown()
		{
			string folder = Path.Combine(F.Dir, "actions");
			Directory.CreateDirectory(folder);
			string log = Path.Combine(F.Dir, "stubs.log");
			File.Delete(log);
			// The stubs folder, three levels above the test binaries, goes first on PATH so that
			// shutdown resolves to a stub that logs its arguments to STUB_LOG.
			string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "stubs"));
			Environment.SetEnvironmentVariable("STUB_LOG", log);
			Environment.SetEnvironmentVariable("PATH", stubs + ":" + Environment.GetEnvironmentVariable("PATH"));
			Assert.True(Batch(folder, 1, "Close").IsDisposed);
			Batch(folder, 1, "Sleep").Close();
			Batch(folder, 1, "Shutdown").Close();
			Stopwatch wait = Stopwatch.StartNew();
			// Waits up to 5 s, pumping messages, for the log to hold two lines.
			while ((!File.Exists(log) || File.ReadAllLines(log).Length < 2) && wait.ElapsedMilliseconds < 5000)
				Application.DoEvents();
			// Sleep logs shutdown /h and Shutdown logs shutdown /s /t 0, while Close adds no line.
			Assert.Equal(new[] { "shutdown /h", "shutdown /s /t 0" }, File.ReadAllLines(log));
		}
	}
}
