/*
 * Wraps the user32 calls used on another window: GetPlacement fills a WINDOWPLACEMENT, and
 * SetForegroundWindow and SetFocus are exposed directly.
 */
using System;
using System.Runtime.InteropServices;

namespace BriveVik {
	/// <summary>
	/// user32 calls used to bring another program's window forward.
	/// </summary>
	public static class Win32 {
		[StructLayout(LayoutKind.Sequential)]
		public struct WINDOWPLACEMENT {
			public int length;
			public int flags;
			public int showCmd;
			public System.Drawing.Point ptMinPosition;
			public System.Drawing.Point ptMaxPosition;
			public System.Drawing.Rectangle rcNormalPosition;
		}

		[DllImport("user32.dll")]
		private static extern bool GetWindowPlacement(IntPtr hWnd, ref WINDOWPLACEMENT lpwndpl);

		[DllImport("user32.dll")]
		public static extern bool SetForegroundWindow(IntPtr hWnd);

		[DllImport("user32.dll")]
		public static extern IntPtr SetFocus(HandleRef hWnd);

		public static WINDOWPLACEMENT GetPlacement(IntPtr hWnd) {
			WINDOWPLACEMENT placement = new WINDOWPLACEMENT();
			// The API requires length to hold the structure's size before the call.
			placement.length = Marshal.SizeOf(placement);
			// The return value is not checked; on failure the fields other than length stay zero.
			GetWindowPlacement(hWnd, ref placement);
			return placement;
		}
	}
}
