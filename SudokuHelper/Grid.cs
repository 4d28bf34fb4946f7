namespace SudokuHelper
{
	/// <summary>
	/// The 81 cells of a wGrid, in row order.
	/// </summary>
	public class Grid
	{
		public SudokuCell[] Cells { get; } = new SudokuCell[81];
	}
}
