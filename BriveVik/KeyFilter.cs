using System.Windows.Forms;

namespace BriveVik {
	public static class KeyFilter {
		/// <summary>
		/// Lets only digits and control keys (backspace...) through.
		/// </summary>
		public static void Uint(KeyPressEventArgs e) {
			e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
		}
	}
}
