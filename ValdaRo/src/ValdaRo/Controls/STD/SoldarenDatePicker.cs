/*
 * Provides a date entry box whose drop-down button opens a month calendar in a popup window and
 * keeps the typed text and the calendar's Date in step. When the user types, the text is parsed
 * into the calendar and DateChange is raised. When the user picks a date in the calendar, the
 * popup closes, the short-date text is written back and DateChange is raised. Opening and closing
 * the popup sets the button's pressed state and the focus look, then raises DropDown or DropUp.
 * Keystrokes are limited to digits and backspace, and OnKeyUp inserts the culture's date
 * separators at positions taken from the short date pattern.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;

using ValdaRo.Controls.Popup;

namespace ValdaRo.Controls.STD
{
    public class SoldarenDatePicker : SoldarenEditButton
    {
        private IContainer components = null;

        /// <summary>
        /// The calendar holds the actual date value. Date reads from it, and the popup window hosts
        /// it.
        /// </summary>
        private SoldarenMonthCalendar fCalendar;
        private PopupWindow fPopupWindow;
        /// <summary>
        /// Wraps the calendar so the designer can serialize its settings as content through the
        /// Calendar property.
        /// </summary>
        private PanelProperties fCalendarProperties;

        public SoldarenDatePicker()
        {
            #region Drawing

            InitializeComponent();

            // The calendar must exist before the popup is built around it, because the popup's
            // first item is then handed back to the calendar and its tooltip as their owner item.
            fCalendar = new SoldarenMonthCalendar();
            fCalendarProperties = new PanelProperties(fCalendar);

            fCalendar.DateChange += new EventHandler(fCalendar_DateChange);
            fCalendar.Border = true;

            fPopupWindow = new PopupWindow(fCalendar);
            fCalendar.SetPopupOwnerItem(fPopupWindow.Items[0]);
            fPopupWindow.CloseOnClick = false;
            fPopupWindow.Opened += new EventHandler(fPopupWindow_Opened);
            fPopupWindow.Closed += new ToolStripDropDownClosedEventHandler(fPopupWindow_Closed);

            fCalendar.ToolTip.SetOwnerItem(fPopupWindow.Items[0]);

            // Starting text is today's short date, so a new control shows a valid date.
            Text = DateTime.Today.ToShortDateString();

            #endregion

            // An empty context menu takes the place of the text box's default edit menu.
            TextBox.ContextMenu = new ContextMenu();
            // Ten characters is the length of a two-digit month, a two-digit day, a four-digit
            // year and two one-character separators.
            MaxLength = 10;
        }

        public SoldarenDatePicker(IContainer container) : this()
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///

            container.Add(this);
        }

        public event EventHandler DateChange;
        protected virtual void OnDateChange(EventArgs e)
        {
            if (DateChange != null)
                DateChange(this, e);
        }

        public event EventHandler DropDown;
        protected virtual void OnDropDown(EventArgs e)
        {
            if (DropDown != null)
                DropDown(this, e);
        }

        public event EventHandler DropUp;
        protected virtual void OnDropUp(EventArgs e)
        {
            if (DropUp != null)
                DropUp(this, e);
        }

        /// <summary>
        /// Set visual style
        /// </summary>
        public override Controls.Styles.VisualStyleBase VisualStyle
        {
            get { return base.VisualStyle; }
            set
            {
                base.VisualStyle = value;
                // Forwarded so the popup calendar is drawn in the same style as the edit box.
                fCalendar.VisualStyle = value;
            }
        }

        /// <summary>
        /// Utilize visual style
        /// </summary>
        public override bool UseVisualStyle
        {
            get { return base.UseVisualStyle; }
            set
            {
                base.UseVisualStyle = value;
                fCalendar.UseVisualStyle = value;
            }
        }

        /// <summary>
        /// Gets calendar properties
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PanelProperties Calendar
        {
            get { return fCalendarProperties; }
        }

        /// <summary>
        /// Gets or sets date
        /// </summary>
        [Bindable(true)]
        public DateTime Date
        {
            get { return fCalendar.Date; }
            set
            {
                fCalendar.Date = value;
                // The text is rewritten too, so the box shows the new date.
                Text = value.ToShortDateString();
            }
        }

        /// <summary>
        /// Show/hide clear button
        /// </summary>
        [DefaultValue(true)]
        public bool AllowClear
        {
            // The value lives on the calendar's clear button, so hiding that button is what turns
            // clearing off.
            get { return fCalendar.ClearButton.Visible; }
            set { fCalendar.ClearButton.Visible = value; }
        }

        /// <summary>
        /// Gets or sets the current text in the DateTimePicker.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            EditorBrowsable(EditorBrowsableState.Never),
            Browsable(false),
            Bindable(false)
        ]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; }
        }

        /// <summary>
        /// Gets or sets the maximum number of characters the user can type into the text box control.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            EditorBrowsable(EditorBrowsableState.Never),
            Browsable(false)
        ]
        public override int MaxLength
        {
            get { return base.MaxLength; }
            set { base.MaxLength = value; }
        }

        protected override void OnButtonClick(EventArgs e)
        {
            base.OnButtonClick(e);

            // Location is in the parent's client coordinates, so the parent converts it to screen
            // coordinates. Adding Height puts the popup just below the control.
            Point loc = this.Parent.PointToScreen(this.Location);
            loc.Y += this.Height;
            fCalendar.Font = this.Font;

            fCalendar.Date = Date;

            fPopupWindow.Show(loc);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);

            // Text that fails to parse, such as a partly typed date, leaves the calendar unchanged
            // and raises nothing.
            if (DateTime.TryParse(Text, out DateTime date))
            {
                fCalendar.Date = date;
                OnDateChange(e);
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            // Marking a key as handled drops it, so the user cannot type separators by hand. They
            // come only from OnKeyUp.
            e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back;
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            if (Text == String.Empty)
                return;

            // A sample date with a two-digit month and a two-digit day, split on the separator,
            // gives the widths of the first two fields in the culture's short date.
            DateTime dt = new DateTime(2000, 12, 30);
            string sShortDate = dt.ToShortDateString();
            // Separators are inserted only when the culture's DateSeparator is exactly one
            // character.
            char dateSep;
            if (!char.TryParse(DateTimeFormatInfo.CurrentInfo.DateSeparator, out dateSep))
                return;
            string[] dSep = sShortDate.Split(new char[] { dateSep });
            string input = String.Empty;
            int sPos = 0;
            // Inserts a separator once the text passes the first field's width. With 12/30/2000,
            // typing "123" gives "12/3", with the caret placed at the end.
            for (int i = 1; i < Text.Length; i++)
            {
                if (i == dSep[0].Length)
                    if (Text[i] != dateSep && Text[i - 1] != dateSep)
                    {
                        input = Text.Insert(i, dateSep.ToString());
                        sPos = input.Length;
                    }
            }

            // The second separator goes after both fields and the first separator. With 12/30/2000
            // that is index 5, so "12/305" becomes "12/30/5".
            int dIndex = (dSep[0].Length + dSep[1].Length) + 1;
            for (int i = dIndex; i < Text.Length; i++)
            {
                if (i == dIndex)
                    if (Text[i] != dateSep && Text[i - 1] != dateSep)
                    {
                        input = Text.Insert(i, dateSep.ToString());
                        sPos = input.Length;
                    }
            }

            // A result with more than two separators is thrown away, so a date never gets a third
            // one.
            if (input != String.Empty)
                if (SeparatorCount(input, dateSep) <= 2)
                {
                    Text = input;
                    SelectionStart = sPos;
                }
        }

        /// <summary>
        /// Counts how many times the separator appears in the candidate text.
        /// </summary>
        private int SeparatorCount(string value, char separator)
        {
            var chars = from n in value
                        where n == separator
                        select n;

            return chars.Count();
        }

        private void fPopupWindow_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            // Undoes what fPopupWindow_Opened set. Focus goes back to this control so typing can
            // carry on after the popup closes.
            Button.Pressed = false;
            SetFocus(false);

            this.Focus();

            OnDropUp(e);
        }

        private void fPopupWindow_Opened(object sender, EventArgs e)
        {
            // The button stays drawn as pressed while the popup is open.
            Button.Pressed = true;
            SetFocus(true);

            OnDropDown(e);
        }

        private void fCalendar_DateChange(object sender, EventArgs e)
        {
            // A date picked in the calendar closes the popup straight away.
            fPopupWindow.Close();

            // Assigning Text can also run OnTextChanged, which parses the text back into the
            // calendar and raises DateChange, before DateChange is raised again on the next line.
            Text = fCalendar.Date.ToShortDateString();
            OnDateChange(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                // The popup and the calendar are created by this control and are not in
                // components, so they are disposed here by hand.
                fPopupWindow.Dispose();
                fCalendar.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);

            this.BackColor = System.Drawing.SystemColors.Window;
            this.ButtonHint.Padding = new System.Windows.Forms.Padding(0);
            this.ButtonHint.Size = new System.Drawing.Size(310, 120);
            this.ButtonImage = global::ValdaRo.Properties.Resources.down_big;
            this.Name = "RsDatePicker";

            this.ToolTip.Padding = new System.Windows.Forms.Padding(0);
            this.ToolTip.Size = new System.Drawing.Size(310, 120);

            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
