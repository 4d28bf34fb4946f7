/*
 * Exposes this process's command-line arguments through Files, as an object marshaled by
 * reference.
 */
using System;
using System.Windows.Forms;

namespace SudokuHelper
{
	public class IpcData : MarshalByRefObject
	{
		public string[] Files
		{
			get
			{
				Console.WriteLine("x");
				return Environment.GetCommandLineArgs();
			}
		}
	}
}
