/*
 * Shows a text popup, either anchored just above a given control or at a corner of the screen's
 * working area, and can play a built-in sound and close itself after a delay. Most properties pass
 * straight through to an inner PopupControl that draws the content or to the PopupWindow that
 * hosts it. Position, sound, margin, sizing and timing options are kept here and applied only when
 * a Show method runs. Both show paths return early on empty text, close any visible popup, size
 * the content, play the sound, show the window and then arm the timer. When anchored to a control
 * on a form, the popup follows that form's moves and resizes until the Closed handler unhooks it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Media;
using ValdaRo.Controls.Popup;
using ValdaRo.Controls.Styles;

namespace ValdaRo.Controls.STD
{
	public class SoldarenAlertWindow : System.ComponentModel.Component, IVisualStyle
	{
		PopupControl fHintControl;
		PopupWindow fPopupWindow;
		/// <summary>
		/// Set only by ShowAtControl and cleared by the Closed handler, so they are non-null only
		/// while an anchored popup is being tracked.
		/// </summary>
		System.Windows.Forms.Form fParentForm;
		System.Windows.Forms.Control fControl;
		/// <summary>
		/// Created in InitializeComponent and owned by the components container; it runs only when
		/// CloseOnTime is true.
		/// </summary>
		System.Windows.Forms.Timer timer1;
		private System.ComponentModel.IContainer components = null;

		public SoldarenAlertWindow()
		{
			InitializeComponent();

			fHintControl = new PopupControl();
			fPopupWindow = new PopupWindow(fHintControl);
			fPopupWindow.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(fPopupWindow_Closed);

			Animation = true;
			AutoSize = true;
			MaxWidth = 350;
			// Assigned on the window directly, so the double-buffering flags that the
			// AnimationType property setter adjusts are left as the hint control has them.
			fPopupWindow.AnimationType = AnimationType.Blending;
			fPopupWindow.CloseOnClick = true;
			// The AnimationDuration assignment further down writes the same window property, so
			// the value that remains after construction is 0.1.
			fPopupWindow.AnimationDuration = 0.05;
			AllowCloseButton = true;
			fHintControl.ClickButton += new System.EventHandler(fHintControl_ClickButton);
			fHintControl.Padding = new System.Windows.Forms.Padding(4,4,4,4);
			Position = AlertWindowPosition.RightBottom;
			Margin = new System.Windows.Forms.Padding(2,2,2,2);
			AnimationDuration = 0.1;
			ShowTime = 5000;
		}

		public SoldarenAlertWindow(System.ComponentModel.IContainer container)
			: this()
		{
			// Adding to the container lets the container dispose this component along with its
			// other members.
			container.Add(this);
		}

		[DefaultValue(1.0)]
		public double Opacity
		{
			get { return fPopupWindow.Opacity; }
			set { fPopupWindow.Opacity = value; }
		} 

		[DefaultValue(AlertWindowPosition.RightBottom)]
		public AlertWindowPosition Position { get; set; }

		[DefaultValue(true)]
		public bool CloseOnClick
		{
			get { return fPopupWindow.CloseOnClick; }
			set { fPopupWindow.CloseOnClick = value; }
		}

		[DefaultValue(SoundType.None)]
		public STD.SoundType SoundType { get; set; }

		[DefaultValue(true)]
		public bool AllowCloseButton { get; set; }

		[DefaultValue(AnimationType.Blending)]
		public AnimationType AnimationType
		{
			get { return fPopupWindow.AnimationType; }
			set
			{
				fPopupWindow.AnimationType = value;
				// Blending turns on double buffering and redraw-on-resize for the content, and any
				// other animation type turns both off.
				fHintControl.DoubleBuffered = (value == AnimationType.Blending);
				fHintControl.ResizeRedraw = (value == AnimationType.Blending);
			}
		}

		[DefaultValue(false)]
		public bool AnimationOnClose
		{
			get { return fPopupWindow.AnimationOnClose; }
			set { fPopupWindow.AnimationOnClose = value;  }
		}

		[DefaultValue(HintImagePos.FromCaption)]
		public HintImagePos ImagePos
		{
			get { return fHintControl.ImagePos; }
			set { fHintControl.ImagePos = value;  }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Controls.Styles.VisualStyleBase VisualStyle
		{
			get { return fHintControl.VisualStyle; }
			set { fHintControl.VisualStyle = value; }
		}

		[DefaultValue(true)]
		public bool UseVisualStyle
		{
			get { return fHintControl.UseVisualStyle; }
			set { fHintControl.UseVisualStyle = value; }
		}

		[DefaultValue(350)]
		public int MaxWidth
		{
			get { return fHintControl.MaxWidth; }
			set { fHintControl.MaxWidth = value;  }
		}

		[DefaultValue(true)]
		public bool Animation
		{
			get { return fPopupWindow.Animation; }
			set { fPopupWindow.Animation = value; }
		}


		[DefaultValue(null)]
		public System.Drawing.Image Image
		{
			get { return fHintControl.Image; }
			set { fHintControl.Image = value; }
		}

		[DefaultValue("")]
		[Bindable(true)]
		[Localizable(true)]
		public string Caption
		{
			get { return fHintControl.Caption; }
			set { fHintControl.Caption = value;  }
		}

		[DefaultValue("")]
		[Bindable(true)]
		[Localizable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public string Text
		{
			get { return fHintControl.Text; }
			set { fHintControl.Text = value; }
		}

		/// <summary>
		/// When AutoSize is true, AdjustSize runs on every show, so a size set here can be replaced
		/// at that point.
		/// </summary>
		public Size Size
		{
			get { return fHintControl.Size; }
			set { fHintControl.Size = value; }
		}

		[DefaultValue(true)]
		public bool AutoSize { get; set; }

		/// <summary>
		/// Read only by Show(Point), as the pixel gap kept from the working-area edges for the
		/// corner positions.
		/// </summary>
		public System.Windows.Forms.Padding Margin { get; set; }

		[DefaultValue(0.1)]
		public double AnimationDuration
		{
			get { return fPopupWindow.AnimationDuration; }
			set { fPopupWindow.AnimationDuration = value; }
		}

		/// <summary>
		/// Only when this is true does a show start the timer, which closes the popup after
		/// ShowTime milliseconds.
		/// </summary>
		[DefaultValue(false)]
		public bool CloseOnTime { get; set; }

		[DefaultValue(true)]
		public bool AutoClose
		{
			get { return fPopupWindow.AutoClose; }
			set { fPopupWindow.AutoClose = value; }
		}

		[DefaultValue(5000)]
		public int ShowTime { get; set; }

		[DefaultValue(typeof(Color), "Info")]
		public System.Drawing.Color BackColor
		{
			get { return fHintControl.BackColor; }
			set { fHintControl.BackColor = value; }
		}

		[DefaultValue(typeof(Color), "InfoText")]
		public System.Drawing.Color ForeColor
		{
			get { return fHintControl.ForeColor; }
			set { fHintControl.ForeColor = value; }
		}

		[DefaultValue(typeof(Color), "ActiveBorder")]
		public System.Drawing.Color BorderColor
		{
			get { return fHintControl.BorderColor; }
			set { fHintControl.BorderColor = value; }
		}

		/// <summary>
		/// Moves the window directly, but for an anchored popup the form-move handler resets the
		/// position on the next move or resize of the form.
		/// </summary>
		public void SetPosition(System.Drawing.Point pos)
		{
			fPopupWindow.Left = pos.X;
			fPopupWindow.Top = pos.Y;
		}

		public void SetPosition(int x, int y)
		{
			fPopupWindow.Left = x;
			fPopupWindow.Top = y;
		}

		public void ShowAtControl(System.Windows.Forms.Control control, string caption, string text)
		{
			Caption = caption;
			Text = text;
			ShowAtControl(control);
		}

		public void ShowAtControl(System.Windows.Forms.Control control, string text)
		{
			Text = text;
			ShowAtControl(control);
		}

		public void ShowAtControl(System.Windows.Forms.Control control)
		{
			// With no text nothing is shown, and a popup that is already visible stays open.
			if (string.IsNullOrEmpty(fHintControl.Text))
				return;

			// Closing first also stops the timer, so the delay for the new content starts from
			// zero.
			if (fPopupWindow.Visible)
				Close();

			fParentForm = control.FindForm();
			fControl = control;
			// A control that is not on a form still gets the popup, but the popup does not follow
			// any movement.
			if (fParentForm != null)
			{
				fParentForm.Move += fParentForm_Move;
				fParentForm.SizeChanged += fParentForm_Move;
			}

			fHintControl.CloseButton.Visible = this.AllowCloseButton;
			if (this.AutoSize)
				fHintControl.AdjustSize();

			// Location is in the parent's client coordinates, and subtracting the popup height
			// puts the popup's bottom edge on the control's top edge. For example, a control at
			// (10, 40) with a popup 30 high gives (10, 10), which is then converted to screen
			// coordinates.
			System.Drawing.Point p = control.Location;
			p.Y -= fHintControl.Height;
			p = control.Parent.PointToScreen(p);
			PlaySound();
			fPopupWindow.Show(p);
			timer1.Interval = ShowTime;
			// Both values are set on every show, so a Close followed by a show with CloseOnTime
			// true starts a fresh interval.
			timer1.Enabled = CloseOnTime;
		}

		public void Show(string caption, string text, Point position = default(Point))
		{
			Caption = caption;
			Text = text;
			Show(position);
		}

		public void Show(string text, Point position = default(Point))
		{
			Text = text;
			Show(position);
		}

		/// <summary>
		/// The passed point is used only when Position matches none of the four cases below, and it
		/// defaults to (0, 0).
		/// </summary>
		public void Show(Point position = default(Point))
		{
			if (string.IsNullOrEmpty(fHintControl.Text))
				return;

			if (fPopupWindow.Visible)
				Close();

			fHintControl.CloseButton.Visible = this.AllowCloseButton;
			if (this.AutoSize)
				fHintControl.AdjustSize();

			// ClientRectangle always starts at (0, 0), so this takes the screen containing that
			// origin, and only the working area's width and height are used below.
			var rect = System.Windows.Forms.Screen.FromRectangle(fHintControl.ClientRectangle).WorkingArea;
			switch (this.Position)
			{
				case AlertWindowPosition.LeftBottom:
					position = new Point(Margin.Left, rect.Height - fHintControl.Height - Margin.Bottom);
					break;

				case AlertWindowPosition.LeftTop:
					position = new Point(Margin.Left, Margin.Top);
					break;

				case AlertWindowPosition.RightBottom:
					// For example, a 1920 by 1040 working area, a 300 by 100 popup and a margin of
					// 2 give (1618, 938).
					position = new System.Drawing.Point(rect.Width - fHintControl.Width - Margin.Right, rect.Height - fHintControl.Height - Margin.Bottom);
					break;

				case AlertWindowPosition.RightTop:
					position = new System.Drawing.Point(rect.Width - fHintControl.Width - Margin.Right, Margin.Top);
					break;
			}

			PlaySound();
			fPopupWindow.Show(position);
			timer1.Interval = ShowTime;
			timer1.Enabled = CloseOnTime;
		}

		/// <summary>
		/// The timer is stopped before the window closes, so it does not fire again for a popup
		/// that is no longer shown.
		/// </summary>
		public void Close()
		{
			timer1.Enabled = false;
			fPopupWindow.Close();
		}

		/// <summary>
		/// Repeats the anchor calculation from ShowAtControl and is hooked to both Move and
		/// SizeChanged of the form.
		/// </summary>
		void fParentForm_Move(object sender, EventArgs e)
		{
			if (fControl == null)
				return;

			System.Drawing.Point point = fControl.Location;
			point.Y -= fHintControl.Height;
			point = fControl.Parent.PointToScreen(point);
			fPopupWindow.Left = point.X;
			fPopupWindow.Top = point.Y;
		}

		/// <summary>
		/// Removing both handlers and clearing the references stops a later form move from
		/// repositioning a popup that is closed or shown elsewhere.
		/// </summary>
		void fPopupWindow_Closed(object sender, System.Windows.Forms.ToolStripDropDownClosedEventArgs e)
		{
			if (fParentForm != null)
			{
				fParentForm.Move -= fParentForm_Move;
				fParentForm.SizeChanged -= fParentForm_Move;
				fParentForm = null;
				fControl = null;
			}
		}

		/// <summary>
		/// Clicking the content's close button goes through Close, so the timer stops as well.
		/// </summary>
		void fHintControl_ClickButton(object sender, EventArgs e)
		{
			Close();
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			Close();
		}

		void PlaySound()
		{
			if (this.SoundType == SoundType.None)
				return;

			// Stream.Null is kept for a SoundType value that has no case below.
			Stream sound = Stream.Null;
			switch (this.SoundType)
			{
				case SoundType.Info:
					sound = ValdaRo.Properties.Resources.Data_1;
					break;

				case SoundType.InfoEx:
					sound = ValdaRo.Properties.Resources.Data_2;
					break;

				case SoundType.Exclamation:
					sound = ValdaRo.Properties.Resources.Data_3;
					break;

				case SoundType.ExclamationEx:
					sound = ValdaRo.Properties.Resources.Data_4;
					break;

				case SoundType.Error:
					sound = ValdaRo.Properties.Resources.Data_5;
					break;

				case SoundType.ErrorEx:
					sound = ValdaRo.Properties.Resources.Data_6;
					break;
			}

			using (var player = new SoundPlayer(sound))
			{
				// Play starts playback without waiting for it to finish.
				player.Play();
			}
		}

		/// <summary>
		/// The components container holds the timer, and the popup window and its content are
		/// disposed only when disposing is true.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			if (disposing)
			{
				fPopupWindow.Dispose();
				fHintControl.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
		}
	}
}
