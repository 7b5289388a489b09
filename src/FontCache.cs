/*
 * Caches native font handles per family, size and style so that each combination is created
 * through CreateFontIndirect only once. The static Cache and its indexers add empty entries on
 * first lookup. CreateFont returns a stored nonzero handle, or else builds a LOGFONT, creates the
 * font and stores the result. Dispose deletes every stored nonzero handle.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Collections;

namespace PocketDaily
{
	public class FontCache : IDisposable
	{
		public static FontCache Cache = new FontCache();

		private static Hashtable FontFamilies = new Hashtable();

		private FontFamilyItem this[string Family] {
			get {
				if(!FontFamilies.ContainsKey(Family)) {
					FontFamilies.Add(Family, new FontFamilyItem());
				}
				return (FontFamilyItem) FontFamilies[Family];
			}
		}

		public static IntPtr CreateFont(string Family, float Size, FontStyle Style) {
			IntPtr Ret = FontCache.Cache[Family][Size][Style];
			if(Ret != IntPtr.Zero) return Ret;

			Win32.LOGFONT LogFont = new Win32.LOGFONT();
			LogFont.lfCharSet = 0;
			LogFont.lfClipPrecision = 0;
			LogFont.lfEscapement = 0;
			// Scales by 13/8 and truncates: size 8 gives 13, and size 12 gives 19.
			LogFont.lfHeight = (int) (Size / 8.0f * 13.0f);
			LogFont.lfItalic = (Style & FontStyle.Italic) == FontStyle.Italic ? (byte) 1 : (byte) 0;
			LogFont.lfOrientation = 0;
			LogFont.lfOutPrecision = 0;
			LogFont.lfPitchAndFamily = 0;
			LogFont.lfQuality = 0;
			LogFont.lfStrikeOut = (Style & FontStyle.Strikeout) == FontStyle.Strikeout ? (byte) 1 : (byte) 0;
			LogFont.lfUnderline = (Style & FontStyle.Underline) == FontStyle.Underline ? (byte) 1 : (byte) 0;
			LogFont.lfWeight = (Style & FontStyle.Bold) == FontStyle.Bold ? 700 : 400;
			LogFont.lfWidth = 0;
			
			// The 92 bytes are the 28 bytes that come before the face name at offset 28, plus 32
			// two-byte characters.
			IntPtr Ptr = Win32.LocalAlloc(64, 92);
			Marshal.StructureToPtr(LogFont, Ptr, false);
			string Requested = Family;
			if(Family.Length > 32) {
				Family = Family.Substring(0, 32);
			}
			Marshal.Copy(Family.ToCharArray(), 0, (IntPtr) ((long) Ptr + 28), Family.Length);
			Ret = Win32.CreateFontIndirect(Ptr);
			Marshal.PtrToStructure(Ptr, LogFont);
			Win32.LocalFree(Ptr);

			// Stored under the untruncated name. A zero handle is stored too, but CreateFont
			// treats zero as a miss and tries again.
			FontCache.Cache[Requested][Size][Style] = Ret;

			return Ret;
		}

		public static IntPtr CreateFont(System.Drawing.Font fromFont) {
			return CreateFont(fromFont.Name, fromFont.Size, fromFont.Style);
		}

		public void Dispose(){
			foreach(FontFamilyItem Family in FontFamilies.Values) {
				foreach(FontVariation Variation in Family.SizeList.Values) {
					foreach (IntPtr Font in Variation.Fonts) {
						if(Font != IntPtr.Zero) Win32.DeleteObject(Font);
					}
				}
			}
		}

		public class FontFamilyItem {

			public FontVariation this[float val] {
				get {
					if(!SizeList.ContainsKey(val)) {
						SizeList.Add(val, new FontVariation());
					}
					return (FontVariation) SizeList[val];
				}
			}

			internal Hashtable SizeList = new Hashtable();

		}

		public class FontVariation {

			/// <summary>
			/// The Bold, Italic, Underline and Strikeout flags are 1, 2, 4 and 8, so every
			/// combination indexes a slot from 0 to 15.
			/// </summary>
			private const int MaxSize = 16;

			public IntPtr this[FontStyle style] {
				get {
					return Fonts[(int)style];
				}
				set {
					Fonts[(int) style] = value;
				}
			}

			internal IntPtr[] Fonts = new IntPtr[MaxSize];

		}
	}
}
