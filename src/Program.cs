using System;
using System.Windows.Forms;

namespace PocketDaily
{
	/// <summary>
	/// Starts the program with the settings dialog as its window.
	/// </summary>
	public class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new FormSettings());
		}
	}
}
