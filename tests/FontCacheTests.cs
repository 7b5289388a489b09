/*
 * Checks that FontCache.CreateFont hands back the same handle for a repeated family, size and
 * style, a different one when the style changes, and that the handle's block holds the expected
 * LOGFONTW fields.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using Xunit;

namespace PocketDaily.Tests
{
	public class FontCacheTests
	{
		[Fact]
		public void OneFontIsMadeForEachFamilySizeAndStyle()
		{
			IntPtr bold = FontCache.CreateFont("Tahoma", 9f, FontStyle.Bold | FontStyle.Italic);
			Assert.Equal(bold, FontCache.CreateFont("Tahoma", 9f, FontStyle.Bold | FontStyle.Italic));
			Assert.NotEqual(bold, FontCache.CreateFont("Tahoma", 9f, FontStyle.Regular));

			// The stand-in's font handle points at the copy of the LOGFONTW that made it.
			Win32.LOGFONT font = (Win32.LOGFONT) Marshal.PtrToStructure(bold, typeof(Win32.LOGFONT));
			Assert.Equal(14, font.lfHeight);
			Assert.Equal(700, font.lfWeight);
			Assert.Equal(1, font.lfItalic);
			// The face name starts at byte 28, after five 4-byte ints and eight bytes.
			Assert.Equal("Tahoma", Marshal.PtrToStringUni(new IntPtr(bold.ToInt64() + 28)));
		}

		[Fact]
		public void EveryStyleHasItsOwnSlot()
		{
			// Every style flag set together.
			FontStyle all = FontStyle.Bold | FontStyle.Italic | FontStyle.Underline | FontStyle.Strikeout;
			IntPtr font = FontCache.CreateFont("Tahoma", 8f, all);
			Assert.NotEqual(IntPtr.Zero, font);
			Assert.Equal(font, FontCache.CreateFont("Tahoma", 8f, all));
		}
	}
}
