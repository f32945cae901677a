using System;
using System.Collections.Generic;

namespace WordWeb
{
    partial class Dictionary
    {
        /// <summary>
        /// Keep words lowercase and sorted by the default string comparer; BinarySearch depends on
        /// both.
        /// </summary>
        public bool IsWord(string test)
        {
            string temp = test.ToLower();
            int test2=Array.BinarySearch(words, temp);
            if(test2>=0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
