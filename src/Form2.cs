/*
 * Builds a window that takes a word and lists words derived from it on up to three levels. Process
 * copies the text into the Level 0 label. When the text is six characters long, it runs
 * PrintWords, which derives words one position at a time through Entry's Init and Modify. Level 2
 * words come from each Level 1 word, and Level 3 words from each Level 2 word, each at a position
 * the levels above did not use.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WordWeb
{
    class Form2 : Form
    {
        private TextBox textBox;
        private Button okButton;
        private Label output0;
        private Label output1;
        private Label output2;
        private Label output3;
        private Entry inp = new Entry();

        public Form2()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.textBox = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.output0 = new System.Windows.Forms.Label();
            this.output1 = new System.Windows.Forms.Label();
            this.output2 = new System.Windows.Forms.Label();
            this.output3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // textBox
            // 
            this.textBox.Location = new System.Drawing.Point(15, 15);
            this.textBox.Name = "textBox";
            this.textBox.Size = new System.Drawing.Size(160, 20);
            this.textBox.TabIndex = 0;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(190, 15);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 25);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "Process";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // output0
            // 
            this.output0.Location = new System.Drawing.Point(15, 60);
            this.output0.Name = "output0";
            this.output0.Size = new System.Drawing.Size(180, 40);
            this.output0.Text = "Level 0: ";
            this.output0.TabIndex = 2;
            // 
            // output1
            // 
            this.output1.Location = new System.Drawing.Point(15, 100);
            this.output1.Size = new System.Drawing.Size(380, 90);
            this.output1.Text = "Level 1: ";
            // 
            // output2
            // 
            this.output2.Location = new System.Drawing.Point(15, 190);
            this.output2.Size = new System.Drawing.Size(380, 90);
            this.output2.Text = "Level 2: ";
            // 
            // output3
            // 
            this.output3.Location = new System.Drawing.Point(15, 280);
            this.output3.Size = new System.Drawing.Size(380, 150);
            this.output3.Text = "Level 3: ";
            // 
            // Form2
            // 
            this.ClientSize = new System.Drawing.Size(392, 466);
            this.Controls.Add(this.textBox);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.output0);
            this.Controls.Add(this.output1);
            this.Controls.Add(this.output2);
            this.Controls.Add(this.output3);
            this.Name = "Form2";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void NextWord(bool IsFirst, int p)
        {
            inp.Modify(IsFirst, p);
            output1.Text += inp.word;
        }
        private void PrintWords2()
        {
            int p = 0;
            NextWord(true, p);
            output1.Text += ", ";
            NextWord(false, p);
            output1.Text += ", ";
            NextWord(false, p);
            output1.Text += ", ";
            NextWord(false, p);
            output1.Text += ", ";
            NextWord(false, p);
        }

        /// <summary>
        /// Each level reloads its Entry from the parent word, calls Init for a position, then steps
        /// Modify at that position until it returns false. Every yielded word that differs from its
        /// parent is appended with a trailing comma and space, and is expanded one level further.
        /// </summary>
        private void PrintWords()
        {
            Entry first = new Entry();
            Entry second = new Entry();
            Entry third = new Entry();
            for (int i = 0; i < 6; i++)
            {
                // Reloads the input for every position, so each position starts from the original
                // word and not from where the previous position's Modify loop stopped.
                first.Assign(textBox.Text);
                first.Init(i);
                while (first.Modify(false, i))
                {
                    // A yielded word equal to the input is neither listed nor expanded.
                    if (first.word != textBox.Text)
                    {
                        output1.Text += first.word;
                        output1.Text += ", ";
                        for (int j = 0; j < 6; j++)
                        {
                            // Each level steps over the positions changed before it, so no
                            // position is changed twice.
                            if (j == i)
                            {
                                continue;
                            }
                            second.Assign(first.word);
                            second.Init(j);
                            while (second.Modify(false, j))
                            {
                                if (second.word != first.word)
                                {
                                    output2.Text += second.word;
                                    output2.Text += ", ";
                                    for (int k = 0; k < 6; k++)
                                    {
                                        // The third level skips both earlier positions, so all
                                        // three positions differ; for i = 0 and j = 1, k runs over
                                        // 2 to 5.
                                        if ((k == j) || (k == i))
                                        {
                                            continue;
                                        }
                                        third.Assign(second.word);
                                        third.Init(k);
                                        while (third.Modify(false, k))
                                        {
                                            if (third.word != second.word)
                                            {
                                                output3.Text += third.word;
                                                output3.Text += ", ";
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

        /// <summary>
        /// Level 0 gets the text at any length, but only six-character text is expanded; labels are
        /// only appended to, so each click adds after earlier results.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            output0.Text += textBox.Text;
            if (textBox.Text.Length == 6)
            {
                inp.Assign(textBox.Text);
                PrintWords();
            }
        }
    }
}
