/*
 * Builds a window that searches for a chain of words leading from the text in the start box to the
 * text in the end box. Process stores six-letter inputs in start and finish and calls PrintWords.
 * PrintWords runs up to eight passes of a nested search in which each level copies its parent word
 * into its own Entry, picks a position, and steps Entry.Modify until it returns false, comparing
 * every result with the end text. The first chain that reaches the end text is appended to the
 * output label, and Reset empties both boxes and resets the label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WordWeb
{
    class Form3 : Form
    {
        private TextBox startBox;
        private TextBox endBox;
        private Button okButton;
        private System.Windows.Forms.Button resetButton;
        /// <summary>
        /// Every search appends here and only Reset overwrites it, so results from several clicks
        /// pile up.
        /// </summary>
        private Label output;
        private Entry start = new Entry();
        private Entry finish = new Entry();

        public Form3()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.startBox = new System.Windows.Forms.TextBox();
            this.endBox = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.resetButton = new System.Windows.Forms.Button();
            this.output = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // startBox
            // 
            this.startBox.Location = new System.Drawing.Point(15, 15);
            this.startBox.Name = "startBox";
            this.startBox.Size = new System.Drawing.Size(160, 20);
            this.startBox.TabIndex = 0;
            // 
            // endBox
            // 
            this.endBox.Location = new System.Drawing.Point(15, 50);
            this.endBox.Name = "endBox";
            this.endBox.Size = new System.Drawing.Size(160, 20);
            this.endBox.TabIndex = 1;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(190, 15);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 25);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "Process";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            //
            // resetButton
            //
            this.resetButton.Location = new System.Drawing.Point(190, 50);
            this.resetButton.Name = "resetButton";
            this.resetButton.Size = new System.Drawing.Size(75, 25);
            this.resetButton.TabIndex = 3;
            this.resetButton.Text = "Reset";
            this.resetButton.Click += new System.EventHandler(this.resetButton_Click);
            // 
            // output
            // 
            this.output.Location = new System.Drawing.Point(15, 80);
            this.output.Name = "output";
            this.output.Size = new System.Drawing.Size(180, 240);
            this.output.Text = "Result: ";
            this.output.TabIndex = 3;
            // 
            // Form3
            // 
            this.ClientSize = new System.Drawing.Size(392, 466);
            this.Controls.Add(this.startBox);
            this.Controls.Add(this.endBox);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.resetButton);
            this.Controls.Add(this.output);
            this.Name = "Form3";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Scans positions 0 to 5 in order and returns a new Entry holding the first word that
        /// Modify yields at a position and that differs from last.word, with letter set to that
        /// position. The letter argument names one position to skip. If no position gives a
        /// different word, the entry returned holds six spaces and letter 7.
        /// </summary>
        public Entry PrintLevel(Entry last, int letter, int depth)
        {
            Entry next = new Entry();
            for(int i=0; i<6; i++)
            {
                // Skipping moves i one past letter and the for step moves it again, so for letter
                // 2 the positions tried are 0, 1, 3, 4, 5. The i != 5 test stops i reaching 6,
                // outside 0 to 5, so when letter is 5 that position is tried anyway.
                if((i==letter) && (i!=5))
                {
                    i++;
                }
                // Reloaded for each position so every position begins from the same word it is
                // compared against.
                next.Assign(last.word);
                next.Init(i);
                while(next.Modify(false, i))
                {
                    if(next.word!=last.word)
                    {
                        // Records where the new word came from, so a caller can pass it back as
                        // the position to skip.
                        next.letter = i;
                        return next;
                    }
                }
            }
            // Six spaces keep the word six characters long; letter 7 matches no position from 0 to
            // 5, so passing it back as letter skips nothing.
            next.Assign("      ");
            next.letter = 7;
            return next;
        }
        /// <summary>
        /// Follows only the first word found at each step rather than every branch. word[1] is the
        /// first different word PrintLevel finds from the start, with letter 7 so no position is
        /// skipped. From the second pass on, word[2] is the first word PrintLevel finds from
        /// word[1], passing word[1].letter as the position to skip. A chain is appended when either
        /// equals the end box text exactly.
        /// </summary>
        public void PrintWords3()
        {
            Entry[] word = { new Entry(), new Entry(), new Entry(), new Entry(), new Entry(), new Entry() };
            Entry word2;
            word[0].Assign(startBox.Text);
            for(int i=0; i<4; i++)
            {
                word2 = PrintLevel(word[0], 7, 0);
                word[1].Assign(word2.word);
                if (word[1].word == endBox.Text)
                {
                    output.Text += startBox.Text;
                    output.Text += " -> ";
                    output.Text += word[1].word;
                }
                else if( i > 0 )
                {
                    word2 = PrintLevel(word[1], word[1].letter, 0);
                    word[2].Assign(word2.word);
                    if(word[2].word == endBox.Text)
                    {
                        output.Text += startBox.Text;
                        output.Text += " -> ";
                        output.Text += word[1].word;
                        output.Text += " -> ";
                        output.Text += word[2].word;
                    }
                }
            }
        }
        /// <summary>
        /// Depth-limited search repeated with a growing limit. Level n + 1 is entered only when i
        /// &gt; n, so pass 0 checks level-one words only and pass 7 reaches level eight. At each
        /// level the entry is reset to its parent word for each position, and every word Modify
        /// yields is compared with the end text. A hit appends the chain from start to that word
        /// and returns from the whole method. Each pass repeats the shallower levels, so a chain is
        /// first printed in the pass whose limit first reaches its length.
        /// </summary>
        public void PrintWords()
        {
            // One Entry per level, reused: each is reassigned from the level above before every
            // position is tried.
            Entry word1 = new Entry();
            Entry word2 = new Entry();
            Entry word3 = new Entry();
            Entry word4 = new Entry();
            Entry word5 = new Entry();
            Entry word6 = new Entry();
            Entry word7 = new Entry();
            Entry word8 = new Entry();
            // Passes 0 to 7 set how many levels open; pass 7 allows up to eight words after the
            // start.
            for(int i = 0; i<8; i++)
            {
                int d2, d3, d4, d5, d6, d7, d8;
                // Level one tries all six positions, as it has no previous position to skip.
                for (int d1 = 0; d1 < 6; d1++)
                {
                    word1.Assign(startBox.Text);
                    word1.Init(d1);
                    while (word1.Modify(false, d1))
                    {
                        // Drops the unchanged start word, so a start equal to the end text is not
                        // reported as a chain at this level.
                        if (word1.word != startBox.Text)
                        {
                            // Exact, case-sensitive string equality with the end box text as
                            // typed.
                            if (word1.word == endBox.Text)
                            {
                                output.Text += startBox.Text;
                                output.Text += " -> ";
                                output.Text += word1.word;
                                // return leaves every pass at once, so the failure message below
                                // is not appended.
                                return;
                            }
                            // Level two opens from pass 1 on; pass 0 tries level-one words only.
                            if (i > 0)
                            {
                                for (d2 = 0; d2 < 6; d2++)
                                {
                                    // Skips the position level one just used: d2 jumps past d1 and
                                    // the for step moves it once more, so for d1 = 2 the positions
                                    // tried are 0, 1, 3, 4, 5. The d2 != 5 test keeps d2 within 0
                                    // to 5, so when d1 is 5 position 5 is tried again at this
                                    // level.
                                    if ((d2 == d1) && (d2 != 5))
                                    {
                                        d2++;
                                    }
                                    // Reassigned before each position so every position starts
                                    // from word1, not from where the previous position's Modify
                                    // loop stopped.
                                    word2.Assign(word1.word);
                                    word2.Init(d2);
                                    while (word2.Modify(false, d2))
                                    {
                                        // A word equal to its parent is neither compared with the
                                        // end text nor expanded further.
                                        if (word2.word != word1.word)
                                        {
                                            if (word2.word == endBox.Text)
                                            {
                                                // The chain is written as the start text followed by
                                                // each level's word, joined by arrows, after any
                                                // text already in the label.
                                                output.Text += startBox.Text;
                                                output.Text += " -> ";
                                                output.Text += word1.word;
                                                output.Text += " -> ";
                                                output.Text += word2.word;
                                                return;
                                            }
                                            // Level three opens from pass 2 on; each deeper level
                                            // repeats this pattern with its own gate, i > n, and
                                            // its own skip of the position the level above used.
                                            if (i > 1)
                                            {
                                                for (d3 = 0; d3 < 6; d3++)
                                                {
                                                    // Only the immediately preceding level's position is
                                                    // excluded, so a position changed at level one can
                                                    // be changed again here.
                                                    if ((d3 == d2) && (d3 != 5))
                                                    {
                                                        d3++;
                                                    }
                                                    word3.Assign(word2.word);
                                                    word3.Init(d3);
                                                    while (word3.Modify(false, d3))
                                                    {
                                                        if (word3.word != word2.word)
                                                        {
                                                            if (word3.word == endBox.Text)
                                                            {
                                                                output.Text += startBox.Text;
                                                                output.Text += " -> ";
                                                                output.Text += word1.word;
                                                                output.Text += " -> ";
                                                                output.Text += word2.word;
                                                                output.Text += " -> ";
                                                                output.Text += word3.word;
                                                                return;
                                                            }
                                                            // Level four opens from pass 3 on.
                                                            if (i > 2)
                                                            {
                                                                for (d4 = 0; d4 < 6; d4++)
                                                                {
                                                                    if ((d4 == d3) && (d4 != 5))
                                                                    {
                                                                        d4++;
                                                                    }
                                                                    word4.Assign(word3.word);
                                                                    word4.Init(d4);
                                                                    while (word4.Modify(false, d4))
                                                                    {
                                                                        if (word4.word != word3.word)
                                                                        {
                                                                            if (word4.word == endBox.Text)
                                                                            {
                                                                                output.Text += startBox.Text;
                                                                                output.Text += " -> ";
                                                                                output.Text += word1.word;
                                                                                output.Text += " -> ";
                                                                                output.Text += word2.word;
                                                                                output.Text += " -> ";
                                                                                output.Text += word3.word;
                                                                                output.Text += " -> ";
                                                                                output.Text += word4.word;
                                                                                return;
                                                                            }
                                                                            // Level five opens from pass 4 on.
                                                                            if (i > 3)
                                                                            {
                                                                                for (d5 = 0; d5 < 6; d5++)
                                                                                {
                                                                                    if ((d5 == d4) && (d5 != 5))
                                                                                    {
                                                                                        d5++;
                                                                                    }
                                                                                    word5.Assign(word4.word);
                                                                                    word5.Init(d5);
                                                                                    while (word5.Modify(false, d5))
                                                                                    {
                                                                                        if (word5.word == endBox.Text)
                                                                                        {
                                                                                            output.Text += startBox.Text;
                                                                                            output.Text += " -> ";
                                                                                            output.Text += word1.word;
                                                                                            output.Text += " -> ";
                                                                                            output.Text += word2.word;
                                                                                            output.Text += " -> ";
                                                                                            output.Text += word3.word;
                                                                                            output.Text += " -> ";
                                                                                            output.Text += word4.word;
                                                                                            output.Text += " -> ";
                                                                                            output.Text += word5.word;
                                                                                            return;
                                                                                        }
                                                                                        // Level six opens from pass 5 on.
                                                                                        if (i > 4)
                                                                                        {
                                                                                            for (d6 = 0; d6 < 6; d6++)
                                                                                            {
                                                                                                if ((d6 == d5) && (d6 != 5))
                                                                                                {
                                                                                                    d6++;
                                                                                                }
                                                                                                word6.Assign(word5.word);
                                                                                                word6.Init(d6);
                                                                                                while (word6.Modify(false, d6))
                                                                                                {
                                                                                                    if (word6.word == endBox.Text)
                                                                                                    {
                                                                                                        output.Text += startBox.Text;
                                                                                                        output.Text += " -> ";
                                                                                                        output.Text += word1.word;
                                                                                                        output.Text += " -> ";
                                                                                                        output.Text += word2.word;
                                                                                                        output.Text += " -> ";
                                                                                                        output.Text += word3.word;
                                                                                                        output.Text += " -> ";
                                                                                                        output.Text += word4.word;
                                                                                                        output.Text += " -> ";
                                                                                                        output.Text += word5.word;
                                                                                                        output.Text += " -> ";
                                                                                                        output.Text += word6.word;
                                                                                                        return;
                                                                                                    }
                                                                                                    // Level seven opens from pass 6 on.
                                                                                                    if (i > 5)
                                                                                                    {
                                                                                                        for (d7 = 0; d7 < 6; d7++)
                                                                                                        {
                                                                                                            if ((d7 == d6) && (d7 != 5))
                                                                                                            {
                                                                                                                d7++;
                                                                                                            }
                                                                                                            word7.Assign(word6.word);
                                                                                                            word7.Init(d7);
                                                                                                            while (word7.Modify(false, d7))
                                                                                                            {
                                                                                                                if (word7.word == endBox.Text)
                                                                                                                {
                                                                                                                    output.Text += startBox.Text;
                                                                                                                    output.Text += " -> ";
                                                                                                                    output.Text += word1.word;
                                                                                                                    output.Text += " -> ";
                                                                                                                    output.Text += word2.word;
                                                                                                                    output.Text += " -> ";
                                                                                                                    output.Text += word3.word;
                                                                                                                    output.Text += " -> ";
                                                                                                                    output.Text += word4.word;
                                                                                                                    output.Text += " -> ";
                                                                                                                    output.Text += word5.word;
                                                                                                                    output.Text += " -> ";
                                                                                                                    output.Text += word6.word;
                                                                                                                    output.Text += " -> ";
                                                                                                                    output.Text += word7.word;
                                                                                                                    return;
                                                                                                                }
                                                                                                                // Level eight opens only in pass 7, the last pass,
                                                                                                                // and is the deepest level searched.
                                                                                                                if (i > 6)
                                                                                                                {
                                                                                                                    for (d8 = 0; d8 < 6; d8++)
                                                                                                                    {
                                                                                                                        if ((d8 == d7) && (d8 != 5))
                                                                                                                        {
                                                                                                                            d8++;
                                                                                                                        }
                                                                                                                        word8.Assign(word7.word);
                                                                                                                        word8.Init(d8);
                                                                                                                        // word8 is compared with the end text but never
                                                                                                                        // expanded, so a chain of eight words after the
                                                                                                                        // start is the longest this method can report.
                                                                                                                        while (word8.Modify(false, d8))
                                                                                                                        {
                                                                                                                            if (word8.word == endBox.Text)
                                                                                                                            {
                                                                                                                                output.Text += startBox.Text;
                                                                                                                                output.Text += " -> ";
                                                                                                                                output.Text += word1.word;
                                                                                                                                output.Text += " -> ";
                                                                                                                                output.Text += word2.word;
                                                                                                                                output.Text += " -> ";
                                                                                                                                output.Text += word3.word;
                                                                                                                                output.Text += " -> ";
                                                                                                                                output.Text += word4.word;
                                                                                                                                output.Text += " -> ";
                                                                                                                                output.Text += word5.word;
                                                                                                                                output.Text += " -> ";
                                                                                                                                output.Text += word6.word;
                                                                                                                                output.Text += " -> ";
                                                                                                                                output.Text += word7.word;
                                                                                                                                output.Text += " -> ";
                                                                                                                                output.Text += word8.word;
                                                                                                                                return;
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Reached only when all eight passes finish without a match, since every match returns
            // first.
            output.Text += "Not Possible in Under Eight Moves";
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // start and finish are set only for six-letter text. PrintWords reads both boxes
            // directly and runs only for a six-letter start word, as Entry takes six letters.
            if(startBox.Text.Length == 6)
            {
                start.Assign(startBox.Text);
            }
            if(endBox.Text.Length == 6)
            {
                finish.Assign(endBox.Text);
            }
            if(startBox.Text.Length == 6)
            {
                PrintWords();
            }
        }

        /// <summary>
        /// Sets the label back to its heading text and empties both boxes; start and finish keep
        /// their values until the next six-letter Process.
        /// </summary>
        private void resetButton_Click(object sender, EventArgs e)
        {
            output.Text = "Results: ";
            startBox.Text = "";
            endBox.Text = "";
        }

    }
}
