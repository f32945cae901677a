/*
 * Tests word lookup on a new Dictionary and the one-position stepping of an Entry, each fact using
 * a fresh instance.
 */
using System.Collections.Generic;
using Xunit;

namespace WordWeb.Tests
{
    public class DictionaryTests
    {
        [Fact]
        public void IsWordTakesAnyCaseAndRefusesANonWord()
        {
            Dictionary d = new Dictionary();
            Assert.True(d.IsWord("bakers"));
            Assert.True(d.IsWord("BaKeRs"));
            Assert.False(d.IsWord("bxkers"));
        }

        [Fact]
        public void IsWordFindsEveryEntryOfTheList()
        {
            Dictionary d = new Dictionary();
            // FindAll collects every word in d.words that IsWord rejects, so an empty result means
            // each listed word is found.
            Assert.Empty(System.Array.FindAll(d.words, w => !d.IsWord(w)));
        }

        [Fact]
        public void EntryStepsOnePositionThroughItsWordsUntilPastZ()
        {
            Entry e = new Entry();
            e.Assign("bakers");
            e.Init(5);
            List<string> found = new List<string>();
            // With position 5 stepped, the loop is expected to yield exactly bakers and then
            // bakery before Modify returns false.
            while (e.Modify(false, 5))
            {
                found.Add(e.word);
            }
            Assert.Equal(new[] { "bakers", "bakery" }, found);
        }
    }
}
