using System.Drawing;
using System.Drawing.Printing;
using BriveVik;

namespace SudokuHelper
{
	/// <summary>
	/// Prints the grid of GridForm as the options say: a square of GridSize mm placed at
	/// MarginLeft / MarginTop mm, and the candidates per PrintClue (None, All or Active).
	/// </summary>
	public class Printing
	{
		public wGrid GridForm { get; set; }
		public PrintDocument PrtDoc { get; } = new PrintDocument();

		public PrinterSettings Settings
		{
			get { return PrtDoc.PrinterSettings; }
			set { PrtDoc.PrinterSettings = value; }
		}

		public Printing()
		{
			PrtDoc.QueryPageSettings += new QueryPageSettingsEventHandler(PrtDoc_QueryPageSettings);
			PrtDoc.PrintPage += new PrintPageEventHandler(PrtDoc_PrintPage);
		}

		private void PrtDoc_QueryPageSettings(object sender, QueryPageSettingsEventArgs e)
		{
			e.PageSettings.Landscape = Settings.DefaultPageSettings.Landscape;
		}

		private void PrtDoc_PrintPage(object sender, PrintPageEventArgs e)
		{
			Graphics g = e.Graphics;
			// The page is measured in hundredths of an inch; the options are in millimetres.
			float mm = 100 / 25.4f;
			float size = (float)ProfileString.GetIniParam("Options", "GridSize", 120.0) * mm;
			float left = (float)ProfileString.GetIniParam("Options", "MarginLeft", 45.0) * mm;
			float top = (float)ProfileString.GetIniParam("Options", "MarginTop", 15.0) * mm;
			string clues = ProfileString.GetIniParam("Options", "PrintClue", "None");
			float step = size / 9;
			StringFormat center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
			// Font sizes in points (72 to the inch) for half and a fifth of a cell.
			float points = step * 72 / 100;
			using (Font valueFont = new Font(FontFamily.GenericSansSerif, points * 0.5f))
			using (Font lockedFont = new Font(FontFamily.GenericSansSerif, points * 0.5f, FontStyle.Bold))
			using (Font clueFont = new Font(FontFamily.GenericSansSerif, points * 0.2f))
			{
				foreach (SudokuCell cell in GridForm.WorkGrid.Cells)
				{
					RectangleF place = new RectangleF(left + cell.Col * step, top + cell.Row * step, step, step);
					if (cell.Value != 0)
						g.DrawString(cell.Value.ToString(), cell.Locked ? lockedFont : valueFont, Brushes.Black, place, center);
					else if (clues == "All" || clues == "Active")
						for (int Num = 1; Num <= 9; Num++)
							if (cell.Avail[Num] && (clues == "All" || !cell.GetInhib(Num)))
								g.DrawString(Num.ToString(), clueFont, Brushes.Gray,
								             new RectangleF(place.X + (Num - 1) % 3 * step / 3, place.Y + (Num - 1) / 3 * step / 3, step / 3, step / 3), center);
				}
			}
			// Thick lines around the blocks, thin ones between the cells.
			for (int i = 0; i <= 9; i++)
				using (Pen pen = new Pen(Color.Black, i % 3 == 0 ? 0.7f * mm : 0.2f * mm))
				{
					g.DrawLine(pen, left, top + i * step, left + size, top + i * step);
					g.DrawLine(pen, left + i * step, top, left + i * step, top + size);
				}
			e.HasMorePages = false;
		}
	}
}
