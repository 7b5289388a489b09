/*
 * Checks Encription by round trip: text encrypted with a key must differ from the input and
 * decrypt back only with that same key, and an empty text or key must throw.
 */
using System;
using Xunit;

namespace PocketDaily.Tests
{
	public class EncriptionTests
	{
		[Fact]
		public void EncryptedTextDecryptsBackWithItsKeyOnly()
		{
			Encription tea = new Encription();
			// Two inputs, one of them only three characters long.
			string[] texts = new string[] { "Weather for Seattle", "odd" };
			foreach (string text in texts)
			{
				string cipher = tea.EncryptString(text, "pocket key");
				Assert.NotEqual(text, cipher);
				Assert.Equal(text, tea.Decrypt(cipher, "pocket key"));
				Assert.NotEqual(text, tea.Decrypt(cipher, "other key"));
			}
		}

		[Fact]
		public void EmptyDataOrKeyIsRefused()
		{
			Encription tea = new Encription();
			Assert.Throws<ArgumentException>(delegate { tea.EncryptString("", "key"); });
			Assert.Throws<ArgumentException>(delegate { tea.EncryptString("data", ""); });
		}
	}
}
