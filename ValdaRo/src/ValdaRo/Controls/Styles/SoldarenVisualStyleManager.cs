using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace ValdaRo.Controls.Styles;

/// <summary>
/// Visual Style Manager
/// </summary>
public class SoldarenVisualStyleManager : Component, IVisualStyleManager
{
	#region Attributes

	/// <summary>
	/// Visual style
	/// </summary>
	private VisualStyleBase fVisualStyleClass;
	/// <summary>
	/// Visual style value
	/// </summary>
	private VisualStyles fVisualStyle;
	/// <summary>
	/// use Visual Style
	/// </summary>
	private bool fUseVisualStyle;
	/// <summary>
	/// Changes of the service.
	/// </summary>
	private IComponentChangeService fChangeService;
	/// <summary>
	/// Comnponents container.
	/// </summary>
	private System.ComponentModel.IContainer fContainer;

	/// <summary>
	/// Sets the visual style.
	/// </summary>
	/// <param name="visualStyle">The visual style.</param>
	private void SetVisualStyle(VisualStyleBase visualStyle)
	{
		// The palette is stored even while theming is off, so turning it back on reapplies the
		// last choice. While off, nothing is pushed and Changed is not raised.
		fVisualStyleClass = visualStyle;
		if (!fUseVisualStyle)
			return;
		// fContainer stays null until a non-null Site is set; until then only Changed is raised.
		if (fContainer != null)
		{
			// set visual style
			foreach (object comp in fContainer.Components)
				if (comp is IVisualStyle)
					((IVisualStyle)comp).VisualStyle = visualStyle;
		}
		// fire OnChange
		OnChanged(EventArgs.Empty);
	}

	#endregion

	#region Constructors

	private System.ComponentModel.IContainer components = null;

	/// <summary>
	/// <see cref="SoldarenVisualStyleManager"/>
	/// </summary>
	public SoldarenVisualStyleManager()
	{
		this.InitializeComponent();
		// These defaults must match the DefaultValue attributes on VisualStyle and UseVisualStyle,
		// because the designer does not serialize a property that holds its default value.
		fVisualStyleClass = new VS2010VisualStyle();
		fVisualStyle = VisualStyles.VS2010;
		fUseVisualStyle = true;
	}

	/// <summary>
	/// <see cref="SoldarenVisualStyleManager"/>
	/// </summary>
	/// <param name="container">The container.</param>
	public SoldarenVisualStyleManager(IContainer container)
		: this()
	{
		// Adding to the container sites this component, which runs the Site setter and hooks
		// ComponentAdded.
		container.Add(this);
	}

	#endregion

	#region Events

	/// <summary>
	/// Occurs when [changed].
	/// </summary>
	public event EventHandler Changed;
	/// <summary>
	/// Raises the <see cref="E:Changed"/> event.
	/// </summary>
	/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
	protected virtual void OnChanged(EventArgs e)
	{
		if (Changed != null)
			Changed(this, e);
	}

	/// <summary>
	/// Occurs when [use visual style changed].
	/// </summary>
	public event EventHandler UseVisualStyleChanged;
	/// <summary>
	/// Raises the <see cref="E:UseVisualStyleChanged"/> event.
	/// </summary>
	/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
	protected virtual void OnUseVisualStyleChanged(EventArgs e)
	{
		if (UseVisualStyleChanged != null)
			UseVisualStyleChanged(this, e);
	}

	#endregion

	#region Properties

	/// <summary>
	/// Gets or sets the visual style.
	/// </summary>
	/// <value>The visual style.</value>
	[DefaultValue(VisualStyles.VS2010)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public VisualStyles VisualStyle
	{
		get { return fVisualStyle; }
		set
		{
			if (fVisualStyle != value)
			{
				fVisualStyle = value;
				// A value with no case here changes VisualStyle but keeps the current palette and
				// raises no Changed event.
				switch (fVisualStyle)
				{
					case VisualStyles.VS2010:
						SetVisualStyle(new VS2010VisualStyle());
						break;
					case VisualStyles.Office2007:
						SetVisualStyle(new Office2007BlueVisualStyle());
						break;
					case VisualStyles.Office2010:
						SetVisualStyle(new Office2010BlueVisualStyle());
						break;
				}
			}
		}
	}

	/// <summary>
	/// Gets the visual style class.
	/// </summary>
	/// <value>The visual style class.</value>
	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public VisualStyleBase VisualStyleClass
	{
		get { return fVisualStyleClass; }
	}

	/// <summary>
	/// Gets or sets a value indicating whether [use visual style].
	/// </summary>
	/// <value>
	/// <c>true</c> if [use visual style]; otherwise, <c>false</c>.
	/// </value>
	[DefaultValue(true)]
	public bool UseVisualStyle
	{
		get { return fUseVisualStyle; }
		set
		{
			if (fUseVisualStyle != value)
			{
				fUseVisualStyle = value;
				if (fContainer != null)
				{
					// set visual style
					foreach (object comp in fContainer.Components)
						if (comp is IVisualStyle)
							((IVisualStyle)comp).UseVisualStyle = value;
				}
				// Components get the new flag first. This call then pushes the palette and raises
				// Changed only when theming was switched on.
				SetVisualStyle(fVisualStyleClass);
				OnUseVisualStyleChanged(EventArgs.Empty);
			}
		}
	}

	/// <summary>
	/// Gets or sets the <see cref="T:System.ComponentModel.ISite"/> associated with the <see cref="T:System.ComponentModel.Component"/>.
	/// </summary>
	/// <value></value>
	/// <returns>The <see cref="T:System.ComponentModel.ISite"/> object associated with the component; or null, if the component does not have a site.</returns>
	public override System.ComponentModel.ISite Site
	{
		get
		{
			return base.Site;
		}
		set
		{
			base.Site = value;
			if (value != null)
			{
				// Null when the site offers no container, which skips the pushes to components.
				fContainer = (System.ComponentModel.IContainer)GetService(typeof(System.ComponentModel.IContainer));
				fChangeService = GetService(typeof(System.ComponentModel.Design.IComponentChangeService)) as System.ComponentModel.Design.IComponentChangeService;
				if (fChangeService != null)
					fChangeService.ComponentAdded += new System.ComponentModel.Design.ComponentEventHandler(this.ComponentAdded);
			}
		}
	}

	#endregion

	#region Handlers

	/// <summary>
	/// Handles the ComponentAdded event of the fChangeService control.
	/// </summary>
	/// <param name="sender">The source of the event.</param>
	/// <param name="e">The <see cref="System.ComponentModel.Design.ComponentEventArgs"/> instance containing the event data.</param>
	private void ComponentAdded(object sender, ComponentEventArgs e)
	{
		IVisualStyle vs = e.Component as IVisualStyle;
		if (vs != null)
		{
			// Newly added components take the current palette and flag, whether theming is on or
			// off.
			vs.VisualStyle = fVisualStyleClass;
			vs.UseVisualStyle = fUseVisualStyle;
		}
	}

	#endregion

	#region dispose

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	/// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			// Only the internal container is disposed here; components in the site's container are
			// left alone.
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
	}

	#endregion
}
