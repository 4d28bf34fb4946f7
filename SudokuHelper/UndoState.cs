namespace SudokuHelper
{
	/// <summary>
	/// One undo step: a cell's value, lock and switched-off candidates before and after a change.
	/// </summary>
	public class UndoState
	{
		private SudokuCell Cell;
		private int OldValue, NewValue;
		private bool OldLocked, NewLocked;
		private bool[] OldInhib = new bool[10], NewInhib = new bool[10];

		public void SetOldState(SudokuCell Cell)
		{
			this.Cell = Cell;
			Save(out OldValue, out OldLocked, OldInhib);
		}

		public void SetNewState(SudokuCell Cell)
		{
			this.Cell = Cell;
			Save(out NewValue, out NewLocked, NewInhib);
		}

		/// <summary>
		/// Puts the cell back in its old (undo) or new (redo) state and returns it.
		/// </summary>
		public SudokuCell Restore(bool Old)
		{
			bool[] inhib = Old ? OldInhib : NewInhib;
			Cell.Locked = Old ? OldLocked : NewLocked;
			Cell.Value = Old ? OldValue : NewValue;
			for (int Num = 1; Num <= 9; Num++)
				Cell.SetInhib(Num, inhib[Num]);
			return Cell;
		}

		private void Save(out int Value, out bool Locked, bool[] Inhib)
		{
			Value = Cell.Value;
			Locked = Cell.Locked;
			for (int Num = 1; Num <= 9; Num++)
				Inhib[Num] = Cell.GetInhib(Num);
		}
	}
}
