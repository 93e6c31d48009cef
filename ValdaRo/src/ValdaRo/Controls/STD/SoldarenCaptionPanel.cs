/*
 * A panel with a SoldarenHeader caption strip across its top. The constructor builds the header,
 * adds it as a child and routes its close click, mouse-down and visibility changes back to the
 * panel. While the header is visible, DisplayRectangle is cut by the header's bottom edge, so
 * child layout and scrolling start below the caption. OnResize keeps the header inset by the
 * border and as wide as the client area. Rounding settings are copied to the header so both draw
 * matching corners.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace ValdaRo.Controls.STD {
	public class SoldarenCaptionPanel : SoldarenPanel {
		private HeaderProperties fHeader;
		private bool fHeaderVisible;
		private SoldarenHeader fRsHeader;

		private System.ComponentModel.IContainer components = null;
		public SoldarenCaptionPanel() {
			InitializeComponent();

			base.SetStyle(ControlStyles.Selectable, false);

			fHeaderVisible = true;
			DoubleBuffered = true;

			// InitializeComponent must run before this line, or fRsHeader would still be null
			// here.
			fHeader = new HeaderProperties(fRsHeader);

			Controls.Add(fRsHeader);

			fRsHeader.CloseButton.Click += CloseButton_Click;
			fRsHeader.MouseDown += new MouseEventHandler(rsPanelHeader1_MouseDown);
			fRsHeader.VisibleChanged += new EventHandler(rsPanelHeader1_VisibleChanged);
			fRsHeader.Text = Text;
			TabStop = false;
		}
		public SoldarenCaptionPanel(System.ComponentModel.IContainer container) : this() { container.Add(this); }
		private void rsPanelHeader1_VisibleChanged(object sender, EventArgs e) => UpdateBounds();
		/// <summary>
		/// When AllowClose is false the click is ignored and the panel stays shown.
		/// </summary>
		private void CloseButton_Click(object sender, EventArgs e) { if (AllowClose) Hide(); }
		private void rsPanelHeader1_MouseDown(object sender, MouseEventArgs e) => Focus();

		internal SoldarenHeader PanelHeader => fRsHeader;
		/// <summary>
		/// The flag and the header's own Visible are set together; only the flag decides whether
		/// DisplayRectangle reserves space.
		/// </summary>
		internal bool HeaderVisible { get => fHeaderVisible; set { fHeaderVisible = value; fRsHeader.Visible = value; } }
		protected override void OnScroll(ScrollEventArgs se) { 
			fRsHeader.Left = DisplayRectangle.Left; base.OnScroll(se); }
		public override Rectangle DisplayRectangle {
			get {
				Rectangle c = base.DisplayRectangle;
				// For example, a header with Top 1 and Height 20 moves the client area down by 21
				// pixels and shrinks its height by 21.
				if (fHeaderVisible) { c.Y += fRsHeader.Top + fRsHeader.Height; c.Height -= fRsHeader.Top + fRsHeader.Height; }
				return c;
			}
		}

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public virtual HeaderProperties Header => fHeader;

		public override int RoundVal { get => base.RoundVal; set { base.RoundVal = value; fRsHeader.RoundVal = value; } }

		public override bool Rounded { get => base.Rounded; set { base.Rounded = value; fRsHeader.Rounded = value; } }

		public override bool Focused => fRsHeader.Focused;

		[DefaultValue(false)]
		public bool AllowClose { get; set; }

        public override bool Border {
            get => base.Border;
            // Re-running the resize logic moves the header between the 1-pixel inset and the
            // corner when the border is toggled.
            set { base.Border = value; OnResize(EventArgs.Empty); }
        }

        #region Hide
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public new bool TabStop {
            get => base.TabStop;
            set => base.TabStop = value;
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public new int TabIndex { get; set; }
        #endregion

        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); Focus(); }

		protected override void OnResize(EventArgs eventargs) {
			base.OnResize(eventargs);
			// A one-pixel offset keeps the header from covering the drawn border.
			int c = Border ? 1 : 0;
			fRsHeader.Location = new Point(c, c);
			fRsHeader.Width = DisplayRectangle.Width;
		}

		protected override void Dispose(bool disposing) { if (disposing && components != null) { components.Dispose(); } base.Dispose(disposing); }
		private void InitializeComponent() {
			this.fRsHeader = new SoldarenHeader();
			this.SuspendLayout();
            // 
            // rsPanelHeader1
            // 
            this.fRsHeader.ToolTip.Padding = new Padding(0);
            this.fRsHeader.ToolTip.Size = new Size(350, 120);
            this.fRsHeader.Location = new Point(0, 0);
			this.fRsHeader.Name = "rsPanelHeader1";
			this.fRsHeader.Size = new Size(200, 20);
			this.fRsHeader.TabIndex = 0;
			this.fRsHeader.Text = "rsPanelHeader1";
            // 
            // ToolTip
            // 
            this.ToolTip.Padding = new Padding(0);
            this.ToolTip.Size = new Size(350, 120);
            this.ResumeLayout(false);
		}
	}
}
