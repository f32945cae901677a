/*
 * Holds a six-character word and steps one position through the alphabet, stopping at each
 * spelling the Dictionary accepts; call Init before Modify at that position.
 */
using System.Collections.Generic;

namespace WordWeb
{
	internal class Entry
	{
		public string word;
		public int letter;

		public Entry()
		{
			word = "    ";
			letter = 0;
		}

		public void Assign(string x)
		{
			char[] ch = x.ToCharArray();

			word = "";
			for (int i = 0; i < 6; i++)
			{
				word = word + ch[i];
			}
		}

		public void Init(int place)
		{
			char[] ch = this.word.ToCharArray();
			// Setting this to the character just below 'a' makes Modify's first increment land on
			// 'a'.
			ch[place] = 'a';
			ch[place]--;

			this.word = "";
			for (int i = 0; i < 6; i++)
			{
				this.word = this.word + ch[i];
			}
		}

		public bool Modify(bool IsFirst, int place)
		{
			Dictionary d = new Dictionary();

			char[] ch = this.word.ToCharArray();

			// Each pass advances the letter once and retests, so repeated calls give successive
			// dictionary words.
			do
			{
				ch[place]++;

				this.word = "";
				for (int i = 0; i < 6; i++)
				{
					this.word = this.word + ch[i];
				}

				// Past 'z' the position is exhausted; the word keeps the overflowed character.
				if (ch[place] > 'z')
					return false;
			} while (d.IsWord(this.word) == false);

			return true;
		}
	}
}
