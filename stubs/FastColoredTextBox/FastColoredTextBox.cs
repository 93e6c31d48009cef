// Stand-in for FastColoredTextBox (FastColoredTextBoxNS, an outside code-editor control that no
// registry serves): a multi-line Windows Forms text box that keeps the editor's settings, reports
// the selection as lines and folds a block of lines into one.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FastColoredTextBoxNS
{
    public enum Language { Custom, CSharp, VB, HTML, XML, SQL, PHP, JS, Lua, JSON }
    public enum HighlightingRangeType { ChangedRange, VisibleRange, AllTextRange }

    /// <summary>A place in the text: character and line.</summary>
    public struct Place
    {
        public int iChar;
        public int iLine;
        public Place(int iChar, int iLine) { this.iChar = iChar; this.iLine = iLine; }
    }

    /// <summary>The selected range of the text.</summary>
    public class Range
    {
        public Place Start { get; set; }
        public Place End { get; set; }
    }

    public class FastColoredTextBox : TextBox, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        public FastColoredTextBox()
        {
            Multiline = true;
            AcceptsTab = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Both;
            WordWrap = false;
        }

        public Language Language { get; set; }
        public HighlightingRangeType HighlightingRangeType { get; set; }
        public bool AutoIndentExistingLines { get; set; }
        public Size AutoScrollMinSize { get; set; }
        public Brush BackBrush { get; set; }
        public int CharHeight { get; set; }
        public int CharWidth { get; set; }
        public string CommentPrefix { get; set; }
        public Color DisabledColor { get; set; }
        public bool IsReplaceMode { get; set; }
        public char LeftBracket { get; set; }
        public char RightBracket { get; set; }
        public char LeftBracket2 { get; set; }
        public char RightBracket2 { get; set; }
        public Padding Paddings { get; set; }
        public Color SelectionColor { get; set; }
        public bool ShowFoldingLines { get; set; }
        public bool VirtualSpace { get; set; }
        public int Zoom { get; set; } = 100;

        /// <summary>The selection as lines and characters of the text.</summary>
        public Range Selection
        {
            get
            {
                int start = SelectionStart, end = SelectionStart + SelectionLength;
                int l1 = GetLineFromCharIndex(start), l2 = GetLineFromCharIndex(end);
                return new Range
                {
                    Start = new Place(start - GetFirstCharIndexFromLine(l1), l1),
                    End = new Place(end - GetFirstCharIndexFromLine(l2), l2)
                };
            }
        }

        /// <summary>Folds lines fromLine..toLine: the text keeps the first line and "..." stands for the rest.</summary>
        public void CollapseBlock(int fromLine, int toLine)
        {
            var lines = Lines;
            if (fromLine < 0 || toLine >= lines.Length || toLine <= fromLine) return;
            var kept = new string[lines.Length - (toLine - fromLine)];
            Array.Copy(lines, 0, kept, 0, fromLine + 1);
            kept[fromLine] = lines[fromLine] + " ...";
            Array.Copy(lines, toLine + 1, kept, fromLine + 1, lines.Length - toLine - 1);
            collapsed = string.Join(Environment.NewLine, lines);
            base.Text = string.Join(Environment.NewLine, kept);
        }

        string collapsed;

        /// <summary>The whole text, with any folded block in place.</summary>
        public override string Text
        {
            get => collapsed ?? base.Text;
            set { collapsed = null; base.Text = value; }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (collapsed != null) { var all = collapsed; collapsed = null; int pos = SelectionStart; base.Text = all; SelectionStart = Math.Min(pos, all.Length); }
            base.OnKeyPress(e);
        }
    }
}
