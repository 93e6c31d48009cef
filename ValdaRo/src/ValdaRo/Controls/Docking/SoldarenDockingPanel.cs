/*
 * Hosts dockable forms around a central tabbed document area: a perimeter split container, an
 * inner document split container holding a page control, and four edge strips that list minimized
 * forms. Forms reach it through DockFloatContainer, which either attaches a float container to a
 * side of one of the splits or turns each of its forms into a document page. MinimizeForm,
 * RestoreForm and the strip handlers move forms between their docked place and an edge strip,
 * sliding hidden forms in and out. An application-wide mouse message filter drives the auto-hide
 * of a slid-out form, and the persisting, transform, restoring and undocking flags let nested
 * calls skip redraws, renumbering or focus changes.
 */
using ValdaRo.Controls.Metods;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ValdaRo.Controls.Styles;

namespace ValdaRo.Controls.Docking
{
	/// <summary>
	/// Represents a panel that provides docking behavior.
	/// </summary>
	public class SoldarenDockingPanel : UserControl, IDocking, IVisualStyle
	{
		#region Constructors

		/// <summary>
		/// Constructor.
		/// </summary>
		public SoldarenDockingPanel()
		{
			this.InitializeComponent();

			// The panel itself never takes focus; input goes to the hosted forms and pages.
			this.SetStyle(ControlStyles.Selectable, false);

			fVisualStyle = new VS2010VisualStyle();
			fUseVisualStyle = true;

			// The collection's Added and Removed events keep Dimensions event handlers attached
			// only to forms currently in the panel.
			fDockingForms = new DockFormCollection();
			// This navigator serves the inner document area around the page control, while
			// fContainer owns the navigator for the outer perimeter.
			fFloatNavigator = new FloatNavigator(fPageControl);

			fDockingForms.Added += this.fDockingForms_Added;
			fDockingForms.Removed += this.fDockingForms_Removed;

			// The filter sees mouse messages for the whole application, so auto-hide works even
			// when the click or move lands outside this control; Dispose removes it again.
			fMouseMessageFilter = new MouseMessageFilter();
			fMouseMessageFilter.MouseMove += this.fMouseMessageFilter_MouseMove;
			fMouseMessageFilter.MouseDown += this.fMouseMessageFilter_MouseDown;
			fMouseMessageFilter.MouseUp += this.fMouseMessageFilter_MouseUp;
			Application.AddMessageFilter(fMouseMessageFilter);

			// The focus manager is a single shared instance, so the most recently constructed
			// panel becomes the one it serves.
			ValdaRo.Controls.Docking.FocusManager.Instance.DockingPanel = this;
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="container">The container that contains this control</param>
		public SoldarenDockingPanel(IContainer container)
			: this() => container.Add(this);

		#endregion 

		#region Properties

		/// <summary>
		/// Visual style used by <see cref="SoldarenDockingPanel"/>.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public VisualStyleBase VisualStyle
		{
			get => fVisualStyle;
			set
			{
				if (fVisualStyle != value)
				{
					fVisualStyle = value;

					Invalidate();

					fPageControl.VisualStyle = value;
					fDocumentContainer.VisualStyle = value;

					// Float containers among the direct children are skipped here; every docking
					// form is updated separately in the next loop.
					foreach (var control in Controls)
					{
						if (!(control is IFloatContainer) && control is IVisualStyle)
							(control as IVisualStyle).VisualStyle = value;
					}

					foreach (var form in fDockingForms)
						form.VisualStyle = value;
				}
			}
		}

		/// <summary>
		/// Indicates whether a visual style applied to all controls <see cref="SoldarenDockingPanel"/>. 
		/// Default value is true.
		/// </summary>
		[DefaultValue(true)]
		public bool UseVisualStyle
		{
			get => fUseVisualStyle;
			set
			{
				if (fUseVisualStyle != value)
				{
					fUseVisualStyle = value;

					Invalidate();

					fPageControl.UseVisualStyle = value;
					fDocumentContainer.UseVisualStyle = value;

					foreach (var control in Controls)
					{
						if (!(control is IFloatContainer) && control is IVisualStyle)
							(control as IVisualStyle).UseVisualStyle = value;
					}

					foreach (var form in fDockingForms)
						form.UseVisualStyle = value;
				}
			}
		}

		/// <summary>
		/// The panel is the docking root, so it has no enclosing float container.
		/// </summary>
		IFloatContainer IDocking.FloatContainer => null;

		string IDocking.Name => Name;

		/// <summary>
		/// Set on every global mouse down and cleared on mouse up; the private field below is set
		/// only when a click happens while the slid-out form is focused.
		/// </summary>
		internal bool GlobalMouseDown { get; private set; }

		private bool fGlobalMouseDown;

		/// <summary>
		/// The collection of docking forms contained in the <see cref="SoldarenDockingPanel"/>.
		/// </summary>
		[Browsable(false)]
		public DockFormCollection DockingForms
		{
			get => fDockingForms;
			internal set => fDockingForms = value;
		}

		/// <summary>
		/// Document tabs header style. Default value is <see cref="ValdaRo.Controls.STD.HeaderStyle.RoundRectangle"/>.
		/// </summary>
		[DefaultValue(ValdaRo.Controls.STD.HeaderStyle.RoundRectangle)]
		public ValdaRo.Controls.STD.HeaderStyle DocumentTabsStyle
		{
			get => fPageControl.TabStyle;
			set => fPageControl.TabStyle = value;
		}

		/// <summary>
		/// Indicates whether displays a border around a document area.
		/// </summary>
		[DefaultValue(false)]
		public bool DocumentBorder
		{
			get => fPageControl.Border;
			set => fPageControl.Border = value;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Unsubscribes elements changes demands. After all subscriptions required actions must be performed.
		/// </summary>
		public void BeginUpdate()
		{
			ValdaRo.Controls.Docking.FocusManager.Instance.Enabled = false;
			// Hiding the page control while focus tracking is off avoids repeated layout and focus
			// changes while many forms are added or moved; EndUpdate undoes both in reverse order.
			fPageControl.Visible = false;
		}

		/// <summary>
		/// Subscribes elements changes demands. After all subscriptions must be performed required actions.
		/// </summary>
		public void EndUpdate()
		{
			fPageControl.Visible = true;
			ValdaRo.Controls.Docking.FocusManager.Instance.Enabled = true;
		}

		/// <summary>
		/// Saves docking layout to XML file.
		/// </summary>
		/// <param name="fileName">XML file name</param>
		public void SaveAsXml(string fileName)
		{
			// While this flag is set, drawing is not suspended or resumed, minimize order is not
			// renumbered and visibility is not recorded; the finally block clears it even if
			// saving throws.
			fPersisting = true;
			try
			{
				Persistor.SaveAsXml(this, fileName, Encoding.Default);
			}
			finally
			{
				fPersisting = false;
			}
		}

		/// <summary>
		/// Saves docking layout to XML file.
		/// </summary>
		/// <param name="fileName">XML file name</param>
		/// <param name="encoding">File encoding</param>
		public void SaveAsXml(string fileName, Encoding encoding)
		{
			fPersisting = true;
			try
			{
				Persistor.SaveAsXml(this, fileName, encoding);
			}
			finally
			{
				fPersisting = false;
			}
		}

		/// <summary>
		/// Load docking layout required by XML file.
		/// </summary>
		/// <param name="fileName">XML file name</param>
		/// <param name="deserializeDockContent">A reference for loading <see cref="DockingForm"/></param>
		public void LoadFromXml(string fileName, DeserializeDockContent deserializeDockContent)
		{
			fPersisting = true;
			try
			{
				Persistor.LoadFromXml(this, fileName, deserializeDockContent);
			}
			finally
			{
				fPersisting = false;
			}
		}

		/// <summary>
		/// Close all docking forms.
		/// </summary>
		public void CloseAll()
		{
			NativeMetods.SuspendDrawing(this);
			try
			{
				// Walking from the last index down keeps the remaining indexes valid if Close
				// removes a form from the collection.
				for (int i = fDockingForms.Count - 1; i != -1; i--)
					fDockingForms[i].Close();

				// Rebuilding fContainer with only the document container drops every split and
				// perimeter container left behind by the closed forms.
				fContainer.Controls.Clear();
				fContainer.Controls.Add(fDocumentContainer);
			}
			finally
			{
				ResumeDrawing();
			}
		}

		#endregion

		#region IDocking

		Size IDocking.Size
		{
			get => Size;
			set => Size = value;
		}

		/// <summary>
		/// A navigator reports DockStyle.None until the cursor is over one of its zones, so this is
		/// true only while one of the two is pointing somewhere.
		/// </summary>
		internal bool CursorOnNavigator() => fContainer.FloatNavigator.DockZone != DockStyle.None
			|| fFloatNavigator.DockZone != DockStyle.None;

		internal void ShowNavigator(Control client, bool documentMode = false)
		{
			// Bounds are in the parent's coordinates, so they are turned into screen coordinates
			// before being compared with the screen-based MousePosition; each navigator is shown
			// only while the cursor is over its area.
			if (Parent.RectangleToScreen(Bounds).Contains(MousePosition))
				fContainer.FloatNavigator.Show(true, client, documentMode);
			else fContainer.FloatNavigator.Close();

			if (fPageControl.Parent.RectangleToScreen(fPageControl.Bounds).Contains(MousePosition))
				fFloatNavigator.Show(false, client, documentMode);
			else fFloatNavigator.Close();
		}

		internal void HideNavigator()
		{
			fContainer.FloatNavigator.Close();
			fFloatNavigator.Close();
		}

		internal void DockFloatContainer(FloatContainer container, DockParams dockParams)
		{
			// A manual request to fill the perimeter is rejected, because filling the outer area
			// would cover the document region.
			if (dockParams.Manual && dockParams.DockPanelRegion == DockPanelRegion.Perimeter && dockParams.DockZone == DockStyle.Fill)
				throw new ApplicationException(ValdaRo.Docking.Strings.StrErr_140);

			// Without a manual request, docking happens only if the drag ended on a navigator
			// zone; otherwise the container is left floating.
			if (CursorOnNavigator() || dockParams.Manual)
			{
				DockStyle dockZone = dockParams.Manual ? dockParams.DockZone : GetDockZone();
				// Any side zone attaches the whole container as one docked block; Fill instead
				// spreads its forms into document tabs in the else branch.
				if (dockZone != DockStyle.Fill)
				{
					container.EventsHandler.ExternalEventsHandler += EventsManager_FormsEventHandler;
					container.TopLevel = false;
					container.Header.Visible = false;

					foreach (SoldarenDockingForm form in container.DockingForms)
					{
						form.Header.Visible = true;
						form.Header.ToggleButton.Visible = true;
					}

					container.Dock = dockParams.Manual ? dockParams.DockZone : GetDockZone();

					SplitContainer parent = null;
					if (dockParams.Manual)
					{
						switch (dockParams.DockPanelRegion)
						{
							case DockPanelRegion.Perimeter:
							case DockPanelRegion.PerimeterHidden:
								parent = fContainer;
								break;
							case DockPanelRegion.Internal:
							case DockPanelRegion.InternalHidden:
								parent = fDocumentContainer;
								break;
							case DockPanelRegion.Empty:
								parent = fContainer;
								break;
						}
					}
					else parent = GetParentOfNavigator();

					// When the document area already holds docked containers, a new auto-disposed
					// split wraps the page control and the new container, so the page control and
					// the container share the space instead of stacking in one split.
					if (parent == fDocumentContainer && !(fPageControl.Parent as SplitContainer).IsEmpty)
					{
						var split = new SplitContainer();
						split.AutoDisposed = true;
						split.VisualStyle = fVisualStyle;
						split.UseVisualStyle = fUseVisualStyle;
						split.BeforeDispose += split_BeforeDispose;
						split.Parent = fPageControl.Parent;
						split.BringToFront();
						split.Dock = DockStyle.Fill;

						fPageControl.Parent = split;
						container.Parent = split;

						Disposed += (sender, e) => split = null;
					}
					else container.Parent = parent;

					// The size comes from Dimensions first, then one axis is stretched to match
					// the parent: a container docked left in a 400 by 300 parent keeps its width
					// and gets height 300.
					container.Size = Dimensions.GetFormSize(container.Parent, container);

					switch (container.Dock)
					{
						case DockStyle.Left:
						case DockStyle.Right:
							container.Height = parent.Height;
							break;
						case DockStyle.Top:
						case DockStyle.Bottom:
							container.Width = parent.Width;
							break;
						case DockStyle.Fill:
							container.Size = parent.Size;
							break;
					}

					// A container placed inside a newly created nested split also counts as
					// Internal, since its parent is not fContainer.
					container.DockPanelRegion = container.Parent == fContainer ? DockPanelRegion.Perimeter : DockPanelRegion.Internal;
					// WinForms lays out docked controls starting from the back of the z-order, so
					// sending the container back makes it take the outermost edge of its parent.
					container.SendToBack();
					container.Select();

					FocusManager.Instance.UpdateFocus();
				}
				else
				{
					// The forms are viewed reversed and walked from the last index down, so for
					// forms A, B, C the first pass takes A.
					var forms = container.DockingForms.AsEnumerable().Reverse();

					fPageControl.SuspendLayout();
					SoldarenDockingForm form = null;
					for (int i = forms.Count() - 1; i != -1; i--)
					{
						form = forms.ElementAt(i);

						// With more than one form, each is undocked silently first so that it has
						// a float container of its own and gets its own page.
						if (forms.Count() > 1)
							form.UndockSilent();

						form.IsDocument = true;
						form.TargetID = string.Empty;
						IFloatContainer floatContainer = form.FloatContainer;

						floatContainer.EventsHandler.ExternalEventsHandler += EventsManager_FormsEventHandler;

						var page = new ValdaRo.Controls.STD.SoldarenPage(form.Text, form.Image);
						page.Tab.MouseDown += Tab_MouseDown;
						page.Tab.MouseUp += Tab_MouseUp;
						page.Tab.MouseMove += Tab_MouseMove;
						page.ContextMenuStrip = form.CaptionContextMenuStrip;

						// Pages created here are disposed when the panel itself is disposed.
						Disposed += (sndr, ev) => { if (page != null) page.Dispose(); };

						fPageControl.PageIndex = fPageControl.Pages.Add(page);

						var _floatContainer = floatContainer as FloatContainer;

						_floatContainer.TopLevel = false;
						_floatContainer.Header.Visible = false;

						floatContainer.Parent = page;

						_floatContainer.Select();

						floatContainer.Dock = DockStyle.Fill;

						// Inside a BeginUpdate block the focus manager is disabled, so new
						// document containers stay hidden until later.
						if (FocusManager.Instance.Enabled)
							floatContainer.Visible = true;
					}

					fPageControl.ResumeLayout();
				}
			}
		}

		internal void RemoveFormFromHiddenStrip(SoldarenDockingForm form)
		{
			var strip = GetStrip(form);

			// Any slid-out form is forgotten, so the mouse filter stops tracking it.
			fCurrentHiddenForm = null;
			form.IsMinimize = false;

			if (strip != null)
			{
				foreach (ToolStripItem item in strip.Items)
				{
					if (item.Tag == form)
					{
						strip.Items.Remove(item);
						break;
					}
				}

				// The strip is hidden once none of its remaining items is visible, including when
				// it is empty.
				var items = strip.Items.Cast<ToolStripItem>().Where(item => item.Visible);
				if (items.Count() == 0)
					strip.Visible = false;
			}
		}

		internal void MinimizeForm(SoldarenDockingForm form)
		{
			var strip = GetStrip(form);

			// Forms docked Fill or not docked have no edge strip, so they cannot be minimized.
			if (strip == null)
				return;

			if (!fPersisting)
			{
				if (!fRestoring)
				{
					// The form gets an order above every current one, then all minimized forms are
					// renumbered from 1 upward in their existing order; for example orders 4 and 9
					// become 1 and 2.
					form.MinimizeZOrder = fDockingForms.Max(f => f.MinimizeZOrder) + 1;
					// fRestoring skips this renumbering while RestoreForm re-minimizes the
					// companion forms it pulled out.
					var sortedHiddenForms = fDockingForms.Where(f => f.IsMinimize).OrderBy(f => f.MinimizeZOrder);

					int zOrder = 1;
					foreach (var hiddenForm in sortedHiddenForms)
					{
						hiddenForm.MinimizeZOrder = zOrder;
						zOrder++;
					}
				}

				NativeMetods.SuspendDrawing(this);
			}

			try
			{
				// The first item decides visibility from the form, so minimizing a hidden form
				// into an empty strip keeps the strip hidden.
				if (strip.Items.Count == 0)
					strip.Visible = form.Visible;
				else strip.Visible = true;

				Func<object, bool> contains = tag =>
				{
					foreach (ToolStripItem item in strip.Items)
					{
						if (item.Tag == tag)
							return true;
					}

					return false;
				};

				// A form already in the strip is not added twice.
				if (!contains(form))
				{
					var item = strip.Items.Add(form.Text, form.Image);
					item.Padding = new Padding(1);
					item.Tag = form;
					item.Visible = form.Visible;
					if (strip.TextDirection == ToolStripTextDirection.Vertical90)
						item.TextImageRelation = TextImageRelation.ImageAboveText;
					item.MouseEnter += item_MouseEnter;
					item.Click += item_Click;
				}

				// fTransform stops VisibleChanged notifications from updating the strip while the
				// form is shown and hidden during the move below.
				fTransform = true;

				// Dock side, name and size are read before undocking, because undocking and
				// re-docking give the form a new float container.
				var dock = form.FloatContainer.Dock;
				var name = form.FloatContainer.Name;
				var size = form.Size;

				// The old substrate is marked suspended before the form leaves it.
				if (form.Substrate != null)
					(form.Substrate as SubstrateContainer).Suspend = true;

				form.UndockSilent();
				form.Header.Visible = true;
				// The form's own container is docked into the hidden perimeter region on the same
				// side, then reparented to the panel itself and hidden, ready to slide in from the
				// strip.
				DockFloatContainer(form.FloatContainer as FloatContainer, new DockParams(true, dock, DockPanelRegion.PerimeterHidden));

				form.Visible = true;
				form.FloatContainer.Name = name;
				form.FloatContainer.Parent = this;
				form.FloatContainer.Dock = dock;
				form.FloatContainer.Visible = false;

				// Both dimensions shrink by 5, e.g. 200 by 150 becomes 195 by 145.
				size.Height -= 5;
				size.Width -= 5;
				form.Size = size;

				fTransform = false;
			}
			finally
			{
				ResumeDrawing();
			}
		}

		internal void RestoreForm(SoldarenDockingForm form)
		{
			var minimizeForms = new List<SoldarenDockingForm>();
			DockingProperties prop = Dimensions.Instance.GetProperties(form);

			if (!fPersisting)
				NativeMetods.SuspendDrawing(this);

			try
			{
				RemoveFormFromHiddenStrip(form);
				SubstrateContainer parentSubstrate = Dimensions.Instance.GetProperties(form).ParentSubstrate;

				// A form that was neither in a substrate nor tabbed, or whose substrate now
				// floats, is simply docked back to the panel on its former side.
				if (parentSubstrate == null && !prop.IsTabbed)
				{
					form.DockSilent(this, form.FloatContainer.Dock, prop.DockPanelRegion);
					ResumeDrawing();
					return;
				}
				else
				{
					if (parentSubstrate != null && parentSubstrate.FloatContainer.IsFloat)
					{
						form.DockSilent(this, form.FloatContainer.Dock, prop.DockPanelRegion);
						ResumeDrawing();
						return;
					}
				}

				// Moves a form out of its current float container into the given substrate,
				// records its visibility unless persisting, and, for tabbed forms, reinserts it at
				// its TabOrder and activates that tab.
				Action<SoldarenDockingForm, SubstrateContainer> restoreToFloatingContainer = (f, s) =>
				{
					f.FloatContainer.DockingForms.Remove(f);
					f.Parent = s;

					if (!fPersisting)
						f.PersistVisible = f.Visible;

					s.Suspend = false;
					f.Visible = true;
					f.FloatContainer = s.FloatContainer;
					s.FloatContainer.DockingForms.Add(f);

					DockingProperties p = Dimensions.Instance.GetProperties(f);
					if (p.IsTabbed)
					{
						p.Tabs.Forms.Insert(f.TabOrder, f);
						p.Tabs.Activate(f);
					}
				};

				foreach (SoldarenDockingForm hiddenForm in fDockingForms)
				{
					// Only other minimized forms whose container name contains this form's
					// container name are pulled back together with it.
					if (!(hiddenForm.IsMinimize && hiddenForm != form) ||
						!(hiddenForm.FloatContainer.Name.Contains(form.FloatContainer.Name)))
						continue;

					if (hiddenForm.IsMinimize)
						minimizeForms.Add(hiddenForm);

					hiddenForm.IsMinimize = false;
					restoreToFloatingContainer(hiddenForm, Dimensions.Instance.GetProperties(hiddenForm).ParentSubstrate);
				}

				restoreToFloatingContainer(form, prop.ParentSubstrate);

				// The companions are minimized again so only the requested form stays restored;
				// fRestoring keeps MinimizeForm from renumbering the minimize order.
				fRestoring = true;

				foreach (var f in minimizeForms)
				{
					f.Minimize();

					if (!fPersisting)
						f.Visible = f.PersistVisible;
				}

				fRestoring = false;

				form.Visible = true;
				form.FloatContainer.Visible = true;
				form.Activate();
			}
			finally
			{
				ResumeDrawing();
			}
		}

		internal void UndockDocumentForm(SoldarenDockingForm form, ValdaRo.Controls.STD.SoldarenPage page = null)
		{
			if (page == null)
				page = PageFromForm(form);

			// fUndocking keeps the page change raised while the page is removed from focusing the
			// form that is leaving.
			fUndocking = true;
			form.IsDocument = false;
			fPageControl.Focus();
			form.Undock(false);
			DisposeDocumentPage(page);
			fUndocking = false;
		}

		internal SoldarenDockingForm FormByID(string id)
		{
			for(int i = 0; i < fDockingForms.Count; i++)
			{
				var form = fDockingForms[i];
				// Returns the first form with the given ID, or null when none matches.
				if (form.ID == id)
					return form;
			}

			return null;
		}

		internal void DisposeDocumentPage(ValdaRo.Controls.STD.SoldarenPage page)
		{
			// A page already disposed is left alone, so a second call does nothing.
			if (page.IsDisposed)
				return;

			page.Tab.MouseDown -= Tab_MouseDown;
			page.Tab.MouseUp -= Tab_MouseUp;
			page.Tab.MouseMove -= Tab_MouseMove;
			page.Tab.ContextMenuStrip = null;
			page.Dispose();
		}

		internal ValdaRo.Controls.STD.SoldarenPage PageFromForm(SoldarenDockingForm form)
		{
			// Null when the form's container does not sit directly on a document page.
			if (form.FloatContainer.Parent is ValdaRo.Controls.STD.SoldarenPage)
				return form.FloatContainer.Parent as ValdaRo.Controls.STD.SoldarenPage;
			else return null;
		}

		#endregion

		#region Handlers

		private void fMouseMessageFilter_MouseUp(object sender, EventArgs e)
		{
			GlobalMouseDown = false;
			fGlobalMouseDown = false;
		}

		private void fMouseMessageFilter_MouseDown(object sender, EventArgs e)
		{
			GlobalMouseDown = true;

			// Only a click made while the slid-out form is focused can hide it here; it slides
			// away when the click falls outside its container's bounds.
			if (fCurrentHiddenForm != null && fCurrentHiddenForm.Focused)
			{
				Func<bool> hasfocus = () =>
				{
					foreach (var form in fDockingForms)
					{
						if (form.Focused && form != fCurrentHiddenForm)
							return true;
					}

					return false;
				};

				if (!hasfocus())
					return;

				// The container is a child of the panel, so its bounds are compared with the
				// cursor converted to panel client coordinates.
				Rectangle rect = (fCurrentHiddenForm.FloatContainer as Control).Bounds;

				Point cursorPos = Cursor.Position;
				cursorPos = PointToClient(cursorPos);

				if (!rect.Contains(cursorPos))
				{
					AnimateWindow(fCurrentHiddenForm, false);
					fCurrentHiddenForm.FloatContainer.Visible = false;
					fCurrentHiddenForm = null;
				}

				fGlobalMouseDown = true;
			}
		}

		private void fMouseMessageFilter_MouseMove(object sender, EventArgs e)
		{
			// While the slid-out form holds focus it stays open; movement alone cannot hide it.
			if (fCurrentHiddenForm == null || fCurrentHiddenForm.ContainsFocus)
				return;

			var item = GetStripItem(fCurrentHiddenForm);

			if (item == null)
				return;

			// The container's bounds are widened by 5 pixels on each side as a margin: bounds
			// (100, 50, 200, 300) become (95, 45, 210, 310).
			Rectangle rect = (fCurrentHiddenForm.FloatContainer as Control).Bounds;
			rect.X -= 5;
			rect.Y -= 5;
			rect.Width += 10;
			rect.Height += 10;

			Point cursorPos = Cursor.Position;
			cursorPos = PointToClient(cursorPos);

			Func<bool> itemMouseLeave = () =>
			{
				Rectangle itemRect = item.Bounds;
				// Item bounds are relative to the strip, so they are shifted by the strip's
				// position to match the cursor's panel coordinates, then widened by one pixel.
				itemRect.Offset(item.Owner.Left, item.Owner.Top);
				itemRect.Inflate(1, 1);
				return !itemRect.Contains(cursorPos) && !fGlobalMouseDown;
			};

			// The form slides away only when no button is down, the cursor has left both its strip
			// item and its widened container.
			if (!GlobalMouseDown && itemMouseLeave() && !rect.Contains(cursorPos))
			{
				AnimateWindow(fCurrentHiddenForm, false);
				fCurrentHiddenForm.FloatContainer.Visible = false;
				fCurrentHiddenForm = null;
			}
		}

		private void fDockingForms_Added(SoldarenDockingForm form, EventArgs e) => Dimensions.Instance.SetEventHandlers(form);

		private void fDockingForms_Removed(SoldarenDockingForm form, EventArgs e) => Dimensions.Instance.UnsetEventHandlers(form);

		private void item_Click(object sender, EventArgs e) => ((sender as ToolStripItem).Tag as SoldarenDockingForm).Focus();

		private void item_MouseEnter(object sender, EventArgs e)
		{
			var form = (sender as ToolStripItem).Tag as SoldarenDockingForm;

			// A container that is already showing is not animated again.
			if (form.FloatContainer.Visible)
				return;

			// Only one minimized form is slid out at a time; the previous one is hidden without
			// animation.
			if (fCurrentHiddenForm != null && fCurrentHiddenForm != form)
			{
				fCurrentHiddenForm.FloatContainer.Visible = false;
				fCurrentHiddenForm = null;
			}

			fTransform = true;
			NativeMetods.SuspendDrawing(this);
			SuspendLayout();

			// With drawing suspended, the container is briefly shown and brought to the front so
			// it is laid out on top, then hidden again so the animation can reveal it.
			form.FloatContainer.Visible = true;
			(form.FloatContainer as FloatContainer).BringToFront();

			ResumeLayout();
			form.FloatContainer.Visible = false;

			NativeMetods.ResumeDrawing(this);
			fContainer.Refresh();
			fTransform = false;
			fCurrentHiddenForm = form;
			AnimateWindow(form, true);
			form.FloatContainer.Visible = true;
		}

		private void AnimateWindow(SoldarenDockingForm form, bool show)
		{
			// When NativeMetods.RunWithMono reports true, no animation is played.
			if (NativeMetods.RunWithMono())
				return;

			if (show)
			{
				// When shown, the form slides in away from its docked edge: from the left edge to
				// the right, from the bottom edge upward.
				NativeMetods.AnimateWindowFlags flags = NativeMetods.AnimateWindowFlags.AW_HOR_POSITIVE;
				switch (form.FloatContainer.Dock)
				{
					case DockStyle.Left:
						flags = NativeMetods.AnimateWindowFlags.AW_HOR_POSITIVE;
						break;
					case DockStyle.Right:
						flags = NativeMetods.AnimateWindowFlags.AW_HOR_NEGATIVE;
						break;
					case DockStyle.Top:
						flags = NativeMetods.AnimateWindowFlags.AW_VER_POSITIVE;
						break;
					case DockStyle.Bottom:
						flags = NativeMetods.AnimateWindowFlags.AW_VER_NEGATIVE;
						break;
				}

				// The animation runs for 100 milliseconds.
				NativeMetods.AnimateWindow(form.FloatContainer.Handle, 100, NativeMetods.AnimateWindowFlags.AW_ACTIVATE | flags);
			}
			else
			{
				// Hiding uses the opposite directions so the form slides back toward its edge.
				NativeMetods.AnimateWindowFlags flags = NativeMetods.AnimateWindowFlags.AW_HOR_POSITIVE;
				switch (form.FloatContainer.Dock)
				{
					case DockStyle.Left:
						flags = NativeMetods.AnimateWindowFlags.AW_HOR_NEGATIVE;
						break;
					case DockStyle.Right:
						flags = NativeMetods.AnimateWindowFlags.AW_HOR_POSITIVE;
						break;
					case DockStyle.Top:
						flags = NativeMetods.AnimateWindowFlags.AW_VER_NEGATIVE;
						break;
					case DockStyle.Bottom:
						flags = NativeMetods.AnimateWindowFlags.AW_VER_POSITIVE;
						break;
				}

				NativeMetods.AnimateWindow(form.FloatContainer.Handle, 100, NativeMetods.AnimateWindowFlags.AW_HIDE | flags);
			}
		}

		private void ResumeDrawing()
		{
			// During save or load drawing was never suspended, so it is not resumed or refreshed.
			if (!fPersisting)
			{
				NativeMetods.ResumeDrawing(this);
				Refresh();
			}
		}

		private IFloatContainer FloatContainerFromPage(ValdaRo.Controls.STD.SoldarenPage page)
		{
			if (page != null)
			{
				foreach (Control control in page.Controls)
				{
					if (control is IFloatContainer)
						return control as IFloatContainer;
				}
			}

			return null;
		}

		private SplitContainer GetParentOfNavigator()
		{
			if (fContainer.FloatNavigator.DockZone != DockStyle.None)
				return fContainer;

			if (fFloatNavigator.DockZone != DockStyle.None)
				return fDocumentContainer;

			return null;
		}

		/// <summary>
		/// DockStyle.None is zero, so when only one navigator has a zone the OR yields that zone
		/// unchanged.
		/// </summary>
		private DockStyle GetDockZone() => fContainer.FloatNavigator.DockZone | fFloatNavigator.DockZone;

		private MenuStrip GetStrip(SoldarenDockingForm form)
		{
			MenuStrip strip = null;

			// Fill and None have no strip and give null.
			switch (form.FloatContainer.Dock)
			{
				case DockStyle.Left:
					strip = fLeftStrip;
					break;
				case DockStyle.Right:
					strip = fRightStrip;
					break;
				case DockStyle.Top:
					strip = fTopStrip;
					break;
				case DockStyle.Bottom:
					strip = fBottomStrip;
					break;
			}

			return strip;
		}

		private void StripTextImageUpdate(SoldarenDockingForm form)
		{
			var strip = GetStrip(form);
			if (strip != null)
			{
				foreach (ToolStripItem item in strip.Items)
				{
					if (item.Tag == form)
					{
						item.Text = form.Text;
						item.Image = form.Image;
					}
				}
			}
		}

		private ToolStripItem GetStripItem(SoldarenDockingForm form)
		{
			var strip = GetStrip(form);

			if (strip != null)
			{
				foreach (ToolStripItem item in strip.Items)
				{
					if (item.Tag == form)
						return item;
				}
			}

			return null;
		}

		private void StripItemsUpdateVisible(SoldarenDockingForm form)
		{
			var strip = GetStrip(form);
			fCurrentHiddenForm = null;

			if (strip != null)
			{
				// The strip is shown first because a ToolStripItem's Visible getter reports false
				// while its owner is hidden, which would make the count below wrong; the strip is
				// hidden again if no item stays visible.
				strip.Visible = true;
				foreach (ToolStripItem item in strip.Items)
				{
					if (item.Tag == form)
						item.Visible = form.InternalVisible;
				}

				var items = strip.Items.Cast<ToolStripItem>().Where(item => item.Visible);
				strip.Visible = items.Count() != 0;
			}
		}

		private void fPageControl_PageChange(object sender, EventArgs e)
		{
			// While a document is being undocked, the page change must not move focus back to it.
			if (fUndocking)
				return;

			foreach (SoldarenDockingForm form in fDockingForms)
			{
				// Focus goes to the form on the newly selected page and then to its first
				// selectable control.
				if (form.FloatContainer.Parent is ValdaRo.Controls.STD.SoldarenPage &&
					PageFromForm(form) == sender)
				{
					form.Focus();
					form.SelectNextControl(form, true, true, true, true);
					break;
				}
			}
		}

		private void fPageControl_Closing(object sender, ValdaRo.Controls.STD.PageCloseEventArgs e)
		{
			var page = sender as ValdaRo.Controls.STD.SoldarenPage;
			FloatContainer floatContainer = FloatContainerFromPage(page) as FloatContainer;

			if (floatContainer != null)
			{
				// HideOnClose is read before Close runs; a hidden form keeps its page, and the
				// page is disposed only when the close was not cancelled.
				bool hideOnClose = floatContainer.DockingForms[0].HideOnClose;

				floatContainer.Close();
				e.Cancel = floatContainer.IsCancelClose;

				if (!e.Cancel && !hideOnClose)
					DisposeDocumentPage(page);
			}
		}

		private void fPageControl_PaintBackground(object sender, PaintEventArgs e)
		{
			// The painted rectangle starts one pixel above and left of the page control's origin.
			Rectangle rect = new Rectangle(-1, -1, fPageControl.Width + 1, fPageControl.Height + 1);
			PaintBackground(e.Graphics, rect);
		}

		private void fPageControl_ObtainingButtonsGlyfColor(object sender, ValdaRo.Controls.STD.GlyfColorArgs e)
		{
			if (fPageControl.UseVisualStyle)
				e.Color = e.Enabled ? fPageControl.VisualStyle.DockingDocumentGlyf : fPageControl.VisualStyle.DockingDocumentDisableGlyf;
		}

		private void Tab_MouseMove(object sender, MouseEventArgs e)
		{
			// A press on a tab becomes a drag-out once Dimensions.EnabledUndock accepts the
			// distance from the start position; fMouseDown is cleared so it triggers only once per
			// press.
			if (fMouseDown && Dimensions.EnabledUndock(fStartCursorPos))
			{
				fMouseDown = false;

				var page = (sender as ValdaRo.Controls.STD.SoldarenPageHeader).Owner as ValdaRo.Controls.STD.SoldarenPage;
				IFloatContainer floatContainer = FloatContainerFromPage(page);
				if (floatContainer != null)
				{
					var form = floatContainer.DockingForms[0];

					// Forms that disallow undocking keep their tab.
					if (!form.AllowUndock)
						return;

					UndockDocumentForm(form, page);
					FloatContainer floatForm = form.FloatContainer as FloatContainer;
					if (floatForm != null)
					{
						// The new floating container captures the mouse so it follows the drag
						// already in progress.
						floatForm.StartRelocate(true);
						floatForm.Capture = true;
					}
				}
			}
		}

		private void Tab_MouseUp(object sender, MouseEventArgs e) => fMouseDown = false;

		private void Tab_MouseDown(object sender, MouseEventArgs e)
		{
			// Only the left button starts a tab drag.
			if (e.Button == MouseButtons.Left)
			{
				fStartCursorPos = Cursor.Position;
				fMouseDown = true;
			}
		}

		private void EventsManager_FormsEventHandler(object sender, FormEventArgs e)
		{
			ValdaRo.Controls.STD.SoldarenPage page;

			switch (e.Event)
			{
				case FormEvents.Added:
					if (e.Form != null)
					{
						e.Form.Header.Visible = true;
						e.Form.Header.ToggleButton.Visible = true;
					}
					break;
				case FormEvents.Activated:
					e.Form.FloatContainer.EventsHandler.ActiveTabbedForm = e.Form;
					if (e.Form.CanFocus)
						e.Form.Focus();
					break;
				case FormEvents.VisibleChanged:
					// For a document, the page's visibility follows the form's; for a minimized
					// form the strip item follows instead, unless a move is in progress.
					if (e.Form.FloatContainer.Parent is ValdaRo.Controls.STD.SoldarenPage)
					{
						e.Form.FloatContainer.Parent.Visible = true;
						e.Form.FloatContainer.Parent.Visible = e.Form.Visible;
					}
					else if (!fTransform && e.Form.IsMinimize)
						StripItemsUpdateVisible(e.Form);
					break;
				case FormEvents.Undock:
					// A request to undock from a form header detaches it and starts dragging its
					// new floating container.
					e.Form.Undock(false);
					FloatContainer floatContainer = e.Form.FloatContainer as FloatContainer;
					if (floatContainer != null)
					{
						floatContainer.StartRelocate(true);
						floatContainer.Capture = true;
					}
					break;
				// Text and image changes are copied to the form's strip item when minimized, or to
				// its page when it is a document.
				case FormEvents.TextChanged:
					if (e.Form.IsMinimize)
						StripTextImageUpdate(e.Form);
					else if (e.Form.IsDocument)
					{
						page = PageFromForm(e.Form);
						if (page != null)
							page.Text = e.Form.Text;
					}
					break;
				case FormEvents.ImageChanged:
					if (e.Form.IsMinimize)
						StripTextImageUpdate(e.Form);
					else if (e.Form.IsDocument)
					{
						page = PageFromForm(e.Form);
						if (page != null)
							page.Image = e.Form.Image;
					}
					break;
			}
		}

		#endregion

		#region Protected Methods

		/// <summary>
		/// Draw background for <see cref="SoldarenDockingPanel"/>.
		/// </summary>
		/// <param name="g">Graphics</param>
		/// <param name="rect">Rectangle</param>
		protected virtual void PaintBackground(Graphics g, Rectangle rect)
		{
			if (fPageControl.UseVisualStyle)
			{
				// The background is filled with a dotted diamond hatch in the style's strip
				// colors, and only when visual styles are on.
				using (HatchBrush brush = new HatchBrush(HatchStyle.DottedDiamond,
					fVisualStyle.DockingStripHatch,
					fVisualStyle.DockingStrip))
				{
					g.FillRectangle(brush, rect);
				}
			}
		}

		/// <summary>
		/// Draw background for <see cref="SoldarenDockingPanel"/>.
		/// </summary>
		/// <param name="e">Paint event argument</param>
		protected override void OnPaint(PaintEventArgs e) => PaintBackground(e.Graphics, ClientRectangle);

		/// <summary>
		/// Raises the <see cref="Control.ParentChanged"/> event.
		/// </summary>
		/// <param name="e">A <see cref="EventArgs"/> that contains the event data</param>
		protected override void OnParentChanged(EventArgs e)
		{
			base.OnParentChanged(e);
			// Activating or deactivating the containing form refreshes which docked form shows as
			// focused.
			var parentForm = FindForm();

			if (parentForm != null) 
			{
				parentForm.Deactivate += form_Focused;
				parentForm.Activated += form_Focused;
			}
		}
		#endregion

		#region Event Handlers
		private void form_Focused(object sender, System.EventArgs e) => ValdaRo.Controls.Docking.FocusManager.Instance.UpdateFocus();
		private void split_BeforeDispose(object sender, EventArgs e)
		{
			var split = sender as SplitContainer;
			// The handler detaches itself so it runs once per split.
			split.BeforeDispose -= split_BeforeDispose;
			var controls = split.Controls.Cast<Control>().Where(p => (p is ValdaRo.Controls.STD.SoldarenPageControl) || (p is SplitContainer));
			// When the disposed split holds exactly one page control or split, that child moves up
			// to the split's parent so it survives.
			if (controls.Count() == 1)
			{
				var control = controls.ElementAt(0);
				control.Parent = split.Parent;
				control.BringToFront();
			}
		}
		#endregion

		#region Component Designer generated code
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Forms are closed before the message filter is removed so closing still runs
				// while the panel is intact.
				for (int i = fDockingForms.Count - 1; i != -1; i--)
					fDockingForms[i].Close();

				if (fFloatNavigator != null)
					fFloatNavigator.Dispose();

				if (components != null)
					components.Dispose();

				Application.RemoveMessageFilter(fMouseMessageFilter);
			}

			base.Dispose(disposing);
		}

