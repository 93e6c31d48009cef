using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ValdaRo.Controls.STD;

namespace ValdaRo.Controls.EXT {
    /// <summary>
    /// Часы (точные часы), которые работают по системным часам.
    /// </summary>
    public class SoldarenClock : SoldarenPanel {
        private bool fUTC;

        private Color fFaceColor;
        private bool fAllowSecond;
        private Color fHourColor;
        private Color fMinuteColor;
        private Color fSecondColor;

        private bool fAllowModeView;
        private Font fFont, fOwnFont;

        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.IContainer components = null;

        #region CONSTRUCTORS
        /// <summary>
        /// Часы (точные часы), которые работают по системным часам.
        /// </summary>
        public SoldarenClock() : base() {
            InitializeComponent();
            // Turning off the Selectable style keeps the clock out of keyboard focus and tab
            // navigation.
            SetStyle(ControlStyles.Selectable, false);

            UseVisualBackColor = true;
            BackColor = SystemColors.Window;

            fFaceColor = Color.LightSteelBlue;

            fHourColor = Color.Black;
            fMinuteColor = Color.Gray;
            fSecondColor = Color.Red;

            fAllowSecond = true;
            fAllowModeView = true;

            // The clock keeps its own 9-point bold font built from the family of the inherited
            // font. Because the Font override returns this field, the numerals and caption do not
            // follow later font changes of the parent.
            FontFamily fnt = new FontFamily(base.Font.Name);
            fFont = fOwnFont = new Font(fnt, 9, FontStyle.Bold);

            Disposed += (sender, e) => { fnt = null; };
        }

        /// <summary>
        /// Часы (точные часы), которые работают по системным часам.
        /// </summary>
        /// <param name="container">Объект, который содержит список компонентов</param>
        public SoldarenClock(IContainer container) : this() {
            // Adding the clock to the container lets the container dispose it together with its
            // other components.
            container.Add(this);
        } 
        #endregion

        #region PROPERTIES

