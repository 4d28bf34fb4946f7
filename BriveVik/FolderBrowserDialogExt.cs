/*
 * Adds ShowDialog extension overloads to FolderBrowserDialog; each one ends in the four-argument
 * overload, and keystrokes are queued unless a caller passes false.
 */
using System.Windows.Forms;

namespace BriveVik {
	internal static class FolderBrowserDialogExt {
		public static DialogResult ShowDialog(this FolderBrowserDialog dialog) {
			return ShowDialog(dialog, null);
		}
		public static DialogResult ShowDialog(this FolderBrowserDialog dialog, bool scrollIntoView) {
			return ShowDialog(dialog, null, scrollIntoView);
		}
		public static DialogResult ShowDialog(this FolderBrowserDialog dialog, IWin32Window owner) {
			return ShowDialog(dialog, owner, true);
		}
		public static DialogResult ShowDialog(this FolderBrowserDialog dialog, IWin32Window owner, bool scrollIntoView) {
			if (scrollIntoView) {
				// Sent before the modal call, so these keys reach the dialog once it opens.
				SendKeys.Send("{TAB}{TAB}{RIGHT}");
			}
			return dialog.ShowDialog(owner);
		}
	}
}
