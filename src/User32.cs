/*
 * Exposes the Win32 SetWindowPos call from user32.dll, with flag bits that leave a window's size,
 * position or activation unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace DR5000
{
	public static class User32
	{
		[Flags]
		public enum SetWindowPosFlags
		{
			SWP_NOSIZE     = 0x1,
			SWP_NOMOVE     = 0x2,
			SWP_NOACTIVATE = 0x10
		}

		[DllImport("user32.dll")]
		public static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, int uFlags);
	}
}
