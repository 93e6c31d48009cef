using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ValdaRo.Controls.STD
{
    /// <summary>
    /// Button that does not take the focus, for the buttons inside other controls (edit, up-down,
    /// header and colour buttons). Pressed keeps it drawn down, as while its drop-down is open.
    /// </summary>
    [ToolboxItem(true)]
    public class SoldarenSpeedButton : SoldarenButtonBase
    {
        private bool fPressed;

        public SoldarenSpeedButton()
        {
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
            AllowDrawFocus = false;
        }

        public SoldarenSpeedButton(IContainer container) : this()
        {
            container.Add(this);
        }

        [DefaultValue(false)]
        public new bool Flat { get { return base.Flat; } set { base.Flat = value; } }

        [DefaultValue(2)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override int RoundVal { get { return base.RoundVal; } set { base.RoundVal = value; } }

        [DefaultValue(false)]
        [Browsable(false)]
        public bool Pressed
        {
            get { return fPressed; }
            set { if (fPressed != value) { fPressed = value; Invalidate(); } }
        }

        protected override bool IsPressed()
        {
            return fPressed || base.IsPressed();
        }
    }
}
