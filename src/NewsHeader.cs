/*
 * Holds the title, link and date of a news item as strings, set by the constructor and read or
 * replaced through the item properties without checks.
 */
namespace PocketDaily
{
	/// <summary>
	/// Summary description for NewsHeader.
	/// </summary>
	public class NewsHeader
	{
		private string	m_title;
		private string	m_link;
		private string  m_date;

		public NewsHeader(string title, string link, string date)
		{
			m_title = title;
			m_link = link;
			m_date = date;
		}

		public string itemTitle
		{
			get { return m_title;}
			set { m_title = value;}
		}

		public string itemLink
		{
			get { return m_link;}
			set { m_link = value;}
		}

		public string itemDate
		{
			get { return m_date; }
			set { m_date = value; }
		}
	}
}
