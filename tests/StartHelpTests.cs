/*
 * These tests cover the splash and About windows, the update check and version comparison. The
 * update test points UpdateSite at a free local port. It runs first with nothing listening, then
 * with python3's http.server serving version.txt from a temp folder. Ui.Answer collects the
 * message boxes each case shows.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BriveVik;
using Xunit;

namespace SudokuHelper.Tests
{
	/// <summary>
	/// Splash and About, the update check against the stand-in site, the online help.
	/// </summary>
	[Collection("wMain")]
	public class StartHelpTests
	{
		private readonly MainFixture F;

		public StartHelpTests(MainFixture Fixture)
		{
			F = Fixture;
			F.Reset();
		}

		private static void WaitFor(Func<bool> Condition)
		{
			Stopwatch wait = Stopwatch.StartNew();
			// Pumping messages lets WinForms timers and closes run on this thread; after 10 s it
			// gives up and leaves the failing assert to the caller.
			while (!Condition() && wait.ElapsedMilliseconds < 10000)
				Application.DoEvents();
		}

		[Fact]
		public void SplashClosesItselfAndAboutShowsTheVersion()
		{
			wSplash splash = new wSplash();
			// The timer is enabled by hand, and the splash must dispose itself when it ticks.
			splash.tmrSplash.Enabled = true;
			splash.Show();
			WaitFor(() => splash.IsDisposed);
			Assert.True(splash.IsDisposed);
			string version = null;
			// About is a wSplash too, so OnDialog waits for that type, reads the label and closes
			// the form.
			Ui.OnDialog<wSplash>(() => Ui.Click(F.Main, "MnuHelpAbout_Click"), about =>
			{
				version = Ui.Get<Label>(about, "lblVersion").Text;
				about.Close();
			});
			Assert.Equal("Version " + Application.ProductVersion, version);
		}

		[Fact]
		public void UpdateCheckOffersNewerVersionsAndTellsWhatElseHappened()
		{
			int port = Ui.FreePort();
			string site = Path.Combine(F.Dir, "site");
			Directory.CreateDirectory(site);
			ProfileString.SetIniParam("Options", "UpdateSite", "http://127.0.0.1:" + port + "/");
			// With no server, the silent search shows nothing, while the menu command reports the
			// failure.
			Assert.Empty(Ui.Answer(() => UpdateSearch.DoUpdSearch()));
			Assert.Contains("a échoué", Ui.Answer(() => Ui.Click(F.Main, "MnuHelpUpdate_Click")).Single());

			using (Process server = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-m http.server " + port + " --bind 127.0.0.1")
			       { WorkingDirectory = site, UseShellExecute = false, RedirectStandardError = true }))
			{
				try
				{
					File.WriteAllText(Path.Combine(site, "version.txt"), "99.1\n");
					Ui.WaitForPort(port);
					Assert.Contains("La version 99.1 est disponible", Ui.Answer(() => UpdateSearch.DoUpdSearch(), DialogResult.No).Single());
					File.WriteAllText(Path.Combine(site, "version.txt"), Application.ProductVersion);
					Assert.Empty(Ui.Answer(() => UpdateSearch.DoUpdSearch()));
					Assert.Contains("est à jour", Ui.Answer(() => Ui.Click(F.Main, "MnuHelpUpdate_Click")).Single());
				}
				finally
				{
					// Killing the server in finally stops it even when an assert throws.
					server.Kill();
				}
			}
		}

		[Fact]
		public void VersionsCompareByTheirParts()
		{
			Assert.True(UpdateSearch.IsNewer("3.0.1", "3.0.0"));
			Assert.True(UpdateSearch.IsNewer("3.10", "3.9.9.9"));
			Assert.False(UpdateSearch.IsNewer("3.0", "3.0.0.0"));
			Assert.False(UpdateSearch.IsNewer("2.9.9", "3.0.0"));
			Assert.False(UpdateSearch.IsNewer("<html>", "3.0.0"));
		}
	}
}
