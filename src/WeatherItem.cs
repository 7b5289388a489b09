/*
 * Holds one day's weather entry: a numeric day, its description, temperature, high and low as
 * text, and an icon with its description. Every value is stored exactly as passed, with no parsing
 * or checks, and each property reads or replaces one field.
 */
namespace PocketDaily
{
	/// <summary>
	/// Summary description for WeatherItem.
	/// </summary>
	public class WeatherItem
	{
		/// <summary>
		/// The only numeric field; all other values, temperatures included, stay strings.
		/// </summary>
		private int m_day;
		private string m_dayDesc;
		private string m_temperature;
		private string m_high;
		private string m_low;
		private string m_icon;
		private string m_iconDesc;

		public WeatherItem(int day, string dayName, string temperature, string high, string low, string icon, string iconDesc)
		{
			m_day = day;
			m_dayDesc = dayName;
			m_temperature = temperature;
			m_high = high;
			m_low = low;
			m_icon = icon;
			m_iconDesc = iconDesc;
		}

		public int Day
		{
			get { return m_day;}
			set {m_day = value;}
		}

		public string DayDesc
		{
			get{return m_dayDesc;}
			set{m_dayDesc = value;}
		}

		public string Temperature
		{
			get{return m_temperature;}
			set{m_temperature = value;}
		}

		public string High
		{
			get{return m_high;}
			set{m_high=value;}
		}

		public string Low
		{
			get{return m_low;}
			set{m_low = value;}
		}

		public string Icon
		{
			get{return m_icon;}
			set{m_icon = value;}
		}

		public string IconDesc
		{
			get{return m_iconDesc;}
			set{m_iconDesc = value;}
		}
	}
}
