using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValdaRo.Controls.Popup;

namespace ValdaRo.Controls.STD
{
    /// <summary>
    /// Calendar of SoldarenDatePicker's drop-down: a month calendar on a themed panel with a button
    /// that goes back to today. Choosing a day, or the button, raises DateChange.
    /// </summary>
    [ToolboxItem(true)]
    public class SoldarenMonthCalendar : SoldarenPanel
    {
        private readonly MonthCalendar fCalendar;
        private readonly SoldarenButton fClearButton;

        public SoldarenMonthCalendar()
        {
            fCalendar = new MonthCalendar();
            fCalendar.MaxSelectionCount = 1;
            fCalendar.Location = new Point(1, 1);
            fCalendar.DateSelected += (s, e) => OnDateChange(EventArgs.Empty);
            fClearButton = new SoldarenButton();
            fClearButton.Text = "Today";
            fClearButton.Click += (s, e) => { Date = DateTime.Today; OnDateChange(EventArgs.Empty); };
            Controls.Add(fCalendar);
            Controls.Add(fClearButton);
            Padding = new Padding(1);
            LayoutParts();
        }

        public SoldarenMonthCalendar(IContainer container) : this()
        {
            container.Add(this);
        }

        /// <summary>
        /// Raised when the user picks a date; setting Date from code does not raise it.
        /// </summary>
        public event EventHandler DateChange;

        protected virtual void OnDateChange(EventArgs e)
        {
            DateChange?.Invoke(this, e);
        }

        public DateTime Date
        {
            get { return fCalendar.SelectionStart.Date; }
            set { fCalendar.SetDate(value); }
        }

        [Browsable(false)]
        public SoldarenButton ClearButton { get { return fClearButton; } }

        /// <summary>
        /// Makes the hint of the calendar belong to the drop-down that hosts it.
        /// </summary>
        internal void SetPopupOwnerItem(ToolStripItem item)
        {
            ToolTip.SetOwnerItem(item);
            fClearButton.ToolTip.SetOwnerItem(item);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            fCalendar.Font = Font;
            LayoutParts();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            LayoutParts();
        }

        private void LayoutParts()
        {
            if (fCalendar == null || fClearButton == null) return;
            Size calendar = fCalendar.Size;
            fClearButton.Size = new Size(calendar.Width, 23);
            fClearButton.Location = new Point(1, calendar.Height + 2);
            Size size = new Size(calendar.Width + 2, calendar.Height + 3 + (fClearButton.Visible ? fClearButton.Height : 0));
            if (Size != size) Size = size;
        }
    }
}
