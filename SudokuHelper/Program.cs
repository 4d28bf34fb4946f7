using System;
using System.Windows.Forms;

namespace SudokuHelper
{
	static class Program
	{
		/// <summary>
		/// SudokuHelper.exe: the main MDI window.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			// An error left unhandled by a window is told to the user, who keeps the program.
			Application.ThreadException += (sender, e) => BriveVik.ErrorHandling.TraiteErreur(e.Exception);
			Application.Run(new wMain());
		}
	}
}
