/*
 * Implements a page tab header that tracks selected and hover state and repaints on each change.
 * The Selected setter and the mouse enter and leave handlers show or hide the close button from
 * the parent SoldarenPageControl's AllowClose. DrawBackground picks the gradient colors from
 * selection, hover and TransparentNoActive before the base class paints. OnPaint then draws a
 * rounded outline when focused or selected, or else a single edge line.
 */
using ValdaRo.Controls.Metods;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValdaRo.Controls.STD
{
	public class SoldarenPageHeader : SoldarenHeader
	{
		private bool fSelected;
		private Color fSelectedColor;
		private bool fMouseInControl;

		public SoldarenPageHeader()
		{
			fSelectedColor = SystemColors.ControlLight;
			this.AutoSize = true;
			this.Rounded = true;
			this.RoundVal = 8;
			// Leaving the close button runs the header's own leave logic, where the cursor check
			// decides whether hover really ended.
			this.CloseButton.MouseLeave += new EventHandler(this.CloseButton_MouseLeave);
		}

		internal bool TransparentNoActive { get; set; }
		public virtual bool Selected
		{
			get { return fSelected; }
			set
			{
				if (fSelected != value)
				{
					fSelected = value;
					// The close button follows AllowClose only when the parent is a
					// SoldarenPageControl; otherwise its visibility is left as it is.
					if (this.Parent is SoldarenPageControl)
						this.CloseButton.Visible = value && ((SoldarenPageControl)this.Parent).AllowClose;
					this.Invalidate();
				}
			}
		}

		public Color SelectedColor
		{
			get { return fSelectedColor; }
			set
			{
				if (fSelectedColor != value)
				{
					fSelectedColor = value;
					this.Invalidate();
				}
			}
		}

		internal bool DesignMode { get; set; }

		protected override bool AdjustSizeOnButtonVisibleChanged
		{
			// With AllowClose set, this returns false, so showing and hiding the close button on
			// hover does not resize the header.
			get
			{
				if (this.Parent is SoldarenPageControl)
					return !((SoldarenPageControl)this.Parent).AllowClose;
				else
					return base.AdjustSizeOnButtonVisibleChanged;
			}
		}

		protected override void DrawBackground(Graphics g, Color startColor, Color endColor)
		{
			// Selected but unfocused colors apply first; the hover branch below only runs for
			// unselected headers, so the two never combine.
			if (fSelected && !Focused)
			{
				if (UseVisualStyle)
					startColor = VisualStyle.TabFocusedGradientBegin;
				else
					startColor = fSelectedColor;
				endColor = VisualStyle.TabFocusedGradientEnd;
			}
			if (fMouseInControl && !fSelected)
			{
				if (UseVisualStyle)
				{
					// TransparentNoActive picks a separate hot color for headers that are
					// transparent when inactive.
					var color = TransparentNoActive ? VisualStyle.TabTransparentHot : VisualStyle.TabHot;
					endColor = color;
					startColor = color;
				}
				else
					startColor = endColor = ControlPaint.Light(DeactiveBackColor);
			}
			else if (!fMouseInControl && !fSelected && TransparentNoActive)
				startColor = endColor = Color.Transparent;

			base.DrawBackground(g, startColor, endColor);
		}

		protected override Color GetTextColor()
		{
			if (fSelected && !Focused)
			{
				if (UseVisualStyle)
					return VisualStyle.PanelHeaderActiveCaption;
				else
					return this.ForeColor;
			}
			else
				return base.GetTextColor();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			using (Pen pen = new Pen(UseVisualStyle ? VisualStyle.PanelBorder : BorderColor))
			{
				if (Border && (Focused || fSelected))
				{
					// With Rounded and RoundVal 8, delta is 6; the path rectangle reaches 7 pixels
					// past the bottom edge, so only the top corners fall inside the control.
					int delta = Rounded ? RoundVal - 2 : 0;
					Rectangle rect;
					using (System.Drawing.Drawing2D.GraphicsPath gPath = new System.Drawing.Drawing2D.GraphicsPath())
					{
						switch (this.HeaderType)
						{
							case HeaderType.TopHeader:
								rect = new Rectangle(0, 0, Width - 1, Height + delta + 1);
								GraphicMetods.DrawRoundRectTopHeader(gPath, rect, delta);
								break;
							case HeaderType.BottomHeader:
								rect = new Rectangle(0, -delta - 1, Width - 1, Height + delta - 1);
								GraphicMetods.DrawRoundRectBottomHeader(gPath, rect, delta);
								break;
						}
						// Any other HeaderType leaves the path empty and draws nothing.
						e.Graphics.DrawPath(pen, gPath);
					}
				}
				else if (Border && !Focused)
				{
					// Each inactive header gets only the line on the side facing the page.
					switch (this.HeaderType)
					{
						case HeaderType.TopHeader:
							e.Graphics.DrawLine(pen, 0, this.Height - 1, this.Width, this.Height - 1);
							break;
						case HeaderType.BottomHeader:
							e.Graphics.DrawLine(pen, 0, 0, this.Width, 0);
							break;
					}
				}
			}
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			base.OnMouseEnter(e);
			fMouseInControl = true;
			// DesignMode is this class's internal property, which hides the inherited one of the
			// same name.
			if (this.Parent is SoldarenPageControl && !DesignMode)
				this.CloseButton.Visible = ((SoldarenPageControl)this.Parent).AllowClose;
			this.Invalidate();
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			// MouseLeave also fires when the pointer moves onto a child such as the close button,
			// so hover state is only cleared once the cursor is truly outside the client area.
			Point clientPoint = PointToClient(Cursor.Position);
			if (!ClientRectangle.Contains(clientPoint))
			{
				fMouseInControl = false;
				if (this.Parent is SoldarenPageControl && !DesignMode)
					this.CloseButton.Visible = fSelected && ((SoldarenPageControl)this.Parent).AllowClose;
				this.Invalidate();
			}
		}

		private void CloseButton_MouseLeave(object sender, EventArgs e)
		{
			OnMouseLeave(e);
		}
	}
}
