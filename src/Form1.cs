/*
 * Loads a binary file, cuts it into byte runs ended by 0xFF, decodes each run through two
 * byte-to-text tables and lists the runs that decode fully, then filters that list by searching
 * the raw bytes for typed text. LoadFile fills romBytes and legalLines, which Find and Holds read
 * later. The simplified table judges and searches lines, and the full table gives the text shown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Pokemon_Wikipedia
{
    public partial class Form1 : Form
    {
        // Each Init method writes into the same dico, so each table needs its own object.
        private PokemonHexToChar simplifiedTable = new PokemonHexToChar();
        private PokemonHexToChar fullTable = new PokemonHexToChar();
        private byte[] romBytes = new byte[0];
        /// <summary>
        /// Holds only lines that DecodeLine marked legal, in file order; Find filters this list
        /// rather than rereading the file.
        /// </summary>
        private List<pkmnLine> legalLines = new List<pkmnLine>();

        public Form1()
        {
            InitializeComponent();
            simplifiedTable.InitSingleCharBreakLines();
            fullTable.InitSingleCharBreakLines2();
        }

        private void openButton_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                LoadFile(openFileDialog1.FileName);
            }
        }

        private void findButton_Click(object sender, EventArgs e)
        {
            Find(findTextBox.Text);
        }

        /// <summary>
        /// Reads the file, cuts it at every 0xFF byte and lists the legal lines.
        /// </summary>
        public void LoadFile(string path)
        {
            romBytes = File.ReadAllBytes(path);
            legalLines = new List<pkmnLine>();
            int start = 0;
            // Running i one past the end lets a last run with no closing 0xFF still count. Two
            // adjacent 0xFF bytes give an empty run, which fails the letter check and is dropped.
            for (int i = 0; i <= romBytes.Length; i++)
            {
                if (i == romBytes.Length || romBytes[i] == 0xFF)
                {
                    pkmnLine line = DecodeLine(start, i - start);
                    if (line.legal)
                    {
                        legalLines.Add(line);
                    }
                    start = i + 1;
                }
            }
            ShowLines(legalLines);
        }

        /// <summary>
        /// A line is legal only if every byte has an entry in both tables and the clean text holds
        /// at least one letter. An unknown byte does not stop the loop, so the result still carries
        /// partial text.
        /// </summary>
        private pkmnLine DecodeLine(int start, int count)
        {
            pkmnLine result = new pkmnLine();
            result.startIndex = start;
            result.legal = true;
            StringBuilder clean = new StringBuilder();
            StringBuilder full = new StringBuilder();
            for (int i = start; i < start + count; i++)
            {
                string cleanText;
                string fullText;
                if (simplifiedTable.dico.TryGetValue(romBytes[i], out cleanText) && fullTable.dico.TryGetValue(romBytes[i], out fullText))
                {
                    clean.Append(cleanText);
                    full.Append(fullText);
                }
                else
                {
                    result.legal = false;
                }
            }
            result.cleanLine = clean.ToString();
            result.line = full.ToString();
            result.legal = result.legal && result.cleanLine.Any(char.IsLetter);
            return result;
        }

        /// <summary>
        /// Lists the legal lines whose bytes hold the typed text, encoded through reverseDico.
        /// </summary>
        public void Find(string text)
        {
            // Each typed character becomes one byte. A character with no reverse entry clears the
            // list instead of showing a partial match.
            byte[] code = new byte[text.Length];
            for (int i = 0; i < text.Length; i++)
            {
                if (!simplifiedTable.reverseDico.TryGetValue(text[i].ToString(), out code[i]))
                {
                    linesListBox.Items.Clear();
                    countLabel.Text = "No code for '" + text[i] + "'";
                    return;
                }
            }
            // An empty text gives an empty code, which Holds matches at offset 0 of any line, so
            // every legal line comes back.
            ShowLines(legalLines.Where(line => Holds(line, code)).ToList());
        }

        private bool Holds(pkmnLine line, byte[] code)
        {
            // Compares raw bytes, not decoded text, at each start offset, with the window bounded
            // by the clean text's length; a two-byte code in a six-character line is tried at
            // offsets 0 to 4.
            for (int i = 0; i + code.Length <= line.cleanLine.Length; i++)
            {
                int j = 0;
                while (j < code.Length && romBytes[line.startIndex + i + j] == code[j])
                {
                    j++;
                }
                if (j == code.Length)
                {
                    return true;
                }
            }
            return false;
        }

        private void ShowLines(List<pkmnLine> lines)
        {
            linesListBox.BeginUpdate();
            linesListBox.Items.Clear();
            foreach (pkmnLine line in lines)
            {
                // The start offset is printed as six hex digits, so offset 13 shows as 00000D.
                linesListBox.Items.Add(line.startIndex.ToString("X6") + "  " + line.line);
            }
            linesListBox.EndUpdate();
            countLabel.Text = lines.Count + " lines";
        }
    }
}
