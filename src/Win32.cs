using System;
using System.Runtime.InteropServices;

namespace PocketDaily
{
	/// <summary>
	/// Calls into coredll.dll, the Windows CE system library, that FontCache makes its fonts with.
	/// </summary>
	public class Win32
	{
		/// <summary>
		/// The fixed part of a LOGFONTW (28 bytes); the face name follows it in the same block.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public class LOGFONT
		{
			public int lfHeight;
			public int lfWidth;
			public int lfEscapement;
			public int lfOrientation;
			public int lfWeight;
			public byte lfItalic;
			public byte lfUnderline;
			public byte lfStrikeOut;
			public byte lfCharSet;
			public byte lfOutPrecision;
			public byte lfClipPrecision;
			public byte lfQuality;
			public byte lfPitchAndFamily;
		}

		[DllImport("coredll.dll")]
		public static extern IntPtr LocalAlloc(int uFlags, int uBytes);

		[DllImport("coredll.dll")]
		public static extern IntPtr LocalFree(IntPtr hMem);

		[DllImport("coredll.dll")]
		public static extern IntPtr CreateFontIndirect(IntPtr lplf);

		[DllImport("coredll.dll")]
		public static extern bool DeleteObject(IntPtr hObject);
	}
}
