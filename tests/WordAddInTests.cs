/*
 * Tests that load the add-in into a Word application object, open documents written to a temporary
 * folder, and check each window's pane, log-in prompt, search result and attached file against the
 * CRM service. Each test gets a fresh instance, so the constructor makes a unique folder and
 * captures standard error, and Dispose undoes both. The settings in CoreSettings are static, so
 * tests set or reset them before relying on them. Most steps wait until the bar's background
 * workers are idle before asserting, because search, log-in checks and filing finish
 * asynchronously.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Solveno.Quarino.Bullhorn.Windows;
using Solveno.Quarino.Bullhorn.Windows.Common;
using Solveno.Quarino.Bullhorn.Windows.Connectors;
using Solveno.Quarino.StdWindowControls;
using WordHost;
using Xunit;
using static Welmedex.Tests.ServiceFixture;

namespace Welmedex.Tests
{
    /// <summary>
    /// The Word add-in (SynoLor.Connect) as the Word stand-in (stubs/WordHost) drives it, against
    /// the CRM service stand-in.
    /// </summary>
    [Collection("service")]
    public class WordAddInTests : IDisposable
    {
        private const string Letter = "Dear Sir or Madam,\r\nI write on behalf of John Smith.\r\nKind regards";
        /// <summary>
        /// The GUID in the name keeps concurrent or leftover runs from sharing files; Dispose
        /// deletes the folder recursively.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "WordAddInTests-" + Guid.NewGuid().ToString("N"));
        private readonly TextWriter error = Console.Error;
        /// <summary>
        /// Standard error is redirected here, so asserting it is empty shows the add-in wrote no
        /// error during the test.
        /// </summary>
        private readonly StringWriter log = new StringWriter();
        private readonly WordApplication word = new WordApplication();

        public WordAddInTests()
        {
            Directory.CreateDirectory(folder);
            Console.SetError(log);
        }

        public void Dispose()
        {
            // Each window is waited on before closing so no worker is still running against a
            // closed window; ToList copies the collection because closing changes it.
            foreach (var window in word.Windows.ToList())
            {
                WaitFor(() => Idle(window));
                window.Close();
            }
            word.UnloadAddIn();
            // Drop-down forms are opened outside any window, so closing windows alone would leave
            // them open.
            foreach (var form in Application.OpenForms.OfType<BarDropDownFrm>().ToList())
            {
                form.Close();
            }
            // LoggedIn is static and would otherwise carry into the next test.
            CoreSettings.LoggedIn = false;
            Console.SetError(error);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void EachOpenDocumentGetsItsOwnPaneAtTheTopOfItsWindow()
        {
            word.LoadAddIn();

            var first = Open("first.txt");
            var second = Open("second.txt");

            Assert.Equal(first.FullName, Pane(first).MainWindow);
            Assert.Equal(second.FullName, Pane(second).MainWindow);
            // 95 is the height for the default version; the 15.0 test expects 80.
            Assert.Equal(95, Pane(first).Parent.Height);
            Assert.Equal("", log.ToString());
        }

        [Fact]
        public void ClosingADocumentRemovesItsPane()
        {
            word.LoadAddIn();
            var first = Open("first.txt");
            var second = Open("second.txt");
            var pane = Pane(first);

            first.Close();

            Assert.True(pane.IsDisposed);
            Assert.NotNull(Pane(second));
            // Reopening the closed document's file must create a new pane.
            Assert.NotNull(Pane(Open("first.txt")));
            Assert.Equal("", log.ToString());
        }

        [Fact]
        public void AHiddenPaneIsShownAgain()
        {
            word.LoadAddIn();
            var first = Open("first.txt");
            Open("second.txt");
            word.Open(first.FullName);
            var frame = Pane(first).Parent;

            // Single throws unless the frame holds exactly one button.
            All(frame).OfType<Button>().Single().PerformClick();

            // The click hides the frame at once; the next assertion waits for it to come back at
            // full height.
            Assert.False(frame.Visible);
            Assert.True(WaitFor(() => frame.Visible));
            Assert.Equal(95, frame.Height);
        }

        [Fact]
        public void TheBarsCheckOfTheSavedLogInIsRefused()
        {
            LogIn();
            // Saved before LoadAddIn so the bar finds the log-in when the first window opens and
            // runs its check.
            BsLogin.SaveSettings();
            word.LoadAddIn();

            var window = Open("letter.txt");

            Assert.True(WaitFor(() => Idle(window)));
            Assert.False(CoreSettings.LoggedIn);
            // The refused check leaves the bar showing its log-in prompt.
            Assert.Equal("Click here to login into Welmedex for Outlook", Text(window, "lbMessage"));
            BsLogin.LogOutWithoutCurrentControl();
        }

        [Fact]
        public void SearchShowsTheTopMatchOfTheSelectedName()
        {
            var window = OpenLoggedIn("letter.txt");

            Search(window, "John Smith");

            Assert.True(WaitFor(() => Idle(window) && Text(window, "respane1disp1") == "John Smith"));
        }

        [Theory]
        [InlineData("letter.txt", ".txt")]
        [InlineData("letter", "")]
        public void TheDocumentIsAttachedToTheTopMatch(string name, string type)
        {
            var window = OpenLoggedIn(name);
            Search(window, "John Smith");
            // A non-empty TopId shows the search picked a top match, which the attachment is filed
            // against.
            Assert.True(WaitFor(() => Idle(window) && CoreSettings.TopId != ""));
            var bar = Bar(window);

            Find<ImageButton>(bar, "bt_Attach").PerformClick();
            // The menu is a private field read by reflection, so renaming it in TopBar breaks this
            // test.
            var menu = (ContextMenuStrip)typeof(TopBar).GetField("contextMenuStrip1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(bar);
            menu.Items.Cast<ToolStripItem>().Single(i => i.Text == "Word File").PerformClick();

            Assert.True(WaitFor(() => Idle(window)));
            // For "letter" the file type is "", for "letter.txt" it is ".txt"; Single fails if the
            // file was filed twice or not at all.
            var file = Read("candidatefiles", CoreSettings.TopId).Single(f => (string)f["Title"] == "letter" && (string)f["FileType"] == type);
            Assert.Equal(File.ReadAllBytes(window.FullName), Server.Store.FileBytes((string)file["Id"]));
        }

        /// <summary>The bar marks every message it is handed as a mail's, so an unchanged mark shows it was not asked.</summary>
        [Fact]
        public void SearchWithABlankSelectionDoesNotAskTheBar()
        {
            var window = OpenLoggedIn("letter.txt");
            // The default value is a baseline: any message handled by the bar would overwrite it.
            CoreSettings.LastProccessedSelectionType = default(SelectionType);

            // Length 1 selects the first space in Letter, index 4 in "Dear Sir", so the selection
            // is blank.
            Search(window, " ");

            Assert.Equal(default(SelectionType), CoreSettings.LastProccessedSelectionType);
        }

        /// <summary>A document already open when the add-in starts gets no pane until its window is activated again.</summary>
        [Fact]
        public void SearchAndCloseInADocumentWithoutAPaneDoNothing()
        {
            var window = Open("letter.txt");
            // Loading after the window is open means no pane is created for it.
            word.LoadAddIn();
            LogIn();
            // A sentinel that would change if the search reached a bar.
            CoreSettings.CurrentSearchTerm = "before";

            Search(window, "John Smith");
            window.Close();

            Assert.Empty(All(window).OfType<SynoLor.welmedexBarTop>());
            Assert.Equal("before", CoreSettings.CurrentSearchTerm);
            Assert.Equal("", log.ToString());
        }

        [Fact]
        public void BeforeWord2016ThePaneIs80High()
        {
            // Must be set before LoadAddIn, which reads the version when it sizes panes.
            word.Version = "15.0";
            word.LoadAddIn();

            Assert.Equal(80, Pane(Open("letter.txt")).Parent.Height);
        }

        private DocumentWindow Open(string name)
        {
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, Letter);
            var window = word.Open(path);
            // The result of WaitFor is ignored; callers assert on idleness themselves where it
            // matters.
            WaitFor(() => Idle(window));
            return window;
        }

        /// <summary>
        /// The service refuses every licence, so the bar is put into its logged-in state as after
        /// an accepted check.
        /// </summary>
        private DocumentWindow OpenLoggedIn(string name)
        {
            word.LoadAddIn();
            var window = Open(name);
            LogIn();
            // Invoked after LogIn on the private method so the bar shows its logged-in controls
            // without a licence check.
            typeof(TopBar).GetMethod("SetupLoggedInState", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Bar(window), null);
            return window;
        }

        /// <summary>Selects the text in the document and presses the ribbon's Search button.</summary>
        private static void Search(DocumentWindow window, string text)
        {
            window.Body.Select(text.Length == 0 ? 0 : window.Body.Text.IndexOf(text), text.Length);
            // Single requires the window to hold exactly one tool strip with exactly one item
            // named Search.
            All(window).OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Single(i => i.Text == "Search").PerformClick();
        }

        /// <summary>
        /// Null when the window has no pane; throws if it has more than one.
        /// </summary>
        private static SynoLor.welmedexBarTop Pane(DocumentWindow window) => All(window).OfType<SynoLor.welmedexBarTop>().SingleOrDefault();

        /// <summary>
        /// Null propagates from a missing pane, which Idle treats as nothing running.
        /// </summary>
        private static TopBar Bar(DocumentWindow window) => Pane(window)?.Controls.OfType<TopBar>().SingleOrDefault();

        private static string Text(DocumentWindow window, string name) => Find<Control>(Bar(window), name).Text;

        /// <summary>None of the bar's workers (log-in check, search, activity, filing) is running.</summary>
        private static bool Idle(DocumentWindow window) => Bar(window) == null || typeof(TopBar).GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
            .Where(f => f.FieldType == typeof(BackgroundWorker)).All(f => !((BackgroundWorker)f.GetValue(Bar(window))).IsBusy);
    }
}
