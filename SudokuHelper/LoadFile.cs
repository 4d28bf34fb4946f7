/*
 * Lets a caller hand files to the running main MDI window. Setting Files2Load opens each path
 * through the form's recent-file handler and brings the window forward. Reading Files2Load returns
 * the number of files and resets it to 0.
 */
using System;
using System.Windows.Forms;

namespace SudokuHelper
{
	public class LoadFile : MarshalByRefObject
	{
		private wMain MainForm;
		private int FileCount;

		public LoadFile()
		{
			foreach (Form f in Application.OpenForms)
			{
				if (f.IsMdiContainer)
					MainForm = f as wMain;
			}
		}
		public string Files2Load
		{
			get
			{
				if (MainForm == null) return "Feuille MDI inconnue";
				string S = FileCount.ToString();
				FileCount = 0;
				return S;
			}
			set
			{
				if (MainForm == null) { FileCount = 0; return; }
				MainForm.Invoke(
					new MethodInvoker(
						delegate()
						{
							// Paths are separated by '|'. Invoke runs this on the form's thread
							// and waits for it to finish, so FileCount is set before the setter
							// returns.
							string[] Files = value.Split('|');
							FileCount = Files.Length;
							foreach(string f in Files)
								MainForm.OnMruFile(0, f);
							if (MainForm.WindowState == FormWindowState.Minimized)
								MainForm.WindowState = FormWindowState.Normal;
							// Setting TopMost on and then off brings the window to the front
							// without keeping it above other windows.
							MainForm.TopMost = true;
							MainForm.TopMost = false;
						}
					)
				);
			}
		}
	}
}
