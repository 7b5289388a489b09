namespace PocketDaily
{
	/// <summary>
	/// Turns a uint into four chars, one byte of it per char, lowest first, and back.
	/// </summary>
	public class Utility
	{
		public static string ConvertUIntToString(uint Input)
		{
			char[] output = new char[4];
			for (int i = 0; i < 4; i++)
			{
				output[i] = (char) ((Input >> (8 * i)) & 0xFF);
			}
			return new string(output);
		}

		public static uint ConvertStringToUInt(string Input)
		{
			uint output = 0;
			for (int i = 0; i < 4; i++)
			{
				output |= ((uint) Input[i] & 0xFF) << (8 * i);
			}
			return output;
		}
	}
}
