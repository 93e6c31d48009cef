/*
 * Hosts a set of pages, each with its own header tab, and lays the tabs out in one row along the
 * top or bottom edge. Any tab that does not fit, or has been scrolled past, is parked at a fixed
 * far-left position. Changes to the Pages collection drive the rest: its Inserted, Removed and
 * Cleared events add or remove each page and tab as child controls, copy the control's look onto
 * the tab and subscribe to the page's events. Selecting, closing, hiding or disposing a page then
 * flows back through those handlers, which keep PageIndex, the visible-order page indexes and the
 * tab layout in step. Prev and Next buttons, the mouse wheel and selecting a parked page scroll
 * the tab row one tab at a time.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValdaRo.Controls.Design;
using ValdaRo.Controls.Popup;
using System.Collections.Generic;
using System.Linq;
using ValdaRo.Collection;
using System.ComponentModel.Design.Serialization;
using System.Drawing.Drawing2D;
using System.ComponentModel.Design;

namespace ValdaRo.Controls.STD
{
    [Designer(typeof(TabPageControlDesigner))]
    public class SoldarenPageControl : SoldarenPanel, ISupportInitialize
    {
        #region Private Fields

        /// <summary>
        /// Parking position for tabs that overflow the tab zone or have been scrolled past. Layout,
        /// scrolling and button logic all test Left against this exact value to decide whether a
        /// tab is shown, so no tab may be placed here by accident.
        /// </summary>
        private const int INVISIBLE_LEFT_POS = -5000;

        /// <summary>
        /// Position of the selected page in fPages, counting hidden pages too; -1 means no page.
        /// </summary>
        private int fPageIndex;
        /// <summary>
        /// PageIndex value stored between BeginInit and EndInit, applied once initialization ends.
        /// </summary>
        private int fTempPageIndex;
        /// <summary>
        /// True between BeginInit and EndInit; while set, PageIndex only records the value.
        /// </summary>
        private bool fInitializing;
        private bool fAllowClose;

        /// <summary>
        /// Scroll buttons, created in InitializeComponent and positioned at the right end of the
        /// tab row in OnResize.
        /// </summary>
        private SoldarenHeaderButton fPrevButton;
        private SoldarenHeaderButton fNextButton;

        private Color fActivateTabColor;
        private Color fDeactiveTabColor;
        private Color fSelectedColor;

        private TabAlignment fAligment;
        private HeaderStyle fTabStyle;

        /// <summary>
        /// Source of truth for the pages; its change events keep the child controls and tab
        /// settings in step with it.
        /// </summary>
        private TabPageControlCollection fPages = new TabPageControlCollection();
        private System.ComponentModel.IContainer components = null;

        private bool fTransparentNoActiveTab;
        /// <summary>
        /// Set by CloseAll so page_Closed skips activating a neighbour and relaying out after each
        /// single page.
        /// </summary>
        private bool fClosingAll;

        /// <summary>
        /// Set while page_BeforeDispose removes a page, so OnItemsRemoved leaves the activation of
        /// the next page to that handler.
        /// </summary>
        private bool fPageDispose = false;

        #endregion

        #region Constructor & Initialize

        /// <summary>
        /// InitializeComponent must run first, because the constructor then adds the buttons it
        /// creates; without it AddRange would receive null controls.
        /// </summary>
        public SoldarenPageControl()
        {
            InitializeComponent();
            // The control itself takes no focus; OnMouseDown and the scroll buttons pass focus on
            // to the selected page instead.
            this.SetStyle(ControlStyles.Selectable, false);

            fPageIndex = -1;

            fActivateTabColor = SystemColors.ActiveCaption;
            fDeactiveTabColor = SystemColors.InactiveCaption;
            fSelectedColor = SystemColors.ControlLight;

            fAligment = TabAlignment.Top;
            Border = true;

            // Every later change made through Pages reaches the child control list only through
            // these three handlers.
            fPages.Cleared += new EventHandler(OnItemsCleared);
            fPages.Inserted += new CollectionChange(OnItemsInserted);
            fPages.Removed += new CollectionChange(OnItemsRemoved);

            this.Controls.AddRange(new Control[] { fPrevButton, fNextButton });
        }

        /// <summary>
        /// Registers the control with the container so the container disposes it along with its
        /// other components.
        /// </summary>
        public SoldarenPageControl(System.ComponentModel.IContainer container) : this()
        { container.Add(this); }

        public void BeginInit()
        { fInitializing = true; }

        public void EndInit()
        {
            // EndInit without a matching BeginInit throws. Otherwise the stored index is applied
            // through the PageIndex setter, so it is range-checked only now, when the pages exist.
            if (!fInitializing) throw new ApplicationException("EndInit() without BeginInit()");
            fInitializing = false;
            PageIndex = fTempPageIndex;
        }
        #endregion

        #region Properties

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SoldarenHeaderButton NextButton
        { get { return fNextButton; } }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SoldarenHeaderButton PrevButton
        { get { return fPrevButton; } }

        /// <summary>
        /// Pushes the setting to every existing tab and repaints the children too; OnItemsInserted
        /// copies it onto tabs added later.
        /// </summary>
        [DefaultValue(false)]
        public bool TransparentNoActiveTab
        {
            get { return fTransparentNoActiveTab; }
            set
            {
                if (fTransparentNoActiveTab != value)
                {
                    fTransparentNoActiveTab = value;
                    foreach (SoldarenPage p in fPages) p.Tab.TransparentNoActive = value;

                    Invalidate(true);
                }
            }
        }

        [DefaultValue(HeaderStyle.RoundRectangle)]
        public HeaderStyle TabStyle
        {
            get { return fTabStyle; }
            set
            {
                if (fTabStyle != value)
                {
                    fTabStyle = value;
                    // Only RoundRectangle gives rounded tabs; every other style gives square ones.
                    bool rounded = (fTabStyle == HeaderStyle.RoundRectangle) ? true : false;
                    foreach (SoldarenPage p in fPages) p.Tab.Rounded = rounded;
                }
            }
        }

        [DefaultValue(TabAlignment.Top)]
        public TabAlignment Aligment
        {
            get { return fAligment; }
            set
            {
                if (fAligment != value)
                {
                    // Only Top and Bottom are accepted; Left or Right throws before any state
                    // changes. After a change, every tab's header type is switched, and OnResize
                    // moves the tabs and scroll buttons to the new edge.
                    if (value == TabAlignment.Left || value == TabAlignment.Right) throw new NotImplementedException();
                    else fAligment = value;
                    foreach (SoldarenPage p in fPages) p.Tab.HeaderType = (value == TabAlignment.Top) ? HeaderType.TopHeader : HeaderType.BottomHeader;

                    this.UpdateBounds();
                    OnResize(EventArgs.Empty);
                }
            }
        }

        public override Rectangle DisplayRectangle
        {
            get
            {
                // Reserves the tab row only when pages exist. Example: base rectangle Y 0, height
                // 200, Top with Border gives Y 22, height 178; Top without Border gives Y 23,
                // height 177. For Bottom only the height shrinks, by 23 with Border or 25 without.
                // With no pages the base rectangle is returned unchanged.
                Rectangle r = base.DisplayRectangle;
                if (fPages.Count == 0) return r;
                else
                {
                    switch (fAligment)
                    {
                        case TabAlignment.Top:
                            if (Border)
                            {
                                r.Y += 22;
                                r.Height -= 22;
                            }
                            else
                            {
                                r.Y += 23;
                                r.Height -= 23;
                            }
                            break;
                        case TabAlignment.Bottom:
                            if (Border) r.Height -= 23;
                            else r.Height -= 25;
                            break;
                    }
                    return r;
                }
            }
        }

        /// <summary>
        /// Changing it shows or hides close buttons on existing tabs and then relays out the row,
        /// since tab widths may change.
        /// </summary>
        [DefaultValue(false)]
        public bool AllowClose
        {
            get { return fAllowClose; }
            set
            {
                if (fAllowClose != value)
                {
                    fAllowClose = value;
                    foreach (SoldarenPage p in fPages)
                    {
                        // AdjustSize runs while the close button is visible on every tab; only
                        // afterwards is the button hidden again on pages that are not selected.
                        p.Tab.CloseButton.Visible = fAllowClose;
                        p.Tab.AdjustSize();
                        p.Tab.CloseButton.Visible = p.IsSelected && fAllowClose;
                    }
                    RealignControl();
                }
            }
        }

        [DefaultValue(true)]
        public override bool Border
        {
            get { return base.Border; }
            // DisplayRectangle depends on Border, so OnResize runs to move tabs and buttons to the
            // new offsets.
            set
            {
                base.Border = value;
                foreach (SoldarenPage p in fPages) p.Tab.Border = value;

                OnResize(EventArgs.Empty);
                Invalidate();
            }
        }

        public override Color BorderColor
        {
            get { return base.BorderColor; }
            set
            {
                base.BorderColor = value;
                foreach (SoldarenPage p in fPages) p.Tab.BorderColor = value;
            }
        }

        public override Color BackColor
        {
            get { return base.BackColor; }
            set
            {
                base.BackColor = value;
                foreach (SoldarenPage p in fPages) p.Tab.BackColor = value;
            }
        }

        [DefaultValue(typeof(Color), "ControlLight")]
        public Color SelectedColor
        {
            get { return fSelectedColor; }
            set
            {
                fSelectedColor = value;
                foreach (SoldarenPage p in fPages) p.Tab.SelectedColor = value;

                Invalidate();
            }
        }

        [DefaultValue(typeof(Color), "ActiveCaption")]
        public Color ActivateTabColor
        {
            get { return fActivateTabColor; }
            set
            {
                if (fActivateTabColor != value)
                {
                    fActivateTabColor = value;
                    // The active tab color is stored on each tab as its BackColor, matching what
                    // OnItemsInserted does for new tabs.
                    foreach (SoldarenPage p in fPages) p.Tab.BackColor = value;
                }
            }
        }

        [DefaultValue(typeof(Color), "InactiveCaption")]
        public Color DeactiveTabColor
        {
            get { return fDeactiveTabColor; }
            set
            {
                if (fDeactiveTabColor != value)
                {
                    fDeactiveTabColor = value;
                    foreach (SoldarenPage p in fPages) p.Tab.DeactiveBackColor = value;
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TabPageControlCollection Pages
        { get { return fPages; } }

        [DefaultValue(-1)]
        public int PageIndex
        {
            get { return fPageIndex; }
            set
            {
                // While initializing, the value is only stored, because pages may not be added
                // yet; EndInit applies it. Out-of-range values become -1. The value indexes the
                // whole collection, hidden pages included, unlike SoldarenPage.Index.
                if (fInitializing) fTempPageIndex = value;
                else
                {
                    // Example: with 3 pages, a value of 5 or -2 becomes -1 and no page is
                    // activated.
                    if (value < fPages.Count && value > -1) fPageIndex = value;
                    else fPageIndex = -1;

                    // A page that is in range but not Visible is recorded as the index without
                    // being activated.
                    if (fPageIndex != -1 && fPages[fPageIndex].Visible) fPages[fPageIndex].Activate();
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override Font Font
        {
            get { return base.Font; }
            set
            {
                base.Font = value;
                foreach (SoldarenPage p in fPages) p.Tab.Font = value;
                RealignControl();
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SoldarenPage ActivePage
        {
            // Returns the first page whose IsSelected is true, or null when none is selected.
            get
            {
                foreach (SoldarenPage p in fPages)
                    if (p.IsSelected) return p;
                return null;
            }
        }

        /// <summary>
        /// The tooltips of the scroll buttons are exposed so the designer serializes their
        /// contents.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ToolTipClass PrevButtonHint
        {
            get { return (fPrevButton.ToolTip); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ToolTipClass NextButtonHint
        {
            get { return fNextButton.ToolTip; }
        }

        #endregion

        #region Events
        /// <summary>
        /// The members from here to AutoScrollMinSize only forward to the base class or store a
        /// value, and are hidden from the property grid, serialization and IntelliSense.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool Rounded
        {
            get { return base.Rounded; }
            set
            {
                base.Rounded = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override int RoundVal
        {
            get { return base.RoundVal; }
            set
            {
                base.RoundVal = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool AutoSize
        {
            get { return base.AutoSize; }
            set
            {
                base.AutoSize = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override AutoSizeMode AutoSizeMode
        {
            get { return base.AutoSizeMode; }
            set
            {
                base.AutoSizeMode = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool AllowGradient
        {
            get { return base.AllowGradient; }
            set
            {
                base.AllowGradient = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override LinearGradientMode GradientDirection
        {
            get { return base.GradientDirection; }
            set
            {
                base.GradientDirection = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Color GradientBegin
        {
            get { return base.GradientBegin; }
            set
            {
                base.GradientBegin = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Color GradientEnd
        {
            get { return base.GradientEnd; }
            set
            {
                base.GradientEnd = value;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override bool AutoScroll
        {
            get { return base.AutoScroll; }
            set { base.AutoScroll = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Point AutoScrollOffset
        {
            get { return base.AutoScrollOffset; }
            set { base.AutoScrollOffset = value; }
        }

        /// <summary>
        /// Plain stored values that do not forward to the base class.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Size AutoScrollMargin { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Size AutoScrollMinSize { get; set; }


        /// <summary>
        /// When Paint has subscribers, OnPaint calls them instead of doing any drawing of its own.
        /// </summary>
        public event PaintEventHandler Paint;
        public event EventHandler<GlyfColorArgs> ObtainingButtonsGlyfColor;
        /// <summary>
        /// When PaintBackground has subscribers, they replace only the background fill; OnPaint
        /// still draws the strip and border.
        /// </summary>
        public event PaintEventHandler PaintBackground;

        public event EventHandler PageChange;
        public event PageCloseEventHandler PageClosing;
        public event EventHandler PageClosed;
        public event EventHandler PageShowing;

        protected virtual void OnPageChange(object sender, EventArgs e)
        { if (PageChange != null) PageChange(sender, e); }

        private void OnPageClosing(object sender, PageCloseEventArgs e)
        { if (PageClosing != null) PageClosing(sender, e); }

        protected virtual void OnPageClosed(object sender, EventArgs e)
        { if (PageClosed != null) PageClosed(sender, e); }

        protected virtual void OnPageShowing(object sender, EventArgs e)
        { if (PageShowing != null) PageShowing(sender, e); }

        /// <summary>
        /// Walks the children from the end so that RemoveAt does not shift entries still to be
        /// visited. Any child that is a SoldarenPage or SoldarenHeader is removed.
        /// </summary>
        protected void OnItemsCleared(object o, EventArgs e)
        {
            for (int i = Controls.Count - 1; i != -1; i--)
                if (Controls[i] is SoldarenPage || Controls[i] is SoldarenHeader) Controls.RemoveAt(i);

            fPageIndex = -1;
            RealignControl();
        }

        /// <summary>
        /// Index is set to the new last position, then the control's current settings are copied
        /// onto the page and its tab so a new page looks like the existing ones.
        /// </summary>
        protected void OnItemsInserted(object o, CollectionChangingEventArgs e)
        {
            SoldarenPage page = e.Value as SoldarenPage;
            SuspendLayout();

            page.Index = fPages.Count - 1;
            page.Tab.DesignMode = this.DesignMode;
            page.UseVisualStyle = UseVisualStyle;
            page.VisualStyle = VisualStyle;
            page.Tab.HeaderType = (Aligment == TabAlignment.Top) ? HeaderType.TopHeader : HeaderType.BottomHeader;
            page.Tab.CloseButton.Visible = fAllowClose;
            // Close buttons work only at run time; in the designer they stay disabled.
            page.Tab.CloseButton.Enabled = !DesignMode;

            page.Tab.Border = Border;
            page.Tab.Font = Font;
            page.Tab.DeactiveBackColor = fDeactiveTabColor;
            page.Tab.BackColor = fActivateTabColor;
            page.Tab.UseVisualStyle = UseVisualStyle;
            page.Tab.SelectedColor = fSelectedColor;
            page.Tab.BorderColor = BorderColor;
            page.Tab.TransparentNoActive = fTransparentNoActiveTab;
            page.Tab.Rounded = (fTabStyle == HeaderStyle.RoundRectangle) ? true : false;

            //Notify
            page.Change += new EventHandler(tab_PageChange);
            page.Closing += new PageCloseEventHandler(page_Closing);
            page.Closed += new EventHandler(page_Closed);
            page.Showing += new EventHandler(page_Showing);
            page.VisibleChanged += new EventHandler(page_VisibleChanged);
            page.BeforeDispose += new EventHandler(page_BeforeDispose);

            // The tab is a separate child of this control, not of the page, which lets
            // RealignControl position tabs in the header row.
            this.Controls.AddRange(new Control[] { page, page.Tab });
            ResumeLayout();

            RealignControl();
            // In the designer a newly added page is activated at once so that it is the one shown
            // for editing.
            if (DesignMode) page.Activate();
        }

        /// <summary>
        /// Detaches the page and its tab. When pages remain, a neighbour is activated before
        /// RecreateIndexes runs, so the match is made against the indexes from before the removal.
        /// </summary>
        protected void OnItemsRemoved(object o, CollectionChangingEventArgs e)
        {
            SoldarenPage page = e.Value as SoldarenPage;

            UnsetPageNotify(page);

            //Remove
            this.Controls.Remove(page);
            this.Controls.Remove(page.Tab);

            if (fPages.Count == 0) Invalidate();
            else
            {
                // Skipped while page_BeforeDispose drives the removal, since that handler
                // activates the next page itself.
                if (!fPageDispose) ActivateNextPage(page);
                RecreateIndexes();
                RealignControl();
                Invalidate();
            }
        }

        private void Button_ObtainingGlyfColor(object sender, GlyfColorArgs e)
        {
            if (ObtainingButtonsGlyfColor != null) ObtainingButtonsGlyfColor(sender, e);
        }

        /// <summary>
        /// Unsubscribes first, so no more page events reach this control while the page is being
        /// torn down. The flag marks the removal as coming from disposal for OnItemsRemoved.
        /// Removing a handler that is already gone, as OnItemsRemoved does again, is a no-op.
        /// </summary>
        private void page_BeforeDispose(object sender, EventArgs e)
        {
            SoldarenPage page = sender as SoldarenPage;
            UnsetPageNotify(page);

            fPageDispose = true;
            fPages.Remove(page);
            ActivateNextPage(page);
            fPageDispose = false;
        }

        /// <summary>
        /// Index counts visible pages only, so any visibility change renumbers them; the row is
        /// laid out again only when the page becomes visible.
        /// </summary>
        private void page_VisibleChanged(object sender, EventArgs e)
        {
            RecreateIndexes();
            if ((sender as SoldarenPage).Visible) RealignControl();
        }

        private void page_Showing(object sender, EventArgs e)
        { OnPageShowing(sender, e); }

        private void page_Closing(object sender, PageCloseEventArgs e)
        { OnPageClosing(sender, e); }

        /// <summary>
        /// Outside CloseAll, a neighbour of the closed page is activated. If that leaves the closed
        /// page's tab parked, the row is scrolled forward until it is no longer parked; otherwise
        /// the row is simply laid out again.
        /// </summary>
        private void page_Closed(object sender, EventArgs e)
        {
            OnPageClosed(sender, e);
            if (!fClosingAll)
            {
                SoldarenPage page = sender as SoldarenPage;
                ActivateNextPage(page);

                if (page.Tab.Left == INVISIBLE_LEFT_POS)
                    while (page.Tab.Left == INVISIBLE_LEFT_POS) NextTab();
                else RealignControl();

                Invalidate();
            }
        }

        /// <summary>
        /// The sender is the page being selected. Every other page loses its tab selection and its
        /// close button, except in the designer with AllowClose on, and is disabled so that only
        /// the selected page accepts input.
        /// </summary>
        private void tab_PageChange(object sender, EventArgs e)
        {
            foreach (SoldarenPage p in fPages)
                if (!sender.Equals(p))
                {
                    p.Tab.Selected = false;
                    p.Tab.CloseButton.Visible = DesignMode && fAllowClose;
                    p.Enabled = false;
                }
            SoldarenPage p1 = sender as SoldarenPage;

            // PageIndex follows the position in the whole collection, hidden pages included.
            fPageIndex = fPages.IndexOf(p1);
            // A selected tab that is parked is scrolled into view by calling NextTab, which hides
            // one leading tab per call, until the tab is placed.
            if (p1.Tab.Left == INVISIBLE_LEFT_POS)
                while (p1.Tab.Left == INVISIBLE_LEFT_POS) NextTab();
            OnPageChange(sender, e);

            Invalidate();
        }

        /// <summary>
        /// Focus goes to the active page first, so the control itself is not left holding focus
        /// after the click.
        /// </summary>
        private void fNextButton_Click(object sender, EventArgs e)
        {
            if (ActivePage != null) ActivePage.Focus();
            NextTab();
        }

        private void fPrevButton_Click(object sender, EventArgs e)
        {
            if (ActivePage != null) ActivePage.Focus();
            PrevTab();
        }

        /// <summary>
        /// Places visible tabs left to right from x 0, but only pages whose collection position is
        /// greater than index, or greater than or equal to it when prev is true. Pages before that
        /// keep their current Left, which is how scrolled-past tabs stay parked. With the default
        /// -1, all visible pages are laid out. A tab whose right edge passes the tab zone is
        /// parked, unless it is the only visible page.
        /// </summary>
        internal void RealignControl(int index = -1, bool prev = false)
        {
            int x = 0;
            int visiblePageCount = VisiblePageCount();

            SuspendLayout();
            foreach (SoldarenPage p in fPages)
            {
                //tab position
                if (fAligment == TabAlignment.Bottom) p.Tab.Top = DisplayRectangle.Height + 4;
                else p.Tab.Top = 0;

                if (p.Visible && ((prev) ? fPages.IndexOf(p) >= index : fPages.IndexOf(p) > index))
                {
                    // x keeps growing even for a tab that is then parked, so once one tab
                    // overflows every later tab also overflows. Example: a zone of 263 and
                    // 100-pixel tabs gives Left 0 and 100, and the third tab, ending at 300, is
                    // parked.
                    p.Tab.Left = x; x += p.Tab.Width;

                    //Controllo i tabs che non appaiano fuori dal controllo
                    if (p.Tab.Left + p.Tab.Width > GetWidthTabsZone() && visiblePageCount > 1) p.Tab.Left = INVISIBLE_LEFT_POS;
                }
            }

            fPrevButton.Enabled = PrevEnabled();
            fNextButton.Enabled = NextEnabled();
            // The buttons are shown only when there is somewhere to scroll and more than one page
            // is visible.
            fNextButton.Visible = fPrevButton.Visible = (fPrevButton.Enabled || fNextButton.Enabled) && visiblePageCount > 1;

            ResumeLayout();
        }

        /// <summary>
        /// Numbers the visible pages 0, 1, 2 in collection order; hidden pages keep whatever Index
        /// they had. ActivateNextPage relies on this numbering.
        /// </summary>
        private void RecreateIndexes()
        {
            int h = 0;
            foreach (SoldarenPage p in fPages)
                if (p.Visible)
                {
                    p.Index = h;
                    h++;
                }
        }

        private void UnsetPageNotify(SoldarenPage page)
        {
            page.Change -= new EventHandler(tab_PageChange);
            page.Closing -= new PageCloseEventHandler(page_Closing);
            page.Closed -= new EventHandler(page_Closed);
            page.Showing -= new EventHandler(page_Showing);
            page.VisibleChanged -= new EventHandler(page_VisibleChanged);
            page.BeforeDispose -= page_BeforeDispose;
        }

        /// <summary>
        /// Looks for the visible page with the same Index as the given page, else the one with
        /// Index one lower, and activates it only if exactly one page matches. Example: for Index 2
        /// it tries Index 2, then Index 1; if neither matches, nothing is activated.
        /// </summary>
        private void ActivateNextPage(SoldarenPage currentPage)
        {
            var enumPages = fPages.Cast<SoldarenPage>().Where(p => p.Visible && p.Index == currentPage.Index);
            if (enumPages.Count() == 0)
                enumPages = fPages.Cast<SoldarenPage>().Where(p => p.Visible && p.Index == currentPage.Index - 1);

            if (enumPages.Count() == 1)
            {
                SoldarenPage page = enumPages.ElementAt(0);
                page.Activate();
            }
        }

        /// <summary>
        /// Width left for tabs after both scroll buttons and a 5-pixel gap. Example: width 300 with
        /// two 16-pixel buttons gives 263.
        /// </summary>
        private int GetWidthTabsZone()
        { return this.Width - (fPrevButton.Width + fNextButton.Width) - 5; }

        /// <summary>
        /// Scrolling back is possible when the first page's tab is parked and at least one tab is
        /// still placed.
        /// </summary>
        private bool PrevEnabled()
        {
            if (fPages.Count == 0) return false;
            return (fPages[0].Tab.Left == INVISIBLE_LEFT_POS) && VisibleTabs();
        }

        /// <summary>
        /// Scrolling forward is possible when some tab after the one at Left 0, in collection
        /// order, is parked.
        /// </summary>
        private bool NextEnabled()
        {
            if (fPages.Count == 0) return false;
            if (!VisibleTabs()) return false;

            bool leftpage = false;
            foreach (SoldarenPage p in fPages)
            {
                if (leftpage == false && p.Tab.Left == 0) leftpage = true;
                if (leftpage == true && p.Tab.Left == INVISIBLE_LEFT_POS) return true;
            }

            return false;
        }

        private int VisiblePageCount()
        {
            var enumPages = fPages.Cast<SoldarenPage>().Where(n => n.Visible);
            return enumPages.Count();
        }

        private bool VisibleTabs()
        {
            var enumPages = fPages.Cast<SoldarenPage>().Where(n => n.Tab.Left != INVISIBLE_LEFT_POS);
            return (enumPages.Count() != 0);
        }

        /// <summary>
        /// Scrolls one step forward by parking the first tab, in collection order, that is not yet
        /// parked, then laying out only the pages after it. If every tab is already parked, indexok
        /// stays -1 and all visible pages are laid out from 0.
        /// </summary>
        private void NextTab()
        {
            int indexok = -1;
            foreach (SoldarenPage p in fPages)
                if (p.Tab.Left != INVISIBLE_LEFT_POS)
                {
                    p.Tab.Left = INVISIBLE_LEFT_POS;
                    indexok = fPages.IndexOf(p);
                    break;
                }
            RealignControl(indexok);
        }

        /// <summary>
        /// Scrolls one step back. It takes the last visible parked page before the tab at Left 0,
        /// puts it at 0, and lays out from that page inclusive.
        /// </summary>
        private void PrevTab()
        {
            int indexok = -1;
            foreach (SoldarenPage p in fPages)
            {
                if (p.Tab.Left == 0) break;
                else if (p.Visible && p.Tab.Left == INVISIBLE_LEFT_POS)
                    indexok = fPages.IndexOf(p);
            }

            fPages[indexok].Tab.Left = 0;
            RealignControl(indexok, true);
        }

        /// <summary>
        /// Area of the tab row: above the display area for Top, below its height for Bottom;
        /// OnMouseWheel reacts only inside it.
        /// </summary>
        private Rectangle TabsRectangle()
        {
            if (Aligment == TabAlignment.Top)
                return new Rectangle(0, 0, this.Width, DisplayRectangle.Top);
            else
                return new Rectangle(0, DisplayRectangle.Height, this.Width, this.Height - DisplayRectangle.Height);
        }

        /// <summary>
        /// fClosingAll keeps page_Closed from activating and relaying out after each page. The
        /// finally block clears it and repaints even if a Close call throws.
        /// </summary>
        public void CloseAll()
        {
            fClosingAll = true;
            try
            {
                foreach (SoldarenPage p in Pages) p.Close();
                fNextButton.Visible = false;
                fPrevButton.Visible = false;
            }
            finally
            {
                fClosingAll = false;
                Invalidate();
            }
        }

        /// <summary>
        /// After showing every page, PageIndex 0 activates the first page, if it is visible.
        /// </summary>
        public void ShowAll()
        {
            if (fPages.Count != 0)
            {
                foreach (SoldarenPage p in Pages) p.Show();
                PageIndex = 0;
            }
        }

        #endregion

        #region Paint

        /// <summary>
        /// The row is laid out again for the new width, then the buttons are pinned to the right
        /// end. Example: width 300 puts Prev at x 266 and Next at x 282, each 16 pixels wide; y is
        /// 2 for Top, or Height minus 18 for Bottom.
        /// </summary>
        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);

            RealignControl();

            int posY = (fAligment == TabAlignment.Top) ? 2 : this.Height - 18;
            fPrevButton.Location = new Point(this.Width - 34, posY);
            fNextButton.Location = new Point(this.Width - 18, posY);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (Paint != null)
                Paint(this, e);
            else
            {
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                Color bkgroundcolor;

                // The strip along the tab row uses the active color while the control holds focus
                // and the selected color otherwise, or the matching visual-style colors. OnEnter
                // and OnLeave repaint so that this switch shows at once.
                if (!UseVisualStyle) bkgroundcolor = (this.ContainsFocus) ? this.fActivateTabColor : fSelectedColor;
                else bkgroundcolor = (this.ContainsFocus) ? VisualStyle.PanelHeaderActiveGradientEnd : VisualStyle.TabFocusedGradientEnd;

                var foundPages = fPages.Cast<SoldarenPage>().Where(n => n.Visible && n.IsSelected);
                int npagevisible = foundPages.Count();

                // With a visual style and a BackColor other than Transparent, the background uses
                // the style's content panel color; otherwise it uses BackColor.
                using (SolidBrush b = new SolidBrush(((UseVisualStyle && BackColor != Color.Transparent)) ? VisualStyle.ContentPanel : BackColor))
                {
                    Rectangle r = new Rectangle(-1, -1, this.Width + 1, this.Height + 1);
                    if (PaintBackground != null) PaintBackground(this, e);
                    else e.Graphics.FillRectangle(b, r);

                    // The strip is drawn only when a visible page is selected: a 4-pixel band just
                    // above the display area for Top, or a 5-pixel band from its bottom edge for
                    // Bottom.
                    if (npagevisible != 0)
                    {
                        switch (fAligment)
                        {
                            case TabAlignment.Top:
                                r = new Rectangle(-1, DisplayRectangle.Top - 4, this.Width + 1, 4);
                                break;
                            case TabAlignment.Bottom:
                                r = new Rectangle(-1, DisplayRectangle.Height - 1, this.Width + 1, 5);
                                break;
                        }

                        b.Color = bkgroundcolor;
                        e.Graphics.FillRectangle(b, r);
                    }
                }

                if (Border && npagevisible != 0)
                {
                    using (Pen p = new Pen((UseVisualStyle) ? VisualStyle.PanelBorder : BorderColor))
                    {
                        // X holds the selected tab's Left and Y its width, not a point; they mark
                        // the gap left in the edge next to the tab row.
                        Point minmaxP = Point.Empty;
                        if (npagevisible > 0)
                        {
                            SoldarenPage minPage = foundPages.ElementAt(0);
                            minmaxP.X = minPage.Tab.Left; minmaxP.Y = minPage.Tab.Width;
                        }
                        #region Draw Border
                        {
                            // For Top the frame runs from the row's edge down to the control's
                            // bottom; for Bottom, H is 1, so it runs from the top row down to the
                            // edge by the tabs.
                            int Y = (fAligment == TabAlignment.Top) ? DisplayRectangle.Top - 4 : DisplayRectangle.Height + 4;
                            int H = (fAligment == TabAlignment.Top) ? this.Height : 1;

                            e.Graphics.DrawLine(p, 0, Y, 0, H);
                            e.Graphics.DrawLine(p, 0, H - 1, this.Width, H - 1);
                            e.Graphics.DrawLine(p, this.Width - 1, Y, this.Width - 1, H);

                            // The edge by the tabs is drawn in two pieces around the selected tab.
                            // Example: a tab at Left 100 with width 80 gives lines from 0 to 99
                            // and from 180 to the right side.
                            e.Graphics.DrawLine(p, 0, Y, minmaxP.X - 1, Y);
                            e.Graphics.DrawLine(p, minmaxP.X + minmaxP.Y, Y, this.Width - 1, Y);
                        }
                        #endregion
                    }
                }
            }
        }

        /// <summary>
        /// A click on the control itself passes focus to the selected page, but only if that page's
        /// tab is placed.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            foreach (SoldarenPage p in fPages)
                if (p.IsSelected && p.Tab.Left != INVISIBLE_LEFT_POS)
                {
                    p.Focus();
                    break;
                }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);

            // Wheel input outside the tab row is ignored. A positive delta scrolls forward and a
            // negative one back, and only while the matching button is enabled and shown.
            if (!TabsRectangle().Contains(e.Location)) return;

            if (e.Delta > 0 && fNextButton.Enabled && fNextButton.Visible) NextTab();
            else if (e.Delta < 0 && fPrevButton.Enabled && fPrevButton.Visible) PrevTab();
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            Refresh();
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            Refresh();
        }

        #endregion

        #region Component Designer generated code

        /// Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the two 16 by 16 scroll buttons with their types and tooltip sizes and wires
        /// their Click and glyph color events; their final locations are set in OnResize.
        /// </summary>
        private void InitializeComponent()
        {
            this.fPrevButton = new ValdaRo.Controls.STD.SoldarenHeaderButton();
            this.fNextButton = new ValdaRo.Controls.STD.SoldarenHeaderButton();

            this.SuspendLayout();

            // SoldarenHeaderButton
            this.fPrevButton.Location = new System.Drawing.Point(0, 0);
            this.fPrevButton.Name = "fPrevButton";
            this.fPrevButton.RoundVal = 0;
            this.fPrevButton.Size = new System.Drawing.Size(16, 16);
            this.fPrevButton.Selecting = true;
            this.fPrevButton.ToggleButtonDirection = ToggleButtonDirection.Vertical;
            this.fPrevButton.ButtonType = HeaderButtonType.Prev;
            this.fPrevButton.ToolTip.Padding = new Padding(0);
            this.fPrevButton.ToolTip.Size = new Size(350, 120);
            this.fPrevButton.ObtainingGlyfColor += new EventHandler<GlyfColorArgs>(this.Button_ObtainingGlyfColor);
            this.fPrevButton.Click += new System.EventHandler(this.fPrevButton_Click);

            this.fNextButton.Location = new System.Drawing.Point(0, 0);
            this.fNextButton.Name = "fNextButton";
            this.fNextButton.RoundVal = 0;
            this.fNextButton.Size = new System.Drawing.Size(16, 16);
            this.fNextButton.Selecting = true;
            this.fNextButton.ToggleButtonDirection = ToggleButtonDirection.Vertical;
            this.fNextButton.ButtonType = HeaderButtonType.Next;
            this.fNextButton.ToolTip.Padding = new Padding(0);
            this.fNextButton.ToolTip.Size = new Size(350, 120);
            this.fNextButton.ObtainingGlyfColor += new EventHandler<GlyfColorArgs>(this.Button_ObtainingGlyfColor);
            this.fNextButton.Click += new System.EventHandler(this.fNextButton_Click);

            ToolTip.Padding = new Padding(0);
            ToolTip.Size = new Size(350, 120);

            this.ResumeLayout(false);
        }

        #endregion
    }
}
