namespace PocketDaily
{
	/// <summary>
	/// The update settings that the program's forms share.
	/// </summary>
	public class Global
	{
		public static bool AutomaticUpdate = false;
		public static string AutomaticUpdateFrequency = "15 minutes";
	}
}
