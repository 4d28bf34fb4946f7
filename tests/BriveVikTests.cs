/*
 * xUnit tests of the BriveVik helpers: the FTP client against a local server process started from
 * python3, partial date completion, XML cloning and files, Base64 and file size formatting,
 * property listing, and the Left, Right and Mid string extensions. The FTP test drives one
 * connection through an ordered sequence in which each step depends on the state the earlier ones
 * left on the server.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
using BriveVik;
using Xunit;

namespace SudokuHelper.Tests
{
	public class BriveVikTests
	{
		/// <summary>
		/// Has two public fields and one property. ListObjectProps yields only Comment and a tab
		/// for it, so it lists properties, not fields.
		/// </summary>
		public class Sample
		{
			public string Name;
			public int Count;
			public string Comment { get; set; }
		}

		[Fact]
		public void FtpClientTransfersListsAndDeletesAgainstARealServer()
		{
			// The root is emptied first so that the final check that nothing remains in it holds
			// on every run.
			string root = Path.Combine(Path.GetTempPath(), "sudoku-ftp");
			if (Directory.Exists(root)) Directory.Delete(root, true);
			Directory.CreateDirectory(root);
			int port = Ui.FreePort();
			using (Process server = Process.Start(new ProcessStartInfo("/usr/bin/python3", $"-m pyftpdlib -i 127.0.0.1 -p {port} -u demo -P secret -d {root} -w")
			       { UseShellExecute = false, RedirectStandardError = true }))
			{
				try
				{
					Ui.WaitForPort(port);
					// A wrong password makes Connect return false rather than throw.
					Assert.False(new FTP { Server = "127.0.0.1", Port = port, UserName = "demo", Password = "bad" }.Connect());

					FTP ftp = new FTP { Server = "127.0.0.1", Port = port, UserName = "demo", Password = "secret" };
					long complete = 0;
					// Keeps Transferred from the completing event only, so 9000 single-byte
					// characters must report 9000.
					ftp.TransfertEvent += (s, e) => { if (e.Complete) complete = e.Transferred; };
					// The local file sits beside the root, not in it, so it stays out of the
					// emptiness check.
					string local = Path.Combine(root, "..", "ftp-local.txt");
					File.WriteAllText(local, new string('x', 9000));
					Assert.True(ftp.Connect());
					Assert.True(ftp.CreateDirectory("/a/b"));
					Assert.True(ftp.UploadFile(local, "/a/b/f.txt"));
					Assert.Equal(9000, complete);
					Assert.True(ftp.GetDirList("/a/b").ContainsKey("/a/b/f.txt"));
					Assert.Equal(9000, ftp.FileSize("/a/b/f.txt"));
					// A download slower than 30 s, here a progress handler that takes that long, is whole.
					bool slow = true;
					// Sleeps on its first call only, then clears the flag.
					ftp.TransfertEvent += (s, e) => { if (slow) Thread.Sleep(31000); slow = false; };
					Assert.True(ftp.DownloadFile("/a/b/f.txt", local + ".back"));
					Assert.Equal(File.ReadAllText(local), File.ReadAllText(local + ".back"));
					// A refused download leaves the local file free.
					Assert.False(ftp.DownloadFile("/a/b/absent.txt", local + ".absent"));
					// The write succeeds only if the failed download left no handle on the file.
					File.WriteAllText(local + ".absent", "");
					// The server's clock, read from a file it lists, agrees with this one in any time zone.
					string zone = Environment.GetEnvironmentVariable("TZ");
					Environment.SetEnvironmentVariable("TZ", "Asia/Kolkata");
					// ClearCachedData makes TimeZoneInfo read TZ again; the original value is
					// restored just after the check.
					TimeZoneInfo.ClearCachedData();
					Assert.Equal(TimeSpan.Zero, FTP.GetTimeDiff(ftp));
					Environment.SetEnvironmentVariable("TZ", zone);
					TimeZoneInfo.ClearCachedData();
					// A listing the server refuses is no listing, not the previous one.
					Assert.NotEmpty(ftp.GetDirList("/a"));
					Assert.True(ftp.ChangeWorkingDirectory("/a/b") && ftp.DeleteFile("f.txt") && ftp.RemoveDirectory("/a/b"));
					// The working directory /a/b was just removed, so the listing must be null.
					Assert.Null(ftp.GetListFiles());
					Assert.True(ftp.DeleteDirectory("/a"));
					Assert.Empty(Directory.GetFileSystemEntries(root));
					ftp.CloseConnection();
					Assert.False(ftp.KeepAlive());
				}
				finally
				{
					// The server is killed even when an assertion fails.
					server.Kill();
				}
			}
		}

		[Fact]
		public void PartialDatesAreCompletedOrRefused()
		{
			// French culture fixes the day/month/year order and makes the d format dd/MM/yyyy.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
			string date = "";
			Assert.True(NorvivoDiv.TraitePartialDate(ref date));
			date = "15";
			Assert.True(NorvivoDiv.TraitePartialDate(ref date));
			Assert.Equal(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 15).ToString("d"), date);
			date = "5/3/24";
			Assert.True(NorvivoDiv.TraitePartialDate(ref date));
			// Day 5, month 3 and the two-digit year 24 become 2024, with day and month padded to
			// two digits.
			Assert.Equal("05/03/2024", date);
			date = "15/13";
			Assert.False(NorvivoDiv.TraitePartialDate(ref date));
			date = "31/02/24";
			Assert.False(NorvivoDiv.TraitePartialDate(ref date));
			// The last 31st not after today, whatever the months and the year in between.
			date = "31";
			// The true argument selects a past date, which the range check below bounds to 62
			// days.
			Assert.True(NorvivoDiv.TraitePartialDate(ref date, true));
			Assert.Equal(31, DateTime.Parse(date).Day);
			Assert.InRange(DateTime.Parse(date), DateTime.Today.AddDays(-62), DateTime.Today);
		}

		[Fact]
		public void XmlCopiesAndFilesKeepTheObject()
		{
			Sample sample = new Sample { Name = "grille", Count = 81 };
			Sample copy = (Sample)NorvivoDiv.Clone(sample);
			Assert.NotSame(sample, copy);
			Assert.Equal(("grille", 81), (copy.Name, copy.Count));
			string file = Path.Combine(Path.GetTempPath(), "sample.xml");
			Assert.True(NorvivoDiv.Serialize(sample, file));
			Sample read = (Sample)NorvivoDiv.Deserialize(file, typeof(Sample));
			Assert.Equal(("grille", 81), (read.Name, read.Count));
			// A missing file gives null instead of an exception.
			Assert.Null(NorvivoDiv.Deserialize(file + ".absent", typeof(Sample)));
		}

		[Fact]
		public void Base64AndFileSizeHelpers()
		{
			// Invariant culture uses a comma to group thousands and a dot for decimals, so 1536 /
			// 1024 with one decimal reads 1.5 Ko.
			Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
			Assert.Equal("Sudoku", NorvivoDiv.Base64Decode(NorvivoDiv.Base64Encode("Sudoku")));
			Assert.Equal("", NorvivoDiv.Base64Decode("pas du base 64 !"));
			Assert.Equal("", NorvivoDiv.Base64Decode(null));
			Assert.Equal("0 Oct.", NorvivoDiv.FormatFileSize(0, 0, ' '));
			Assert.Equal("1,023 Oct.", NorvivoDiv.FormatFileSize(1023, 0, ' '));
			Assert.Equal("1.5 Ko", NorvivoDiv.FormatFileSize(1536, 1, ' '));
			// 2L << 30 is 2 GiB, and the default separator is a non-breaking space.
			Assert.Equal("2\u00A0Go", NorvivoDiv.FormatFileSize(2L << 30));
			Assert.Equal("Comment\t", NorvivoDiv.ListObjectProps(new Sample()));
		}

		[Fact]
		public void LeftRightAndMidAtTheEdges()
		{
			Assert.Equal("abc", "abc".Left(5));
			Assert.Equal("ab", "abc".Left(2));
			// Left past the end returns the whole string, while Right past the end returns the
			// empty string.
			Assert.Equal("", "abc".Right(5));
			Assert.Equal("bc", "abc".Right(2));
			Assert.Equal("", "abc".Mid(5));
			Assert.Equal("bc", "abc".Mid(1));
			Assert.Equal("", "abc".Mid(3, 1));
			Assert.Equal("b", "abc".Mid(1, 1));
			Assert.Equal("bc", "abc".Mid(1, 5));
		}
	}
}
