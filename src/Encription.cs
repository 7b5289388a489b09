/*
 * Encrypts and decrypts strings with the TEA block cipher, treating two characters as one 64-bit
 * block of two uints. EncryptString and Decrypt both turn the text key into four uints through
 * FormatKey, then run code or decode over each block. Utility converts each uint to and from text,
 * and Decrypt expects 4 characters per uint.
 */
using System;
namespace PocketDaily
{
	/// <summary>
	/// Summary description for Encription.
	/// </summary>
	public class Encription
	{
		public Encription()
		{
		}

		public String EncryptString(string Data, string Key)
		{
			if (Data.Length == 0)
			{
				throw new ArgumentException("Data must be at least 1 character in length.");
			}

			uint[] key_ = FormatKey(Key);
			// A block takes two characters, so odd-length input gains a null that Decrypt strips
			// again; "abc" becomes "abc" plus a null, giving two blocks.
			if (Data.Length % 2 != 0) { Data += '\0'; } // pad to even boundary

			char[] clear = Data.ToCharArray();
			string cipher = string.Empty;
			uint[] v_ = new uint[2];
			
			for(int i = 0; i < clear.Length; i += 2)
			{
				v_[0] = clear[i];
				v_[1] = clear[i+1];

				code(v_, key_);

				cipher += Utility.ConvertUIntToString(v_[0]) + Utility.ConvertUIntToString(v_[1]);
			}

			return cipher;
		}

		public String Decrypt(String Data, string Key)
		{
			uint[] key_ = FormatKey(Key);
			int idx = 0;

			uint[] v_ = new uint[2];
			// Each 8-character group yields one block and so two characters.
			char[] clear = new char[(Data.Length / 8) * 2];

			for(int i = 0; i < Data.Length; i += 8)
			{
				v_[0] = Utility.ConvertStringToUInt(Data.Substring(i, 4));
				v_[1] = Utility.ConvertStringToUInt(Data.Substring(i + 4, 4));

				decode(v_, key_);

				clear[idx++] = (char)(v_[0]);
				clear[idx++] = (char)(v_[1]);
			}

			string ret = new string(clear);
			if (ret[ret.Length - 1] == '\0') { ret = ret.Substring(0, ret.Length - 1); }
			
			return ret;
		}

		public uint[] FormatKey(string Key)
		{
			if (Key.Length == 0)
			{
				throw new ArgumentException("Key must be between 1 and 16 characters in length");
			}
			// Pads with spaces or truncates to exactly 16 characters, so "key" and "key " give the
			// same key and characters past the 16th are ignored.
			Key = (Key + new string(' ', 16)).Substring(0, 16);

			uint[] key_ = new uint[4];
			int idx = 0;
			for (int i = 0; i < Key.Length; i += 4)
			{
				key_[idx++] = Utility.ConvertStringToUInt(Key.Substring(i, 4));
			}

			return key_;
		}
	
		public void code(uint[] v, uint[] k)
		{
			uint y = v[0], z = v[1], sum = 0, delta = 0x9E3779B9, n = 32;

			while (n-- > 0)
			{
				// basic cycle start
				sum += delta;
				y += ((z << 4) + k[0]) ^ (z + sum) ^ ((z >> 5) + k[1]);
				z += ((y << 4) + k[2]) ^ (y + sum) ^ ((y >> 5) + k[3]);
			}
			v[0] = y;
			v[1] = z;
		}

		public void decode(uint[] v, uint[] k)
		{
			uint n = 32, sum, y = v[0], z = v[1], delta = 0x9E3779B9;

			// Starts from the sum reached after 32 encode rounds and steps it back, undoing the
			// rounds in reverse order.
			sum = delta << 5;

			while (n-- > 0)
			{
				// basic cycle start
				z -= ((y << 4) + k[2]) ^ (y + sum) ^ ((y >> 5) + k[3]);
				y -= ((z << 4) + k[0]) ^ (z + sum) ^ ((z >> 5) + k[1]);
				sum -= delta;
			}
			v[0] = y;
			v[1] = z;
		}
	}
}
