using System.Drawing.Printing;
using System.IO;

namespace SudokuHelper
{
	/// <summary>
	/// The printer chosen last and its number of copies, kept in the .prt file beside the ini.
	/// </summary>
	public static class PrintSettings
	{
		public static void Load(string FileName, PrinterSettings Settings)
		{
			if (!File.Exists(FileName))
				return;
			string[] lines = File.ReadAllLines(FileName);
			short copies;
			if (lines.Length > 0 && lines[0] != "")
				Settings.PrinterName = lines[0];
			if (lines.Length > 1 && short.TryParse(lines[1], out copies))
				Settings.Copies = copies;
		}

		public static void Save(string FileName, PrinterSettings Settings)
		{
			File.WriteAllLines(FileName, new string[] { Settings.PrinterName, Settings.Copies.ToString() });
		}
	}
}
