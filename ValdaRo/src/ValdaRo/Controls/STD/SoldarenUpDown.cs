/*
 * A numeric up-down control built on the project's text box: it holds a decimal value kept within
 * Min..Max, shows it as text, and moves it by Step from two speed buttons, the arrow keys and the
 * mouse wheel. Every programmatic change goes through the Value setter, which truncates to a whole
 * number unless Decimal is set, clamps, and writes the text. Typed text flows the other way
 * through the TextChanged handler, which parses, clamps and raises ValueChanged. Holding a button
 * starts a timer that repeats the step after a short delay until the mouse is released.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;

namespace ValdaRo.Controls.STD
{
    [DefaultEvent("ValueChanged")]
    public class SoldarenUpDown : SoldarenTextBox
    {
        public SoldarenUpDown()
        {
            InitializeComponent();

            fStep = 1;
            fMax = 100;
            AllowValidate = true;

            // A positive wheel delta steps up; any other delta, zero included, steps down.
            this.MouseWheel += new MouseEventHandler(MouseWheelEvent);

            // Assigning through the setter puts "0" into the displayed text rather than leaving it
            // empty.
            Value = 0;
        }

        public SoldarenUpDown(IContainer container)
            : this()
        {
            container.Add(this);
        }

        protected virtual void MouseWheelEvent(object sender, MouseEventArgs e)
        {
            if (e.Delta > 0)
                Value += fStep;
            else
                Value -= fStep;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public override Controls.Styles.VisualStyleBase VisualStyle
        {
            get { return base.VisualStyle; }
            // A null style is ignored, so the control and both buttons always keep the same
            // non-null style.
            set
            {
                if (value != null)
                {
                    base.VisualStyle = value;
                    rsSpeedButton1.VisualStyle = value;
                    rsSpeedButton2.VisualStyle = value;
                }
            }
        }

        public override bool UseVisualStyle
        {
            get { return base.UseVisualStyle; }
            set
            {
                base.UseVisualStyle = value;
                rsSpeedButton1.UseVisualStyle = value;
                rsSpeedButton2.UseVisualStyle = value;
            }
        }

        [DefaultValue(true)]
        public bool AllowValidate { get; set; }

        [DefaultValue(false)]
        public bool Decimal
        {
            get { return fDecimal; }
            set { fDecimal = value; }
        }

        [Browsable(false)]
        public int IntValue
        {
            // The cast truncates toward zero, so 2.7 reads as 2 and -2.7 reads as -2.
            get { return (int)Value; }
        }

        [Bindable(true)]
        public decimal Value
        {
            get { return fValue; }
            // The cast runs before clamping, so with Decimal off 150.9 becomes 150 and then Max
            // 100. Max is checked before Min, so if Min is above Max the value ends at Min. The
            // int cast throws for values outside the int range.
            set
            {
                if ( !fDecimal )
                    fValue = (int)value;
                else
                    fValue = value;

                if ( fValue > fMax )
                    fValue = fMax;

                if ( fValue < fMin )
                    fValue = fMin;

                base.Text = fValue.ToString();
            }
        }

        [DefaultValue(1)]
        public decimal Step
        {
            get { return fStep; }
            set { if ( fStep != value ) fStep = value; }
        }

        [DefaultValue(0)]
        [RefreshProperties(RefreshProperties.All)]
        public decimal Min
        {
            get { return fMin; }
            set
            {
                // Only a value below the new Min is pulled up, and it goes through the Value
                // setter so the text is rewritten too; Max is not compared here.
                if ( fMin != value )
                {
                    fMin = value;

                    if ( fValue < fMin )
                        Value = fMin;
                }
            }
        }

        [DefaultValue(typeof(decimal), "100")]
        [RefreshProperties(RefreshProperties.All)]
        public decimal Max
        {
            get { return fMax; }
            set
            {
                // Only a value above the new Max is pulled down, again through the setter so the
                // text follows.
                if ( fMax != value )
                {
                    fMax = value;

                    if ( fValue > fMax )
                        Value = fMax;
                }
            }
        }

        /// <summary>
        /// These text box members are hidden from the designer and the editor. Some are replaced by
        /// separate auto-properties, so the displayed text is read and written only through
        /// base.Text.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new ScrollBars ScrollBars { get; set; }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new bool WordWrap
        {
            get { return base.WordWrap; }
            set { base.WordWrap = value; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new string[] Lines { get; set; }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new bool Multiline { get; set; }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new bool AcceptsTab { get; set; }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new bool AcceptsReturn { get; set; }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new string Text { get; set; }

        public event EventHandler ValueChanged;
        protected void OnValueChanged(EventArgs e)
        {
            if (ValueChanged != null)
                ValueChanged(this, e);
        }

        /// <summary>
        /// The hint area is the text part only. With Width 128 and a 14-pixel button it spans x 0
        /// to 111, so the strip holding the buttons is excluded.
        /// </summary>
        protected override bool IsEnabledHint()
        {
            var mousePoint = PointToClient(Control.MousePosition);
            return new Rectangle(0, 0, Width - rsSpeedButton1.Width - 2, Height).Contains(mousePoint);
        }

        protected override void OnMouseInControl()
        {
            if (!IsEnabledHint())
                base.DoHintClose();
        }

        /// <summary>
        /// Reserves a strip on the right for the buttons. Height 21 gives a right padding of 19.
        /// </summary>
        protected override void SetControlsBounds(Padding padding)
        {
            padding.Right = Height - 2;
            base.SetControlsBounds(padding);
        }

        /// <summary>
        /// Steps once at once, then lets the timer take over for repeats while the button is held.
        /// fButtonOrder tells the timer which way to go.
        /// </summary>
        private void rsMenuButton1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (CanFocus)
                    Focus();

                fButtonOrder = ButtonOrder.Up;

                Value += fStep;
                timer1.Enabled = true;
            }
        }

        private void rsMenuButton2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (CanFocus)
                    Focus();

                fButtonOrder = ButtonOrder.Down;

                Value -= fStep;
                timer1.Enabled = true;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The first six ticks only count fTick from 0 up to 6, and stepping starts on the
            // seventh. With the Timer's default 100 ms interval, that is a pause of about 0.6 s
            // before repeating.
            if (fTick > 5)
            {
                switch (fButtonOrder)
                {
                    case ButtonOrder.Up:
                        Value += fStep;
                        break;

                    case ButtonOrder.Down:
                        Value -= fStep;
                        break;
                }
            }
            else
            {
                fTick++;
            }
        }

        /// <summary>
        /// Both buttons share this handler. Resetting fTick makes the next press start with the
        /// full delay again.
        /// </summary>
        private void rsMenuButton1_MouseUp(object sender, MouseEventArgs e)
        {
            fTick = 0;
            timer1.Enabled = false;
        }

        private void RsUpDown_EnabledChanged(object sender, EventArgs e)
        {
            rsSpeedButton1.Enabled = Enabled;
            rsSpeedButton2.Enabled = Enabled;
        }

        private bool fValidateError;
        private void RsUpDown_Validating(object sender, CancelEventArgs e)
        {
            // Skips the check if another handler has already cancelled.
            if (!AllowValidate || e.Cancel)
                return;

            // A failed parse cancels validation, which keeps focus here. The text is then selected
            // so the user can retype it, and fValidateError stays set until the next text change.
            fValidateError = false;
            try
            {
                Convert.ToDecimal(base.Text);
            }
            catch
            {
                e.Cancel = true;
                fValidateError = true;
                Invalidate();

                Focus();
                SelectAll();
            }
        }

        private void RsUpDown_TextChanged(object sender, EventArgs e)
        {
            if (fValidateError)
            {
                fValidateError = false;
                Invalidate();
            }

            try
            {
                // An empty string or a lone "-" is allowed as unfinished input. In that case
                // fValue keeps its previous number, but ValueChanged is still raised.
                if ( base.Text != string.Empty && base.Text != "-" )
                    fValue = decimal.Parse(base.Text);

                // Rewriting base.Text after clamping changes the text again, so this handler runs
                // once more with the clamped text.
                if ( fValue > fMax )
                {
                    fValue = fMax;
                    base.Text = fValue.ToString();
                }

                if ( fValue < fMin )
                {
                    fValue = fMin;
                    base.Text = fValue.ToString();
                }

                OnValueChanged(e);
            }

            catch
            {
                // Text that does not parse, such as "1-2", is replaced by the last valid value.
                base.Text = fValue.ToString();
            }
        }

        private void RsUpDown_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ( fDecimal )
            {
                // Both '.' and ',' are turned into the current culture's decimal separator.
                // char.Parse throws if that separator is longer than one character.
                char dDecSeparator = char.Parse(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator);
                if ( e.KeyChar == '.' || e.KeyChar == ',' )
                    e.KeyChar = dDecSeparator;

                // Minus, backspace and the separator pass through unchanged. Any other character
                // is blocked unless Char.IsNumber accepts it.
                if ( e.KeyChar != '-' && e.KeyChar != (char)Keys.Back && e.KeyChar != dDecSeparator )
                    e.Handled = !Char.IsNumber(e.KeyChar);
            }
            else
            {
                if ( e.KeyChar != '-' && e.KeyChar != (char)Keys.Back )
                    e.Handled = !Char.IsNumber(e.KeyChar);
            }
        }

        private void RsUpDown_KeyDown(object sender, KeyEventArgs e)
        {
            switch ( e.KeyCode )
            {
                // The matching button is shown pressed until KeyUp releases both buttons.
                case Keys.Up:
                    Value += fStep;
                    e.Handled = true;
                    rsSpeedButton1.Pressed = true;
                    break;

                case Keys.Down:
                    Value -= fStep;
                    e.Handled = true;
                    rsSpeedButton2.Pressed = true;
                    break;
            }
        }

        private void RsUpDown_KeyUp(object sender, KeyEventArgs e)
        {
            rsSpeedButton1.Pressed = false;
            rsSpeedButton2.Pressed = false;
        }

        private void RsUpDown_Resize(object sender, EventArgs e)
        {
            var sb1 = rsSpeedButton1;
            var sb2 = rsSpeedButton2;

            // The two buttons split the height. With Height 21 each is 10 high, the lower one
            // starts at y 10, and with a border on and Width 128 both sit at x 113.
            sb2.Size = sb1.Size = new Size(14, Height / 2);

            int left = Width - (Border ? 15 : 14);

            rsSpeedButton1.Location = new Point(left, 1);
            rsSpeedButton2.Location = new Point(left, rsSpeedButton1.Height);
        }

        private void RsUpDown_Leave(object sender, EventArgs e)
        {
            // An empty field becomes "0", which the TextChanged handler parses and clamps to Min.
            if ( base.Text.Length == 0 )
                base.Text = "0";
        }

        private enum ButtonOrder
        {
            Up = 0,
            Down = 1,
        }

        private decimal fValue;
        private decimal fStep;
        private ButtonOrder fButtonOrder;
        private int fTick;
        /// <summary>
        /// fMax has no initializer here; the constructor sets it to 100.
        /// </summary>
        private decimal fMin = 0;
        private decimal fMax;
        private bool fDecimal = false;

        /// <summary>
        /// Disposing components also disposes the timer and both buttons, since they are created
        /// with that container.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private System.ComponentModel.IContainer components = null;

        private SoldarenSpeedButton rsSpeedButton1;
        private SoldarenSpeedButton rsSpeedButton2;
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// The buttons are created in components and added to Controls. Setting each child index to
        /// 0 puts rsSpeedButton2 in front of rsSpeedButton1 and both in front of the other
        /// children.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            timer1 = new System.Windows.Forms.Timer(components);
            rsSpeedButton2 = new SoldarenSpeedButton(components);
            rsSpeedButton1 = new SoldarenSpeedButton(components);
            SuspendLayout();
            // 
            // timer1
            // 
            timer1.Tick += new EventHandler(timer1_Tick);
            // 
            // rsSpeedButton2
            // 
            rsSpeedButton2.Flat = false;
            rsSpeedButton2.ToolTip.Padding = new Padding(0);
            rsSpeedButton2.ToolTip.Size = new Size(310, 120);
            rsSpeedButton2.Image = Properties.Resources.down1;
            rsSpeedButton2.Location = new System.Drawing.Point(100, 2);
            rsSpeedButton2.Name = "rsSpeedButton2";
            rsSpeedButton2.RoundVal = 1;
            rsSpeedButton2.Size = new System.Drawing.Size(8, 8);
            rsSpeedButton2.MouseDown += new MouseEventHandler(rsMenuButton2_MouseDown);
            rsSpeedButton2.MouseUp += new MouseEventHandler(rsMenuButton1_MouseUp);
            // 
            // rsSpeedButton1
            // 
            rsSpeedButton1.Flat = false;
            rsSpeedButton1.ToolTip.Padding = new Padding(0);
            rsSpeedButton1.ToolTip.Size = new Size(310, 120);
            rsSpeedButton1.Image = Properties.Resources.up1;
            rsSpeedButton1.Location = new System.Drawing.Point(80, 8);
            rsSpeedButton1.Name = "rsSpeedButton1";
            rsSpeedButton1.RoundVal = 1;
            rsSpeedButton1.Size = new System.Drawing.Size(8, 8);
            rsSpeedButton1.MouseDown += new MouseEventHandler(rsMenuButton1_MouseDown);
            rsSpeedButton1.MouseUp += new MouseEventHandler(rsMenuButton1_MouseUp);
            // 
            // AutoScaleDimensions
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Window;
            Controls.Add(rsSpeedButton2);
            Controls.Add(rsSpeedButton1);
            ToolTip.Padding = new Padding(0);
            ToolTip.Size = new Size(350, 120);
            Name = "RsUpDown";
            Size = new Size(128, 21);
            TextChanged += new EventHandler(RsUpDown_TextChanged);
            EnabledChanged += new EventHandler(RsUpDown_EnabledChanged);
            KeyDown += new KeyEventHandler(RsUpDown_KeyDown);
            KeyPress += new KeyPressEventHandler(RsUpDown_KeyPress);
            KeyUp += new KeyEventHandler(RsUpDown_KeyUp);
            Leave += new EventHandler(RsUpDown_Leave);
            Resize += new EventHandler(RsUpDown_Resize);
            Validating += new CancelEventHandler(RsUpDown_Validating);
            Controls.SetChildIndex(rsSpeedButton1, 0);
            Controls.SetChildIndex(rsSpeedButton2, 0);
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
