namespace ValdaRo.Controls.Menu
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using Styles;
    /// <summary>
    /// My menu strip
    /// </summary>
    public class SoldarenMenuStrip : MenuStrip, IVisualStyle
    {
        private ToolStripRenderer fRsRenderer;
        private VisualStyleBase fColorScheme;
        private bool fUseVisualStyle;
        protected virtual void SetColorScheme(VisualStyleBase colorScheme)
        {
            // A new renderer is built for each scheme, so the old one is simply replaced rather
            // than updated.
            fRsRenderer = new ToolStripVisualStyleRenderer(this, colorScheme);
            this.Renderer = fRsRenderer;
            // Only items that implement IVisualStyle follow the scheme; ordinary ToolStrip items
            // keep the renderer's colours.
            foreach (object o in Items) if (o is IVisualStyle) ((IVisualStyle)o).VisualStyle = colorScheme;
            Invalidate();
        }

        #region Component Designer generated code /// 
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion
        #region Base Component Designer generated code /// 
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Constructor
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public SoldarenMenuStrip()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            // The default matches the DefaultValue(true) attribute on UseVisualStyle.
            fUseVisualStyle = true;
            fColorScheme = new VS2010VisualStyle();
            SetColorScheme(fColorScheme);
        }

        /// <summary>
        /// Constructor by container
        /// </summary>
        /// <param name="container"></param>
        public SoldarenMenuStrip(IContainer container)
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
                // A null style is ignored, so the strip always keeps a valid scheme for the
                // renderer.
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
                    // Items are switched before the renderer so they repaint against the new mode.
                    foreach (object o in Items) if (o is IVisualStyle) ((IVisualStyle)o).UseVisualStyle = value;
                    if (!value)
                    {
                        // Turning styles off drops the custom renderer and goes back to system
                        // rendering. Turning them on builds a new renderer from the saved scheme,
                        // so a style set while off is applied.
                        Renderer = null;
                        RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
                    }
                    else
                        SetColorScheme(fColorScheme);
                    Invalidate();
                }
            }
        }
        /// <summary>
        /// RenderMode is hidden from the designer so it is not serialized and cannot override the
        /// renderer chosen by UseVisualStyle.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public new ToolStripRenderMode RenderMode
        {
            get { return base.RenderMode; }
            set { base.RenderMode = value; }
        }

        #endregion

        #region Events
        /// <summary>
        /// Raises the <see cref="E:MouseDown" /> event.
        /// </summary>
        /// <param name="mea">A <see cref="T:System.Windows.Forms.MouseEventArgs" /> that contains the event data.</param>
        protected override void OnMouseDown(MouseEventArgs mea)
        {
            base.OnMouseDown(mea);
        }
        /// <summary>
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
    }
}
