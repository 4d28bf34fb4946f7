using System;

namespace SudokuHelper
{
	/// <summary>
	/// Raised by a wGrid when its cells have changed; Cell is the grid's active cell.
	/// </summary>
	public class SdkuCellChangeEventArgs : EventArgs
	{
		public SudokuCell Cell { get; private set; }

		public SdkuCellChangeEventArgs(SudokuCell Cell)
		{
			this.Cell = Cell;
		}
	}
}
