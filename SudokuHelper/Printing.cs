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
			PrtDoc.BeginPrint += new PrintEventHandler(PrtDoc_BeginPrint);
			PrtDoc.PrintPage += new PrintPageEventHandler(PrtDoc_PrintPage);
		}

		private void PrtDoc_BeginPrint(object sender, PrintEventArgs e)
		{
			PrtDoc.DefaultPageSettings.Landscape = Settings.DefaultPageSettings.Landscape;
		}

		private void PrtDoc_PrintPage(object sender, PrintPageEventArgs e)
		{
			Graphics g = e.Graphics;
			// The options are in millimetres. Mono places text and lines alike only in points on a
			// printer and only in hundredths of an inch (the default) in a preview.
			bool preview = PrtDoc.PrintController.IsPreview;
			if (!preview)
				g.PageUnit = GraphicsUnit.Point;
			float mm = (preview ? 100 : 72) / 25.4f;
			float size = (float)ProfileString.GetIniParam("Options", "GridSize", 120.0) * mm;
			float left = (float)ProfileString.GetIniParam("Options", "MarginLeft", 45.0) * mm;
			float top = (float)ProfileString.GetIniParam("Options", "MarginTop", 15.0) * mm;
			string clues = ProfileString.GetIniParam("Options", "PrintClue", "None");
			float step = size / 9;
			StringFormat center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
			// Font sizes in points: half and a fifth of a cell.
			float points = step * 72 / 25.4f / mm;
			using (Font valueFont = new Font(FontFamily.GenericSansSerif, points * 0.5f))
			using (Font lockedFont = new Font(FontFamily.GenericSansSerif, points * 0.5f, FontStyle.Bold))
			using (Font clueFont = new Font(FontFamily.GenericSansSerif, points * 0.2f))
			{
				// Each digit is centred on a point: Mono's printer drops text given a layout rectangle.
				foreach (SudokuCell cell in GridForm.WorkGrid.Cells)
				{
					float x = left + cell.Col * step, y = top + cell.Row * step;
					if (cell.Value != 0)
						g.DrawString(cell.Value.ToString(), cell.Locked ? lockedFont : valueFont, Brushes.Black, x + step / 2, y + step / 2, center);
					else if (clues == "All" || clues == "Active")
						for (int Num = 1; Num <= 9; Num++)
							if (cell.Avail[Num] && (clues == "All" || !cell.GetInhib(Num)))
								g.DrawString(Num.ToString(), clueFont, Brushes.Gray,
								             x + ((Num - 1) % 3 + 0.5f) * step / 3, y + ((Num - 1) / 3 + 0.5f) * step / 3, center);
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
