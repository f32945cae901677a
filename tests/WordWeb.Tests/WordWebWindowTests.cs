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
                Assert.Contains("layers", FormDriver.Control<Label>(form, "output2").Text);
                Assert.Contains("pacers", FormDriver.Control<Label>(form, "output3").Text);
            }
        }
    }
}
