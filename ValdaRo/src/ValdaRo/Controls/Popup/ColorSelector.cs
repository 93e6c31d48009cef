/*
 * Builds a fixed-size 152 by 147 color picker panel with a "transparent" button at the top, a grid
 * of color cells in rows of eight, and a "custom" button at the bottom that opens the standard
 * color dialog. Each way of choosing a color stores it in fSelectedColor and raises both
 * ColorChange and Click, though the order differs from path to path. The SelectedColor setter
 * keeps the cells' Pressed flags in step with the stored color. Visual style, style use and the
 * enabled state are pushed down to the child controls. Many inherited layout members are
 * overridden or hidden only to change their designer attributes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValdaRo.Controls.Popup;
using ValdaRo.Controls.Design;
using ValdaRo.Controls.STD;

namespace ValdaRo.Controls.Popup
{
    /// <summary>
    /// Контрол для выбора цвета.
    /// </summary>
    [ToolboxItem(false), DesignTimeVisible(false), Designer(typeof(FixedSizeDesigner))]
    public class ColorSelector : SoldarenPanel
    {
        /// <summary>
        /// Этими цветами заполняются ячейки.
        /// </summary>
        private readonly uint[] fColors = { 0xff000000, 0xff003399, 0xff003333, 0xff003300, 0xff663300, 0xff800000, 0xff993333, 0xff333333,
                                              0xff000080, 0xff0066FF, 0xff008080, 0xff008000, 0xff808000, 0xffff0000, 0xff996666, 0xff808080,
                                              0xff0000FF, 0xff0099FF, 0xff00CC99, 0xff669933, 0xff999933, 0xffFF6633, 0xff800080, 0xff999999,
                                              0xffFF00FF, 0xff00CCFF, 0xff00FFFF, 0xff00FF00, 0xffffff00, 0xffF0CAA6, 0xff663399, 0xffC0C0C0,
                                              0xffCC99FF, 0xff99CCFF, 0xff99FFFF, 0xffCCFFCC, 0xffFFFFCC, 0xffffcc99, 0xffFF99CC, 0xffffffff
                                         };

        /// <summary>
        /// Выбранный цвет.
        /// </summary>
        private Color fSelectedColor;

        /// <summary>
        /// Кнопка - прозрачный цвет.
        /// </summary>
        private SoldarenSpeedButton spbTransparent;

        /// <summary>
        /// Кнопка - выбрать цвет из диалога.
        /// </summary>
        private SoldarenSpeedButton spbCustom;

        /// <summary>
        /// Конструктор.
        /// </summary>
        public ColorSelector()
        {
            // Together with the equal Minimum, Maximum and Size set below, this pins the panel at
            // 152 by 147 pixels, so the hard-coded positions used in CreateButtons stay inside it.
            SetStyle(ControlStyles.FixedWidth | ControlStyles.FixedHeight, true);
            fSelectedColor = Color.Black;
            // Both buttons are created here, before CreateButtons configures them, because
            // CreateButtons expects both fields to be non-null.
            spbTransparent = new SoldarenSpeedButton();
            spbCustom = new SoldarenSpeedButton();
            MinimumSize = MaximumSize = Size = new Size(152, 147);
            Border = true;
            // Children are added between SuspendLayout and ResumeLayout(false), so no layout pass
            // runs for each added control, and passing false also skips an immediate layout
            // afterwards.
            SuspendLayout();
            CreateButtons();
            ResumeLayout(false);
        }

        /// <summary>
        /// Стиль формы.
        /// </summary>
        public override Styles.VisualStyleBase VisualStyle
        {
            get
            {
                return base.VisualStyle;
            }
            set
            {
                base.VisualStyle = value;
                // Pushes the new style to each direct child that implements IVisualStyle; controls
                // added after this call keep their own style until the property is set again.
                foreach (object c in Controls)
                    if (c is Styles.IVisualStyle)
                        (c as Styles.IVisualStyle).VisualStyle = value;
            }
        }

        /// <summary>
        /// Использовать стиль формы?
        /// </summary>
        public override bool UseVisualStyle
        {
            get
            {
                return base.UseVisualStyle;
            }
            set
            {
                base.UseVisualStyle = value;
                // Same propagation as VisualStyle: each direct child implementing IVisualStyle
                // gets the new flag.
                foreach (object c in Controls)
                    if (c is Styles.IVisualStyle)
                        (c as Styles.IVisualStyle).UseVisualStyle = value;
            }
        }

        /// <summary>
        /// Создать кнопки.
        /// </summary>
        private void CreateButtons()
        {
            spbTransparent.Size = new Size(78, 20);
            spbTransparent.Flat = false;
            spbTransparent.Text = "Прозрачный";
            // 76 is half of the fixed panel width of 152, so 76 - 78 / 2 = 37 centers the 78-pixel
            // button horizontally.
            spbTransparent.Location = new Point(76 - spbTransparent.Width / 2, 4);
            spbTransparent.Click += new EventHandler(spbTransparent_Click);
            Controls.Add(spbTransparent);
            spbCustom.Size = new Size(78, 20);
            spbCustom.Flat = false;
            spbCustom.Text = "Другой...";
            // Uses the same centering formula and places the button at y 123, just below the last
            // grid row, which ends at 29 + 5 × 18 = 119.
            spbCustom.Location = new Point(76 - spbTransparent.Width / 2, 123);
            spbCustom.Click += new EventHandler(spbCustom_Click);
            Controls.Add(spbCustom);
            // x and y hold the top-left corner of the next cell, and i counts the cells already
            // placed in the current row.
            int x = 4, y = 29, i = 0;

            foreach (uint p in fColors)
            {
                // In the default unchecked context the uint-to-int cast keeps all 32 bits, so
                // FromArgb receives the value bit for bit, with values whose top bit is set
                // becoming negative ints.
                int color = (int)p;
                PopupButton button = new PopupButton();
                button.Color = Color.FromArgb(color);
                button.Flat = true;
                button.Size = new Size(18, 18);
                button.Click += new EventHandler(button_Click);
                // Wraps before placing the ninth cell of a row. For the 9th color i is 8, so y
                // goes from 29 to 47, x resets to 4 and i restarts. The forty entries therefore
                // form five rows of eight, each 4 + 8 × 18 = 148 pixels wide.
                if (i == 8)
                {
                    y += 18;
                    x = 4;
                    i = 0;
                }
                i++;
                button.Location = new Point(x, y);
                x += 18;
                Controls.Add(button);
                // Disposes each cell together with the panel; button is declared inside the loop
                // body, so each handler captures its own cell.
                this.Disposed += new EventHandler((sender, e) => { button.Dispose(); });
            }
        }

        //Пользовательский цвет.
        private void spbCustom_Click(object sender, EventArgs e)
        {
            // Click is raised before the dialog opens and whatever its result, while ColorChange
            // fires only when the dialog returns OK.
            OnClick(e);
            using (ColorDialog CD = new ColorDialog())
            {
                // Seeds the dialog with the current color; on Cancel the stored color is left
                // unchanged.
                CD.Color = fSelectedColor;
                if (CD.ShowDialog() == DialogResult.OK)
                {
                    // Goes through the property so that any grid cell with the same ARGB value
                    // becomes pressed and all others are released.
                    SelectedColor = CD.Color;
                    OnColorChange(e);
                }
            }
        }

        //Кнопка прозрачного цвета.
        private void spbTransparent_Click(object sender, EventArgs e)
        {
            // Also goes through the property, so the cells' Pressed flags are recomputed against
            // Transparent's ARGB value; here ColorChange is raised before Click.
            SelectedColor = Color.Transparent;
            OnColorChange(e);
            OnClick(e);
        }

        //Обработчик кнопок выбора цвета.
        private void button_Click(object sender, EventArgs e)
        {
            // Writes the field directly rather than the SelectedColor property, so the cells'
            // Pressed flags are not recomputed on this path. The sender is one of the PopupButton
            // cells wired up in CreateButtons.
            fSelectedColor = ((PopupButton)sender).Color;
            OnColorChange(e);
            OnClick(e);
        }

        /// <summary>
        /// Событие выбора цвета.
        /// </summary>
        public event EventHandler ColorChange;

        /// <summary>
        /// Вызывает событие.
        /// </summary>
        /// <param name="e">Передаваемые данные.</param>
        protected void OnColorChange(EventArgs e)
        {
            // Handlers receive this panel as sender and the EventArgs from the originating button
            // click; with no subscribers nothing is raised.
            if (ColorChange != null) ColorChange(this, e);
        }

        /// <summary>
        /// Выбранный цвет.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Color SelectedColor
        {
            get
            {
                return fSelectedColor;
            }
            set
            {
                // Matching uses ToArgb, so a named color and an unnamed one with the same ARGB
                // bits count as equal, which a plain Color comparison would not. Every cell whose
                // value matches is pressed and every other cell is released.
                fSelectedColor = value;
                foreach (Control c in Controls)
                    if (c is PopupButton)
                        if ((c as PopupButton).Color.ToArgb() == value.ToArgb())
                            (c as PopupButton).Pressed = true;
                        else
                            (c as PopupButton).Pressed = false;
            }
        }

        #region свойства

        /// <summary>
        /// Возвращает или задает значение, указывающее, имеет ли управляющий элемент обычную (прямоугольную) форму и границы.
        /// </summary>
        [DefaultValue(true)]
        public override bool Border
        {
            // Passes straight through to the base; the override exists to carry
            // DefaultValue(true), which matches the value the constructor sets.
            get
            {
                return base.Border;
            }
            set
            {
                base.Border = value;
            }
        }

        /// <summary>
        /// Возвращает или задает размер, который является верхней границей для окна управляющего элемента.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Size MaximumSize
        {
            // Passes through to the base; the attributes keep it out of the designer and property
            // grid, since the constructor fixes the size.
            get
            {
                return base.MaximumSize;
            }
            set
            {
                base.MaximumSize = value;
            }
        }

        /// <summary>
        /// Возвращает прямоугольники закругления.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override int RoundVal
        {
            get
            {
                return base.RoundVal;
            }
            set
            {
                base.RoundVal = value;
            }
        }

        /// <summary>
        /// Округлять прямоугольники?
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override bool Rounded
        {
            get
            {
                return base.Rounded;
            }
            set
            {
                base.Rounded = value;
            }
        }

        /// <summary>
        /// Возвращает или задает размер, который является нижней границей для окна управляющего элемента.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Size MinimumSize
        {
            get
            {
                return base.MinimumSize;
            }
            set
            {
                base.MinimumSize = value;
            }
        }

        /// <summary>
        /// Возвращает или задает размер элемента управления.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new Size Size
        {
            // Declared with new rather than override, so it applies only when the control is
            // accessed through a ColorSelector reference; it forwards to base.Size.
            get
            {
                return base.Size;
            }
            set
            {
                base.Size = value;
            }
        }

        /// <summary>
        /// Вкл/выкл автоматическое определения размера контрола.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override bool AutoSize
        {
            get
            {
                return base.AutoSize;
            }
            set
            {
                base.AutoSize = value;
            }
        }

        /// <summary>
        /// Возвращает или задает значение, указывающее, надо ли в элементе управления отображать полосы прокрутки.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override bool AutoScroll
        {
            get
            {
                return base.AutoScroll;
            }
            set
            {
                base.AutoScroll = value;
            }
        }

        /// <summary>
        /// Изменяет размер элемента управления на размер его содержимого.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override AutoSizeMode AutoSizeMode
        {
            get
            {
                return base.AutoSizeMode;
            }
            set
            {
                base.AutoSizeMode = value;
            }
        }

        /// <summary>
        /// Возвращает или задает расположение на основе прокрутки для элемента SoldarenPanel.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Point AutoScrollOffset
        {
            get
            {
                return base.AutoScrollOffset;
            }
            set
            {
                base.AutoScrollOffset = value;
            }
        }

        /// <summary>
        /// Поля автопрокрутки.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Size AutoScrollMargin { get; set; }

        /// <summary>
        /// Получение/установка минимального размера прокручивания.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Size AutoScrollMinSize { get; set; }

        /// <summary>
        /// Включить/выключить возможность табуляции?
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool TabStop { get; set; }

        /// <summary>
        /// Устанавливает или возвращает позицию элемента внутри набора элементов управления.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int TabIndex { get; set; }

        /// <summary>
        /// Подсказка.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public ToolTipClass ToolTip
        {
            // Only a getter is declared here, returning the base tooltip, so no tooltip can be
            // assigned through a ColorSelector reference.
            get
            {
                return base.ToolTip;
            }
        }
        #endregion свойства

        /// <summary>
        /// Вызывает событие EnabledChanged .
        /// </summary>
        /// <param name="e">Объект System.EventArgs, содержащий данные события.</param>
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            // Copies the panel's Enabled value to every child, so disabling the selector also
            // disables both buttons and every color cell.
            foreach (Control c in Controls) c.Enabled = Enabled;
        }
    }
}
