/*
 * Looks up the lowercased text by binary search, so words must stay sorted.
 */
using System;
using System.Collections.Generic;

namespace WordWeb
{
    partial class Dictionary
    {
        public bool IsWord(string test)
        {
            return Array.BinarySearch(words, test.ToLower()) >= 0;
        }
    }
}
