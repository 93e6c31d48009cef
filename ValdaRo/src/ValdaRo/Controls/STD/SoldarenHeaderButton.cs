/*
 * Paints a borderless header button with one glyph chosen by its button type: a close cross, a
 * toggle mark, or a menu, previous or next triangle. The glyph color is active when the parent is
 * focused, when a parent page header is selected, or when the button's own Selecting flag is set.
 * Colors come from VisualStyle when UseVisualStyle is on, and otherwise from the two designer
 * colors. A disabled button lightens the color, and ObtainingGlyfColor subscribers may then
 * replace it. Property setters invalidate, so the next paint shows each change.
 */
using ValdaRo.Controls.Metods;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel;
using System.ComponentModel.Design;


namespace ValdaRo.Controls.STD
{
    /// <summary>
    ///  Содержит информацию о цвете иконки.
    /// </summary>
    public class GlyfColorArgs : EventArgs
    {
        /// <summary>
        /// Carries the computed color together with the state that chose it, so a handler can
        /// decide on a replacement color with the same inputs.
        /// </summary>
        public GlyfColorArgs(Color color, Boolean selected, Boolean enabled)
        {
            Color = color;
            this.Selected = selected;
            this.Enabled = enabled;
        }

        /// <summary>
        /// Settable on purpose, because OnPaint reads this property back after raising the event,
        /// so whatever a handler assigns here becomes the glyph color.
        /// </summary>
        public Color Color { get; set; }
        public Boolean Selected { get; set; }
        public Boolean Enabled { get; set; }
    }

    /// <summary>
    ///  Представляет кнопку без границ, которая ведет себя как за-
    ///  головок элемента управления. Поведение (иконка любого типа, 
    ///  одна из заранее определенных иконок) кнопки определяется
    ///  типом.
    /// </summary>
    [ToolboxItem(false)]
    [DesignTimeVisible(false)]
    public class SoldarenHeaderButton : SoldarenSpeedButton
    {
        /// <summary>
        ///  Обрабатывает цвет иконки в зависимости хе, выделенна ли 
        ///  кнопка.
        /// </summary>
        public event EventHandler<GlyfColorArgs> ObtainingGlyfColor;
        /// <summary>
        ///  Вызыват событие ObtainingGlyfColor.
        /// </summary>
        /// <param name="e">
        ///  Содержит информацию о цвете в зависимости от выделения 
        ///  кнопки.
        /// </param>
        protected void OnObtainingGlyfColor(GlyfColorArgs e)
        {
            // With no subscribers the color computed in OnPaint is used unchanged.
            if (ObtainingGlyfColor != null)
                ObtainingGlyfColor(this, e);
        }

        #region Constructor
        public SoldarenHeaderButton()
            : base()
        {
            // Both colors start as ControlText to match the DefaultValue attributes below, so the
            // designer treats unchanged values as defaults.
            fActiveGlyfColor = SystemColors.ControlText;
            fDeactiveGlyfColor = SystemColors.ControlText;
            RoundVal = 0;
        }
        #endregion

        #region Fields
        private HeaderButtonType fButtonType;
        private Color fActiveGlyfColor;
        private Color fDeactiveGlyfColor;
        private ToggleButtonDirection fToggleButtonDirection;
        /// <summary>
        /// OR-ed with a parent page header's Selected flag in OnPaint, so either one makes the
        /// glyph use the active color.
        /// </summary>
        private Boolean fSelecting;
        #endregion

        #region Properties
        /// <summary>
        ///  Тип кнопки.
        /// </summary>
        public HeaderButtonType ButtonType
        {
            get { return fButtonType; }
            set
            {
                fButtonType = value;
                Invalidate();
            }
        }

        /// <summary>
        ///  Определяет направление иконки когда ButtonType = Toggle,
        ///  используется для сворачивания, разворачивания дочерних кнопок.
        /// </summary>
        public ToggleButtonDirection ToggleButtonDirection
        {
            get { return fToggleButtonDirection; }
            set { fToggleButtonDirection = value; Invalidate(); }
        }

        /// <summary>
        ///  Цвет иконки, когда заголовок активен или кнопка выделена.
        ///  Устанавливается через дизайнер.
        /// </summary>
        [DefaultValue(typeof(Color), "ControlText")]
        public Color ActiveGlyfColor
        {
            get { return fActiveGlyfColor; }
            set { fActiveGlyfColor = value; Invalidate(); }
        }

        /// <summary>
        ///  Цвет иконки, когда заголовок неактивен и кнопка не выделена.
        ///  Устанавливается через дизайнер.
        /// </summary>
        [DefaultValue(typeof(Color), "ControlText")]
        public Color DeactiveGlyfColor
        {
            get { return fDeactiveGlyfColor; }
            set { fDeactiveGlyfColor = value; Invalidate(); }
        }

