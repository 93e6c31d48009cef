/*
 * Draws a toolbar whose look comes from a VisualStyleBase scheme. The scheme goes to a custom
 * renderer and to every item that implements IVisualStyle, and the control's height is pinned at
 * 42 pixels so a 16-pixel caption band fits under the items. OnPaintBackground either draws the
 * system look with the caption or two themed gradients, with brighter colours while
 * fMouseInControl is set. That flag is driven by a 10 ms timer started on mouse enter. The timer
 * polls the cursor position and also keeps the highlight on while a clicked drop-down or split
 * button still has its menu open, which OnItemClicked and OnCloseDropDown track through
 * DropDownClosed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValdaRo.Controls.Styles;
using System.Drawing.Drawing2D;

namespace ValdaRo.Controls.Menu
{
    /// <summary>
    /// Контрол - панель инструментов в стиле Visual Studio 2010
    /// </summary>
    public class SoldarenToolBar : ToolStrip, IVisualStyle
    {
        /// <summary>
        /// Renderer built from the current scheme by SetColorScheme; it is kept here so
        /// UseVisualStyle can put it back after system mode without building a new one.
        /// </summary>
        private ToolStripRenderer fRsRenderer;
        /// <summary>
        /// Hover flag read by OnPaintBackground to pick the light gradients; only timer1_Tick
        /// changes it, and it invalidates only when the value flips.
        /// </summary>
        private bool fMouseInControl;
        private String fCaption;
        /// <summary>
        /// Drop-down or split button opened by the last click; while it is non-null the hover look
        /// stays on even with the cursor outside, until OnCloseDropDown clears it.
        /// </summary>
        private ToolStripItem fToolStripItem;
        private VisualStyleBase fColorScheme;
        private bool fUseVisualStyle;

        /// <summary>
        /// Выбор стиля оформления и заполнение панели
        /// </summary>
        /// <param name="style">Выбранный стиль</param>
        private void SetColorScheme(VisualStyleBase style)
        {
            // A new renderer is made on every call, so changing the scheme replaces the old
            // renderer, and IVisualStyle items receive the same scheme so they paint to match the
            // strip.
            fRsRenderer = new ToolStripVisualStyleRenderer(this, style);
            Renderer = fRsRenderer;
            foreach (Object a in Items)
                if (a is IVisualStyle)
                    (a as IVisualStyle).VisualStyle = style;
        }

        public SoldarenToolBar() : base()
        {
            InitializeComponent();
            // The scheme must exist before SetColorScheme, which hands it to the renderer and the
            // items.
            fColorScheme = new VS2010VisualStyle();
            SetColorScheme(fColorScheme);
            GripMargin = new Padding(4,2,0,2);
            // 42 pixels is the 26-pixel item area plus the 16-pixel caption band that
            // OnPaintBackground draws from y 26.
            MinimumSize = new System.Drawing.Size(0, 42);
            fUseVisualStyle = true;
        }

        public SoldarenToolBar(IContainer container) : this()
        {
            // Adding the toolbar to the container lets the container dispose it along with its
            // owner.
            container.Add(this);
        }

        /// <summary>
        /// Надпись заголовка панели
        /// </summary>
        public String Caption
        {
            get { return fCaption; }
            set 
            { 
                // The caption is painted in OnPaintBackground, so Invalidate is what makes a new
                // value appear; an equal value skips the repaint.
                if (fCaption!=value)
                {
                    fCaption = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Стиль оформления
        /// </summary>
        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual VisualStyleBase VisualStyle
        {
            get { return fColorScheme; }
            set 
            { 
                // A null scheme is ignored and the previous one stays in use.
                if (value!=null)
                {
                    fColorScheme = value;
                    SetColorScheme(value);
                }
            }
        }

        /// <summary>
        /// Отображать панель по дизайну выбранного стиля оформления?
        /// </summary>
        [DefaultValue(true)]
        public virtual Boolean UseVisualStyle
        {
            get { return fUseVisualStyle; }
            set
            {
                if (fUseVisualStyle!=value)
                {
                    fUseVisualStyle = value;
                    // In system mode the custom renderer is dropped for the stock system one;
                    // fRsRenderer is still held, so switching back restores the themed look.
                    if (!value)
                    {
                        Renderer = null;
                        RenderMode = ToolStripRenderMode.System;
                    }
                    else Renderer = fRsRenderer;
                    // Items implementing IVisualStyle follow the strip's choice so the strip and
                    // its items never mix looks.
                    foreach (Object a in Items)
                        if (a is IVisualStyle) 
                            (a as IVisualStyle).UseVisualStyle = value;
                    Invalidate();
                }
            }
        }

        #region Override the Dession time properties

        /// <summary>
        /// Hidden from the designer and from IntelliSense, so the render mode is driven through
        /// UseVisualStyle rather than set directly.
        /// </summary>
        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        EditorBrowsable(EditorBrowsableState.Never)]
        public new ToolStripRenderMode RenderMode
        {
            get { return base.RenderMode; }
            set { base.RenderMode = value; }
        }

        /// <summary>
        /// The default matches the value set in the constructor, so the designer serializes
        /// GripMargin only when it is changed.
        /// </summary>
        [DefaultValue("{Left=4;Top=2;Right=0;Bottom=2}")]
        public new Padding GripMargin
        {
            get { return base.GripMargin; }
            set { base.GripMargin = value; }
        }

        #endregion

        #region Don't let the height of this control to be altered by user

        /// <summary>
        /// The default minimum keeps the base width but always reports a height of 42.
        /// </summary>
        protected override Size DefaultMinimumSize
        {
            get
            {
                Size Result = base.DefaultMinimumSize;
                Result.Height = 42;
                return Result;
            }
        }

        /// <summary>
        /// Whatever is assigned, the height is forced to 42: setting (10, 20) stores (10, 42), and
        /// the getter repeats the override.
        /// </summary>
        public override Size MinimumSize
        {
            get
            {
                Size Result = base.MinimumSize;
                Result.Height = 42;
                return Result;
            }
            set
            {
                Size Tmp = value;
                Tmp.Height = 42;
                base.MinimumSize = Tmp;
            }
        }
        /// <summary>
        /// The reported height is DefaultSize height plus 2, whatever the actual height is; the
        /// themed top gradient in OnPaintBackground uses this height.
        /// </summary>
        public override System.Drawing.Rectangle DisplayRectangle
        {
            get
            {
                Rectangle Result = base.DisplayRectangle;
                Result.Height = DefaultSize.Height + 2;
                return Result;
            }
        }
        #endregion

        /// <summary>
        /// Таймер
        /// </summary>
        private System.Windows.Forms.Timer timer1;

        /// <summary>
        /// Проверка на выпадающее меню
        /// </summary>
        private Boolean IsDropDownButton()
        {
            // Only these two item types open a menu from the strip, so only they hold the
            // highlight.
            return (fToolStripItem != null) && ((fToolStripItem is ToolStripDropDownButton)
                || (fToolStripItem is ToolStripSplitButton));
        }

        /// <summary>
        /// Таймер - анимация перехода 
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                Rectangle r = new Rectangle(0, 0, Width, Height);
                // MousePosition is in screen coordinates, so the bounds are converted before the
                // test.
                r = RectangleToScreen(r);
                if (r.Contains(MousePosition) || IsDropDownButton())
                {
                    if (!fMouseInControl)
                    {
                        fMouseInControl = true;
                        Invalidate();
                    }
                }
                else if (!r.Contains(MousePosition) && !IsDropDownButton())
                {
                    if (fMouseInControl)
                    {
                        // This is the only place the timer stops: once the cursor is outside and
                        // no menu is open; OnMouseEnter starts it again.
                        timer1.Stop();
                        fMouseInControl = false;
                        Invalidate();
                    }
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs mea)
        {
            base.OnMouseDown(mea);
        }

        /// <summary>
        /// Мыша вошла в границы
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            // Starts polling; from here on timer1_Tick tracks the hover state until the cursor
            // leaves and no menu is open.
            timer1.Start();
        }

        /// <summary>
        /// Анимация - обработчик события закрытия меню кнопки
        /// </summary>
        private void OnCloseDropDown(Object sender, EventArgs e)
        {
            // Detaches from whichever button type was stored, so a later close of that button does
            // not run this handler again.
            if (fToolStripItem is ToolStripDropDownButton)
                (fToolStripItem as ToolStripDropDownButton).DropDownClosed -=
                    new EventHandler(OnCloseDropDown);
            else if (fToolStripItem is ToolStripSplitButton)
                (fToolStripItem as ToolStripSplitButton).DropDownClosed -= 
                    new EventHandler(OnCloseDropDown);
            // Clearing the button lets the next tick drop the highlight if the cursor is already
            // outside.
            fToolStripItem = null;
            Invalidate();
        }

        /// <summary>
        /// Обработчик события выбора элемента меню
        /// </summary>
        protected override void OnItemClicked(ToolStripItemClickedEventArgs e)
        {
            base.OnItemClicked(e);
            // A click on any other item clears the tracked button.
            fToolStripItem = ((e.ClickedItem is ToolStripDropDownButton) ||
                (e.ClickedItem is ToolStripSplitButton)) ? e.ClickedItem : null;
            // This subscription pairs with the removal in OnCloseDropDown.
            if (fToolStripItem != null)
                if (fToolStripItem is ToolStripDropDownButton)
                    (fToolStripItem as ToolStripDropDownButton).DropDownClosed += 
                        new EventHandler(OnCloseDropDown);
                else if (fToolStripItem is ToolStripSplitButton)
                    (fToolStripItem as ToolStripSplitButton).DropDownClosed += 
                        new EventHandler(OnCloseDropDown);
        }

        /// <summary>
        /// Рисование фона
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Rectangle r = e.ClipRectangle;
            if (!fUseVisualStyle)
            {
                base.OnPaintBackground(e);
                // Caption band: y 26 to 42, matching the fixed 42-pixel height.
                r = new Rectangle(0, 26, e.ClipRectangle.Width, 16);
                using (StringFormat sf = new StringFormat())
                {
                    sf.Alignment = StringAlignment.Center;
                    sf.LineAlignment = StringAlignment.Center;
                    // The caption is drawn twice for an embossed look: a pale copy at (1, 27),
                    // then, after the offset of (-1, -2), the ControlText copy at (0, 25).
                    r.Offset(1, 1);
                    Color lc = ControlPaint.LightLight(SystemColors.ControlText);
                    using (SolidBrush sb = new SolidBrush(ControlPaint.LightLight(lc)))
                    {
                        e.Graphics.DrawString(fCaption, Font, sb, r, sf);
                        r.Offset(-1, -2);
                        sb.Color = SystemColors.ControlText;
                        e.Graphics.DrawString(fCaption, Font, sb, r, sf);
                    }
                }
                return;
            }
            Color backgroundBegin = fColorScheme.ToolStripGradientBegin;
            Color backgroundEnd = fColorScheme.ToolStripGradientEnd;
            // While hovered, or while a tracked menu is open, the light variants replace the
            // normal gradient colours.
            if (fMouseInControl)
            {
                backgroundBegin = fColorScheme.ToolStripGradientLightBegin;
                backgroundEnd = fColorScheme.ToolStripGradientLightEnd;
            }
            // The top gradient spans the clip's x, y and width, with its height taken from
            // DisplayRectangle.
            r.Height = DisplayRectangle.Height;
            using (LinearGradientBrush brush1 = new LinearGradientBrush(r, backgroundBegin, backgroundEnd, LinearGradientMode.Vertical))
            {
                // Blend factors give the share of the end colour at each position, so the top and
                // bottom edges are 10% of the way to backgroundEnd and the middle band is 80%.
                Single[] relativeIntensities = new Single[] { 0.1F, 0.3F, 0.8F, 0.8F, 0.3F, 0.1F };
                Single[] relativePositions = new Single[] { 0, 0.2F, 0.4F, 0.6F, 0.8F, 1.0F };
                Blend blend = new Blend();
                blend.Factors = relativeIntensities;
                blend.Positions = relativePositions;
                brush1.Blend = blend;
                e.Graphics.FillRectangle(brush1, r);
            }
            Color bottomBackgroundBegin=fMouseInControl?fColorScheme.ButtomLinghtBackgroundGradientBegin:fColorScheme.ButtomBackgroundGradientBegin;
            Color bottomBackgroundEnd = fMouseInControl ? fColorScheme.ButtomLinghtBackgroundGradientEnd : fColorScheme.ButtomBackgroundGradientEnd;
            r = new Rectangle(0, 26, e.ClipRectangle.Width, 16);
            using (LinearGradientBrush b = new LinearGradientBrush(r, bottomBackgroundBegin, bottomBackgroundEnd, LinearGradientMode.Vertical))
            {
                // Factors peak at 0.4, so the caption band moves at most 40% toward the end colour
                // and its edges stay exactly at the begin colour.
                Single[] relativeIntensities = new Single[] { 0F, 0.2F, 0.4F, 0.4F, 0.2F, 0.0F };
                Single[] relativePositions = new Single[] { 0, 0.2F, 0.4F, 0.6F, 0.8F, 1.0F };
                Blend blend = new Blend();
                blend.Factors = relativeIntensities;
                blend.Positions = relativePositions;
                b.Blend = blend;
                e.Graphics.FillRectangle(b, r);
            }
            using (StringFormat sf = new StringFormat())
            {
                sf.Alignment = StringAlignment.Center;
                sf.LineAlignment = StringAlignment.Center;
                // Same two-pass emboss as in system mode, using the scheme's CaptionLight and then
                // its Caption colour.
                r.Offset(1, 1);
                using (SolidBrush sb = new SolidBrush(fColorScheme.CaptionLight))
                {
                    e.Graphics.DrawString(fCaption, Font, sb, r, sf);
                    r.Offset(-1, -2);
                    sb.Color = fColorScheme.Caption;
                    e.Graphics.DrawString(fCaption, Font, sb, r, sf);
                }
            }
            if (Parent != null)
            {
                // With the rectangle starting at y -1, its top edge falls outside the control. The
                // left, right and bottom edges are drawn in the parent's back colour so the
                // strip's outline blends into its container.
                r = new Rectangle(0, -1, Width - 1, Height);
                using (Pen p = new Pen(Parent.BackColor))
                {
                    e.Graphics.DrawRectangle(p, r);
                }
            }
        }

        /// <summary>
        /// Срабатывает в случае перемещения
        /// </summary>
        protected override void OnLocationChanged(EventArgs e)
        {
            base.OnLocationChanged(e);
            // Repaints after a move so the background, including the edges drawn in the parent's
            // colour, is drawn again at the new place.
            Invalidate();
        }

        /// <summary>
        /// Освобождение ресурсов
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // components owns timer1, so disposing it also disposes the timer.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // SoldarenToolBar
            // 
            this.ImageScalingSize = new System.Drawing.Size(16, 16);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
