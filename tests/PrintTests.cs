/*
 * Grids from the shared main window are drawn through a preview controller instead of a printer.
 * Each page image is reduced to a count of dark pixels, so more ink gives a larger number. A
 * separate test checks that printer settings saved to a file load back unchanged.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using BriveVik;
using Xunit;

namespace SudokuHelper.Tests
{
	[Collection("wMain")]
	public class PrintTests
	{
		private readonly MainFixture F;

		public PrintTests(MainFixture Fixture)
		{
			F = Fixture;
			F.Reset();
		}

		/// <summary>
		/// Draws the grid as the preview does and counts the dark pixels of its page.
		/// </summary>
		private int DarkPixels(wGrid Grid, string PrintClue)
		{
			ProfileString.SetIniParam("Options", "PrintClue", PrintClue);
			Printing printer = new Printing();
			printer.GridForm = Grid;
			printer.Settings = new PrinterSettings();
			printer.PrtDoc.PrintController = new PreviewPrintController();
			printer.PrtDoc.Print();
			// Single also asserts that the grid fits on exactly one preview page.
			PreviewPageInfo page = ((PreviewPrintController)printer.PrtDoc.PrintController).GetPreviewPageInfo().Single();
			using (Bitmap image = new Bitmap(page.Image))
			{
				int dark = 0;
				// Every second pixel in each direction is sampled, a quarter of the page; a
				// brightness under 0.8 counts as ink.
				for (int x = 0; x < image.Width; x += 2)
					for (int y = 0; y < image.Height; y += 2)
						if (image.GetPixel(x, y).GetBrightness() < 0.8f)
							dark++;
				return dark;
			}
		}

		[Fact]
		public void PreviewDrawsValuesAndTheCandidatesTheOptionAsks()
		{
			wGrid grid = F.NewGrid();
			int empty = DarkPixels(grid, "None");
			grid.WorkGrid.Cells[0].Value = 5;
			grid.UpdateGrid();
			int value = DarkPixels(grid, "None");
			grid.WorkGrid.Cells[1].SetInhib(1, true);
			int active = DarkPixels(grid, "Active");
			int all = DarkPixels(grid, "All");
			// Each step should add ink: a value, then the Active and All PrintClue options in
			// turn; if the order fails, the message lists all four counts.
			Assert.True(empty < value && value < active && active < all, string.Join(" ", empty, value, active, all));
		}

		[Fact]
		public void PrinterSettingsRoundTrip()
		{
			string file = Path.Combine(F.Dir, "SudokuHelper.prt");
			PrinterSettings saved = new PrinterSettings { PrinterName = "PDF", Copies = 3 };
			PrintSettings.Save(file, saved);
			PrinterSettings loaded = new PrinterSettings();
			PrintSettings.Load(file, loaded);
			Assert.Equal("PDF", loaded.PrinterName);
			Assert.Equal(3, loaded.Copies);
		}
	}
}
