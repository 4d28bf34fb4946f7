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
			Application.Run(new wMain());
		}
	}
}
