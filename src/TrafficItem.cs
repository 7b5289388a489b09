/*
 * Pairs a city name with a link string; the constructor sets both, and the City and Link
 * properties read or replace them.
 */
namespace PocketDaily
{
	/// <summary>
	/// Summary description for TrafficItem.
	/// </summary>
	public class TrafficItem
	{
		private string m_city;
		private string m_link;

		public TrafficItem(string citiName, string link)
		{
			m_city = citiName;
			m_link = link;
		}

		public string City
		{
			get {return m_city;}
			set{m_city = value;}
		}

		public string Link
		{
			get {return m_link;}
			set{m_link = value;}
		}
	}
}
