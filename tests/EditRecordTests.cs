/*
 * Opens a BarDropDownFrm directly on a record page and makes that page raise MovePage with a
 * PageInformation naming an add, edit or task page. Each test then fills in and saves the
 * EditRecordControl that appears. Results are read back from the service through BsEntity, with
 * Read turning a record's parallel Fields and Values arrays into a name-to-value dictionary.
 * NewContact creates records directly for the edit and task tests, and each test closes its form
 * at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Solveno.Quarino.Bullhorn.Windows;
using Solveno.Quarino.Bullhorn.Windows.Connectors;
using Solveno.Quarino.Bullhorn.Windows.Controls;
using Xunit;
using static Welmedex.Tests.ServiceFixture;

namespace Welmedex.Tests
{
    /// <summary>
    /// The add/edit page as the drop-down builds it from a page name raised on a record page,
    /// saved against the service stand-in and read back from it.
    /// </summary>
    [Collection("service")]
    public class EditRecordTests
    {
        /// <summary>
        /// Tick count that makes the names written in this run distinct.
        /// </summary>
        private static readonly string Unique = DateTime.Now.Ticks.ToString();

        /// <summary>Opens the drop-down on a record page and raises pageName from it.</summary>
        private static EditRecordControl OpenPage(out BarDropDownFrm form, string type, string id, PageInformation raise)
        {
            LogIn();
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            CoreSettings.History.Clear();
            // The drop-down opens on CurrentControl with CurrentId, so it starts on this record's
            // page.
            CoreSettings.CurrentControl = type;
            CoreSettings.CurrentId = id;
            form = new BarDropDownFrm { Height = 700 };
            form.Show();
            Control record = null;
            // Out parameters can't be used inside a lambda, so the form is copied to a local
            // first.
            BarDropDownFrm f = form;
            // The record page is found by class name. Its MovePage delegate is then read by
            // reflection and called with the PageInformation as sender, as the page itself would
            // raise it.
            Assert.True(WaitFor(() => (record = All(f).FirstOrDefault(c => c.GetType().Name == type)) != null));
            ((EventHandler)record.GetType().GetProperty("MovePage").GetValue(record))(raise, EventArgs.Empty);
            EditRecordControl page = null;
            // An enabled save button marks the edit page as loaded.
            Assert.True(WaitFor(() => (page = All(f).OfType<EditRecordControl>().FirstOrDefault()) != null && page.bt_Save.Enabled));
            return page;
        }

        private static EditLineControl Text(EditRecordControl page, string name)
        {
            // Single throws when no field, or more than one field, carries the name.
            return page.flFields.Controls.OfType<EditLineControl>().Single(c => c.Line.Name == name);
        }

        /// <summary>Saves and waits for the drop-down to leave the page.</summary>
        private static void Save(BarDropDownFrm form, EditRecordControl page, string expectedPage)
        {
            page.bt_Save.PerformClick();
            // Waits until the drop-down has moved to expectedPage; if it never does, the error
            // label's text is shown in the failure.
            Assert.True(WaitFor(() => CoreSettings.CurrentControl == expectedPage), page.lbError.Text);
        }

        private static Dictionary<string, string> Read(string entity, string id)
        {
            bool reAuth = false, error = false;
            JObject res = BsEntity.SelectEntity(entity, new List<JObject> { BsEntity.GenerateEntityField("userID", id, "", true, "") }, ref reAuth, ref error);
            Assert.False(error, res?.ToString());
            var names = (JArray)res["d"]["Fields"];
            // Names and values are matched by index. GroupBy keeps the first value of a repeated
            // name, so ToDictionary does not throw on duplicates; for Fields [A, B, A] and Values
            // [1, 2, 3] the result is A=1, B=2.
            return names.Select((f, i) => new { n = (string)f["Name"], v = res["d"]["Values"][i].ToString() })
                .GroupBy(x => x.n).ToDictionary(g => g.Key, g => g.First().v);
        }

        /// <summary>A contact made straight through the service, for the edit and task jobs.</summary>
        private static string NewContact(string lastName)
        {
            LogIn();
            bool reAuth = false, error = false;
            var fields = new List<JObject>
            {
                BsEntity.GenerateEntityField("lastName", lastName),
                BsEntity.GenerateEntityField("occupation", "Buyer"),
                BsEntity.GenerateEntityField("countryid", "Ireland"),
            };
            JObject res = BsEntity.AddEntity("Contact", fields, ref reAuth, ref error);
            Assert.False(error, res?.ToString());
            // The new record's id, taken from the service's reply.
            return (string)res["d"]["Id"];
        }

        [Theory]
        [InlineData("Candidate", "LastName")]
        [InlineData("Contact", "LastName")]
        [InlineData("Company", "Name")]
        [InlineData("Lead", "LastName")]
        [InlineData("Opportunity", "Name")]
        public void AddSavesTheRecordAndOpensIt(string type, string nameField)
        {
            // Every type is added from company 301, so the history's last entry must be Company
            // after the save.
            EditRecordControl page = OpenPage(out BarDropDownFrm form, "Company", "301", new PageInformation { ControlType = type + "Add" });
            string name = type + " " + Unique;
            Text(page, nameField).Value = name;

            Save(form, page, type);

            // After the save, CurrentId is the new record's id.
            Assert.Equal(name, Read(type, CoreSettings.CurrentId)[nameField]);
            Assert.Equal("Company", CoreSettings.History.Last().ControlName);
            form.Close();
        }

        [Fact]
        public void AContactAddedFromACompanyCarriesIt()
        {
            // ResultId and SearchString name the company the contact is added from.
            EditRecordControl page = OpenPage(out BarDropDownFrm form, "Company", "302",
                new PageInformation { ControlType = "ContactAdd", ResultId = "302", SearchString = "Northwind Trading" });
            Text(page, "LastName").Value = "Carried " + Unique;

            Save(form, page, "Contact");

            // The Company field is stored as an id followed by a bar, so only that start is
            // checked.
            Assert.StartsWith("302|", Read("Contact", CoreSettings.CurrentId)["Company"]);
            form.Close();
        }

        [Fact]
        public void EditShowsTheRecordAndSavesTheChange()
        {
            string lastName = "Edited " + Unique;
            string id = NewContact(lastName);
            EditRecordControl page = OpenPage(out BarDropDownFrm form, "Contact", id, new PageInformation { ControlType = "ContactEdit", ResultId = id });
            Assert.Equal(lastName, Text(page, "LastName").Value);
            Text(page, "Title").Value = "Head Buyer";

            Save(form, page, "Contact");

            Dictionary<string, string> record = Read("Contact", id);
            Assert.Equal("Head Buyer", record["Title"]);
            Assert.Equal(lastName, record["LastName"]);
            // Country was set only when the contact was made, so this checks that fields not
            // edited are kept.
            Assert.Equal("Ireland", record["Country"]);
            form.Close();
        }

        [Fact]
        public void AddTaskAddsTheLayoutsTaskFieldsToTheRecord()
        {
            string id = NewContact("Tasked " + Unique);
            EditRecordControl page = OpenPage(out BarDropDownFrm form, "Contact", id, new PageInformation { ControlType = "ContactTask", ResultId = id });
            Text(page, "Subject").Value = "Call back " + Unique;
            page.flFields.Controls.OfType<EditDropDownControl>().Single(c => c.Line.Name == "Type").Value = "Meeting";

            Save(form, page, "Contact");

            bool reAuth = false, error = false;
            JObject tasks = BsEntity.SelectEntity("contacttasks", new List<JObject> { BsEntity.GenerateEntityField("userID", id, "", true, "") }, ref reAuth, ref error);
            // The contact is new, so Single fails if the save added no task or more than one.
            JObject task = JObject.Parse(tasks["d"]["Values"].Single().ToString());
            Assert.Equal("Call back " + Unique, (string)task["Subject"]);
            Assert.Equal("Meeting", (string)task["Action"]);
            form.Close();
        }

        [Fact]
        public void AnEmptyRequiredFieldIsReportedAndNothingIsSent()
        {
            EditRecordControl page = OpenPage(out BarDropDownFrm form, "Company", "301", new PageInformation { ControlType = "CompanyAdd" });
            // Only the phone is filled, leaving the required Name empty.
            Text(page, "Phone").Value = "+44 1 " + Unique;

            page.bt_Save.PerformClick();
            Application.DoEvents();

            // Still on CompanyAdd: the save did not move on.
            Assert.Equal("CompanyAdd", CoreSettings.CurrentControl);
            Assert.True(page.lbError.Visible);
            Assert.Contains("Name is missing", page.lbError.Text);
            // The empty required field's text turns this red colour.
            Assert.Equal(System.Drawing.Color.FromArgb(169, 68, 66), Text(page, "Name").ForeColorText);
            form.Close();
        }
    }
}
