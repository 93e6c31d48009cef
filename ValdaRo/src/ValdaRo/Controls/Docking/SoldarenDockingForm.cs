/*
 * Implements a dockable panel: a borderless, non-top-level form that the SoldarenDockingPanel
 * overloads of Show register with that panel and wrap in a fresh FloatContainer. Undock and DockTo
 * then move it between containers: floating alone, docked beside another form or the panel, or
 * tabbed. Minimize collapses it to the panel's hidden strip. Before and after events are raised
 * unless the internal Silent flag is set. Position and size properties redirect to the container
 * or the parent substrate, depending on how the form is hosted. Dragging the header undocks the
 * form and hands the drag to its new container, and style changes cascade outward to container,
 * substrate, children and caption menu.
 */
using ValdaRo.Controls.Metods;
using System;
using System.Reflection;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing;
using System.Drawing.Drawing2D;
using ValdaRo.Controls.Menu;
using ValdaRo.Controls.Docking;
using ValdaRo.Controls.Styles;
using ValdaRo.Controls.STD;
using System.Collections.Generic;

namespace ValdaRo.Controls.Docking
{
    /// <summary>
    /// The form is never a top-level window of its own. The constructor clears TopLevel so the form
    /// can be added as a child of a FloatContainer or substrate, and every visible window the user
    /// moves is that container.
    /// </summary>
    public class SoldarenDockingForm : Form, IDocking, IVisualStyle
    {
        /// <summary>
        /// Set by a left press on the header and cleared on mouse up or once a drag has been
        /// handled. fHeader_MouseMove undocks only while it is true.
        /// </summary>
        private bool fMouseDown = false;
        /// <summary>
        /// Null until CreateDockingForm runs. Undock replaces it with a new container, and the
        /// internal FloatContainer setter lets other docking code reassign it when the form changes
        /// hosts.
        /// </summary>
        private FloatContainer fFloatContainer = null;
        /// <summary>
        /// Drop-target overlay shown through ShowNavigator. Its DockZone is DockStyle.None unless
        /// the cursor is over one of its zones.
        /// </summary>
        private FloatNavigator fNavigator = null;
        /// <summary>
        /// Screen position of the cursor at the header press. fHeader_MouseMove passes it to
        /// Dimensions.EnabledUndock, and that result decides when a drag turns into an undock.
        /// </summary>
        private Point fStartCursorPos = Point.Empty;
        private VisualStyleBase fVisualStyle = null;
        private bool fUseVisualStyle = false;
        /// <summary>
        /// Backing field of IsMinimize. Despite its name, it tracks the collapsed-to-hidden-strip
        /// state.
        /// </summary>
        private bool fIsHidden = false;
        /// <summary>
        /// Created in InitializeComponent. Many members dereference it without a null check, so it
        /// must exist before they run.
        /// </summary>
        private DockingHeader fHeader = null;

        public SoldarenDockingForm()
        {
            // Must run first, because it creates fHeader, which the button subscriptions at the
            // end of the constructor need.
            InitializeComponent();
            // The field is assigned directly rather than through UseVisualStyle, so nothing is
            // invalidated or propagated while the form is still being built.
            fNavigator = new FloatNavigator(this);
            fUseVisualStyle = true;
            // A form with TopLevel left true cannot be added to another control's Controls
            // collection. Clearing it lets containers host this form.
            this.TopLevel = false;
            this.ResizeRedraw = true;
            fVisualStyle = new VS2010VisualStyle();
            this.DoubleBuffered = true;
            DockZone = DockStyle.None;
            // Starts logically visible, so the Visible getter reports true before the form is ever
            // shown.
            InternalVisible = true;
            AllowUndock = true;
            TargetID = string.Empty;
            // -1 marks a form that is not part of a tab group. OnUndocking restores the same
            // value.
            TabOrder = -1;

            // ID
            this.ID = Guid.NewGuid().ToString();

            // The header owns the close and pin buttons, so their clicks are routed to Close and
            // to Minimize/Restore here.
            fHeader.CloseButton.Click += new EventHandler(CloseButton_Click);
            fHeader.ToggleButton.Click += new EventHandler(ToggleButton_Click);
        }

        #region ""ESCONDENDO PROPRIEDADES""

