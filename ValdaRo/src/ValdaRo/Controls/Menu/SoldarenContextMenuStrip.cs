namespace ValdaRo.Controls.Menu
{
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing;
    using Styles;
    /// <summary>
    /// SoldarenContextMenuStrip
    /// </summary>
    public class SoldarenContextMenuStrip : System.Windows.Forms.ContextMenuStrip, IVisualStyle
    {
        private ToolStripRenderer fRsRenderer;
        private VisualStyleBase fColorScheme;
        private bool fUseVisualStyle;

        #region Set Color Scheme
        private void SetColorScheme(VisualStyleBase colorScheme)
        {
            // Each call replaces the stored renderer; UseVisualStyle puts back this stored one
            // instead of building a new one.
            fRsRenderer = new ToolStripVisualStyleRenderer(this, colorScheme);
            this.Renderer = fRsRenderer;
            foreach (object o in Items)
            {
                // Items that implement IVisualStyle are given the same scheme; other items rely on
                // the renderer.
                if (o is IVisualStyle) (o as IVisualStyle).VisualStyle = colorScheme;
            }
            this.Invalidate();
        }
        #endregion

        #region Constructor

        #region Base Component Designer generated code ///
        private System.ComponentModel.IContainer components = null;
        #endregion
		
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public SoldarenContextMenuStrip()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            // The default matches the DefaultValue(true) attribute on UseVisualStyle.
            fUseVisualStyle = true;
            fColorScheme = new VS2010VisualStyle();
            SetColorScheme(fColorScheme);
        }
        /// <summary>
        /// Constructor for container
        /// </summary>
        /// <param name="container"></param>
        public SoldarenContextMenuStrip(IContainer container)
            : this()
        {
            container.Add(this);
        }

        #endregion
        #region Properties
        /// <summary>
        /// Gets or sets the visual style.
        /// </summary>
        /// <value>The visual style.</value>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual VisualStyleBase VisualStyle
        {
            get { return fColorScheme; }
            set
            {
                // A null value is ignored so fRsRenderer always has a scheme behind it.
                if (value != null)
                {
                    fColorScheme = value;
                    SetColorScheme(value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the use visual style.
        /// </summary>
        /// <value>The use visual style.</value>
        [DefaultValue(true)]
        public virtual bool UseVisualStyle
        {
            get { return fUseVisualStyle; }
            set
            {
                if (fUseVisualStyle != value)
                {
                    fUseVisualStyle = value;
                    // Unlike the menu strip, items are not told about this switch, so their own
                    // UseVisualStyle stays as it was.
                    if (!value)
                    {
                        Renderer = null;
                        RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
                    }
                    else
                        Renderer = fRsRenderer;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is application menu.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is application menu; otherwise, <c>false</c>.
        /// </value>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        internal bool IsApplicationMenu { get; set; }

        /// <summary>
        /// Gets or sets the render mode.
        /// </summary>
        /// <value>The render mode.</value>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public new ToolStripRenderMode RenderMode
        {
            get { return base.RenderMode; }
            set { base.RenderMode = value; }
        }
        #endregion

        #region Base Component Designer generated code
        /// 
        /// Releases the unmanaged resources used by the <see cref="T:System.Windows.Forms.Control" /> and its child controls and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

    }
}
