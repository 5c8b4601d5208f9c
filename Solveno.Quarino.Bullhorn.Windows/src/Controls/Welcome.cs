/*
 * Welcome is a user control that fills its greeting and five recent-activity rows from
 * CoreSettings when it loads. Each activity link, when clicked, raises MovePage with a
 * PageInformation object describing the page to open. The guides link opens a web page instead.
 * Because MovePage passes the PageInformation as the sender, subscribers must read the target from
 * sender rather than from the event args.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
	public partial class Welcome : UserControl
	{


		public Welcome()
		{
			InitializeComponent();
		}

		private void Welcome_Load(object sender, EventArgs e)
		{
			if (CoreSettings.UserJObject != null)
			{
				// This expects UserJObject to be JSON text with a "d" object that has a
				// "Firstname" property, for example {"d":{"Firstname":"Ann"}}, which shows
				// "Welcome Ann".
				JObject resultObject = JObject.Parse(CoreSettings.UserJObject);
				string firstname = resultObject["d"]["Firstname"].ToString();
				lbWelcome.Text = "Welcome " + firstname;

				// All five rows follow the same rule. A non-empty setting drops "n/a" from the row
				// label and shows the link with the setting as its text. A null or empty setting
				// restores "n/a" and hides the link.
				if (!String.IsNullOrEmpty (CoreSettings.WelcomeActivity_Candidate) ) {
					lblActivity_Candidate.Text = "Candidate:";
					lblActivityValue_Candidate.Text = CoreSettings.WelcomeActivity_Candidate;
					lblActivityValue_Candidate.Visible = true;
				} else
				{
					lblActivity_Candidate.Text = "Candidate: n/a";
					lblActivityValue_Candidate.Visible = false;
				}

				if (!String.IsNullOrEmpty(CoreSettings.WelcomeActivity_Company))
				{
					lblActivity_Company.Text = "Company:";
					lblActivityValue_Company.Text = CoreSettings.WelcomeActivity_Company;
					lblActivityValue_Company.Visible = true;
				}
				else
				{
					lblActivity_Company.Text = "Company: n/a";
					lblActivityValue_Company.Visible = false;
				}

				if (!String.IsNullOrEmpty(CoreSettings.WelcomeActivity_Contact))
				{
					lblActivity_Contact.Text = "Contact:";
					lblActivityValue_Contact.Text = CoreSettings.WelcomeActivity_Contact;
					lblActivityValue_Contact.Visible = true;
				}
				else
				{
					lblActivity_Contact.Text = "Contact: n/a";
					lblActivityValue_Contact.Visible = false;
				}

				if (!String.IsNullOrEmpty(CoreSettings.WelcomeActivity_Search))
				{
					lblActivity_Search.Text = "Search:";
					lblActivityValue_Search.Text = CoreSettings.WelcomeActivity_Search;
					lblActivityValue_Search.Visible = true;
				}
				else
				{
					lblActivity_Search.Text = "Search: n/a";
					lblActivityValue_Search.Visible = false;
				}

				if (!String.IsNullOrEmpty(CoreSettings.WelcomeActivity_AutoSearch))
				{
					lblActivity_AutoSearch.Text = "Auto Search:";
					lblActivityValue_AutoSearch.Text = CoreSettings.WelcomeActivity_AutoSearch;
					lblActivityValue_AutoSearch.Visible = true;
				}
				else
				{
					lblActivity_AutoSearch.Text = "Auto Search: n/a";
					lblActivityValue_AutoSearch.Visible = false;
				}


			}
			else
			{
				// With no user JSON, the activity rows keep their designer defaults, which are
				// "n/a" labels with hidden links.
				lbWelcome.Text = "Missing Json Object";

			}
		}

		private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Any exception from starting the browser is caught and dropped, so the click then
			// does nothing visible.
			try
			{
				System.Diagnostics.Process.Start("https://support.example/hc/en-us/categories/201284123-Bullhorn-add-in");
			} catch (Exception)
			{
			}
		}

		public event EventHandler MovePage;
		/// <summary>
		/// The event is raised only if it has subscribers. EntityType goes into ControlType, data
		/// into ResultId and search into SearchString.
		/// </summary>
		void MoveIt(String EntityType, String data, String search)
		{
			if (MovePage != null)
			{
				PageInformation pi = new PageInformation();
				pi.ControlType = EntityType;
				pi.ResultId = data;
				pi.SearchString = search;
				MovePage.Invoke(pi, new EventArgs());
			}
		}

		/// <summary>
		/// Entity links pass the stored record id and an empty search string.
		/// </summary>
		private void lblActivityValue_Candidate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			MoveIt("Candidate", CoreSettings.WelcomeActivity_CandidateId, "");
		}

		private void lblActivityValue_Company_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			MoveIt("Company", CoreSettings.WelcomeActivity_CompanyId, "");
		}

		private void lblActivityValue_Contact_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			MoveIt("Contact", CoreSettings.WelcomeActivity_ContactId, "");
		}

		private void lblActivityValue_Search_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            // Search and auto search both navigate as "Search" with an empty ResultId, after
            // setting CurrentSearchTerm to the stored term.
            CoreSettings.CurrentSearchTerm = CoreSettings.WelcomeActivity_Search;
			MoveIt("Search", "", CoreSettings.WelcomeActivity_Search);
		}

		private void lblActivityValue_AutoSearch_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            CoreSettings.CurrentSearchTerm = CoreSettings.WelcomeActivity_AutoSearch;
			MoveIt("Search", "", CoreSettings.WelcomeActivity_AutoSearch);
		}

		/// <summary>
		/// These empty handlers are wired up in InitializeComponent, so deleting one also requires
		/// removing its subscription there, or the build fails.
		/// </summary>
		private void tableLayoutBuffer1_Paint(object sender, PaintEventArgs e)
		{

		}

		private void label3_Click(object sender, EventArgs e)
		{

		}

		private void lblActivity_Company_Click(object sender, EventArgs e)
		{

		}

		private void lblActivity_Contact_Click(object sender, EventArgs e)
		{

		}

		private void lblActivity_Search_Click(object sender, EventArgs e)
		{

		}

		private void lblActivity_AutoSearch_Click(object sender, EventArgs e)
		{

		}

		private void lblActivity_Candidate_Click(object sender, EventArgs e)
		{

		}

		private void label2_Click(object sender, EventArgs e)
		{

		}

		private void lbWelcome_Click(object sender, EventArgs e)
		{

		}

		private void panel2_Paint(object sender, PaintEventArgs e)
		{

		}
	}
}
