/*
 * Drives the ladder form the way a user would: it fills the start and end boxes, clicks OK or
 * Reset, and reads the result label. Each fact opens and shows its own form and disposes of it at
 * the end. The expected strings fix the output format, including the message for a pair with no
 * chain and the bare prefix left by a five-letter start.
 */
using System.Windows.Forms;
using Xunit;

namespace WordWeb.Tests
{
    public class LadderWindowTests
    {
        /// <summary>
        /// Sets both boxes before clicking OK, then returns the result label's text as it stands
        /// after the click.
        /// </summary>
        private static string Process(Form3 form, string start, string end)
        {
            FormDriver.Control<TextBox>(form, "startBox").Text = start;
            FormDriver.Control<TextBox>(form, "endBox").Text = end;
            FormDriver.Control<Button>(form, "okButton").PerformClick();
            return FormDriver.Control<Label>(form, "output").Text;
        }

        [Fact]
        public void ProcessFindsAChainOfOneLetterChanges()
        {
            using (Form3 form = new Form3())
            {
                form.Show();
                Assert.Equal("Result: bakers -> lakers -> layers", Process(form, "bakers", "layers"));
            }
        }

        [Fact]
        public void ProcessFromAWordWithNoNeighbourIsNotPossible()
        {
            using (Form3 form = new Form3())
            {
                form.Show();
                // The test expects that no chain exists from abacus, so the form reports failure
                // instead of giving a path.
                Assert.Equal("Result: Not Possible in Under Eight Moves", Process(form, "abacus", "bakers"));
            }
        }

        [Fact]
        public void ProcessWithAShortStartWordSearchesNothing()
        {
            using (Form3 form = new Form3())
            {
                form.Show();
                // With a five-letter start, only the "Result: " prefix is expected, with nothing
                // after it.
                Assert.Equal("Result: ", Process(form, "baker", "bakers"));
            }
        }

        [Fact]
        public void PrintWords3WritesAOneChangeChain()
        {
            using (Form3 form = new Form3())
            {
                form.Show();
                FormDriver.Control<TextBox>(form, "startBox").Text = "bakers";
                FormDriver.Control<TextBox>(form, "endBox").Text = "fakers";
                // Calls PrintWords3 directly without the button, so only the start of the label
                // text is checked.
                form.PrintWords3();
                Assert.StartsWith("Result: bakers -> fakers", FormDriver.Control<Label>(form, "output").Text);
            }
        }

        [Fact]
        public void ResetClearsBothBoxesAndTheResult()
        {
            using (Form3 form = new Form3())
            {
                form.Show();
                Process(form, "bakers", "makers");
                FormDriver.Control<Button>(form, "resetButton").PerformClick();
                // Reset is expected to write the plural "Results: ", which differs from the
                // "Result: " prefix that Process leaves.
                Assert.Equal("Results: ", FormDriver.Control<Label>(form, "output").Text);
                Assert.Equal("", FormDriver.Control<TextBox>(form, "startBox").Text);
                Assert.Equal("", FormDriver.Control<TextBox>(form, "endBox").Text);
            }
        }
    }
}
