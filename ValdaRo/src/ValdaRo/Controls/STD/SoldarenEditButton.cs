/*
 * A single-line text box with a speed button on its right edge. Clicking the button focuses the
 * text box and raises ButtonClick with the button as sender. The Resize handler keeps the button
 * square and as tall as the control, while SetControlsBounds reserves right padding of Height+1
 * for it. Visual style, enabled state, flat mode and image settings are forwarded to the button,
 * the hint shows only while the pointer is left of the button, and multiline-related members are
 * hidden from the designer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValdaRo.Controls.Popup;
using ValdaRo.Controls.Styles;

namespace ValdaRo.Controls.STD
{
    [DefaultEvent("ButtonClick")]
    public class SoldarenEditButton : SoldarenTextBox
    {
        /// <summary>
        /// The child button, created in InitializeComponent and added to Controls.
        /// </summary>
        private SoldarenSpeedButton rsSpeedButton1;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Click is wired here rather than in InitializeComponent; the arrow cursor keeps the
        /// button from taking the text cursor of its parent.
        /// </summary>
        public SoldarenEditButton() : base()
        {
            InitializeComponent();
            WordWrap = false;
            rsSpeedButton1.Click += new EventHandler(rsSpeedButton1_Click);
            rsSpeedButton1.Cursor = Cursors.Arrow;
        }

        public SoldarenEditButton(System.ComponentModel.IContainer container) : this()
        {
            container.Add(this);
        }

        public event EventHandler ButtonClick;

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new event EventHandler AcceptsTabChanged;

        protected SoldarenSpeedButton Button { get { return rsSpeedButton1; } }
        /// <summary>
        /// The setter forwards the value so the button always matches the text box.
        /// </summary>
        public override bool UseVisualStyle
        { 
            get { return base.UseVisualStyle; }
            set { base.UseVisualStyle = value; rsSpeedButton1.UseVisualStyle = value; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ToolTipClass ButtonHint { get { return rsSpeedButton1.ToolTip; } }
        /// <summary>
        /// A null style is ignored, leaving both the control and the button on their previous
        /// style.
        /// </summary>
        public override VisualStyleBase VisualStyle
        {
            get { return base.VisualStyle; }
            set
            {
                if (value != null)
                {
                    base.VisualStyle = value;
                    rsSpeedButton1.VisualStyle = value;
                }
            }
        }

        [DefaultValue(false)]
        public bool FlatButton { get { return rsSpeedButton1.Flat; } set { rsSpeedButton1.Flat = value; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(null)]
        public Image ButtonImage { get { return rsSpeedButton1.Image; } set { rsSpeedButton1.Image = value; } }

        [DefaultValue(null)]
        public ImageList ButtonImageList { get { return rsSpeedButton1.ImageList; } set { rsSpeedButton1.ImageList = value; } }

        [DefaultValue("")]
        [Editor("System.Windows.Forms.Design.ImageIndexEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor)), RefreshProperties(RefreshProperties.Repaint)]
        public string ButtonImageKey { get { return rsSpeedButton1.ImageKey; } set { rsSpeedButton1.ImageKey = value; } }

        [DefaultValue(-1)]
        [Editor("System.Windows.Forms.Design.ImageIndexEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor)), TypeConverter(typeof(System.Windows.Forms.ImageIndexConverter))]
        public int ButtonImageIndex { get { return rsSpeedButton1.ImageIndex; } set { rsSpeedButton1.ImageIndex = value; } }

        #region NoDisplay
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public ScrollBars ScrollBars { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public new bool WordWrap { get { return base.WordWrap; } set { base.WordWrap = value; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public new string[] Lines { get { return base.Lines; } set { base.Lines = value; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public bool Multiline { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public bool AcceptsTab { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public bool AcceptsReturn { get; set; }
        #endregion NoDisplay

        protected override void SetControlsBounds(Padding padding)
        {
            // Overwrites any incoming right padding with Height+1, e.g. 22 px for a height of 21,
            // so the text area stops short of the button.
            padding.Right = Height + 1;
            base.SetControlsBounds(padding);
        }

        /// <summary>
        /// Focus comes first so handlers run with the text box focused; the sender is the button,
        /// not this control.
        /// </summary>
        protected virtual void OnButtonClick(EventArgs e)
        {
            Focus();
            ButtonClick?.Invoke(rsSpeedButton1, e);
        }

        /// <summary>
        /// The hint region is the client area left of the button minus 2 px; with Width 150 and a
        /// 19 px button, x must be below 129.
        /// </summary>
        protected override bool IsEnabledHint()
        {
            Point p = PointToClient(MousePosition);
            Rectangle rect = new Rectangle(0, 0, Width - rsSpeedButton1.Width - 2, Height);
            return rect.Contains(p);
        }
        protected override void DoHintShow()
        {
            if (IsEnabledHint()) base.DoHintShow();
        }

        /// <summary>
        /// Closes the hint once the pointer moves over the button.
        /// </summary>
        protected override void OnMouseInControl()
        {
            if (!IsEnabledHint()) DoHintClose();
        }

        private void rsSpeedButton1_Click(object sender, EventArgs e)
        {
            OnButtonClick(e);
        }

        /// <summary>
        /// A non-flat button is a (Height-2) square inset 1 px from the top, and from the right
        /// when Border is set; Width 150, Height 21 and Border give 19x19 at (130,1). A flat button
        /// is a full-height square flush with the right edge.
        /// </summary>
        private void RsEditButton_Resize(object sender, EventArgs e)
        {
            if (!rsSpeedButton1.Flat)
            {
                rsSpeedButton1.Size = new System.Drawing.Size(Height - 2, Height - 2);
                rsSpeedButton1.Location = new System.Drawing.Point(Width - rsSpeedButton1.Width - (Border ? 1 : 0), 1);
            }
            else
            {
                rsSpeedButton1.Size = new System.Drawing.Size(Height, Height);
                rsSpeedButton1.Location = new System.Drawing.Point(Width - rsSpeedButton1.Width, 0);
            }
        }

        /// <summary>
        /// Forwards enter and leave so the control treats the pointer over the button as inside
        /// itself.
        /// </summary>
        private void rsSpeedButton1_MouseEnter(object sender, EventArgs e)
        {
            OnMouseEnter(e);
        }

        private void rsSpeedButton1_MouseLeave(object sender, EventArgs e)
        {
            OnMouseLeave(e);
        }

        /// <summary>
        /// Keeps the button's Enabled in step with the control.
        /// </summary>
        private void RsEditButton_EnabledChanged(object sender, EventArgs e)
        {
            rsSpeedButton1.Enabled = Enabled;
        }

        private void RsEditButton_MouseEnter(object sender, EventArgs e)
        {
            DoHintShow();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The button's location and size here are overwritten by the Resize handler on later
        /// resizes; SetChildIndex 0 brings the button to the front of the z-order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rsSpeedButton1 = new SoldarenSpeedButton(components);
            this.SuspendLayout();

            this.rsSpeedButton1.Flat = false;
            this.rsSpeedButton1.ToolTip.Padding = new Padding(0);
            this.rsSpeedButton1.ToolTip.Size = new System.Drawing.Size(310, 120);
            this.rsSpeedButton1.Location = new System.Drawing.Point(96, 8);
            this.rsSpeedButton1.Name = "rsSpeedButton1";
            this.rsSpeedButton1.RoundVal = 1;
            this.rsSpeedButton1.Size = new System.Drawing.Size(24, 24);
            this.rsSpeedButton1.MouseEnter += new System.EventHandler(this.rsSpeedButton1_MouseEnter);
            this.rsSpeedButton1.MouseLeave += new System.EventHandler(this.rsSpeedButton1_MouseLeave);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.rsSpeedButton1);
            this.ToolTip.Padding = new Padding(0);
            this.ToolTip.Size = new System.Drawing.Size(310, 120);
            this.Name = "RsEditButton";
            this.Size = new System.Drawing.Size(150, 21);
            this.EnabledChanged += new System.EventHandler(this.RsEditButton_EnabledChanged);
            this.MouseEnter += new System.EventHandler(this.RsEditButton_MouseEnter);
            this.Resize += new System.EventHandler(this.RsEditButton_Resize);
            this.Controls.SetChildIndex(this.rsSpeedButton1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
