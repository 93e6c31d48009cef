using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ValdaRo.Controls.Popup;
using ValdaRo.Controls.Styles;

namespace ValdaRo.Controls.STD
{
    /// <summary>
    /// Themed list box used as the drop-down list of SoldarenComboBox: it can follow the pointer
    /// with its selection, shows the item under the pointer as a hint and loads or saves its items
    /// as lines of a text file.
    /// </summary>
    [ToolboxItem(true)]
    public class SoldarenListBox : SoldarenListControl, IVisualStyle
    {
        private readonly ToolTipClass fToolTip;
        private int fHintIndex = -1;

        public SoldarenListBox()
        {
            fToolTip = new ToolTipClass();
            ItemsHint = true;
            MouseControlling = true;
        }

        public SoldarenListBox(IContainer container) : this()
        {
            container.Add(this);
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public VisualStyleBase VisualStyle
        {
            get { return ColorScheme; }
            set { ColorScheme = value; fToolTip.VisualStyle = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ToolTipClass ToolTip { get { return fToolTip; } }

        /// <summary>
        /// Shows the text of the item under the pointer in a hint when it is wider than the list.
        /// </summary>
        [DefaultValue(true)]
        public bool ItemsHint { get; set; }

        /// <summary>
        /// The item under the pointer becomes the selected one as the pointer moves.
        /// </summary>
        [DefaultValue(true)]
        public bool MouseControlling { get; set; }

        /// <summary>
        /// Writes the items' texts, one a line, in UTF-16.
        /// </summary>
        public void SaveToFile(string fileName)
        {
            StringBuilder sb = new StringBuilder();
            foreach (object item in Items) sb.AppendLine(GetItemText(item));
            File.WriteAllText(fileName, sb.ToString(), Encoding.Unicode);
        }

        /// <summary>
        /// Replaces the items with the lines of the file (ANSI, or UTF-16/UTF-8 with a mark).
        /// </summary>
        public void LoadFromFile(string fileName)
        {
            string[] lines;
            using (StreamReader reader = new StreamReader(fileName, Encoding.Default, true))
                lines = reader.ReadToEnd().Replace("\r\n", "\n").Split('\n');
            BeginUpdate();
            try
            {
                Items.Clear();
                foreach (string line in lines)
                    if (line.Length > 0) Items.Add(line);
            }
            finally
            {
                EndUpdate();
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int index = IndexFromPoint(e.Location);
            if (index < 0) return;
            if (MouseControlling && SelectedIndex != index) SelectedIndex = index;
            if (ItemsHint && index != fHintIndex)
            {
                fHintIndex = index;
                fToolTip.Close();
                string text = GetItemText(Items[index]);
                if (TextRenderer.MeasureText(text, Font).Width > ClientSize.Width)
                {
                    fToolTip.Text = text;
                    Rectangle r = GetItemRectangle(index);
                    fToolTip.Show(PointToScreen(new Point(r.Left, r.Bottom)));
                }
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            fHintIndex = -1;
            fToolTip.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) fToolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
