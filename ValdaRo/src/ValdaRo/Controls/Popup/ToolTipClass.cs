/*
 * Wraps a PopupControl that holds the hint's caption, text, image and sizing, and a PopupWindow
 * that hosts it and handles delay, animation, showing and closing. Most properties forward
 * straight to one of these two, and only Enable and AutoSize are stored in the wrapper itself.
 * Show reads the static HintDelay, HintAnimationDuration and HintAnimation fields at call time, so
 * changing them affects every instance the next time it is shown. Clicks on the window are
 * re-raised as this object's Click event, and Dispose releases both parts.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using ValdaRo.Controls.Popup;

namespace ValdaRo.Controls.Popup
{
    /// <summary>
    /// Всплывающая подсказка.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ToolTipClass : IDisposable
    {
        #region IDisposable
        /// <summary>
        /// The finalizer passes false, so it only marks the object disposed; the control and window
        /// are released only by an explicit Dispose call.
        /// </summary>
        ~ToolTipClass()
        {
            Dispose(false);
        }

        /// <summary>
        /// Высвобождает все ресурсы, занятые объектом.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Освобождает ресурсы.
        /// </summary>
        /// <param name="disposing">false - уничтожить только неуправляемые объекты.</param>
        protected virtual void Dispose(bool disposing)
        {
            // fDisposed turns every Dispose call after the first into a no-op.
            if (!fDisposed)
            {
                if (disposing)
                {
                    // The inner control is disposed before the window that was built around it.
                    if (fPopupControl != null) fPopupControl.Dispose();
                    if (fPopupWindow != null) fPopupWindow.Dispose();
                }
                fDisposed = true;
            }
        }
        #endregion IDisposable

        /// <summary>
        /// Событие щелчка по подсказке.
        /// </summary>
        public event EventHandler Click;

        private void fHintControl_Click(object sender, EventArgs e)
        {
            // Forwards the window's own sender, not this ToolTipClass, to subscribers.
            if (Click != null) Click(sender, e);
        }

        private PopupControl fPopupControl;
        private PopupWindow fPopupWindow;

        private bool fDisposed;

        public ToolTipClass()
        {
            // The window is built around the control, so the control has to exist first.
            fPopupControl = new PopupControl();
            fPopupWindow = new PopupWindow(fPopupControl);
            fPopupWindow.Click += new EventHandler(fHintControl_Click);
            // The window is not closed automatically but closes when it is clicked.
            fPopupWindow.AutoClose = false;
            fPopupWindow.CloseOnClick = true;
            // Takes the static HintAnimation value at construction. Later, Show can only turn
            // animation off when the static flag is false and never turns it back on.
            Animation = HintAnimation;
            Enable = true;
            AutoSize = true;
            Padding = new Padding(1);
            // Set through the property, which stores the limit on the control, matching the
            // DefaultValue of 350.
            MaxWidth = 350;
        }

        internal void SetOwnerItem(ToolStripItem item)
        {
            fPopupWindow.OwnerItem = item;
        }

        /// <summary>
        /// Вкл/выкл анимацию при исчезновении.
        /// </summary>
        internal bool AnimationOnClose
        {
            get
            {
                return fPopupWindow.AnimationOnClose;
            }
            set
            {
                fPopupWindow.AnimationOnClose = value;
            }
        }
        #region свойства
        /// <summary>
        /// Позиция Image.
        /// </summary>
        [DefaultValue(HintImagePos.FromCaption)]
        public HintImagePos ImagePos
        {
            get
            {
                return fPopupControl.ImagePos;
            }
            set
            {
                fPopupControl.ImagePos = value;
            }
        }

        /// <summary>
        /// Стиль подсказки.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Controls.Styles.VisualStyleBase VisualStyle
        {
            get
            {
                return fPopupControl.VisualStyle;
            }
            set
            {
                fPopupControl.VisualStyle = value;
            }
        }

        /// <summary>
        /// Использовать стиль формы?
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool UseVisualStyle
        {
            get
            {
                return fPopupControl.UseVisualStyle;
            }
            set
            {
                fPopupControl.UseVisualStyle = value;
            }
        }

        /// <summary>
        /// Макс. ширина в px.
        /// </summary>
        [DefaultValue(350)]
        public int MaxWidth
        {
            get
            {
                return fPopupControl.MaxWidth;
            }
            set
            {
                fPopupControl.MaxWidth = value;
            }
        }

        /// <summary>
        /// Вкл/Выкл анимацию появления подсказки.
        /// </summary>
        [DefaultValue(true)]
        public bool Animation
        {
            get
            {
                return fPopupWindow.Animation;
            }
            set
            {
                fPopupWindow.Animation = value;
            }
        }

        /// <summary>
        /// Иконка.
        /// </summary>
        [DefaultValue(null)]
        public Image Image
        {
            get
            {
                return fPopupControl.Image;
            }
            set
            {
                fPopupControl.Image = value;
            }
        }

        /// <summary>
        /// Заголовок.
        /// </summary>
        [DefaultValue("")]
        [Localizable(true), Bindable(true)]
        public string Caption
        {
            get
            {
                return fPopupControl.Caption;
            }
            set
            {
                fPopupControl.Caption = value;
            }
        }

        /// <summary>
        /// Текст подсказки.
        /// </summary>
        [DefaultValue("")]
        [Localizable(true), Bindable(true)]
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string Text
        {
            get
            {
                return fPopupControl.Text;
            }
            set
            {
                fPopupControl.Text = value;
            }
        }

        /// <summary>
        /// Вкл/выкл показ подсказки.
        /// </summary>
        [DefaultValue(true)]
        public bool Enable { get; set; }

        /// <summary>
        /// Устанавливает и возвращает размеры.
        /// </summary>
        public Size Size
        {
            get
            {
                return fPopupControl.Size;
            }
            set
            {
                fPopupControl.Size = value;
            }
        }

        /// <summary>
        /// Возвращает или устанавливает отступы внутри PopupControl.
        /// </summary>
        public Padding Padding
        {
            get
            {
                return fPopupControl.Padding;
            }
            set
            {
                fPopupControl.Padding = value;
            }
        }

        /// <summary>
        /// Автоматически подбирать размер под текст?
        /// </summary>
        [DefaultValue(true)]
        public bool AutoSize { get; set; }
        #endregion свойства

        #region методы
        /// <summary>
        /// Показать подсказку.
        /// </summary>
        /// <param name="position">Левый верхний угол подсказки.</param>
        public void Show(Point position)
        {
            // Does nothing when the window is already visible, when Enable is false, or when the
            // text is null or empty, so a hint with only a caption or an image never appears.
            if (fPopupWindow.Visible == false && Enable == true)
                if (!string.IsNullOrEmpty(fPopupControl.Text))
                {
                    // With the default HintDelay of 500, the window delay becomes 501.
                    fPopupWindow.Delay = HintDelay + 1;
                    fPopupWindow.AnimationDuration = HintAnimationDuration;
                    // Animation is only ever switched off here; when HintAnimation is true, the
                    // instance's own Animation setting is left unchanged.
                    if (!HintAnimation) fPopupWindow.Animation = false;
                    // Fits the control to its content before showing; with AutoSize false,
                    // whatever Size was last set is used.
                    if (AutoSize) fPopupControl.AdjustSize();
                    fPopupWindow.Show(position);
                }
        }

        /// <summary>
        /// Показать подсказку со смещением.
        /// </summary>
        public void Show()
        {
            // Same checks and setup as Show(Point); only the final call that displays the window
            // differs.
            if (fPopupWindow.Visible == false && Enable == true)
                if (!string.IsNullOrEmpty(fPopupControl.Text))
                {
                    fPopupWindow.Delay = HintDelay + 1;
                    fPopupWindow.AnimationDuration = HintAnimationDuration;
                    if (!HintAnimation) fPopupWindow.Animation = false;
                    if (AutoSize) fPopupControl.AdjustSize();
                    // Shows with a fixed offset of 15 pixels on each axis instead of at a given
                    // point.
                    fPopupWindow.ShowOffset(15, 15);
                }
        }

        /// <summary>
        /// Закрыть подсказку.
        /// </summary>
        public void Close()
        {
            // Skipped while Enable is false, so a hint shown before Enable was turned off stays
            // open until it is clicked or Close is called again after Enable is set back to true.
            if (Enable == true) fPopupWindow.Close();
        }
        #endregion методы

        /// <summary>
        /// Задержка до появления подсказки в мс.
        /// </summary>
        public static int HintDelay = 500;

        /// <summary>
        /// Скорость анимации в широком смысле.
        /// </summary>
        public static double HintAnimationDuration = 0.1;

        /// <summary>
        /// Вкл/выкл анимацию появления подсказки.
        /// </summary>
        public static bool HintAnimation = true;
    }
}
