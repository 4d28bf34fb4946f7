/*
 * Saves a form's bounds and maximized flag through ProfileString, in a section named after
 * Frm.Name, then restores them later; it also centres one form over another.
 */
using System.Drawing;
using System.Windows.Forms;

namespace BriveVik {
	/// <summary>
	/// Keeps window positions in the ini file, one section per form name.
	/// </summary>
	public static class WindowPos {
		/// <summary>
		/// Puts the form back where StorePos left it; PosOnly keeps the designed size.
		/// </summary>
		public static void RestorePos(Form Frm, bool PosOnly = true) {
			int left = ProfileString.GetIniParam(Frm.Name, "Left", int.MinValue);
			int top = ProfileString.GetIniParam(Frm.Name, "Top", int.MinValue);
			// int.MinValue marks a missing key; unless both Left and Top are stored, nothing is
			// changed.
			if (left == int.MinValue || top == int.MinValue) return;
			Frm.StartPosition = FormStartPosition.Manual;
			Frm.Location = new Point(left, top);
			if (!PosOnly) {
				Frm.Size = new Size(ProfileString.GetIniParam(Frm.Name, "Width", Frm.Width), ProfileString.GetIniParam(Frm.Name, "Height", Frm.Height));
				if (ProfileString.GetIniParam(Frm.Name, "Maximized", false)) Frm.WindowState = FormWindowState.Maximized;
			}
		}

		public static void StorePos(Form Frm) {
			// When maximized or minimized, RestoreBounds gives the normal-state rectangle, so a
			// later restore gets the right size.
			Rectangle pos = Frm.WindowState == FormWindowState.Normal ? Frm.Bounds : Frm.RestoreBounds;
			ProfileString.SetIniParam(Frm.Name, "Left", pos.Left);
			ProfileString.SetIniParam(Frm.Name, "Top", pos.Top);
			ProfileString.SetIniParam(Frm.Name, "Width", pos.Width);
			ProfileString.SetIniParam(Frm.Name, "Height", pos.Height);
			ProfileString.SetIniParam(Frm.Name, "Maximized", Frm.WindowState == FormWindowState.Maximized);
		}

		public static void CenterTo(Form Parent, Form Child) {
			Child.StartPosition = FormStartPosition.Manual;
			// Integer halves: a 500-wide parent at Left 100 and a 300-wide child give Left 100 +
			// 100 = 200.
			Child.Location = new Point(Parent.Left + (Parent.Width - Child.Width) / 2, Parent.Top + (Parent.Height - Child.Height) / 2);
		}
	}
}