        /// <summary>
        /// These overrides and new members only pass through to the base form. They exist to hide
        /// window-level settings from the property grid, IntelliSense and designer serialization,
        /// because the hosting container, not this form, acts as the window.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool AutoSize
        {
            get { return base.AutoSize; }
            set { base.AutoSize = value; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AutoSizeMode AutoSizeMode
        {
            get { return base.AutoSizeMode; }
            set { base.AutoSizeMode = value; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new bool ShowIcon
        {
            get { return base.ShowIcon; }
            set { base.ShowIcon = value; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new bool ShowInTaskbar
        {
            get { return base.ShowInTaskbar; }
            set { base.ShowInTaskbar = value; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new bool TopMost
        {
            get { return base.TopMost; }
            set { base.TopMost = value; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Color TransparencyKey
        {
            get { return base.TransparencyKey; }
            set { base.TransparencyKey = value; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new FormWindowState WindowState
        {
            get { return base.WindowState; }
            set { base.WindowState = value; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new FormBorderStyle FormBorderStyle
        {
            get { return base.FormBorderStyle; }
            set { base.FormBorderStyle = value; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new bool ControlBox
        {
            get { return base.ControlBox; }
            set { base.ControlBox = value; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new bool HelpButton
        {
            get { return base.HelpButton; }
            set { base.HelpButton = value; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Icon Icon
        {
            get { return base.Icon; }
            set { base.Icon = value; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new bool IsMdiContainer
        {
            get { return base.IsMdiContainer; }
            set { base.IsMdiContainer = value; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new bool MaximizeBox
        {
            get { return base.MaximizeBox; }
            set { base.MaximizeBox = value; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new bool MinimizeBox
        {
            get { return base.MinimizeBox; }
            set { base.MinimizeBox = value; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new SizeGripStyle SizeGripStyle
        {
            get { return base.SizeGripStyle; }
            set { base.SizeGripStyle = value; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new FormStartPosition StartPosition
        {
            get { return base.StartPosition; }
            set { base.StartPosition = value; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new double Opacity
        {
            get { return base.Opacity; }
            set { base.Opacity = value; }
        }

        /// <summary>
        /// Kept serializable but hidden from IntelliSense. CreateDockingForm sets it to Fill, and
        /// DockTo sets it to the requested dock zone, so values set by users are overwritten.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override DockStyle Dock
        {
            get { return base.Dock; }
            set { base.Dock = value; }
        }

        #endregion

        #region ""PROPRIEDADES"" 

        /// <summary>
        /// Nothing happens when the same instance is assigned again. On a change the form repaints
        /// and pushes the style to its container and substrate, to each direct child in Controls
        /// that implements IVisualStyle (deeper descendants are not visited), and to the caption
        /// menu when that menu is a SoldarenContextMenuStrip.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual VisualStyleBase VisualStyle
        {
            get { return fVisualStyle; }
            set
            {
                if (fVisualStyle != value)
                {
                    fVisualStyle = value;
                    this.Invalidate();
                    if (this.FloatContainer != null) this.FloatContainer.VisualStyle = value;
                    if (this.Substrate != null) this.Substrate.VisualStyle = value;

                    foreach (Object obj in this.Controls)
                        if (obj is IVisualStyle) (obj as IVisualStyle).VisualStyle = value;

                    if ((this.CaptionContextMenuStrip != null) && (this.CaptionContextMenuStrip is SoldarenContextMenuStrip))
                        (this.CaptionContextMenuStrip as SoldarenContextMenuStrip).VisualStyle = value;
                }
            }
        }
        
        /// <summary>
        /// Cascades exactly like VisualStyle. OnPaint reads the backing field to decide whether to
        /// fill the form with the style's gradient.
        /// </summary>
        [DefaultValue(true)]
        public virtual bool UseVisualStyle
        {
            get { return fUseVisualStyle; }
			set
			{
				if (fUseVisualStyle != value)
				{
                    fUseVisualStyle = value;
                    this.Invalidate();
					if (this.FloatContainer != null) this.FloatContainer.UseVisualStyle = value;
                    if (this.Substrate != null) this.Substrate.UseVisualStyle = value;
                    
                    foreach (Object obj in this.Controls)
                        if (obj is IVisualStyle) (obj as IVisualStyle).UseVisualStyle = value;

                    if ((this.CaptionContextMenuStrip != null) && (this.CaptionContextMenuStrip is SoldarenContextMenuStrip))
                        (this.CaptionContextMenuStrip as SoldarenContextMenuStrip).UseVisualStyle = value;
                }
            }
        }
        
        /// <summary>
        /// The setter casts with as, so assigning an IFloatContainer that is not a FloatContainer
        /// stores null.
        /// </summary>
        [Browsable(false)]
        public IFloatContainer FloatContainer 
        { 
            get { return fFloatContainer; }
            internal set { fFloatContainer = value as FloatContainer; }
        }
        
        /// <summary>
        /// Also true whenever a child control is active. Activate relies on this: after
        /// SelectNextControl gives a child focus, the fallback Focus call is skipped.
        /// </summary>
        public new bool Focused
        {
            get { return base.Focused || (this.ActiveControl != null); }
        }
        
        /// <summary>
        /// Stored on the header, not on the form, so right-clicking the caption opens it. The
        /// VisualStyle and UseVisualStyle setters forward style changes to it.
        /// </summary>
        [DefaultValue(null)]
        public ContextMenuStrip CaptionContextMenuStrip
        {
            get { return fHeader.ContextMenuStrip; }
            set { fHeader.ContextMenuStrip = value; }
			
        }

        [DefaultValue(false)]
        public bool DocumentForm { get; set; }
        
        [DefaultValue(true)]
        public bool AllowUndock { get; set; }
        
        /// <summary>
        /// True only when the form is tabbed and its current parent is a substrate. Undock checks
        /// this to decide whether to bring the form's tab forward first.
        /// </summary>
        [Browsable(false)]
        public bool IsActiveTabbed 
        { 
            get { return this.IsTabbed && (this.Substrate != null); }
        }

        [Browsable(false)]
        public bool IsDocument { get; internal set; }

        /// <summary>
        /// Set by Minimize, Restore, RestoreSilent and Undock. Minimize and Restore return early
        /// based on this value, so it must stay in step with the panel's hidden strip.
        /// </summary>
        [Browsable(false)]
        public bool IsMinimize
        {
            get { return fIsHidden; }
            internal set 
            { 
                fIsHidden = value;
                // The pin reflects the state: lying down while collapsed, upright while shown.
                fHeader.ToggleButton.ToggleButtonDirection = value ? ToggleButtonDirection.Horisontal : ToggleButtonDirection.Vertical;
            }
        }

        /// <summary>
        /// Requires a container that reports both IsFloat and IsOne. A floating container that
        /// holds several forms does not make each of them floating.
        /// </summary>
        [Browsable(false)]
        public bool IsFloat
        {
            get { return (fFloatContainer != null) && (fFloatContainer.IsFloat && fFloatContainer.IsOne); }
        }
        
        [Browsable(false)]
        public bool IsTabbed { get; internal set; }

        #region ""Posição/Tamanho do Controle""

        /// <summary>
        /// While floating, the position belongs to the container window. The setter switches the
        /// container to Manual start position so an explicit location is honoured. When not
        /// floating, assignments are ignored.
        /// </summary>
        public new Point Location
        {
            get
            {
                if (this.IsFloat) return fFloatContainer.Location;
                else return base.Location;
            }
            set
            {
                if (this.IsFloat)
                {
                    fFloatContainer.StartPosition = FormStartPosition.Manual;
                    fFloatContainer.Location = value;
                }
            }
        }

        /// <summary>
        /// Same redirection as Location, applied to the left edge only.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new int Left
        {
            get
            {
                if (this.IsFloat) return fFloatContainer.Left;
                else return base.Left;
            }
            set
            {
                if (this.IsFloat)
                {
                    fFloatContainer.StartPosition = FormStartPosition.Manual;
                    fFloatContainer.Left = value;
                }
            }
        }

        /// <summary>
        /// Same redirection as Location, applied to the top edge only.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new int Top
        {
            get
            {
                if (this.IsFloat) return fFloatContainer.Top;
                else return base.Top;
            }
            set
            {
                if (this.IsFloat)
                {
                    fFloatContainer.StartPosition = FormStartPosition.Manual;
                    fFloatContainer.Top = value;
                }
            }
        }

        /// <summary>
        /// The branches are checked in order: the container when ResizeValid (this form is its only
        /// form), then the parent substrate, then the form itself. For example, assigning 300 to a
        /// form alone in its container resizes the container to 300 wide, and the form follows
        /// because it is docked Fill.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new int Width
        {
            get
            {
                if (ResizeValid) return fFloatContainer.Width;
                else if (this.Substrate != null) return Substrate.Width;
                else return base.Width; 
            }
            set 
            {
                if (ResizeValid) fFloatContainer.Width = value;
                else if (this.Substrate != null) this.Substrate.Width = value;
                else base.Width = value;
            }
        }

        /// <summary>
        /// Same three-way redirection as Width.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new int Height
        {
            get
            {
                if (ResizeValid) return fFloatContainer.Height;
                else if (this.Substrate != null) return Substrate.Height;
                else return base.Height; 
            }
			set
			{
                if (ResizeValid) fFloatContainer.Height = value;
                else if (this.Substrate != null) this.Substrate.Height = value;
                else base.Height = value; 
            }
        }

        /// <summary>
        /// Same three-way redirection as Width. OnUndocking and DockTo assign through this
        /// property, so saved sizes land on whichever object currently sizes the form.
        /// </summary>
        public new Size Size
        {
            get 
            {
                if (ResizeValid) return fFloatContainer.Size;
                else if (this.Substrate != null) return Substrate.Size;
                else return base.Size;
            }
            set 
            {
                if (ResizeValid) fFloatContainer.Size = value;
                else if (this.Substrate != null) this.Substrate.Size = value;
                else base.Size = value; 
            }
        }

        #endregion

        [DefaultValue(false)]
        public bool HideOnClose { get; set; }
        
        /// <summary>
        /// The getter ORs the native state with InternalVisible, so a form that is logically shown
        /// counts as visible even while its window is hidden. The setter updates both, raises
        /// VisibleChanged (suppressed while Silent), and then reconciles the container and
        /// substrate before notifying the container's EventsHandler.
        /// </summary>
        [DefaultValue(true)]
        public new bool Visible
        {
            get { return base.Visible || InternalVisible; }
            set
            {
                base.Visible = value;
                InternalVisible = value;
                this.OnVisibleChanged(EventArgs.Empty);
                if (this.fFloatContainer != null)
                {
                    // Re-evaluated after this form's state has changed: it returns true when no
                    // form in the container still reports Visible.
                    Func<bool> fExec = () =>
                    {
                        // Formulário visível e Container visível
                        IEnumerable<SoldarenDockingForm> forms = fFloatContainer.DockingForms.Where(f => f.Visible);
                        return forms.Count() == 0;
                    };

                    // Example: hiding the last visible form of a container makes fExec true, and
                    // the container is hidden with value false. When showing, this form itself is
                    // now visible, so the else branch normally runs and reveals the container
                    // unless the form is minimized.
                    if (fExec())
                    {
                        if (!this.fFloatContainer.IsDisposed)
                            this.fFloatContainer.Visible = value && (!this.IsMinimize);
                        if (value && (this.Substrate != null))  this.Substrate.VisiblingProc(value, false);
                    }
                    else
                    {
                        if (value)
                        {
                            fFloatContainer.Visible = !this.IsMinimize;
                            if (this.Substrate != null) 
                                this.Substrate.VisiblingProc(true, false);
                        }
                        // When hiding while other forms stay visible, only the substrate is told.
                        // This lets it drop this form without hiding the container.
                        if (this.Substrate != null) this.Substrate.VisiblingProc(value, false);
                    }
                    fFloatContainer.EventsHandler.EventsHandler(this, FormEvents.VisibleChanged);
                }
            }
        }
        
        [DefaultValue(null)]
        public Image Image 
        { 
            get { return fHeader.Image; }
            set { fHeader.Image = value; }
        }
        
        [Browsable(false)]
        public ISubstrateContainer Substrate 
        {  
            get { return this.Parent as ISubstrateContainer; }
        }

        [Browsable(false)]
        public DockStyle DockZone { get; internal set; } 

        /// <summary>
        /// Moves the client area below the header so docked children start under the caption.
        /// Example: a base rectangle of (0,0,284,262) with a 20-pixel header becomes
        /// (0,20,284,242). The whole new Y, not only the header height, is subtracted from the
        /// height.
        /// </summary>
        public override Rectangle DisplayRectangle
        {
            get 
            {                                             
                Rectangle result = base.DisplayRectangle;
                if (fHeader.Visible)
                {
                    result.Y += fHeader.Height;
                    result.Height -= result.Y;
                }
                return result; 
            }
        }

        
        #endregion

        #region ""EVENTOS""

        public event EventHandler ImageChanged;
        protected virtual void OnImageChanged(EventArgs e) 
        {
            if (ImageChanged != null) ImageChanged(this, e);
        }

        /// <summary>
        /// Declared on this class, so it is raised by the Visible setter and CreateDockingForm and
        /// is suppressed while Silent.
        /// </summary>
        public event EventHandler VisibleChanged;
        protected virtual void OnVisibleChanged(EventArgs e)
        {
            if ((VisibleChanged != null) && !Silent) 
                    VisibleChanged(this, e);
        }

        public event EventHandler<DockEventArgs> BeforeUndocking;
        /// <summary>
        /// Before any handler runs, a TabbedManager for the current container is asked to set the
        /// tab order with this form, capturing its place in a tab group.
        /// </summary>
        protected virtual void OnBeforeUndocking(DockEventArgs e)
        {
            TabbedManager tabbed = new TabbedManager(fFloatContainer, this);
            tabbed.SetTabOrder(this);
            if (BeforeUndocking != null) BeforeUndocking(this, e);
        }

        public event EventHandler<DockEventArgs> Undocking;
        /// <summary>
        /// Restores the size saved by OnBeforeDocking when one exists, then resets the docking
        /// links to the constructor defaults: no zone, no target, ZOrder 0 and TabOrder -1.
        /// </summary>
        protected virtual void OnUndocking(DockEventArgs e)
        {
            if (this.FloatingSize != Size.Empty) this.Size = this.FloatingSize;
            this.DockZone = DockStyle.None;
            this.TargetID = string.Empty;
            this.ZOrder = 0;
            this.TabOrder = -1;
            if (Undocking != null) Undocking(this, e);
        }

        public event EventHandler<DockEventArgs> BeforeDocking;
        /// <summary>
        /// Saves the pre-docking size as FloatingSize so a later undock can restore it. A floating
        /// target gets its size saved the same way. The target's ID becomes TargetID only when the
        /// target is not tabbed; otherwise OnDocking resolves the link after the move.
        /// </summary>
        protected virtual void OnBeforeDocking(DockEventArgs e)
        {
            this.FloatingSize = this.Size;
            // TargetID
            if (e.TargetDock is SoldarenDockingForm)
            {
                SoldarenDockingForm form = e.TargetDock as SoldarenDockingForm;
                if (form.IsFloat) form.FloatingSize = e.TargetDock.Size;
                if (!form.IsTabbed) this.TargetID = form.ID;
            }
            if (BeforeDocking != null) BeforeDocking(this, e);
        }

        public event EventHandler<DockEventArgs> Docking;
        /// <summary>
        /// Fills TargetID only if OnBeforeDocking left it empty. For a tabbed target, the link goes
        /// to the first form of its tab group, or to that form's own target when the target is
        /// minimized. Afterwards, z-order and tab order are recomputed for the forms sharing this
        /// container.
        /// </summary>
        protected virtual void OnDocking(DockEventArgs e)
        {
            //=============================================

            // TargetID
            if ((e.TargetDock is SoldarenDockingForm) && (this.TargetID == string.Empty))
            {
                SoldarenDockingForm form = e.TargetDock as SoldarenDockingForm;
                if (!form.IsTabbed) this.TargetID = this.IsTabbed && !(this.TargetID == string.Empty) ? fFloatContainer.GetTabs(this).Forms[0].ID : form.ID;
                else
                {
                    form =  fFloatContainer.GetTabs(form).Forms[0];
                    SoldarenDockingForm parent = DockingPanel.FormByID(form.TargetID);
                    this.TargetID = (parent != null) && (parent.IsMinimize) ? parent.ID : form.ID;
                }
            }
            
            //=============================================
            this.ZOrder = DockingPanel.DockingForms.Where(f => f.FloatContainer.Name == fFloatContainer.Name).Max(f => f.ZOrder) + 1; 
            // Forms count as sharing a container when their container Name matches. This form
            // first takes the highest ZOrder plus one, then all of them are renumbered from 1 in
            // ZOrder order, so it ends last. Example: ZOrders 0 and 5 plus this form's new 6
            // become 1, 2 and 3.
            var forms = DockingPanel.DockingForms.Where(f => f.FloatContainer.Name == fFloatContainer.Name).OrderBy(f => f.ZOrder);
            int i = 1;
            foreach (SoldarenDockingForm form in forms)
            {
                form.ZOrder = i;
                ++i;
            }
            //=============================================

            TabbedManager tabbed = new TabbedManager(fFloatContainer, this);
            // Called with null after docking, unlike the calls in OnBeforeUndocking and OnClosed,
            // which pass this form.
            tabbed.SetTabOrder(null);

            //=============================================

            if (this.Docking != null) this.Docking(this, e);
        }
        /// <summary>
        /// Entry point for docking code outside this class to run the after-docking logic and raise
        /// Docking.
        /// </summary>
        internal void RaiseDocking(DockEventArgs e)
        {
            this.OnDocking(e);
        }

        public event EventHandler BeforeMinimization;
        protected virtual void OnBeforeMinimization(EventArgs e)
        {
            if (BeforeMinimization != null) BeforeMinimization(this, e);
        }

        public event EventHandler Minimization;
        protected virtual void OnMinimization(EventArgs e)
        {
            if (Minimization != null) Minimization(this, e);
        }

        public event EventHandler BeforeRestoring;
        protected virtual void OnBeforeRestoring(EventArgs e)
        {
            if (BeforeRestoring != null) BeforeRestoring(this, e);
        }

        public event EventHandler Restoring;
        protected virtual void OnRestoring(EventArgs e)
        {
            if (Restoring != null) Restoring(this, e);
        }

        #endregion
 
        #region ""“INTERNA” HELPERS""

        /// <summary>
        /// Set to true for the duration of the *Silent helpers and of the container removal inside
        /// DockTo. While it is true, the On* methods and Undock skip raising events, and Undock
        /// does not show the new container.
        /// </summary>
        internal bool Silent { get; private set; }

        /// <summary>
        /// Captures FormClosingEventArgs.Cancel after the base handlers and subscribers have run,
        /// so code outside can tell whether a close request was vetoed.
        /// </summary>
        internal bool IsCancelClose { get; private set; }
        
        /// <summary>
        /// Logical visibility, written only by the Visible setter. InvisibleForms and the container
        /// reconciliation read it through Visible.
        /// </summary>
        internal bool InternalVisible  { get; private set; }

        internal bool PersistVisible { get; set; }

        internal Size PersistMinimizeSize { get; set; }
        
        /// <summary>
        /// A new GUID string per instance. TargetID values refer to it, and DockingPanel.FormByID
        /// looks forms up by it.
        /// </summary>
        internal string ID { get; set; }
        
        /// <summary>
        /// ID of the form this one is docked against. It is empty while floating and after
        /// OnUndocking.
        /// </summary>
        internal string TargetID { get; set; }

        /// <summary>
        /// Size saved before docking. OnUndocking restores it unless it is Size.Empty.
        /// </summary>
        internal Size FloatingSize { get; set; }

        internal Size MinimizeSize { get; set; }

        /// <summary>
        /// Assigned once in CreateDockingForm. Members that use it assume the form was shown
        /// through one of the panel overloads of Show.
        /// </summary>
        internal SoldarenDockingPanel DockingPanel { get; private set; }
        
        internal bool LoadFromPersistor { get; set; }

        /// <summary>
        /// Position among forms sharing a container. OnDocking renumbers it from 1, and the
        /// multi-tab undock path renumbers it from 0 in tab order.
        /// </summary>
        internal int ZOrder { get; set; }
        
        internal int MinimizeZOrder { get; set; }
        
        /// <summary>
        /// -1 when the form is not in a tab group.
        /// </summary>
        internal int TabOrder { get; set; }

        internal Size DockingSize { get; set; }

        internal DockingHeader Header { get { return fHeader; } }

        #endregion

        #region ""'PRIVADO' HELPERS""

        /// <summary>
        /// True while the navigator reports a drop zone under the cursor.
        /// </summary>
        internal bool CursorOnNavigator()
        {
            return fNavigator.DockZone != DockStyle.None;
        }

        internal bool ActiveNavigator { get; private set; }

        internal DockStyle GetDockZone()
        {
            return this.fNavigator.DockZone;
        }

        /// <summary>
        /// Document and minimized forms never show the navigator. It is shown only when show is
        /// true and the form is visible; any other call closes it. ActiveNavigator mirrors the
        /// result.
        /// </summary>
        internal void ShowNavigator(bool show, Control client = null)
        {
            if (IsDocument || IsMinimize) return;
            if (show && Visible)
            {
                fNavigator.Show(false, client, false);
                this.ActiveNavigator = true;
            }
            else
            {
                fNavigator.Close();
                ActiveNavigator = false;
            }
        }
        
        /// <summary>
        /// Undocks without events. Because Silent is true inside Undock, the new container is only
        /// given an owner and is not shown.
        /// </summary>
        internal void UndockSilent()
        {
            this.Silent = true;
            this.Undock(false);
            this.Silent = false;
        }

        /// <summary>
        /// Docks with before/after events suppressed. The minimize step for hidden regions and the
        /// final Activate still run.
        /// </summary>
        internal void DockSilent(IDocking dock, DockStyle dockZone, DockPanelRegion dockPanelRegion = DockPanelRegion.Empty)
        {
            this.Silent = true;
            this.DockTo(dock, dockZone, dockPanelRegion);
            this.Silent = false;
        }

        /// <summary>
        /// Restores from the hidden strip like Restore, but raises no events and leaves
        /// MinimizeZOrder unchanged.
        /// </summary>
        internal void RestoreSilent()
        {
            if (fFloatContainer.IsFloat || !IsMinimize) return;

            IsMinimize = false;
            DockingPanel.RestoreForm(this);
        }

        internal void ShowSilent()
        {
            Silent = true;
            this.Show();
            Silent = false;
        }

        internal void HideSilent()
        {
            Silent = true;
            this.Hide();
            Silent = false;
        }
        
        #endregion

        #region ""PRIVADO""

        /// <summary>
        /// True outside design mode when exactly one form in the container points back to that
        /// container. Only then do the size properties act on the container window itself.
        /// </summary>
        private bool ResizeValid
        {
            get 
            {
                if ((fFloatContainer != null) && !DesignMode)
                {
                    IEnumerable<SoldarenDockingForm> forms = fFloatContainer.DockingForms.Where(f => f.FloatContainer == fFloatContainer);
                    return forms.Count() == 1;
                }
                else return false;
            }
        }

        /// <summary>
        /// Does work only the first time (while fFloatContainer is null), so calling a panel
        /// overload of Show again reuses the existing container. Because fFloatContainer is still
        /// null when the container is sized, ResizeValid is false and this.Size reads the form's
        /// own size.
        /// </summary>
        private void CreateDockingForm(SoldarenDockingPanel dockingPanel)
        {
            if (dockingPanel == null)
                throw new ArgumentNullException("dockingPanel");
            
            if (fFloatContainer == null)
            {                
                this.DockingPanel = dockingPanel;
                this.VisualStyle = dockingPanel.VisualStyle;
                this.UseVisualStyle = dockingPanel.UseVisualStyle;
                // Fill makes the form track the container's client area, so resizing the container
                // resizes the form.
                this.Dock = DockStyle.Fill;
                fFloatContainer = new FloatContainer(this.DockingPanel);
                // Registered before AddDockForm, so the panel already lists this form when the
                // container takes it.
                this.DockingPanel.DockingForms.Add(this);
                fFloatContainer.Size = this.Size;
                fFloatContainer.AddDockForm(this, null);
                fFloatContainer.StartPosition = this.StartPosition;
                fFloatContainer.Location = Location;
                // Owning the container by the panel's form keeps the floating window above that
                // form and tied to its lifetime, as Windows Forms does for owned forms.
                fFloatContainer.Owner = DockingPanel.FindForm();
                // base.Show is used because the class's own parameterless Show only toggles
                // Visible. VisibleChanged is then raised directly.
                base.Show();
                this.OnVisibleChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// True when every form in the container reports not Visible, or when the container has no
        /// forms. Callers hide the container in that case.
        /// </summary>
        private bool InvisibleForms()
        {
            IEnumerable<SoldarenDockingForm> forms = fFloatContainer.DockingForms.Where(f => f.Visible == false);            
            return forms.Count() == fFloatContainer.DockingForms.Count || fFloatContainer.DockingForms.Count == 0;
        }
        #endregion
    
        #region "MÉTODOS/FUNÇÕES"

        /// <summary>
        /// Applies only to docked, non-document forms that are not already minimized. IsMinimize is
        /// set before the events so handlers and the header pin already see the collapsed state.
        /// The container's z-order is then taken from Dimensions.GetZOrder for the panel.
        /// </summary>
        public void Minimize()
        {
            if ((!fFloatContainer.IsFloat && !IsMinimize) && !IsDocument)
            {
                IsMinimize = true;
                EventArgs e = EventArgs.Empty;
                this.OnBeforeMinimization(e);
                DockingPanel.MinimizeForm(this);
                fFloatContainer.ZOrder = Dimensions.GetZOrder(DockingPanel, true);
                this.OnMinimization(e);
            }
        }

        /// <summary>
        /// Does nothing for floating containers or forms that are not minimized. MinimizeZOrder is
        /// cleared before the panel moves the form back from the hidden strip.
        /// </summary>
        public void Restore()
        {
            if (fFloatContainer.IsFloat || !IsMinimize) return;
                        
            IsMinimize = false;
            MinimizeZOrder = 0;
            EventArgs e = EventArgs.Empty;
            this.OnBeforeRestoring(e);
            DockingPanel.RestoreForm(this);
            this.OnRestoring(e);            
        }

        /// <summary>
        /// Hidden forms are not activated. Inside a SoldarenPage only the page is activated.
        /// Otherwise the steps run in order: bring the tab forward, activate a floating window,
        /// select the substrate, move focus to the first child, fall back to focusing the form,
        /// then repaint.
        /// </summary>
        public void Activate()
        {
            if (!Visible) return;
            if (fFloatContainer.Parent is SoldarenPage)
            {
                (fFloatContainer.Parent as SoldarenPage).Activate();
            }            
            else
            {
                if (IsTabbed)
                {
                    Tabs tabs = fFloatContainer.GetTabs(this);
                    if (tabs != null) tabs.Activate(this);
                }

                if (fFloatContainer.IsFloat) fFloatContainer.Activate();
                if (Substrate != null) (Substrate as SubstrateContainer).Select();
                this.SelectNextControl(this, true, true, true, true);
                if (!Focused && this.CanFocus) this.Focus();
                this.Refresh();
            }
        }

      
        
        /// <summary>
        /// Returns early when undocking is disallowed, when the form is minimized and the call is
        /// not silent, or when the form is already alone in a floating container. Document forms
        /// are handed to the panel. Otherwise, either this form alone or, with multiTabbed, its
        /// whole tab group moves into a new FloatContainer.
        /// </summary>
        public void Undock(bool multiTabbed = false)
        {
            if (!AllowUndock || (IsMinimize && !Silent)) return;
            if (IsFloat && ResizeValid) return;

            if (IsDocument)
            {             
                DockingPanel.UndockDocumentForm(this, null);
                return;
            }
            else
            {
                Tabs tabs = null;
                if (!multiTabbed)
                {
                    // Raised while the form is still in its old container, so the tab order
                    // captured in OnBeforeUndocking reflects the old layout.
                    if (!Silent) this.OnBeforeUndocking(new DockEventArgs(this));

                    if (this.IsTabbed && !this.IsActiveTabbed)
                    {
                        tabs = fFloatContainer.GetTabs(this);
                        if (tabs != null) tabs.Activate(this);
                    }
                    

                    fFloatContainer.RemoveDockForm(this);
                    // The old container is hidden only when every form left in it is invisible.
                    if (this.InvisibleForms()) fFloatContainer.Visible = false;
                    fFloatContainer = new FloatContainer(DockingPanel);
                    fFloatContainer.AddDockForm(this, null);

                    if (!Silent)
                    {
                        // The pin is hidden because Minimize and Restore return early for floating
                        // containers.
                        this.OnUndocking(new DockEventArgs(this));
                        IsMinimize = false;
                        this.Header.ToggleButton.Visible = false;
                    }
                }
                else
                {
                    // Guarda o container de Tabs desta janela
                    tabs = fFloatContainer.GetTabs(this);
                    // Faz esta janela a janela ativa do grupo de tabs
                    if (!this.IsActiveTabbed) tabs.Activate(this);

                    // Se este container for filho de outro, cria um substrato com base nos dados deste e permanece na área destacada.
                    if (Substrate.ParentSubstrate != null) (Substrate.ParentSubstrate as SubstrateContainer).CreateNewSubstrate(DockingPanel, Substrate);

                    // Cria um gerenciador

                    TabbedManager tabbed = new TabbedManager(fFloatContainer, this);
                    // Starts the restructuring of the tab group before its forms are pulled out of
                    // the container's list.
                    tabbed.StartRestruct();

                    // Remove o substrato para ser regerado: é mais fácil assim do que reordenar tudo...
                    IEnumerable<SoldarenDockingForm> tabbedForms = Substrate.Tabs.Forms.Where(f => f.IsTabbed);
                    // Local variable that shadows the ZOrder property. The tabbed forms are
                    // removed from the container's list and numbered 0, 1, 2 in tab order, so
                    // Restruct rebuilds them in that order.
                    int ZOrder = 0;
                    foreach (SoldarenDockingForm form in tabbedForms)
                    {
                        this.FloatContainer.DockingForms.Remove(form);
                        form.ZOrder = ZOrder;
                        ZOrder++;
                    }

                    // Define a janela ativa
                    tabbed.TabbedForm = tabs.Forms[0];

                    // Regera colocando os Z-Orders em ordem
                    tabbed.Restruct();

                    // Desvincula a primeira janela restante para usar como base para o reencapsulamento
                    SoldarenDockingForm form2 = Substrate.Tabs.Forms[0];
                    // The first remaining tab becomes the anchor of the new group, so its docking
                    // links are cleared.
                    form2.TargetID = string.Empty;
                    form2.DockZone = DockStyle.None;

                    // Atualiza o Substract para os Dados serem recriados corretamente:
                    (Substrate as SubstrateContainer).Suspend = false;

                   // Reencapsula a janela para manter os grupos de tabs
                    fFloatContainer = new FloatContainer(DockingPanel);
                    // The substrate moves as a whole into the new container, keeping its tab group
                    // together.
                    fFloatContainer.AddTabbedSubstrateContainer(Substrate);

                    // Vincula as janelas existentes novamente à base	
                    foreach (SoldarenDockingForm cntrol in fFloatContainer.DockingForms)
                        if (cntrol != form2)
                        {
                            // Every other form is re-linked to the anchor and docked Fill, so the
                            // group rebuilds as tabs on the anchor.
                            cntrol.TargetID = form2.ID;
                            cntrol.DockZone = DockStyle.Fill;
                        }
                }
                //=============================================

                if (InternalVisible && !Silent)
                {
                    // Under anything other than Mono, the new container is made fully transparent
                    // before it is shown.
                    if (!NativeMetods.RunWithMono())
                        (this.FloatContainer as Form).Opacity = 0;                    
                    fFloatContainer.Show(DockingPanel.FindForm());
                    // During a mouse drag, the window is placed 15 pixels up and left of the
                    // cursor. Example: a cursor at (500,300) puts the container at (485,285), so
                    // the cursor lands inside its top-left area.
                    if (DockingPanel.GlobalMouseDown)
                    {
                        Point p = Cursor.Position;
                        p.Offset(-15, -15);
                        fFloatContainer.Location = p;                        
                    }
                    Activate();
                }
                else
                {
                    // Necesssário se não ao desencapsular este ferá junto com o parent
                    fFloatContainer.Owner = DockingPanel.FindForm();
                }
            }
        }
        
        /// <summary>
        /// A DockStyle.None zone is a no-op. A null or self target, a target form without a
        /// container, or a target in this form's own container throws. Form targets join the
        /// target's container; panel targets get the form's whole container docked. Any other
        /// IDocking only reaches the final Activate.
        /// </summary>
        public void DockTo(IDocking dock, DockStyle dockZone, DockPanelRegion dockPanelRegion = DockPanelRegion.Empty)
        {                        
            if (dockZone == DockStyle.None) return;
            if (dock == null) throw new ArgumentNullException("parentForm");
            if (dock == this) throw new ApplicationException(ValdaRo.Docking.Strings.StrErr_120);
            FloatContainer container = (dock.FloatContainer as FloatContainer);
            if ((dock is SoldarenDockingForm) && (container == null))
                throw new ApplicationException(string.Format(ValdaRo.Docking.Strings.StrErr_110, dock.Name));
            if (container == this.FloatContainer)
                throw new ApplicationException(string.Format(ValdaRo.Docking.Strings.StrErr_100, dock.Name, this.Name));

            if (dock is SoldarenDockingForm)
            {
                if (!Silent) this.OnBeforeDocking(new DockEventArgs(dock));
                // The size is captured before removal, because removing the form from its
                // container can change it.
                Size size = this.Size;
                                
                // Remove o container ou desencapsula no caso de operação com SoldarenDockingForm
                Silent = true;
                fFloatContainer.RemoveDockForm(this);
                Silent = false;

                // Redefini o tamanho para LoadFromPersistor. Por algum motivo esta sendo alterado.
                if (!this.LoadFromPersistor) this.Size = size;
                this.DockZone = dockZone;
                // The form's Dock follows the requested zone, so it attaches to the matching side
                // inside the target's container.
                this.Dock = dockZone;
                container.AddDockForm(this, dock as SoldarenDockingForm);
                if (LoadFromPersistor) this.Size = size;
                
                if (!Silent) this.OnDocking(new DockEventArgs(dock));
            }
            else if (dock is SoldarenDockingPanel)
            {
                DockEventArgs dockEventArgs = new DockEventArgs(DockingPanel);
                if (!Silent) this.OnBeforeDocking(dockEventArgs);
                // If the form shares its container with other forms, it is first split off into
                // its own container, so only this form is docked to the panel.
                if (!ResizeValid) this.UndockSilent();

                DockParams dockParams = new DockParams(true, dockZone, dockPanelRegion);
                (dock as SoldarenDockingPanel).DockFloatContainer(fFloatContainer, dockParams);                
                if (!Silent) this.OnDocking(dockEventArgs);

                // Docking into a hidden region collapses the form straight to the hidden strip.
                if ((dockPanelRegion == DockPanelRegion.PerimeterHidden) ||
                    (dockPanelRegion == DockPanelRegion.InternalHidden)) this.Minimize();
            }
            this.Activate();
        }

        public void Show(SoldarenDockingPanel dockingPanel)
        {
            CreateDockingForm(dockingPanel);
            fFloatContainer.Show();
            this.Activate();
        }

        /// <summary>
        /// A DockStyle.None zone or a missing parent form leaves the form floating. Undock returns
        /// early if it is already alone in a floating container.
        /// </summary>
        public void Show(SoldarenDockingPanel dockingPanel, SoldarenDockingForm parentForm, DockStyle dockZone)
        {
            CreateDockingForm(dockingPanel);
            if ((dockZone == DockStyle.None) || (parentForm == null)) Undock();
            else this.DockTo(parentForm, dockZone);
            fFloatContainer.Show();
            this.Activate();
        }

        public void Show(SoldarenDockingPanel dockingPanel, DockStyle dockZone, DockPanelRegion dockPanelRegion = DockPanelRegion.Empty)
        {
            CreateDockingForm(dockingPanel);
            if (dockZone == DockStyle.None) Undock();
            else this.DockTo(dockingPanel, dockZone, dockPanelRegion);
            // A form docked into a hidden region is minimized by DockTo, so its container is not
            // shown or activated.
            if (!IsMinimize)
            {
                fFloatContainer.Show();
                this.Activate();
            }
        }

        /// <summary>
        /// Goes through Visible, so containers and substrates are reconciled. Nothing happens if
        /// the form already reports visible.
        /// </summary>
        public void Show()
        {
            if (!Visible) Visible = true;
        }

        public void Hide()
        {
            if (Visible) Visible = false;
        }

        /// <summary>
        /// With HideOnClose, the form stays registered and can be shown again. Otherwise base.Close
        /// runs the closing events and OnClosed removes it from its container and panel.
        /// </summary>
        public void Close()
        {
            if (!HideOnClose)
                base.Close();
            else
                Hide();
        }

        /// <summary>
        /// Hides the owner and modal overloads. Show(owner) does nothing and both ShowDialog
        /// overloads return DialogResult.None without showing anything.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new void Show(IWin32Window owner)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new DialogResult ShowDialog()
        {
            return DialogResult.None;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new DialogResult ShowDialog(IWin32Window owner)
        {
            return DialogResult.None;
        }
        
        #endregion

        #region ""SOBREPOSIÇÃO DE EVENTOES TRADICIONAIS""
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Clicking the body focuses the form and its next control. The header is then
            // invalidated without its children so it repaints.
            this.Focus();
            this.Select(true, true);
            fHeader.Invalidate(false);
        }
        #endregion

        #region ""SOBREPOSIÇÃO DE EVENTOES TRADICIONAIS""
        
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            // Checked because bounds can change before InitializeComponent creates fHeader. The
            // header is pinned to the top-left and given the new width before the base applies the
            // bounds.
            if (fHeader != null)
            {
                fHeader.Location = Point.Empty;
                fHeader.Width = width;
            }
            base.SetBoundsCore(x, y, width, height, specified);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            fHeader.Text = this.Text;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Width and Height here go through the shadowing properties, so a form alone in its
            // container paints a rectangle sized to the container.
            if (fUseVisualStyle)
            {
                Rectangle r = new Rectangle(0, 0, this.Width, this.Height);
                // LinearGradientBrush throws for an empty rectangle, so zero-sized forms skip the
                // fill.
                if (r.Width != 0 && this.Height != 0)
                {
                    using (LinearGradientBrush brush = new LinearGradientBrush(r, this.VisualStyle.PanelGradientBegin, this.VisualStyle.PanelGradientEnd, LinearGradientMode.ForwardDiagonal))
                    {
                        e.Graphics.FillRectangle(brush, r);
                    }
                }
            }
        }
        
        
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Reset first so a value from an earlier, canceled close does not linger.
            IsCancelClose = false;
            base.OnFormClosing(e);
            IsCancelClose = e.Cancel;
        }
        
        /// <summary>
        /// Unregisters the closed form. A plain form is removed from its container; a tabbed one is
        /// removed through a TabbedManager restructure so the group re-forms. A minimized form also
        /// leaves the hidden strip and may dispose its now-empty container or parent substrate.
        /// Removal from the panel comes last.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            // Se não for tabbed o form vai estar sincronizado aqui
            if (!(Dimensions.Instance.GetProperties(this).IsTabbed) && !IsTabbed) fFloatContainer.RemoveDockForm(this);
            else
            {
                TabbedManager tabbed = new TabbedManager(fFloatContainer, this);
                tabbed.SetTabOrder(this);
                tabbed.StartRestruct2();
                fFloatContainer.DockingForms.Remove(this);
                tabbed.Restruct();
            }
            // Hides the container when no visible form remains in it.
            if (this.InvisibleForms()) fFloatContainer.Visible = false;
            if (IsMinimize)
            {
                DockingPanel.RemoveFormFromHiddenStrip(this);

                // Evita erro de conex´ção removida
                if (DockingPanel.DockingForms.Where(f => f.FloatContainer.Name == fFloatContainer.Name).Count() == 1)
                {
                    fFloatContainer.Dispose();
                }
                else
                {
                    SubstrateContainer substrateContainer = Dimensions.Instance.GetProperties(this).ParentSubstrate;
                    // The substrate is disposed only when this form is the last form listing it as
                    // parent substrate and the substrate has no tabs left.
                    if ((substrateContainer != null) &&
                        (DockingPanel.DockingForms.Count(f => Dimensions.Instance.GetProperties(f).ParentSubstrate == substrateContainer) == 1) &&
                        (substrateContainer.Tabs.Count == 0))
                    {
                        substrateContainer.Dispose();
                    }
                }
            }
            
            // Done last, because the counts above still include this form. For example, a count of
            // 1 means this form is the container's only one.
            DockingPanel.DockingForms.Remove(this);
        }
        
        #endregion
        
        #region "EVENTOS DO HEADER"

        private void fHeader_VisibleChanged(object sender, EventArgs e)
        {
            // Showing or hiding the header changes DisplayRectangle, so the layout is redone.
            this.PerformLayout();
        }

        private void fHeader_ImageChanged(object sender, EventArgs e)
        {
            this.OnImageChanged(e);
        }

        private void fHeader_MouseUp(object sender, MouseEventArgs e)
        {
            fMouseDown = false;
        }

        /// <summary>
        /// Turns a header drag into an undock once Dimensions.EnabledUndock allows it, but only for
        /// a left press on a form that is not minimized. With a substrate in tabbed mode, the whole
        /// tab group goes. The new container then starts relocating and captures the mouse.
        /// fMouseDown is cleared so this happens once per press.
        /// </summary>
        private void fHeader_MouseMove(object sender, MouseEventArgs e)
        {
            if (!AllowUndock || this.DesignMode) return;
            if (!IsMinimize && fMouseDown && Dimensions.EnabledUndock(fStartCursorPos))
            {
                // Requires the form to sit at least two levels deep in a hierarchy, as when it is
                // inside a substrate within a container.
                if (this.Parent.Parent != null)
                {
                    this.Undock(this.Substrate.IsTabbedMode);
                    FloatContainer m = this.FloatContainer as FloatContainer;
                    if (m != null)
                    {
                        m.StartRelocate(e.Button == MouseButtons.Left);
                        m.Capture = true;
                    }
                }
                fMouseDown = false;
            }
        }

        private void fHeader_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a left press arms the drag.
            if (!this.DesignMode && (e.Button == MouseButtons.Left)) // Necessário pq ao clicar com o botão direito e arrastar param mover
            {
                fMouseDown = true;
                fStartCursorPos = Cursor.Position;
                this.Activate();
            }
        }

        #endregion

        #region "EVENTOS DOS BOTÕES"

        void CloseButton_Click(object sender, EventArgs e)
        {
            // Close still honours HideOnClose.
            if (!this.DesignMode) Close();
        }

        void ToggleButton_Click(object sender, EventArgs e)
        {
            // The header pin toggles between Minimize and Restore, each of which has its own
            // guards.
            if (!IsMinimize)
                Minimize();
            else
                Restore();
        }

        #endregion

        #region " Component Designer generated code "
        
        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;
        
        //Required by the Windows Form Designer
        //Do not modify it using the code editor.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The navigator is created outside components, so it is disposed separately.
                if (fNavigator != null) 
                    fNavigator.Dispose();
                if (components != null) 
                    components.Dispose();
            }	
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the 20-pixel header at the top and wires its events. The form is made borderless,
        /// without a control box, icon or taskbar entry, so it appears only as a panel inside its
        /// host.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			this.fHeader = new ValdaRo.Controls.Docking.DockingHeader(this.components);
			this.SuspendLayout();
			// 
			// fHeader
			// 
			this.fHeader.AllowImage = true;
			this.fHeader.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.fHeader.DeactiveGradientBegin = System.Drawing.SystemColors.GradientInactiveCaption;
			this.fHeader.DeactiveGradientEnd = System.Drawing.SystemColors.InactiveCaption;
			this.fHeader.GradientBegin = System.Drawing.SystemColors.GradientActiveCaption;
			this.fHeader.GradientEnd = System.Drawing.SystemColors.ActiveCaption;
			this.fHeader.Location = new System.Drawing.Point(0, 0);
			this.fHeader.Name = "fHeader";
			this.fHeader.Owner = null;
			this.fHeader.Size = new System.Drawing.Size(284, 20);
			this.fHeader.TabIndex = 0;
			this.fHeader.ToolTip.Padding = new System.Windows.Forms.Padding(0);
			this.fHeader.ToolTip.Size = new System.Drawing.Size(350, 120);
			this.fHeader.ImageChanged += new System.EventHandler(this.fHeader_ImageChanged);
			this.fHeader.VisibleChanged += new System.EventHandler(this.fHeader_VisibleChanged);
			this.fHeader.MouseDown += new System.Windows.Forms.MouseEventHandler(this.fHeader_MouseDown);
			this.fHeader.MouseMove += new System.Windows.Forms.MouseEventHandler(this.fHeader_MouseMove);
			this.fHeader.MouseUp += new System.Windows.Forms.MouseEventHandler(this.fHeader_MouseUp);
			// 
			// SoldarenDockingForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(284, 262);
			this.ControlBox = false;
			this.Controls.Add(this.fHeader);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "SoldarenDockingForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);

		}
        #endregion

        #region "DETDOCKING"
        /// <summary>
        /// Explicit IDocking member returning the control Name. DockTo uses it in its error
        /// messages.
        /// </summary>
        string IDocking.Name { get { return this.Name; } }
        #endregion
    }
}