		#region Controls

		/// <summary>
		/// Outer split holding perimeter containers, with the document container nested inside it.
		/// </summary>
		private SplitContainer fContainer;
		private SplitContainer fDocumentContainer;
		/// <summary>
		/// Edge strips listing minimized forms, chosen by the form's dock side.
		/// </summary>
		private DockingStrip fLeftStrip;
		private DockingStrip fRightStrip;
		private DockingStrip fTopStrip;
		private DockingStrip fBottomStrip;
		private ValdaRo.Controls.STD.SoldarenPageControl fPageControl;

		#endregion

		#region Fields

		private DockFormCollection fDockingForms;

		private VisualStyleBase fVisualStyle;
		private bool fUseVisualStyle;

		/// <summary>
		/// Set by a left press on a document tab and cleared on release or when a drag-out starts;
		/// fStartCursorPos is that press position in screen coordinates.
		/// </summary>
		private bool fMouseDown;
		private Point fStartCursorPos;
		/// <summary>
		/// Suppresses strip updates from VisibleChanged while a form is shown or hidden as part of
		/// minimizing or sliding out.
		/// </summary>
		private bool fTransform;

		private MouseMessageFilter fMouseMessageFilter;

		/// <summary>
		/// The minimized form currently slid out from a strip, or null; the mouse filter handlers
		/// hide it again.
		/// </summary>
		private SoldarenDockingForm fCurrentHiddenForm;

