using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ErrataParser
{
    /// <summary>
    /// Tests of <see cref="ErrataParserForm"/> as the program starts it: filtering, sorting, displaying, saving and copying errata.
    /// </summary>
    public class ErrataParserFormTests
    {
        /// <summary>
        /// The header that precedes the displayed errors.
        /// </summary>
        private const string header = "Filtered Errata for Head First C#\r\n";

        /// <summary>
        /// The program's entry point opens the form with every type and list checked, all pages, the default sort order and
        /// the guide text, and with nothing to save or copy yet.
        /// </summary>
        [Fact]
        public void MainOpensTheFormReadyToFilter()
        {
            // The checks run in a timer tick because the entry point blocks while the form is
            // open. An exception thrown in the handler would surface in the message loop rather
            // than in the test, so it is kept here and rethrown once the entry point returns.
            Exception failure = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                // Stopping first keeps a later tick from checking, and closing, the form a second
                // time.
                timer.Stop();
                // By the first tick, the form opened by the entry point is the only open form.
                Form form = Application.OpenForms[0];
                try
                {
                    Assert.IsType<ErrataParserForm>(form);
                    Assert.Equal("Head First C# Errata Parser/Displayer", form.Text);
                    Assert.Equal(64, form.Icon.Width);
                    CheckedListBox types = Find<CheckedListBox>(form, "errorTypesToInclude");
                    Assert.Equal(Enum.GetValues(typeof(ErrorType)).Cast<ErrorType>().Select(HFError.PrettyPrintErrorType), types.Items.Cast<string>());
                    Assert.Equal(types.Items.Count, types.CheckedItems.Count);
                    CheckedListBox extents = Find<CheckedListBox>(form, "errorExtentsToInclude");
                    Assert.Equal(Enum.GetValues(typeof(ErrorExtent)).Cast<ErrorExtent>().Select(HFError.PrettyPrintErrorExtent), extents.Items.Cast<string>());
                    Assert.Equal(extents.Items.Count, extents.CheckedItems.Count);
                    Assert.Equal(1, Find<NumericUpDown>(form, "fromPageNum").Value);
                    Assert.Equal(738, Find<NumericUpDown>(form, "toPageNum").Value);
                    Assert.Equal("Page number first, and then priority", Find<ComboBox>(form, "sortBy").Text);
                    Assert.Contains("Known issue: the errata parser cannot currently deal with roman numeraled page numbers", Find<TextBox>(form, "errataDisplayer").Text);
                    Assert.False(Find<Button>(form, "saveErrataButton").Enabled);
                    Assert.False(Find<Button>(form, "sendToClipboardButton").Enabled);
                }
                catch (Exception exception)
                {
                    failure = exception;
                }
                // Closing the form lets the entry point's call return. Without it the test never
                // ends, even after a failed check.
                form.Close();
            };
            timer.Start();

            // Passing null for both target and arguments needs a static entry point that takes no
            // parameters.
            typeof(ErrataParserForm).Assembly.EntryPoint.Invoke(null, null);

            if (failure != null) throw failure;
        }

        /// <summary>
        /// Only the errors of the checked types and lists within the page range, both ends included (pages of the shipped
        /// lists), are displayed, page first, with their count; a range with nothing in it leaves the header alone.
        /// </summary>
        [Fact]
        public void DisplayMatchingErrataShowsOnlyTheErrorsThatPassTheFilters()
        {
            using (Form form = ShownForm())
            {
                CheckedListBox types = Find<CheckedListBox>(form, "errorTypesToInclude");
                types.SetItemChecked(types.Items.IndexOf(HFError.PrettyPrintErrorType(ErrorType.MinorLanguageChange)), false);
                CheckedListBox extents = Find<CheckedListBox>(form, "errorExtentsToInclude");
                extents.SetItemChecked(extents.Items.IndexOf(HFError.PrettyPrintErrorExtent(ErrorExtent.FixedInApril08Printing)), false);
                Find<NumericUpDown>(form, "fromPageNum").Value = 277;
                Find<NumericUpDown>(form, "toPageNum").Value = 530;
                List<HFError> expected = LoadedErrors()
                    .Where(error => error.Type != ErrorType.MinorLanguageChange && error.Extent != ErrorExtent.FixedInApril08Printing
                                    && error.PageNumber >= 277 && error.PageNumber <= 530)
                    .OrderBy(error => error.PageNumber).ToList();
                // This guards against an empty expectation, since the ending check below would
                // then pass on any text.
                Assert.NotEmpty(expected);

                Find<Button>(form, "displayErrata").PerformClick();

                string displayed = Find<TextBox>(form, "errataDisplayer").Text;
                Assert.StartsWith(header, displayed);
                // Each error is a line of eleven asterisks followed by the error, each ending in
                // CRLF.
                Assert.EndsWith(string.Concat(expected.Select(error => "***********\r\n" + error + "\r\n")), displayed);
                // The ending check allows extra text after the header, so the error count is
                // checked separately. A split with n separators gives n + 1 pieces.
                Assert.Equal(expected.Count, displayed.Split(new[] { "On page #" }, StringSplitOptions.None).Length - 1);
                Assert.Equal(string.Format("Currently displaying {0} errors", expected.Count), Find<TextBox>(form, "displayingCounter").Text);
                Assert.True(Find<Button>(form, "saveErrataButton").Enabled);
                Assert.True(Find<Button>(form, "sendToClipboardButton").Enabled);

                // With from above to, the range matches nothing. The header is still shown and the
                // count drops to 0.
                Find<NumericUpDown>(form, "fromPageNum").Value = 738;
                Find<NumericUpDown>(form, "toPageNum").Value = 1;
                Find<Button>(form, "displayErrata").PerformClick();

                Assert.StartsWith(header, Find<TextBox>(form, "errataDisplayer").Text);
                Assert.DoesNotContain("On page #", Find<TextBox>(form, "errataDisplayer").Text);
                Assert.Equal("Currently displaying 0 errors", Find<TextBox>(form, "displayingCounter").Text);
            }
        }

        /// <summary>
        /// The second sort order puts priority before page.
        /// </summary>
        [Fact]
        public void DisplayMatchingErrataSortsByPriorityThenPageWhenChosen()
        {
            using (Form form = ShownForm())
            {
                Find<ComboBox>(form, "sortBy").SelectedIndex = 1;

                Find<Button>(form, "displayErrata").PerformClick();

                // Priority is the numeric value of the type, lowest first. Ties on type and page
                // keep load order, because OrderBy is stable.
                IEnumerable<HFError> expected = LoadedErrors().OrderBy(error => (int)error.Type).ThenBy(error => error.PageNumber);
                Assert.EndsWith(string.Concat(expected.Select(error => "***********\r\n" + error + "\r\n")), Find<TextBox>(form, "errataDisplayer").Text);
            }
        }

        /// <summary>
        /// One click sends the displayed errata to the clipboard.
        /// </summary>
        [Fact]
        public void SendErrataToClipboardCopiesTheDisplayedErrataOnTheFirstClick()
        {
            using (Form form = ShownForm())
            {
                // Copying is disabled until errata are displayed, and PerformClick does nothing on
                // a disabled button.
                Find<Button>(form, "displayErrata").PerformClick();

                Find<Button>(form, "sendToClipboardButton").PerformClick();

                Assert.Equal(Find<TextBox>(form, "errataDisplayer").Text, Clipboard.GetText());
            }
        }

        /// <summary>
        /// Cancelling the save dialog writes nothing; accepting it writes the displayed errata to the chosen file.
        /// </summary>
        [Fact]
        public void SaveDisplayedErrataWritesTheChosenFileUnlessCancelled()
        {
            string previousDirectory = Environment.CurrentDirectory;
            // The file is expected in the current directory. A fresh random directory keeps it
            // from existing beforehand, so the check after cancelling means something.
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            try
            {
                using (Form form = ShownForm())
                {
                    Find<Button>(form, "displayErrata").PerformClick();
                    // The test expects that accepting the dialog without typing saves under this
                    // name.
                    string savedFile = Path.Combine(Environment.CurrentDirectory, "Head First C# errata.txt");

                    // The clicker must be armed before the click, because showing the dialog
                    // blocks until it closes. The timer ticks inside the dialog's own loop.
                    ClickOnDialogWhenShown(dialog => dialog.CancelButton);
                    Find<Button>(form, "saveErrataButton").PerformClick();
                    Assert.False(File.Exists(savedFile));

                    ClickOnDialogWhenShown(dialog => dialog.AcceptButton);
                    Find<Button>(form, "saveErrataButton").PerformClick();
                    Assert.Equal(Find<TextBox>(form, "errataDisplayer").Text, File.ReadAllText(savedFile));
                }
            }
            finally
            {
                // The current directory is process-wide, so it is restored for the tests that
                // follow.
                Environment.CurrentDirectory = previousDirectory;
            }
        }

        /// <summary>
        /// Creates the form as the program does, and shows it.
        /// </summary>
        private static Form ShownForm()
        {
            Form form = new ErrataParserForm();
            // Showing the form matters because PerformClick does nothing on a button that cannot
            // be selected, as on a hidden form.
            form.Show();
            return form;
        }

        /// <summary>
        /// Returns the errors of the errata lists kept in the resources.
        /// </summary>
        private static List<HFError> LoadedErrors()
        {
            ErrataParser errataParser = new ErrataParser();
            errataParser.LoadErrataLists();
            return errataParser.GetListOfHFErrors();
        }

        /// <summary>
        /// Finds the control of the given name on the form.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control
        {
            // Single fails when the name is missing or repeated, so a renamed control fails the
            // test instead of yielding null. The search includes nested containers.
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Clicks a button of the next dialog that opens, once it is shown.
        /// </summary>
        private static void ClickOnDialogWhenShown(Func<Form, IButtonControl> buttonOf)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                // Until the dialog opens, this finds nothing and the timer keeps polling.
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(openForm => !(openForm is ErrataParserForm));
                if (dialog == null) return;
                // Stopping before clicking keeps this timer from acting on any later dialog.
                timer.Stop();
                buttonOf(dialog).PerformClick();
            };
            timer.Start();
        }
    }
}
