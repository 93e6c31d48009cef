using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace ValdaRo.Controls.STD
{
    /// <summary>
    /// Themed text box: the framed editor of ObraLin with the plain text-box members (length limit,
    /// lines, word wrap) and loading or saving its text to a file. The edit controls with a button
    /// (SoldarenEditButton and those built on it) and SoldarenUpDown derive from it.
    /// </summary>
    [ToolboxItem(true)]
    [DefaultEvent("TextChanged")]
    public class SoldarenTextBox : ObraLin
    {
        public SoldarenTextBox() : base()
        {
            // The editor's text changes reach OnTextChanged, which the derived controls override.
            base.TextChanged += (sender, e) => OnTextChanged(e);
        }

        public SoldarenTextBox(IContainer container) : this()
        {
            container.Add(this);
        }

        /// <summary>
        /// One line high, as a text box.
        /// </summary>
        protected override Size DefaultSize
        {
            get { return new Size(100, 21); }
        }

        /// <summary>
        /// The inner editor, for the derived controls that hide it or lay it out themselves.
        /// </summary>
        protected MaskedTextBox TextBox
        {
            get { return MaskedTextBox; }
        }

        [DefaultValue(32767)]
        public virtual int MaxLength
        {
            get { return MaskedTextBox.MaxLength; }
            set { MaskedTextBox.MaxLength = value; }
        }

        [DefaultValue(true)]
        public bool WordWrap
        {
            get { return MaskedTextBox.WordWrap; }
            set { MaskedTextBox.WordWrap = value; }
        }

        [Browsable(false)]
        public string[] Lines
        {
            get { return MaskedTextBox.Lines; }
            set { MaskedTextBox.Lines = value; }
        }

        /// <summary>
        /// Writes the text to the file in UTF-16 (Unicode).
        /// </summary>
        public virtual void SaveToFile(string fileName)
        {
            File.WriteAllText(fileName, Text, Encoding.Unicode);
        }

        /// <summary>
        /// Reads the file as one text; a file with a UTF-16 or UTF-8 mark is read in that encoding,
        /// any other as ANSI.
        /// </summary>
        public virtual void LoadFromFile(string fileName)
        {
            using (StreamReader reader = new StreamReader(fileName, Encoding.Default, true))
                Text = reader.ReadToEnd();
        }
    }
}
