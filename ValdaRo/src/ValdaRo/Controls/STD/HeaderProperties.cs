/*
 * Exposes a SoldarenHeader's appearance and behavior as one expandable property group, so a
 * property grid shows them nested under a single entry. Each property reads and writes straight
 * through to the wrapped header or its close button, and the class keeps no state of its own.
 * Properties that cover all buttons read their value from the close button only, while their
 * setters push the new value to every child control of the header.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValdaRo.Controls.Popup;

namespace ValdaRo.Controls.STD {
    [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
    public class HeaderProperties {
        /// <summary>
        /// The header that every property forwards to; it is set once in the constructor and cannot
        /// be null afterward.
        /// </summary>
        SoldarenHeader fHeader;

        public HeaderProperties(SoldarenHeader header) {
            // Rejecting null here means none of the property accessors below need their own null
            // checks.
            if (header == null) throw new ArgumentNullException("header");
            this.fHeader = header;
        }

        [DefaultValue(""), Bindable(true), Localizable(true)]
        public string Caption {
            get { return fHeader.Text; }
            set { fHeader.Text = value; }
        }

        public Font Font {
            get { return fHeader.Font; }
            set { fHeader.Font = value; }
        }

        /// <summary>
        /// DefaultValue attributes only tell the designer when a value counts as changed and needs
        /// serializing; they do not set the header's starting colors.
        /// </summary>
        [DefaultValue(typeof(Color), "GradientActiveCaption")]
        public Color ActiveGradientBegin {
            get { return fHeader.GradientBegin; }
            set { fHeader.GradientBegin = value; }
        }
        [DefaultValue(typeof(Color), "ActiveCaption")]
        public Color AcrtiveGradientEnd {
            get { return fHeader.GradientEnd; }
            set { fHeader.GradientEnd = value; }
        }

        [DefaultValue(typeof(Color), "GradientInactiveCaption")]
        public Color DeactiveGradientBegin {
            get { return fHeader.DeactiveGradientBegin; }
            set { fHeader.DeactiveGradientBegin = value; }
        }
        [DefaultValue(typeof(Color), "InactiveCaption")]
        public Color DeactiveGradientEnd {
            get { return fHeader.DeactiveGradientEnd; }
            set { fHeader.DeactiveGradientEnd = value; }
        }

        [DefaultValue(typeof(Color), "ControlText")]
        public Color ActiveCaptionColor {
            get { return fHeader.ForeColor; }
            set { fHeader.ForeColor = value; }
        }
        [DefaultValue(typeof(Color), "InactiveCaptionText")]
        public Color DeactiveCaptionColor {
            get { return fHeader.DeactiveForeColor; }
            set { fHeader.DeactiveForeColor = value; }
        }

        [DefaultValue(true)]
        public bool FlatButtons {
            // The getter reports the close button's state as the value for all buttons, while the
            // setter writes to every child.
            get { return fHeader.CloseButton.Flat; }
            set {
                // The loop casts each child of the header to SoldarenHeaderButton, so adding any other
                // kind of control to the header makes this setter throw.
                foreach (SoldarenHeaderButton item in fHeader.Controls)
                    item.Flat = value;
            }
        }

        [DefaultValue(true)]
        public bool CloseButtonVisible {
            get { return fHeader.CloseButton.Visible; }
            set { fHeader.CloseButton.Visible = value; }
        }

        [DefaultValue(19)]
        public int Height {
            get { return fHeader.Height; }
            set {
                fHeader.Height = value;
                // Invalidate queues a repaint, so the header is redrawn at its new height.
                fHeader.Invalidate();
            }
        }

        /// <summary>
        /// Content serialization makes the designer write out the tooltip object's own properties
        /// instead of replacing the object, which is why there is no setter.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ToolTipClass CloseButtonToolTip {
            get { return fHeader.CloseButton.ToolTip; }
        }

        [DefaultValue(false)]
        public bool AllowGradient {
            get { return fHeader.AllowGradient; }
            set { fHeader.AllowGradient = value; }
        }

        [DefaultValue(typeof(Color), "ActiveCaption")]
        public Color ActiveBackColor {
            get { return fHeader.BackColor; }
            set { fHeader.BackColor = value; }
        }
        [DefaultValue(typeof(Color), "InactiveCaption")]
        public Color DeactiveBackColor {
            get { return fHeader.DeactiveBackColor; }
            set { fHeader.DeactiveBackColor = value; }
        }

        [DefaultValue(null)]
        public ContextMenuStrip ContextMenuStrip {
            get { return fHeader.ContextMenuStrip; }
            set { fHeader.ContextMenuStrip = value; }
        }

        [DefaultValue(typeof(Color), "ControlText")]
        public Color ButtonsActiveGlyfColor {
            get { return fHeader.CloseButton.ActiveGlyfColor; }
            set {
                // As with FlatButtons, the new color goes to every child of the header, but the
                // getter reads it back from the close button alone.
                foreach (SoldarenHeaderButton item in fHeader.Controls)
                    item.ActiveGlyfColor = value;
            }
        }

        [DefaultValue(typeof(Color), "ControlText")]
        public Color ButtonsDeactiveGlyfColor {
            get { return fHeader.CloseButton.DeactiveGlyfColor; }
            set {
                foreach (SoldarenHeaderButton item in fHeader.Controls)
                    item.DeactiveGlyfColor = value;
            }
        }

        [DefaultValue(null)]
        public System.Drawing.Image Image {
            get { return fHeader.Image; }
            set { fHeader.Image = value; }
        }
    }
}
