/*
 * Drives the word-web form by typing a word, clicking OK, and reading one label for each level of
 * changes. Level 1 is checked in full, order included. Levels 2 and 3 are split into words and
 * checked only for some expected members and for the absence of words from earlier levels.
 */
using System.Windows.Forms;
using Xunit;

namespace WordWeb.Tests
{
    public class WordWebWindowTests
    {
        [Fact]
        public void ProcessListsTheWordsOneTwoAndThreeChangesAway()
        {
            using (Form2 form = new Form2())
            {
                form.Show();
                FormDriver.Control<TextBox>(form, "textBox").Text = "bakers";
                FormDriver.Control<Button>(form, "okButton").PerformClick();
                Assert.Equal("Level 0: bakers", FormDriver.Control<Label>(form, "output0").Text);
                Assert.Equal("Level 1: fakers, lakers, makers, rakers, takers, wakers, bikers, balers, bakery, ",
                    FormDriver.Control<Label>(form, "output1").Text);
                // Splitting on ": " and ", " gives the "Level 2" prefix, then each word, then an
                // empty string if the text ends with a separator.
                string[] level2 = FormDriver.Control<Label>(form, "output2").Text.Split(new[] { ": ", ", " }, System.StringSplitOptions.None);
                Assert.Contains("layers", level2);
                Assert.DoesNotContain("bakers", level2);
                Assert.DoesNotContain("bakery", level2);
                string[] level3 = FormDriver.Control<Label>(form, "output3").Text.Split(new[] { ": ", ", " }, System.StringSplitOptions.None);
                Assert.Contains("facets", level3);
                Assert.DoesNotContain("bakery", level3);
                Assert.DoesNotContain("layers", level3);
            }
        }

        [Fact]
        public void ProcessWithAShortWordListsNothing()
        {
            using (Form2 form = new Form2())
            {
                form.Show();
                FormDriver.Control<TextBox>(form, "textBox").Text = "baker";
                FormDriver.Control<Button>(form, "okButton").PerformClick();
                // For a five-letter word, level 1 is expected to hold only its prefix.
                Assert.Equal("Level 1: ", FormDriver.Control<Label>(form, "output1").Text);
            }
        }
    }
}