        /// <summary>
        /// Определяет, разрешено ли выводить режим работы (UTC или местное время).
        /// </summary>
        [DefaultValue(true)]
        public bool AllowModeView {
            get { return fAllowModeView; }
            set {
                if (fAllowModeView != value) {
                    fAllowModeView = value;

                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Определяет, разрешено ли выводить секунды.
        /// </summary>
        [DefaultValue(true)]
        public bool AllowSecond {
            get { return fAllowSecond; }
            set {
                if (fAllowSecond != value) {
                    fAllowSecond = value;
                    // With seconds shown the clock repaints four times a second, so the second
                    // hand trails a change of second by roughly a quarter second at most. With
                    // only hours and minutes it repaints twice a second.
                    timer1.Interval = value ? 250 : 500;

                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Определяет, активен ли компонент.
        /// </summary>
        public new bool Enabled {
            get { return base.Enabled; }
            set {
                // This hides the inherited Enabled so that the timer stops with the control. Code
                // holding the clock as a Control or SoldarenPanel calls the inherited property and
                // leaves the timer running.
                base.Enabled = value;
                timer1.Enabled = value;
            }
        }

        /// <summary>
        /// Определяет цвет циферблата, если темная тема визуального стиля не активна.
        /// </summary>
        [DefaultValue(typeof(Color), "LightSteelBlue")]
        public Color FaceColor {
            get { return fFaceColor; }
            set {
                if (fFaceColor != value) {
                    fFaceColor = value;

                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Определяет цвет стрелки часов.
        /// </summary>
        [DefaultValue(typeof(Color), "Black")]
        public Color HourColor {
            get { return fHourColor; }
            set {
                if (fHourColor != value) {
                    fHourColor = value;

                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Определяет цвет стрелки минут.
        /// </summary>
        [DefaultValue(typeof(Color), "Gray")]
        public Color MinuteColor {
            get { return fMinuteColor; }
            set {
                if (fMinuteColor != value) {
                    fMinuteColor = value;

                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Определяет цвет стрелки секунд.
        /// </summary>
        [DefaultValue(typeof(Color), "Red")]
        public Color SecondColor {
            get { return fSecondColor; }
            set {
                if (fSecondColor != value) {
                    fSecondColor = value;

                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Определяет, будет ли время выводится в UTC-формате (по Гринвичу).
        /// </summary>
        [DefaultValue(false)]
        public bool UTC {
            get { return fUTC; }
            set {
                if (fUTC != value) {
                    fUTC = value;

                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Определяет, применяются ли стили работы визуального стиля, ColorTable и ProfessionalColorTable классу во время отрисовки. Для тем.
        /// </summary>
        [DefaultValue(true)]
        public override bool UseVisualBackColor {
            get { return base.UseVisualBackColor; }
            set { base.UseVisualBackColor = value; }
        }

        #region Base overrides

        /// <summary>
        /// Получает или задает фоновый цвет компонента.
        /// </summary>
        [DefaultValue(typeof(Color), "Window")]
        public override Color BackColor {
            get { return base.BackColor; }
            set { base.BackColor = value; }
        }

        /// <summary>
        /// Получает или задает шрифт текста, отображаемого компонентом. Это свойство переопределено.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override Font Font {
            // Returns the clock's own font rather than the inherited one. Every assignment
            // repaints, even when the new font is equal.
            get { return fFont; }
            set {
                fFont = value;

                Invalidate();
            }
        }

        /// <summary>
        /// Получает или задает цвет переднего плана компонента. Это свойство переопределено.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override Color ForeColor {
            get { return base.ForeColor; }
            set { base.ForeColor = value; }
        }

        /// <summary>
        /// Получает или задает значение, показывающее, какой элемент компонента визуально располагается у правого края.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public override RightToLeft RightToLeft {
            get { return base.RightToLeft; }
            set { base.RightToLeft = value; }
        }
        #endregion
        #region Non-Browsable

        /// <summary>
        /// Получает или задает значение, которое определяет, вызывает ли компонент проверку данных при потере фокуса.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public bool CausesValidation { get; set; }

        /// <summary>
        /// Получает или задает значение, которое указывает, можно ли автоматически изменять размер компонента.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public bool AutoSize { get; set; }

        /// <summary>
        /// Включает или отключает возможность автоматической прокрутки в элементе управления, для которого она задана.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public override bool AutoScroll {
            get { return base.AutoScroll; }
            set { base.AutoScroll = value; }
        }

        /// <summary>
        /// Получает или задает значение, определяющее, как изменяется размер панели.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public override AutoSizeMode AutoSizeMode {
            get { return base.AutoSizeMode; }
            set { base.AutoSizeMode = value; }
        }

        /// <summary>
        /// Получает или задает смещение области прокрутки, определенное из верхнего левого угла элемента управления.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public override Point AutoScrollOffset {
            get { return base.AutoScrollOffset; }
            set { base.AutoScrollOffset = value; }
        }

        /// <summary>
        /// Получает или задает размер поля, которое обеспечивает прокрутка.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public Size AutoScrollMargin { get; set; }

        /// <summary>
        /// Получает или задает минимальный размер области прокрутки.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public Size AutoScrollMinSize { get; set; }

        /// <summary>
        /// Получает или задает значение, указывающее, можно ли пользователю перейти к элементу управления с помощью клавиши TAB.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public bool TabStop { get; set; }

        /// <summary>
        /// Получает или задает порядок обхода с помощью клавиши TAB для элементов управлении, включенных в состав родительского элемента.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public int TabIndex { get; set; }
        #endregion

        #endregion
        #region EVENTS

        /// <summary>
        /// Вызывает событие MouseDown.
        /// </summary>
        /// <param name="e">Объект MouseEventArgs, содержащий данные о событии. </param>
        protected override void OnMouseDown(MouseEventArgs e) {
            base.OnMouseDown(e);

            Focus();
        }

        /// <summary>
        /// Вызывает событие Paint.
        /// </summary>
        /// <param name="e">Объект PaintEventArgs, содержащий данные о событии. </param>
        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);

            // The clock is drawn on a square of the shorter side so the face stays round; a
            // 300×200 control gives a 200×200 bitmap.
            int side = Math.Min(Width, Height);

            // A fresh bitmap is built on every paint and disposed once copied, so nothing is
            // cached between timer ticks.
            using (Bitmap bmp = new Bitmap(side, side)) {
                DrawClock(bmp);

                // Centres the square in the control: for 300×200 it is drawn at (50, 0).
                e.Graphics.DrawImage(bmp, Width / 2 - side / 2, Height / 2 - side / 2);
            }
        }

        /// <summary>
        /// Отрисовывает часы.
        /// </summary>
        /// <param name="bmp">Объект, который будет содержать отрисованные часы</param>
        protected virtual void DrawClock(Bitmap bmp) {
            int h, m, s;
            // This is the radius of the numeral circle, 25 pixels in from the bitmap edge; a
            // 200-pixel square gives 75.
            int rad = bmp.Width / 2 - 25; //Радиус часиков
            SizeF size;

            using (Graphics g = Graphics.FromImage(bmp)) {
                g.SmoothingMode = SmoothingMode.HighQuality;

                using (SolidBrush brush = new SolidBrush(Color.WhiteSmoke)) {
                    // Залить циферблат
                    Rectangle rect = new Rectangle(8, 8, bmp.Width - 18, bmp.Height - 18);
                    // The face fill starts 8 pixels in at the top and left and ends 10 pixels in
                    // at the right and bottom; for 200 pixels it spans 8 to 190.
                    g.FillEllipse(brush, rect);

                    // Нарисовать его
                    Color faceColor = UseVisualStyle ? VisualStyle.PanelGradientEnd : fFaceColor;

                    using (Pen pen = new Pen(ControlPaint.Dark(faceColor))) {
                        // The dark outline sits one pixel outside the fill. The rectangle then
                        // steps back to draw the light outline on the fill edge, and steps in once
                        // more before the rings.
                        rect.Inflate(1, 1);
                        g.DrawEllipse(pen, rect);

                        pen.Color = ControlPaint.Light(faceColor);
                        rect.Inflate(-1, -1);
                        g.DrawEllipse(pen, rect);
                        rect.Inflate(-1, -1);

                        pen.Width = 2;

                        // Only the RGB of the face colour is kept; each ring sets its own alpha.
                        int R = faceColor.R, G = faceColor.G, B = faceColor.B;

                        // Thirty-one rings, each one pixel further in, fade from alpha 255 to 15
                        // in steps of 8. A loop bound above 32 would drive alpha below zero, which
                        // Color.FromArgb rejects with an exception.
                        for (int i = 0; i < 31; i++) {
                            pen.Color = Color.FromArgb(255 - i * 8, R, G, B);
                            rect.Inflate(-1, -1);
                            g.DrawEllipse(pen, rect);
                        }
                    }
                    //Нарисовать цифры 1-12.
                    brush.Color = UseVisualStyle ? VisualStyle.PanelText : ForeColor;

                    // Numerals sit on radius rad around the bitmap centre. x adds Sin and y
                    // subtracts Cos because screen y grows downward, so with a rising angle the
                    // numbers run clockwise from the top.
                    for (int i = 1; i < 13; i++) {
                        size = g.MeasureString(i.ToString(), Font);

                        // Half the measured text size is subtracted so each numeral is centred on
                        // its point rather than hanging from its top-left corner.
                        int x = (int)(bmp.Width / 2d + (rad * Math.Sin(2d * 94.24777960769378d * i / 360)) - size.Width / 2);
                        int y = (int)(bmp.Height / 2d - (rad * Math.Cos(2d * 94.24777960769378d * i / 360) + size.Height / 2));

                        g.DrawString(i.ToString(), Font, brush, x + 1, y + 1);
                    }

                    // Вычислить время
                    DateTime dt = fUTC ? DateTime.UtcNow : DateTime.Now;

                    // The time is read once per paint, so all three hands come from the same
                    // instant. DateTime.UtcNow replaces local time when UTC is set.
                    h = dt.Hour; m = dt.Minute; s = dt.Second;

                    size = g.MeasureString("12", Font);

                    // Tick marks and hands are sized from this smaller radius. For a 200-pixel
                    // square, rad becomes 60 and the tick marks sit at 85, ten pixels outside the
                    // numerals. The hour, minute and second hands reach 60, 70 and 80.
                    rad -= 15;

                    //Изменить систему координат (0,0 = центр формы)
                    g.ScaleTransform(1.0F, -1.0F);
                    // The y axis is flipped first, so this translation is given in the flipped
                    // space and needs -Height/2 to move the origin to the centre. From here on,
                    // positive y points up, and Sin for x with Cos for y puts angle 0 at twelve
                    // and turns clockwise.
                    g.TranslateTransform(bmp.Width / 2, -bmp.Height / 2);

                    //Нарисовать точки деления шкалы
                    for (int i = 0; i < 60; i++) {
                        // i = 15 gives 1.57, where Sin is about 1 and Cos about 0, so that mark
                        // lands at three o'clock.
                        double angle = 6.28 * i / 60;

                        int x = (int)Math.Round((rad + 25) * Math.Sin(angle));
                        int y = (int)Math.Round((rad + 25) * Math.Cos(angle));

                        // Each mark is a 2×2 ellipse centred on the computed point.
                        rect = new Rectangle(x - 1, y - 1, 2, 2);
                        g.FillEllipse(brush, rect);
                    }

                    //Нарисовать стрелки
                    if (h > 12) h -= 12;

                    // Hours above 12 are folded back before this, so h stays in 0..12. At 12 the
                    // numerator is 720 plus minutes, one full turn further on, so the hand lands
                    // where 0 would.
                    using (Pen pen = new Pen(fHourColor)) {
                        pen.Width = 4;
                        pen.EndCap = LineCap.Triangle;

                        // The hour hand also advances with the minutes: at 3:30 the fraction is
                        // (180 + 30) / 720, about 0.29 of the circle.
                        double angle = 6.28 * (h * 60d + m) / 720;

                        int x = (int)Math.Round(rad * Math.Sin(angle));
                        int y = (int)Math.Round(rad * Math.Cos(angle));

                        g.DrawLine(pen, 0, 0, x, y);

                        pen.Width = 3;
                        pen.Color = fMinuteColor;

                        // Seconds are not added, so the minute hand moves in whole-minute steps.
                        angle = 6.28 * m / 60;

                        x = (int)Math.Round((rad + 10f) * Math.Sin(angle));
                        y = (int)Math.Round((rad + 10f) * Math.Cos(angle));

                        g.DrawLine(pen, 0, 0, x, y);

                        if (fAllowSecond) {

                            pen.Color = fSecondColor;
                            pen.Width = 1;
                            // The thin second hand gets no cap, since it also runs through the
                            // centre.
                            pen.EndCap = LineCap.NoAnchor;

                            angle = 6.28 * s / 60;

                            x = (int)Math.Round((rad + 20f) * Math.Sin(angle));
                            y = (int)Math.Round((rad + 20f) * Math.Cos(angle));

                            // The second hand gets a tail a third of its length behind the centre.
                            // At radius 80 pointing to three, it runs from (-26, 0) to (80, 0),
                            // because integer division truncates toward zero.
                            g.DrawLine(pen, -x / 3, -y / 3, x, y);
                        }
                    }

                    //Центральный круг
                    Color color = brush.Color;
                    // The hub is drawn after the hands so it covers the point where they meet; it
                    // is 8 pixels across, centred on the origin.
                    rect = new Rectangle(-4, -4, 8, 8);
                    brush.Color = fHourColor;
                    g.FillEllipse(brush, rect);

                    //UTC-заголовок
                    if (fAllowModeView) {
                        // Clearing the transform returns to bitmap pixels with y pointing down.
                        // The caption then goes 12 pixels below the centre, centred horizontally.
                        g.ResetTransform();
                        // Restores the numeral colour saved before the hub took the hour colour.
                        brush.Color = color;

                        string text = fUTC ? "UTC" : "Home";
                        size = g.MeasureString(text, Font);

                        g.DrawString(text, Font, brush, (int)(bmp.Width / 2 - size.Width / 2), bmp.Height / 2 + 12);
                    }
                }
            }
        }

        #endregion

        #region INITIALIZECOMPONENT
        private void timer1_Tick(object sender, EventArgs e) {
            // In the designer the first tick stops the timer, but the clock still repaints that
            // once.
            if (DesignMode)
                timer1.Stop();

            Invalidate();
        }

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose( bool disposing ) {
            if( disposing && (components != null) ) {
                // Disposing the container also disposes timer1, which was created inside it, so
                // ticks end with the control.
                components.Dispose();
                fOwnFont.Dispose();
            }

            base.Dispose( disposing );
        }

        /// <summary>
        /// The timer starts enabled at 250 ms, the interval AllowSecond sets for its default of
        /// true.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 250;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // SoldarenClock
            // 
            this.Name = "SoldarenClock";
            this.ToolTip.Padding = new System.Windows.Forms.Padding(1);
            this.ToolTip.Size = new System.Drawing.Size(350, 120);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