        /// <summary>
        ///  Используется для того, чтобы уведомить о сейчас выделенной
        ///  кнопке.
        /// </summary>
        [DefaultValue(false)]
        public Boolean Selecting
        {
            get { return fSelecting; }
            set
            {
                // Unlike the other setters, this one invalidates only when the value actually
                // changes, so setting the same value again causes no repaint.
                if (fSelecting != value)
                {
                    fSelecting = value;
                    Invalidate();
                }
           
            }
        }
        #endregion Properties


        #region Draw event
        protected override void OnPaint(PaintEventArgs pevent)
        {
            // The base button paints first, and the glyph is drawn on top of it.
            base.OnPaint(pevent);

            pevent.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            Color color;
            Boolean selected = false;
            // Any other parent type leaves selection to fSelecting alone; painting also reads
            // Parent.Focused below, so the button assumes it has a parent.
            if (Parent is SoldarenPageHeader)
                selected =
                    (Parent as SoldarenPageHeader).Selected;
            selected |= fSelecting;
            // Picks the active color when the parent has focus or the button counts as selected.
            if (UseVisualStyle)
                color = Parent.Focused || selected ?
                    VisualStyle.PanelHeaderActiveGlyf :
                    VisualStyle.PanelHeaderDeactiveGlyf;
            else
                color = Parent.Focused || selected ?
                    fActiveGlyfColor : fDeactiveGlyfColor;

            // This is applied before the event is raised, so handlers receive the already
            // lightened color together with Enabled = false.
            if (!Enabled)
                color = ControlPaint.LightLight(color);

            // The Selected flag passed on is the same focus-or-selected test used to pick the
            // color above.
            GlyfColorArgs ea = new GlyfColorArgs(color, Parent.Focused || selected, Enabled);
            OnObtainingGlyfColor(ea);
            color = ea.Color;

            // Not used by Close and Toggle, which use fixed pixel insets instead.
            Size buttonPad;

            // While the mouse is over the button the pen is black, which overrides both the
            // computed color and any handler's color; the triangle brushes inherit this through
            // pen.Color.
            using (Pen pen = new Pen(MouseInControl ? Color.Black : color))
            {
                // A type not matched below draws no glyph, leaving only the base painting.
                switch (fButtonType)
                {
                    case HeaderButtonType.Close:
                        pen.Width = 2;
                        // Two 2-pixel diagonals inset 3 pixels; on a 16x16 button they run from
                        // (3,3) to (12,12) and from (3,12) to (12,3).
                        pevent.Graphics.DrawLine(pen, 3, 3, Width - 4, Height - 4);
                        pevent.Graphics.DrawLine(pen, 3, Height - 4, Width - 4, 3);
                        break;

                    case HeaderButtonType.Toggle:
                        // On a 16x16 button this gives the rectangle (2,3,11,11).
                        Rectangle fieldBounds = new Rectangle(2, 3, Width - 5, Height - 5);
                        // A direction value not matched here draws nothing.
                        switch (fToggleButtonDirection)
                        {
                            case ToggleButtonDirection.Vertical:
                                GraphicMetods.DrawVerticalToggle(pevent.Graphics, pen, fieldBounds);
                                break;
                            case ToggleButtonDirection.Horisontal:
                                GraphicMetods.DrawHorizontalToggle(pevent.Graphics, pen, fieldBounds);
                                break;
                        }
                        break;

                    case HeaderButtonType.Menu:
                        // The padding is a quarter of each side, but the width and height subtract
                        // only one pad; for 16x16 the pad is 4 and the rectangle is (4,4,12,12),
                        // reaching the right and bottom edges.
                        buttonPad = new Size(Width / 4, Height / 4);
                        using (SolidBrush brush = new SolidBrush(pen.Color))
                        {
                            GraphicMetods.DrawTriangle(pevent.Graphics, brush,
                                new Rectangle(buttonPad.Width, buttonPad.Height,
                                     Width - buttonPad.Width, Height - buttonPad.Height));
                        }

                        break;

                    case HeaderButtonType.Prev:
                        // Same quarter padding as Menu, drawn as a left-pointing triangle.
                        buttonPad = new Size(Width / 4, Height / 4);
                        using (SolidBrush brush = new SolidBrush(pen.Color))
                        {
                            GraphicMetods.DrawLeftTriangle(pevent.Graphics, brush,
                               new Rectangle(buttonPad.Width, buttonPad.Height,
                                    Width - buttonPad.Width, Height - buttonPad.Height));
                        }
                        break;

                    case HeaderButtonType.Next:
                        // Same quarter padding as Menu, drawn as a right-pointing triangle.
                        buttonPad = new Size(Width / 4, Height / 4);
                        using (SolidBrush brush = new SolidBrush(pen.Color))
                        {
                            GraphicMetods.DrawRightTriangle(pevent.Graphics, brush,
                                new Rectangle(buttonPad.Width, buttonPad.Height,
                                     Width - buttonPad.Width, Height - buttonPad.Height));
                        }

                        break;
                }
            }
        }
        #endregion Draw event
    }
}
