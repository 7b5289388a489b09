/*
 * Drives FormSettings through its controls: the shared Global settings are set before the form is
 * built, controls are found by their text, and after Close the test reads the form's public result
 * fields.
 */
using System.Windows.Forms;
using Xunit;

namespace PocketDaily.Tests
{
	public class FormSettingsTests
	{
		private static Control Find(Control parent, string text)
		{
			foreach (Control child in parent.Controls)
			{
				// Depth-first: a child whose text matches wins, otherwise its subtree is searched,
				// and null means no control under parent has that text.
				Control found = child.Text == text ? child : Find(child, text);
				if (found != null)
				{
					return found;
				}
			}
			return null;
		}

		private static FormSettings Show(bool automaticUpdate, string frequency)
		{
			Global.AutomaticUpdate = automaticUpdate;
			Global.AutomaticUpdateFrequency = frequency;
			FormSettings form = new FormSettings();
			form.loadUS = true;
			form.Show();
			return form;
		}

		[Fact]
		public void ClosingGivesBackWhatWasChosen()
		{
			FormSettings form = Show(true, "1 hour");
			Assert.True(((RadioButton) Find(form, "US version")).Checked);
			Assert.True(((RadioButton) Find(form, "Every")).Checked);

			((RadioButton) Find(form, "International Version")).Checked = true;
			((RadioButton) Find(form, "On start up")).Checked = true;
			((DomainUpDown) Find(form, "1 hour")).DownButton();
			form.Close();

			Assert.Equal(DialogResult.OK, form.DialogResult);
			Assert.False(form.loadUS);
			Assert.False(form.automaticUpdate);
			Assert.Equal("30 minutes", form.automaticUpdateFrequency);
		}

		[Fact]
		public void LastFrequencyIsMatchedAndBlankFallsBackToIt()
		{
			FormSettings form = Show(false, "15 minutes");
			DomainUpDown frequency = (DomainUpDown) Find(form, "15 minutes");
			// Stepping down from 15 minutes leaves the text unchanged.
			frequency.DownButton();
			Assert.Equal("15 minutes", frequency.Text);

			// A blank entry must come back as 15 minutes after closing.
			frequency.Text = " ";
			form.Close();
			Assert.Equal("15 minutes", form.automaticUpdateFrequency);
		}
	}
}
