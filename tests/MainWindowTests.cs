/*
 * The MainFixture builds one main window that every test class in the "wMain" collection shares.
 * It seeds the ini file with a window position, a window size and two recent files, shows the
 * window, and records what it restored before any test can change it. Each test class takes the
 * fixture in its constructor and calls Reset. The tests drive private handlers through Ui.Click
 * and read results back from the ini file or from controls.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BriveVik;
using Xunit;

namespace SudokuHelper.Tests
{
	/// <summary>
	/// One SudokuHelper main window for the whole run, started as Program does: its Load opens
	/// the IPC channel, which a process can do once.
	/// </summary>
	public class MainFixture : IDisposable
	{
		/// <summary>
		/// Later tests move the window and rewrite the recent list, so the start-up values are kept
		/// here for the start test to compare.
		/// </summary>
		public wMain Main;
		public Point StartLocation;
		public Size StartSize;
		public string[] StartMru;
		public bool StartSplash;
		public string Dir = Path.Combine(Path.GetTempPath(), "sudoku-tests");

		public MainFixture()
		{
			Directory.CreateDirectory(Dir);
			// The ini is written before the window is built so that start-up reads these values;
			// b.sh3 is listed first and must show as "&1", a.sh3 as "&2".
			Ui.ResetIni("[Options]", "UpdateSite=http://127.0.0.1:9/", "[wMain]", "Left=60", "Top=40", "Width=800", "Height=700",
			            "[MRU]", "File1=" + Path.Combine(Dir, "b.sh3"), "File2=" + Path.Combine(Dir, "a.sh3"));
			Main = new wMain();
			Main.Show();
			Application.DoEvents();
			StartLocation = Main.Location;
			StartSize = Main.Size;
			StartMru = MruItems();
			// The splash is looked for only once, here, because the splash closes itself after a
			// while.
			StartSplash = Application.OpenForms.Cast<Form>().Any(f => f is wSplash && f.Visible);
		}

		public string[] MruItems()
		{
			// Recent entries are told from the other File items by text such as "&1
			// /tmp/sudoku-tests/b.sh3": an "&" followed by a digit.
			return Ui.Get<ToolStripMenuItem>(Main, "mnuFile").DropDownItems.Cast<ToolStripItem>()
			         .Where(i => i.Text.StartsWith("&") && char.IsDigit(i.Text[1])).Select(i => i.Text).ToArray();
		}

		/// <summary>
		/// Closes every grid and gets the modes back to their defaults between tests.
		/// </summary>
		public void Reset()
		{
			foreach (Form child in Main.MdiChildren)
				child.Dispose();
			// Only open grids and these three checks are reset; ini options and the recent list
			// carry over from test to test.
			Main.mnuGridConfig.Checked = Main.mnuGridClueNone.Checked = Main.mnuGridNoAutoClues.Checked = false;
		}

		public wGrid NewGrid()
		{
			Ui.Click(Main, "MnuFileNew_Click");
			return (wGrid)Main.ActiveMdiChild;
		}

		public void Dispose()
		{
			Main.Dispose();
		}
	}

	[CollectionDefinition("wMain")]
	public class MainCollection : ICollectionFixture<MainFixture> { }

	[Collection("wMain")]
	public class MainWindowTests
	{
		private readonly MainFixture F;

		public MainWindowTests(MainFixture Fixture)
		{
			F = Fixture;
			F.Reset();
		}

		[Fact]
		public void StartRestoresPositionAndRecentFilesAndShowsSplash()
		{
			Assert.Equal(new Point(60, 40), F.StartLocation);
			Assert.Equal(new Size(800, 700), F.StartSize);
			Assert.Equal(new[] { "&1 " + Path.Combine(F.Dir, "b.sh3"), "&2 " + Path.Combine(F.Dir, "a.sh3") }, F.StartMru);
			Assert.True(F.StartSplash);
			Assert.True(Ui.Get<GroupBox>(F.Main, "gbxValues").Visible && Ui.Get<GroupBox>(F.Main, "gbxInhibs").Visible);
		}

		[Fact]
		public void QuitStoresPositionAndRecentFiles()
		{
			wGrid grid = F.NewGrid();
			string file = Path.Combine(F.Dir, "quit.sh3");
			grid.SaveFile(file);
			// Putting the file at slot 0 makes it File1 on quit and pushes the earlier first
			// entry, b.sh3, to File2.
			F.Main.OnMruFile(0, file);
			F.Main.Location = new Point(70, 50);
			// Calling the FormClosed handler directly writes the settings while the shared window
			// stays open for later tests.
			Ui.Click(F.Main, "WMain_FormClosed", null, new FormClosedEventArgs(CloseReason.UserClosing));
			Assert.Equal(70, ProfileString.GetIniParam("wMain", "Left", 0));
			Assert.Equal(file, ProfileString.GetIniParam("MRU", "File1", ""));
			Assert.Equal(Path.Combine(F.Dir, "b.sh3"), ProfileString.GetIniParam("MRU", "File2", ""));
		}

		[Fact]
		public void OptionsAreSavedAndShownAgain()
		{
			Ui.OnDialog<wOptions>(() => Ui.Click(F.Main, "MnuEditOptions_Click"), dlg =>
			{
				Ui.Get<CheckBox>(dlg, "chkNoSplash").Checked = true;
				Ui.Get<NumericUpDown>(dlg, "updMruNum").Value = 4;
				Ui.Get<Button>(dlg, "cmdOk").PerformClick();
			});
			Assert.True(ProfileString.GetIniParam("Options", "NoSplash", false));
			Assert.Equal(4, Ui.Get<MruStripMenu>(F.Main, "mruMenu").MaxEntries);
			using (wOptions again = new wOptions())
			{
				again.Show();
				Assert.True(Ui.Get<CheckBox>(again, "chkNoSplash").Checked);
				Assert.Equal(4, Ui.Get<NumericUpDown>(again, "updMruNum").Value);
			}
			// The shared window would otherwise keep only four recent entries in the tests that
			// follow.
			ProfileString.SetIniParam("MRU", "max", 9);
			Ui.Get<MruStripMenu>(F.Main, "mruMenu").MaxEntries = 9;
		}
	}
}
