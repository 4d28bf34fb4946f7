using System;
using System.Windows.Forms;

namespace SudokuHelper
{
	static class Program
	{
		/// <summary>
		/// SudokuGen.exe: the batch generation window. Its settings share SudokuHelper's ini file,
		/// beside the programs (each wGrid it makes belongs to a wMain, which looks there).
		/// </summary>
		[STAThread]
		static void Main()
		{
			BriveVik.ProfileString.InifileInAppPath = true;
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			// An error left unhandled by a window is told to the user, who keeps the program.
			Application.ThreadException += (sender, e) => BriveVik.ErrorHandling.TraiteErreur(e.Exception);
			Application.Run(new wMultiGen());
		}
	}
}
