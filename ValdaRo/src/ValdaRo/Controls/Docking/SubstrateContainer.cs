/*
 * Hosts docking forms and nested instances of itself as a tree. Each instance either shows the
 * active form of its Tabs set, with a strip of tab buttons along the bottom edge, or is split
 * between child containers separated by a splitter. Tabs notifications drive the buttons: Added
 * rebuilds them and requests tab mode, Activated swaps the displayed form, and removals drop
 * buttons. The control add and remove handlers keep the split consistent, and VisiblingProc hides
 * empty containers up the parent chain. Layout keeps the docked child's size as a fraction of this
 * container.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using ValdaRo.Controls.STD;
using ValdaRo.Controls.Styles;

namespace ValdaRo.Controls.Docking
{
    /// <summary>
    /// UserControl. Subpanel (Substrate) носитель для всех Dock панелей. Динамические контейнеры для Tabs
    /// и SoldarenDockingForms. Каждый контейнер содержит нативный класс Tabs для контроля за Dock панелями в зоне.
    /// Один из контейнеров может ограничивать область активного контейнера.
    /// </summary>
    internal sealed class SubstrateContainer : UserControl, ISubstrateContainer, IVisualStyle
    {
        #region Поля
        /// <summary>
        /// Стиль очрана.
        /// </summary>
        private VisualStyleBase fVisualStyle;
        /// <summary>
        /// Использовать фирменный стиль окраски.
        /// </summary>
        private bool fUseVisualStyle;

        /// <summary>
        /// Предыдущий тип Dock активного контейнера.
        /// </summary>
        private DockStyle fOldDock = DockStyle.None;
        /// <summary>
        /// Активный контейнер.
        /// </summary>
        private Control fViChControl = null;
        /// <summary>
        /// Коэффициенты ширины и высоты контейнеров.
        /// </summary>
        private float fKf1 = 1;
        /// <summary>
        /// Коэффициенты ширины и высоты контейнеров.
        /// </summary>
        private float fKf2 = 1;

        /// <summary>
        /// Предыдущий клиент (владелец) подложки.
        /// </summary>
        private IFloatContainer fFloatContainer;
        /// <summary>
        /// Класс вкладок.
        /// </summary>
        private Tabs fTabs;

        /// <summary>
        /// Словарь соответствия формы и кнопки.
        /// </summary>
        private Dictionary<SoldarenDockingForm, TabbedButton> fButtons;

        /// <summary>
        /// True если кнопки будут размещены в подложке
        /// </summary>
        private bool fTabbedMode = false;
        /// <summary>
        /// Нажата кнопка мышки
        /// </summary>
        private bool fMouseDown = false;
        /// <summary>
        /// Последняя запомненая позиция мышки
        /// </summary>
        private Point fStartCursorPos;

        /// <summary>
        /// Splitter (левый или верхний), используется только при отображении двух контейнеров.
        /// </summary>
        private SoldarenSplitter fSplitter;
        /// <summary>
        /// Owns fSplitter through the designer code and is disposed together with this container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Конструкторы, Деструкторы
        /// <summary>
        /// Создать экземпляр класса.
        /// </summary>
        /// <param name="container">Клиент класса.</param>
        public SubstrateContainer(IFloatContainer container)
        {
            // Tabs must exist before InitializeComponent, because the designer adds fSplitter to
            // Controls and OnControlAdded reads fTabs.Suspend.
            fTabs = new Tabs();
            fButtons = new Dictionary<SoldarenDockingForm, TabbedButton>();
            InitializeComponent();

            // The container itself does not take focus when clicked.
            SetStyle(ControlStyles.Selectable, false);

            fUseVisualStyle = true;
            DoubleBuffered = true;
            fFloatContainer = container;
            fTabs.Notifications += fTabs_Notifications;

            // Both style values inherited from the client go through the property setters, so they
            // also reach every child that implements IVisualStyle.
            if (fFloatContainer != null)
            {
                VisualStyle = fFloatContainer.VisualStyle;
                UseVisualStyle = fFloatContainer.UseVisualStyle;
            }

            // Sets the splitter to 5 pixels thick, replacing the designer's 8x150. The container's
            // minimum size is set to the same 5x5.
            fSplitter.Size = new Size(5, 5);
            MinimumSize = new Size(5, 5);
        }
        #endregion

        #region Методы
        /// <summary>
        /// Shows or hides this container according to what it holds and passes the change upward.
        /// With a single form or child container, the container follows visible and asks its parent
        /// to do the same. Otherwise it counts the visible child containers: with zero, it behaves
        /// as in the single case; with one, the splitter is hidden and that child is made to fill;
        /// with two or more, the splitter is shown and the child stretched earlier gets its old
        /// dock back.
        /// </summary>
        public void VisiblingProc(bool visible, bool newSubstrate = false)
        {
            // Any visible form in tab mode means the container still has content, so visibility is
            // left unchanged.
            var vf = fTabs.Forms.Where(f => f.Visible && f.IsTabbed);
            if (vf.Count() > 0)
                return;

            // Counts only content children, meaning forms and containers; the splitter and the tab
            // buttons are not counted.
            var vc = Controls.Cast<Control>().Where(p => p is SoldarenDockingForm || p is ISubstrateContainer);
            if (vc.Count() == 1)
            {
                Visible = visible;
                if (ParentSubstrate != null)
                    ParentSubstrate.VisiblingProc(visible);
            }
            else
            {
                // When called with newSubstrate, the count is forced to one and vc keeps the
                // unfiltered list of forms and containers. The single-child branch below then
                // works on that list.
                int vSubstrates = 1;
                if (!newSubstrate)
                {
                    vc = Controls.Cast<Control>().Where(p => p.Visible && p is ISubstrateContainer);
                    vSubstrates = vc.Count();
                }

                if (vSubstrates == 0)
                {
                    Visible = visible;
                    if (ParentSubstrate != null)
                        ParentSubstrate.VisiblingProc(visible);
                }
                else if (vSubstrates == 1)
                {
                    // One visible child takes the whole area. If the first child already has Fill
                    // and another exists, the second is used instead. A child that is not Fill is
                    // switched to Fill, and its old dock is saved in fOldDock and fViChControl.
                    fSplitter.Visible = false;
                    var vv = vc.ElementAt(0);
                    if (vv.Dock == DockStyle.Fill && vc.Count() > 1)
                        vv = vc.ElementAt(1);
                    if (vv.Dock != DockStyle.Fill)
                    {
                        fViChControl = vv;
                        fOldDock = vv.Dock;
                        vv.Dock = DockStyle.Fill;
                    }
                }
                else
                {
                    fSplitter.Visible = true;
                    // The stretched child gets its saved dock back and is sent to the back, and a
                    // Fill child is brought to the front. This way the docked child keeps its edge
                    // and the Fill child takes what is left.
                    if (fViChControl != null)
                    {
                        fViChControl.Dock = fOldDock;
                        if (vc.Count() > 1)
                        {
                            fViChControl.SendToBack();
                            var vv = vc.ElementAt(0);
                            if (vv.Dock == DockStyle.Fill)
                                vv.BringToFront();
                        }
                        fViChControl = null;
                    }
                }
            }
        }
        /// <summary>
        /// Установить акивный клиент.
        /// </summary>
        /// <param name="container">Активный клиент.</param>
        public void SetFloatContainer(IFloatContainer container)
        {
            // Only the reference changes; child containers created earlier keep the client they
            // were given.
            fFloatContainer = container;
        }
        /// <summary>
        /// Создать вложенный контейнер для группы SoldarenDockingForm.
        /// </summary>
        /// <param name="dockingPanel">Панель управления объектами SoldarenDockingForm.</param>
        /// <param name="substrate">Подложка, на которой находится группа SoldarenDockingForm.</param>
        public void CreateNewSubstrate(SoldarenDockingPanel dockingPanel, ISubstrateContainer substrate)
        {
            // Selects the forms whose stored parent substrate is the given one. If none match, no
            // child is created.
            var vf = dockingPanel.DockingForms.Where(f => { var v = Dimensions.Instance.GetProperties(f).ParentSubstrate; return (v != null && v.Equals(substrate)); });
            if (vf.Count() != 0)
            {
                // The new child copies the dock and size of the given substrate, which must be a
                // SubstrateContainer here because its Dock is read through a cast.
                SubstrateContainer newSubstrate = new SubstrateContainer(fFloatContainer);
                newSubstrate.Dock = (substrate as SubstrateContainer).Dock;
                newSubstrate.Size = substrate.Size;
                // The child is disposed when this container raises Disposed.
                Disposed += (sender, e) =>
                {
                    if (newSubstrate != null)
                        newSubstrate.Dispose();
                };

                // With Tabs suspended, OnControlAdded returns at once, so adding this child skips
                // the splitter and missing-substrate handling.
                fTabs.Suspend = true;
                Controls.Add(newSubstrate);
                newSubstrate.BringToFront();
                fTabs.Suspend = false;
                // The child starts hidden, and VisiblingProc runs with newSubstrate set so that
                // the hidden child still counts as one.
                newSubstrate.Visible = false;
                VisiblingProc(false, true);

                foreach (var f in vf)
                {
                    // Each form's properties are read, changed and written back, so its stored
                    // parent and tab set now point to the new child.
                    DockingProperties props = Dimensions.Instance.GetProperties(f);
                    props.ParentSubstrate = newSubstrate;
                    props.Tabs = newSubstrate.Tabs;
                    Dimensions.Instance.SetProperties(f, props);
                }
            }
        }
        /// <summary>
        /// Установить видимость кнопок.
        /// </summary>
        /// <param name="tabbed"></param>
        public void SetTabbedMode(bool tabbed)
        {
            // Tab mode is refused when fewer than two forms are visible: every button is hidden
            // and fTabbedMode keeps its old value. For example, one visible form with tabbed true
            // leaves the strip hidden.
            var vv = fTabs.Forms.Where(f => f.Visible);
            if (tabbed && vv.Count() < 2)
            {
                foreach (var f in fTabs.Forms)
                    if (fButtons.ContainsKey(f))
                        fButtons[f].Visible = false;
                return;
            }

            // fTabbedMode shrinks DisplayRectangle by 20 pixels, so layout runs before the buttons
            // are shown.
            fTabbedMode = tabbed;
            PerformLayout();
            foreach (var f in fTabs.Forms)
                if (fButtons.ContainsKey(f))
                    fButtons[f].Visible = (tabbed && f.Visible);
            Update();
        }
        /// <summary>
        /// Установить видимость кнопки.
        /// </summary>
        /// <param name="form">Форма объекта, на котором размещена кнопка.</param>
        /// <param name="visible">True если кнопка видима.</param>
        public void SetTabButtonVisible(SoldarenDockingForm form, bool visible)
        {
            if (fButtons.ContainsKey(form))
                fButtons[form].Visible = visible;
            // Repositions the remaining visible buttons.
            Update();
        }
        /// <summary>
        /// Установить кнопку по форме размещения.
        /// </summary>
        /// <param name="form">Форма объекта, на котором размещена кнопка.</param>
        /// <returns>Кнопка. Null при неудаче.</returns>
        private TabbedButton ButtonByForm(SoldarenDockingForm form)
        {
            if (fButtons.ContainsKey(form))
                return fButtons[form];

            return null;
        }
        /// <summary>
        /// Установить форму размещения по кнопке.
        /// </summary>
        /// <param name="button">Кнопка.</param>
        /// <returns>Форма объекта, на котором размещена кнопка. Null при неудачи.</returns>
        private SoldarenDockingForm FormByButton(TabbedButton button)
        {
            // Reverse lookup that scans every pair and compares buttons by reference.
            if (fButtons.ContainsValue(button))
            {
                foreach (var f in fButtons.Keys)
                    if (fButtons[f] == button)
                        return f;
            }

            return null;
        }
        /// <summary>
        /// Вызвать событие.
        /// </summary>
        /// <param name="form">Форма, связанная с событием.</param>
        /// <param name="formEvent">Описание события.</param>
        private void RaiseEvent(SoldarenDockingForm form, FormEvents formEvent)
        {
            // Without a client, the event is dropped.
            if (fFloatContainer != null)
                fFloatContainer.EventsHandler.EventsHandler(form, formEvent);
        }
        /// <summary>
        /// Создать отсутствующую подложку.
        /// </summary>
        private void CreateMisingSubstrate()
        {
            // Called when an edge-docked container is added beside a form held directly here. The
            // first such form, together with this container's whole tab set, moves into a new
            // child container that takes the form's dock. Stored parent references are redirected
            // to that child.
            foreach (Control p in Controls)
                if (p is SoldarenDockingForm && p.Parent == this)
                {
                    SubstrateContainer newSubstrate = new SubstrateContainer(fFloatContainer);
                    Disposed += (sender, e) =>
                    {
                        if (newSubstrate != null && newSubstrate.Parent == this)
                            newSubstrate.Dispose();
                    };

                    // Layout is suspended for the whole move. Suspending this container's Tabs
                    // makes OnControlAdded and OnControlRemoved skip their handling while the form
                    // changes parent.
                    SuspendLayout();
                    fTabs.Suspend = true;
                    Controls.Add(newSubstrate);
                    newSubstrate.BringToFront();
                    // The child takes the form's dock, so it occupies the slot the form had.
                    newSubstrate.Dock = p.Dock;
                    p.Parent = newSubstrate;
                    fTabs.Suspend = false;
                    fTabs.Suspend = true;
                    newSubstrate.Tabs.Suspend = true;

                    foreach (var f in fTabs.Forms)
                        newSubstrate.Tabs.Forms.Add(f);

                    // After the copy, the forms belong only to the child's tab set.
                    fTabs.Forms.Clear(false);
                    newSubstrate.Tabs.Suspend = false;
                    newSubstrate.Update();
                    fTabs.Suspend = false;
                    newSubstrate.Tabs.Activate(fTabs.ActiveForm);

                    // Redirects stored properties the same way CreateNewSubstrate does, which
                    // needs fFloatContainer to be set.
                    var vv = fFloatContainer.DockingPanel.DockingForms.Where(f =>
                    {
                        var v = Dimensions.Instance.GetProperties(f).ParentSubstrate;
                        return (v != null && v.Equals(this));
                    });
                    foreach (var f in vv)
                    {
                        DockingProperties props = Dimensions.Instance.GetProperties(f);
                        props.ParentSubstrate = newSubstrate;
                        props.Tabs = newSubstrate.Tabs;
                        Dimensions.Instance.SetProperties(f, props);
                    }
                    ResumeLayout();
                    // Only one form is moved. Leaving the loop here also stops the enumeration
                    // over Controls, which was just changed.
                    break;
                }
        }
        private void DisposeButton(TabbedButton button)
        {
            // The mouse handlers are unhooked before disposal, so this container keeps no
            // subscriptions to the disposed button.
            button.MouseDown -= btn_MouseDown;
            button.MouseUp -= btn_MouseUp;
            button.MouseMove -= btn_MouseMove;
            button.Dispose();
        }
        /// <summary>
        /// Добавить кнопку.
        /// </summary>
        /// <param name="form">Форма объекта, на котором размещена кнопка.</param>
        private void AddTabButton(SoldarenDockingForm form)
        {
            // One button per form; a second call for the same form is ignored.
            if (fButtons.ContainsKey(form))
                return;

            TabbedButton btn = new TabbedButton();
            btn.Text = form.Text;
            btn.Image = form.Image;
            btn.Visible = form.Visible;
            btn.ToolTip.Text = form.Text;
            btn.ToolTip.Image = form.Image;
            btn.VisualStyle = fVisualStyle;
            btn.UseVisualStyle = fUseVisualStyle;

            btn.MouseDown += btn_MouseDown;
            btn.MouseUp += btn_MouseUp;
            btn.MouseMove += btn_MouseMove;

            // Changes to the form's text and image are copied onto the button by form_TextChanged
            // and form_ImageChanged.
            form.TextChanged += form_TextChanged;
            form.ImageChanged += form_ImageChanged;

            // Each call adds its own Disposed handler on this container. When the container is
            // disposed, that handler unhooks the form's events and disposes this button.
            Disposed += (sender, e) =>
            {
                form.TextChanged -= form_TextChanged;
                form.ImageChanged -= form_ImageChanged;
                if (btn != null) DisposeButton(btn);
            };

            fButtons.Add(form, btn);
            // Update later places the button along the bottom strip.
            Controls.Add(btn);
            Update();
        }
        /// <summary>
        /// Удалить кнопку.
        /// </summary>
        /// <param name="form">Форма объекта, на котором размещена кнопка.</param>
        private void RemoveTabButton(SoldarenDockingForm form)
        {
            // A form without a button is ignored.
            if (fButtons.ContainsKey(form))
            {
                form.TextChanged -= form_TextChanged;
                form.ImageChanged -= form_ImageChanged;

                TabbedButton button = ButtonByForm(form);
                if (button != null)
                {
                    fButtons[form] = null;
                    DisposeButton(button);
                }

                fButtons.Remove(form);

                // The remaining pairs are copied out and re-added to the same dictionary in their
                // enumeration order, which is also the left-to-right order Update uses.
                Dictionary<SoldarenDockingForm, TabbedButton> tmp = new Dictionary<SoldarenDockingForm, TabbedButton>();
                foreach (var f in fButtons.Keys)
                    tmp.Add(f, fButtons[f]);
                fButtons.Clear();
                foreach (var f in tmp.Keys)
                    fButtons.Add(f, tmp[f]);
                tmp.Clear();

                Update();
            }
        }
        /// <summary>
        /// Отображать ли объект Splitter.
        /// </summary>
        /// <returns></returns>
        private bool SplitterVisibled()
        {
            // True only when exactly two children that are SubstrateContainer or
            // SoldarenDockingForm are visible. For example, one visible form and one visible
            // docked container give two and show the splitter; three give false.
            var vn = Controls.Cast<Control>().Where(ctrl => (
                (ctrl is SubstrateContainer || ctrl is SoldarenDockingForm) &&
                ctrl.Visible));
            return vn.Count() == 2;
        }
        #endregion

        #region Свойства
        /// <summary>
        /// Поставить нативные проверки в состояние ожидания.
        /// </summary>
        public bool Suspend
        {
            // Read only in OnControlRemoved, where it sends the removal into the branch that hides
            // the container once its tab set is empty.
            get;
            set;
        }
        /// <summary>
        /// Разрешить изменение геометрических параметров только объекту SubstrateContainer.
        /// </summary>
        public static bool SuspendBounds
        {
            // Shared by all instances; while true, OnLayout skips the size-fraction bookkeeping
            // and does plain layout.
            get;
            set;
        }
        /// <summary>
        /// Получить объект класса Splitter.
        /// </summary>
        public SoldarenSplitter Splitter
        {
            get { return fSplitter; }
        }
        /// <summary>
        /// Стиль очрана. Все элементы управления на контейнере имеют одинаковый стиль окраски.
        /// Определяет стили окраски внутренних объектов SubstrateContainer.
        /// </summary>
        public VisualStyleBase VisualStyle
        {
            get
            {
                return fVisualStyle;
            }
            set
            {
                // Only a new value causes a repaint and is pushed to each direct child
                // implementing IVisualStyle. Nested containers pass it on through this same
                // setter.
                if (fVisualStyle != value)
                {
                    fVisualStyle = value;
                    Invalidate();
                    foreach (var f in Controls)
                        if (f is IVisualStyle)
                            (f as IVisualStyle).VisualStyle = value;
                }
            }
        }
        /// <summary>
        /// Разрешить фирменную картинку окраски. Определяет стили окраски внутренних объектов SubstrateContainer.
        /// </summary>
        public bool UseVisualStyle
        {
            get
            {
                return fUseVisualStyle;
            }
            set
            {
                // Same change-only propagation as VisualStyle.
                if (fUseVisualStyle != value)
                {
                    fUseVisualStyle = value;
                    Invalidate();
                    foreach (var f in Controls)
                        if (f is IVisualStyle)
                            (f as IVisualStyle).UseVisualStyle = value;
                }
            }
        }
        /// <summary>
        /// Получить прямую область отображения дочерних объектов.
        /// </summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                // In tab mode the bottom 20 pixels are kept for the button strip, matching the
                // Height - 20 used in Update. For example, a 300-pixel-high container gives its
                // children 280.
                Rectangle rect = base.DisplayRectangle;
                if (fTabbedMode)
                    rect.Height -= 20;
                return rect;
            }
        }
        /// <summary>
        /// Получить класс вкладок.
        /// </summary>
        public Tabs Tabs
        {
            get
            {
                return fTabs;
            }
        }
        /// <summary>
        /// Получить содержит ли контейнер более одного объета SoldarenDockingForm в Dock панелях.
        /// </summary>
        public bool IsTabbedMode
        {
            get
            {
                // Counts forms in the tab set, whatever fTabbedMode or their visibility is.
                return (fTabs.Count > 1);
            }
        }
        /// <summary>
        /// Получить разделен ли контейнер на два контейнера.
        /// </summary>
        public bool IsSplitMode
        {
            get
            {
                return fSplitter.Visible;
            }
        }

        /// <summary>
        /// Получить ссылку на контейнер SubstrateContainer, включающий этот контейнер. Null при неудаче.
        /// </summary>
        public ISubstrateContainer ParentSubstrate
        {
            get
            {
                // Null when the parent is not a container, such as at the top of the tree.
                return (Parent as ISubstrateContainer);
            }
        }
        /// <summary>
        /// Получить ссылку на владельца подложки.
        /// </summary>
        public IFloatContainer FloatContainer
        {
            get
            {
                return fFloatContainer;
            }
        }
        /// <summary>
        /// Explicit interface members forward to the inherited Control properties.
        /// </summary>
        Control ISubstrateContainer.Parent { get => Parent; set => Parent = value; }
        int ISubstrateContainer.Width { get => Width; set => Width = value; }
        int ISubstrateContainer.Height { get => Height; set => Height = value; }
        Size ISubstrateContainer.Size { get => Size; set => Size = value; }
        bool ISubstrateContainer.Visible { get => Visible; set => Visible = value; }
        #endregion

        #region События
        /// <summary>
        /// With exactly two child containers, the one not docked Fill has its size kept as a
        /// fraction of this container. If layout is raised for a control that contains that child,
        /// such as this container on resize, the stored fractions are applied. Any other source,
        /// including the child itself, re-reads them. Example: at Width 400 a 100-wide child stores
        /// 0.25, and resizing this container to 800 sets the child to 200.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            if (SuspendBounds)
                base.OnLayout(e);
            else
            {
                // Сначала вычисляем коэффициенты ширины и высоты контейнеров (если в контейнере два объекта)
                var vsubstrates = Controls.Cast<Control>().Where(ctrl => ctrl is SubstrateContainer);
                if (vsubstrates.Count() == 2)
                {
                    Control substrate1 = null;
                    Control substrate2 = null;
                    // Определяем первый контейнер (Dock.Fill) и второй контейнер
                    foreach (var f in vsubstrates)
                        if (f.Dock == DockStyle.Fill)
                            substrate1 = f;
                        else
                            substrate2 = f;

                    // A fraction equal to 1 counts as not yet measured and leaves that dimension
                    // alone. Fractions are neither read nor applied while this container is
                    // hidden.
                    if (substrate2 != null && Visible)
                        if (e.AffectedControl != null && e.AffectedControl.Contains(substrate2))
                        {
                            // Контейнер меняется не нами
                            if (fKf1 != 1)
                                substrate2.Width = (int)(Width * fKf1);
                            if (fKf2 != 1)
                                substrate2.Height = (int)(Height * fKf2);
                        }
                        else
                        {
                            fKf1 = (float)substrate2.Width / Width;
                            fKf2 = (float)substrate2.Height / Height;
                        }
                }

                base.OnLayout(e);
            }
        }
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            // Lets the focus manager refresh after focus moves into this container.
            FocusManager.Instance.UpdateFocus();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Fills the whole client area, using a dotted-diamond hatch in the style colors or
            // plain silver when the visual style is off.
            Rectangle rect = new Rectangle(0, 0, Width, Height);
            if (fUseVisualStyle)
                using (HatchBrush brush = new HatchBrush(HatchStyle.DottedDiamond, fVisualStyle.DockingStripHatch, fVisualStyle.DockingStrip))
                {
                    e.Graphics.FillRectangle(brush, rect);
                }
            else
                using (SolidBrush brush = new SolidBrush(Color.Silver))
                {
                    e.Graphics.FillRectangle(brush, rect);
                }
        }
        /// <summary>
        /// Returns early while Tabs is suspended, so the internal moves do nothing here. An
        /// edge-docked container aligns the splitter to its edge, updates the splitter's
        /// visibility, moves a directly held form into a child, and reports Added with no form. A
        /// Fill or undocked container only updates the splitter. The first form added to an empty
        /// tab set seeds it.
        /// </summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);

            if (fTabs.Suspend)
                return;

            Control control = e.Control;
            if (control is ISubstrateContainer)
            {
                if (control.Dock != DockStyle.Fill && control.Dock != DockStyle.None)
                {
                    fSplitter.Dock = control.Dock;

                    fSplitter.Visible = SplitterVisibled();

                    CreateMisingSubstrate();

                    RaiseEvent(null, FormEvents.Added);
                }
                else
                    fSplitter.Visible = SplitterVisibled();
            }
            else
                if (control is SoldarenDockingForm && fTabs.Count == 0)
                fTabs.SetFirstForm(control as SoldarenDockingForm);
        }
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            // Splitter visibility depends on visible children, so it is recomputed whenever this
            // container's visibility changes.
            fSplitter.Visible = SplitterVisibled();
        }
        /// <summary>
        /// Returns early while Tabs is suspended. A removed form leaves the tab set. If exactly one
        /// child container remains, that child is made Fill, the splitter is hidden, this container
        /// hides when no visible container is left, and Removed is reported with no form. With
        /// Suspend set or several containers left, the container hides only when its tab set is
        /// empty. With no containers and no forms left, it disposes itself.
        /// </summary>
        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);

            if (fTabs.Suspend)
                return;

            Control control = e.Control;
            if (control is SoldarenDockingForm)
                fTabs.Forms.Remove(control as SoldarenDockingForm);

            var vsubstrates = Controls.Cast<Control>().Where(p => p is ISubstrateContainer);
            int vcount = vsubstrates.Count();
            if (vcount == 1)
            {
                // SubstrateContainer не может остаться в одном экземпляре. Поэтому при его
                // удлении или при его превращении в Dock.Fill делаем нативный контейнер
                // таковым. 
                fSplitter.Visible = false;
                // The remaining container is never left docked to an edge alone; it takes the
                // whole area instead.
                vsubstrates.ElementAt(0).Dock = DockStyle.Fill;
                // Скрываем пустую подложку
                vsubstrates = Controls.Cast<Control>().Where(p => p.Visible && p is ISubstrateContainer);
                vcount = vsubstrates.Count();
                if (vcount == 0)
                    VisiblingProc(false);
                RaiseEvent(null, FormEvents.Removed);
            }
            else
                if (Suspend || vcount > 1)
            {
                if (fTabs.Count == 0)
                    VisiblingProc(false);
            }
            else
            {
                vsubstrates = Controls.Cast<Control>().Where(dock => (dock is SoldarenDockingForm));
                if (vcount == 0 && vsubstrates.Count() == 0)
                    Dispose();
            }
        }
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, width, height, specified);
            // Buttons are repositioned after every bounds change.
            Update();
        }
        /// <summary>
        /// Обновить размеры объекта.
        /// </summary>
        public void Update()
        {
            // Places visible buttons left to right on the bottom 20-pixel strip. If their widths
            // plus 2 exceed a positive Width, each button gets Width divided by the tab count;
            // otherwise each button sizes itself. Example: Width 150 and three tabs with 80-pixel
            // buttons give 242 > 150, so each button becomes 50 wide at x 0, 50 and 100.
            int left = 0;
            int width = fTabs.Count == 0 ? 0 :
                Width / fTabs.Count;

            int total = 0;
            foreach (var b in fButtons.Values)
                if (b.Visible)
                    total += b.Width;
            total += 2;
            foreach (var b in fButtons.Values)
            {
                if (!b.Visible)
                    continue;

                if (Width > 0 && Width < total)
                    b.Width = width;
                else
                    b.AdjustSize();
                b.Location = new Point(left, Height - 20);
                left += b.Width;
            }

        }
        /// <summary>
        /// Обработчик события изменения иконки на форме.
        /// </summary>
        private void form_ImageChanged(object sender, EventArgs e)
        {
            // The sender must be the form; a form with no button still triggers relayout.
            SoldarenDockingForm form = sender as SoldarenDockingForm;
            TabbedButton button = ButtonByForm(form);
            if (button != null)
            {
                button.Image = form.Image;
                button.ToolTip.Image = form.Image;
            }
            Update();
        }
        /// <summary>
        /// Обработчик события изменения текста на форме.
        /// </summary>
        private void form_TextChanged(object sender, EventArgs e)
        {
            SoldarenDockingForm form = sender as SoldarenDockingForm;
            TabbedButton button = ButtonByForm(form);
            if (button != null)
            {
                button.Text = form.Text;
                button.ToolTip.Text = form.Text;
            }
            Update();
        }
        /// <summary>
        /// Обработчик события перемещения мышки.
        /// </summary>
        private void btn_MouseMove(object sender, MouseEventArgs e)
        {
            // Undock begins only after a left press on a button and only once
            // Dimensions.EnabledUndock returns true for the press point. fMouseDown is cleared
            // first, so one drag raises Undock once.
            if (fMouseDown && Dimensions.EnabledUndock(fStartCursorPos))
            {
                var vform = FormByButton(sender as TabbedButton);
                if (vform != null && vform.AllowUndock)
                {
                    fMouseDown = false;
                    RaiseEvent(vform, FormEvents.Undock);
                }
            }
        }
        /// <summary>
        /// Обработчик события переключения кнопок.
        /// </summary>
        private void btn_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends any pending drag.
            fMouseDown = false;
        }
        /// <summary>
        /// Обработчик события переключения кнопок.
        /// </summary>
        private void btn_MouseDown(object sender, MouseEventArgs e)
        {
            // A left press activates the button's form and records the screen cursor position as
            // the drag start used by btn_MouseMove.
            if (e.Button == MouseButtons.Left)
            {
                var vform = FormByButton(sender as TabbedButton);
                if (vform != null)
                    fTabs.Activate(vform);
                fStartCursorPos = Cursor.Position;
                fMouseDown = true;
            }
        }
        /// <summary>
        /// Обработчик события.
        /// </summary>
        private void fTabs_Notifications(object sender, FormEventArgs e)
        {
            switch (e.Event)
            {
                case FormEvents.Added:
                    {
                        // Every form's button is removed and created again, so the new form gets
                        // one. Tab mode is then requested, which SetTabbedMode refuses while fewer
                        // than two forms are visible.
                        foreach (var f in fTabs.Forms)
                        {
                            RemoveTabButton(f);
                            AddTabButton(f);
                        }

                        if (!fTabbedMode)
                            SetTabbedMode(true);
                        RaiseEvent(e.Form, FormEvents.Added);
                    }
                    break;
                case FormEvents.BeforeRemoved:
                    // The button goes before the form leaves the set, while the form can still be
                    // looked up.
                    RemoveTabButton(e.Form);
                    break;
                case FormEvents.Removed:
                    {
                        // With one visible form left, tab mode is turned off; with a single form
                        // left in the set, its button is removed too.
                        var v = fTabs.Forms.Where(f => f.Visible);
                        if (v.Count() == 1)
                            SetTabbedMode(false);
                        if (fTabs.Count == 1) RemoveTabButton(fTabs.Forms[0]);
                        RaiseEvent(e.Form, FormEvents.Removed);
                    }
                    break;
                case FormEvents.Activated:
                    {
                        // Under suspension, every form is taken out of Controls and only the
                        // activated one is put back. The add and remove handlers ignore this, and
                        // the container shows exactly one form.
                        fTabs.Suspend = true;
                        foreach (var f in fTabs.Forms)
                            Controls.Remove(f);
                        Controls.Add(e.Form);

                        fTabs.Suspend = false;
                        var vbtn = ButtonByForm(e.Form);
                        if (vbtn != null)
                            vbtn.Selected = true;
                        RaiseEvent(e.Form, FormEvents.Activated);
                    }
                    break;
            }
        }

        private void fSplitter_Paint(object sender, PaintEventArgs e)
        {
            // The splitter is hatched like the container only when it uses the visual style;
            // otherwise its Gainsboro default painting stays.
            if (!fSplitter.UseVisualStyle)
                return;

            Rectangle rect = new Rectangle(0, 0, fSplitter.Width, fSplitter.Height);
            using (HatchBrush brush = new HatchBrush(HatchStyle.DottedDiamond, fVisualStyle.DockingStripHatch, fVisualStyle.DockingStrip))
            {
                e.Graphics.FillRectangle(brush, rect);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Unsubscribes from Tabs notifications. Disposing components takes the splitter
                // with it, and base.Dispose raises the Disposed handlers added for child
                // containers and buttons.
                if (fTabs != null)
                    fTabs.Notifications -= fTabs_Notifications;
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.fSplitter = new ValdaRo.Controls.STD.SoldarenSplitter(this.components);
            this.SuspendLayout();
            // 
            // fSplitter
            // 
            this.fSplitter.BackColor = System.Drawing.Color.Gainsboro;
            this.fSplitter.Location = new System.Drawing.Point(0, 0);
            this.fSplitter.MinExtra = 5;
            this.fSplitter.MinSize = 5;
            this.fSplitter.Name = "fSplitter";
            this.fSplitter.Size = new System.Drawing.Size(8, 150);
            this.fSplitter.TabIndex = 0;
            this.fSplitter.TabStop = false;
            this.fSplitter.Visible = false;
            this.fSplitter.Paint += new System.Windows.Forms.PaintEventHandler(this.fSplitter_Paint);
            // 
            // SubstrateContainer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fSplitter);
            this.Name = "SubstrateContainer";
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