		private FloatNavigator fFloatNavigator;

		private bool fUndocking;
		private bool fPersisting;
		private bool fRestoring;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#endregion

		/// <summary>
		/// fContainer is added before the strips, and WinForms lays out docked children from the
		/// last added, so the docked strips claim their edges before fContainer fills what remains.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.fContainer = new ValdaRo.Controls.Docking.SplitContainer();
			this.fDocumentContainer = new ValdaRo.Controls.Docking.SplitContainer();
			this.fPageControl = new ValdaRo.Controls.STD.SoldarenPageControl(components);
			this.fBottomStrip = new ValdaRo.Controls.Docking.DockingStrip();
			this.fRightStrip = new ValdaRo.Controls.Docking.DockingStrip();
			this.fTopStrip = new ValdaRo.Controls.Docking.DockingStrip();
			this.fLeftStrip = new ValdaRo.Controls.Docking.DockingStrip();
			this.fContainer.SuspendLayout();
			this.fDocumentContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.fPageControl)).BeginInit();
			this.SuspendLayout();
			// 
			// fContainer
			// 
			this.fContainer.AutoDisposed = false;
			this.fContainer.Controls.Add(this.fDocumentContainer);
			this.fContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.fContainer.Location = new System.Drawing.Point(0, 0);
			this.fContainer.Name = "fContainer";
			this.fContainer.Size = new System.Drawing.Size(427, 335);
			this.fContainer.TabIndex = 0;
			// 
			// fDocumentContainer
			// 
			this.fDocumentContainer.AutoDisposed = false;
			this.fDocumentContainer.Controls.Add(this.fPageControl);
			this.fDocumentContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.fDocumentContainer.Location = new System.Drawing.Point(0, 0);
			this.fDocumentContainer.Name = "fDocumentContainer";
			this.fDocumentContainer.Size = new System.Drawing.Size(427, 335);
			this.fDocumentContainer.TabIndex = 1;
			// 
			// fPageControl
			// 
			this.fPageControl.AllowClose = true;
			this.fPageControl.Border = false;
			this.fPageControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.fPageControl.Location = new System.Drawing.Point(0, 0);
			this.fPageControl.MinimumSize = new System.Drawing.Size(50, 50);
			this.fPageControl.Name = "fPageControl";
			this.fPageControl.NextButtonHint.Padding = new System.Windows.Forms.Padding(0);
			this.fPageControl.NextButtonHint.Size = new System.Drawing.Size(350, 120);
			this.fPageControl.PrevButtonHint.Padding = new System.Windows.Forms.Padding(0);
			this.fPageControl.PrevButtonHint.Size = new System.Drawing.Size(350, 120);
			this.fPageControl.Size = new System.Drawing.Size(427, 335);
			this.fPageControl.TabIndex = 8;
			this.fPageControl.ToolTip.Padding = new System.Windows.Forms.Padding(0);
			this.fPageControl.ToolTip.Size = new System.Drawing.Size(350, 120);
			this.fPageControl.TransparentNoActiveTab = true;
			this.fPageControl.ObtainingButtonsGlyfColor += new System.EventHandler<ValdaRo.Controls.STD.GlyfColorArgs>(this.fPageControl_ObtainingButtonsGlyfColor);
			this.fPageControl.PaintBackground += new System.Windows.Forms.PaintEventHandler(this.fPageControl_PaintBackground);
			this.fPageControl.PageChange += new System.EventHandler(this.fPageControl_PageChange);
			this.fPageControl.PageClosing += new ValdaRo.Controls.STD.PageCloseEventHandler(this.fPageControl_Closing);
			// 
			// fBottomStrip
			// 
			this.fBottomStrip.AutoSize = false;
			this.fBottomStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.fBottomStrip.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.fBottomStrip.Location = new System.Drawing.Point(0, 315);
			this.fBottomStrip.Name = "fBottomStrip";
			this.fBottomStrip.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.fBottomStrip.Size = new System.Drawing.Size(427, 20);
			this.fBottomStrip.TabIndex = 5;
			this.fBottomStrip.Text = "rsMenuStrip4";
			this.fBottomStrip.Visible = false;
			// 
			// fRightStrip
			// 
			this.fRightStrip.AutoSize = false;
			this.fRightStrip.Dock = System.Windows.Forms.DockStyle.Right;
			this.fRightStrip.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.fRightStrip.Location = new System.Drawing.Point(407, 0);
			this.fRightStrip.Name = "fRightStrip";
			this.fRightStrip.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.fRightStrip.Size = new System.Drawing.Size(20, 335);
			this.fRightStrip.TabIndex = 3;
			this.fRightStrip.Text = "rsMenuStrip2";
			this.fRightStrip.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
			this.fRightStrip.Visible = false;
			// 
			// fTopStrip
			// 
			this.fTopStrip.AutoSize = false;
			this.fTopStrip.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.fTopStrip.Location = new System.Drawing.Point(0, 0);
			this.fTopStrip.Name = "fTopStrip";
			this.fTopStrip.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.fTopStrip.Size = new System.Drawing.Size(427, 20);
			this.fTopStrip.TabIndex = 4;
			this.fTopStrip.Text = "rsMenuStrip3";
			this.fTopStrip.Visible = false;
			// 
			// fLeftStrip
			// 
			this.fLeftStrip.AutoSize = false;
			this.fLeftStrip.Dock = System.Windows.Forms.DockStyle.Left;
			this.fLeftStrip.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.fLeftStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
			this.fLeftStrip.Location = new System.Drawing.Point(0, 0);
			this.fLeftStrip.Name = "fLeftStrip";
			this.fLeftStrip.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.fLeftStrip.Size = new System.Drawing.Size(20, 335);
			this.fLeftStrip.TabIndex = 2;
			this.fLeftStrip.Text = "rsMenuStrip1";
			this.fLeftStrip.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
			this.fLeftStrip.Visible = false;
			// 
			// SoldarenDockingPanel
			// 
			this.Controls.Add(this.fContainer);
			this.Controls.Add(this.fBottomStrip);
			this.Controls.Add(this.fRightStrip);
			this.Controls.Add(this.fTopStrip);
			this.Controls.Add(this.fLeftStrip);
			this.Name = "SoldarenDockingPanel";
			this.Size = new System.Drawing.Size(427, 335);
			this.fContainer.ResumeLayout(false);
			this.fDocumentContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.fPageControl)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
