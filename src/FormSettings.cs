/*
 * Shows and saves the app's news-content and update settings in a Compact Framework dialog. On
 * load, Form_Load sets the radio buttons and frequency list from Global.AutomaticUpdate,
 * Global.AutomaticUpdateFrequency and the public loadUS field. On close, Form_Close copies the
 * choices into the public fields loadUS, automaticUpdate and automaticUpdateFrequency and sets
 * DialogResult to OK, so the caller reads the results from these fields after the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using System.Xml.Serialization;
using System.ComponentModel;

namespace PocketDaily
{
	public class FormSettings : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Panel panel1;
		public bool showNotePanel;
		public bool showLargeIcon;
		public bool showSmallIcon;
		public bool showList;
		private System.Windows.Forms.RadioButton rdoUS;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.RadioButton rdoInternational;
		private System.Windows.Forms.MainMenu mainMenu1;
		public bool loadUS;
		public bool automaticUpdate;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.RadioButton rdoAutomaticUpdate;
		private System.Windows.Forms.RadioButton rdoUpdateOnStartUp;
		private System.Windows.Forms.DomainUpDown updownFrequency;
		public string automaticUpdateFrequency;


		public FormSettings()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel2 = new System.Windows.Forms.Panel();
			this.label4 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.rdoUS = new System.Windows.Forms.RadioButton();
			this.rdoInternational = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.updownFrequency = new System.Windows.Forms.DomainUpDown();
			this.rdoAutomaticUpdate = new System.Windows.Forms.RadioButton();
			this.rdoUpdateOnStartUp = new System.Windows.Forms.RadioButton();
			this.panel2.BackColor = System.Drawing.Color.LightGray;
			this.panel2.Controls.Add(this.label4);
			this.panel2.Location = new System.Drawing.Point(-2, 0);
			this.panel2.Size = new System.Drawing.Size(244, 29);
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.label4.ForeColor = System.Drawing.Color.Black;
			this.label4.Location = new System.Drawing.Point(8, 6);
			this.label4.Size = new System.Drawing.Size(168, 20);
			this.label4.Text = "Settings";
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Black;
			this.panel1.Location = new System.Drawing.Point(8, 56);
			this.panel1.Size = new System.Drawing.Size(230, 2);
			// 
			// rdoUS
			// 
			this.rdoUS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
			this.rdoUS.Location = new System.Drawing.Point(48, 64);
			this.rdoUS.Size = new System.Drawing.Size(144, 20);
			this.rdoUS.Text = "US version";
			// 
			// rdoInternational
			// 
			this.rdoInternational.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
			this.rdoInternational.Location = new System.Drawing.Point(48, 88);
			this.rdoInternational.Size = new System.Drawing.Size(144, 20);
			this.rdoInternational.Text = "International Version";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 40);
			this.label1.Size = new System.Drawing.Size(104, 16);
			this.label1.Text = "News Contents";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 120);
			this.label2.Size = new System.Drawing.Size(112, 16);
			this.label2.Text = "Perform updates";
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.Black;
			this.panel3.Location = new System.Drawing.Point(8, 140);
			this.panel3.Size = new System.Drawing.Size(230, 2);
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.updownFrequency);
			this.panel4.Controls.Add(this.rdoAutomaticUpdate);
			this.panel4.Controls.Add(this.rdoUpdateOnStartUp);
			this.panel4.Location = new System.Drawing.Point(16, 152);
			this.panel4.Size = new System.Drawing.Size(208, 104);
			// 
			// updownFrequency
			// 
			this.updownFrequency.Items.Add("4 hours");
			this.updownFrequency.Items.Add("3.5 hours");
			this.updownFrequency.Items.Add("3 hours");
			this.updownFrequency.Items.Add("2.5 hours");
			this.updownFrequency.Items.Add("2 hours");
			this.updownFrequency.Items.Add("1.5 hours");
			this.updownFrequency.Items.Add("1 hour");
			this.updownFrequency.Items.Add("30 minutes");
			this.updownFrequency.Items.Add("15 minutes");
			this.updownFrequency.Location = new System.Drawing.Point(88, 32);
			this.updownFrequency.Size = new System.Drawing.Size(104, 20);
			this.updownFrequency.Text = "15 minutes";
			// 
			// rdoAutomaticUpdate
			// 
			this.rdoAutomaticUpdate.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.rdoAutomaticUpdate.Location = new System.Drawing.Point(32, 32);
			this.rdoAutomaticUpdate.Size = new System.Drawing.Size(52, 20);
			this.rdoAutomaticUpdate.Text = "Every";
			// 
			// rdoUpdateOnStartUp
			// 
			this.rdoUpdateOnStartUp.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.rdoUpdateOnStartUp.Location = new System.Drawing.Point(32, 8);
			this.rdoUpdateOnStartUp.Size = new System.Drawing.Size(144, 20);
			this.rdoUpdateOnStartUp.Text = "On start up";
			// 
			// FormSettings
			// 
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.rdoInternational);
			this.Controls.Add(this.rdoUS);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel2);
			this.MaximizeBox = false;
			this.Text = "Options";
			this.MinimizeBox = false;
			this.Menu = mainMenu1;
			this.Load += new System.EventHandler(this.Form_Load);
			this.Closed += new System.EventHandler(this.Form_Close);

		}
		#endregion

		private void Form_Load(object sender, System.EventArgs e)
		{
			this.rdoAutomaticUpdate.Checked = Global.AutomaticUpdate;
			this.rdoUpdateOnStartUp.Checked = !Global.AutomaticUpdate;

			// loadUS comes from this form's own field rather than Global, so the caller must set
			// it before the form loads; left at its default of false, International is checked.
			this.rdoUS.Checked = this.loadUS;
			this.rdoInternational.Checked = !this.loadUS;

			// The stored frequency must equal an item's text exactly; with no match, SelectedIndex
			// is left alone and the designer's "15 minutes" text shows.
			for (int i = 0; i < updownFrequency.Items.Count; i++)
			{
				if (updownFrequency.Items[i].ToString() == Global.AutomaticUpdateFrequency)
				{
					this.updownFrequency.SelectedIndex = i; 
					break;
				}
			}
			
		}

		private void Form_Close(object sender, System.EventArgs e)
		{
			// Set in the Closed handler, so the caller sees OK however the form was dismissed.
			this.DialogResult = DialogResult.OK;
            
			this.loadUS = this.rdoUS.Checked;

			this.automaticUpdate = this.rdoAutomaticUpdate.Checked;
			
			// Empty or whitespace-only text falls back to "15 minutes", the designer default.
			if (this.updownFrequency.Text.Trim().Length == 0)
			{this.automaticUpdateFrequency = "15 minutes";}
			else{this.automaticUpdateFrequency = this.updownFrequency.Text;}
   
			
			Close();

		}

	}
}
