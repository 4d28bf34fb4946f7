using System;
using System.Windows.Forms;

namespace BriveVik {
	public static class ErrorHandling {
		/// <summary>
		/// Tells the user of the error; the details go to the console.
		/// </summary>
		public static void TraiteErreur(Exception Ex) {
			Console.Error.WriteLine(Ex);
			MessageBox.Show(Ex.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}
}
