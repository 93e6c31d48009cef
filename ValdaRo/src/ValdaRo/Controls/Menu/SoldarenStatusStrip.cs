namespace ValdaRo.Controls.Menu
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using Styles;
    /// <summary>
    /// SoldarenStatusStrip
    /// </summary>
    public class SoldarenStatusStrip : StatusStrip, IVisualStyle
    {
        private ToolStripRenderer fRsRenderer;
        private VisualStyleBase fColorScheme;
        private bool fUseVisualStyle;

        #region Set Color Scheme
        private void SetColorScheme(VisualStyleBase colorScheme)
        {
            // The stored renderer is reused when UseVisualStyle is turned back on, so it always
            // reflects the latest scheme.
            fRsRenderer = new ToolStripVisualStyleRenderer(this, colorScheme);
            this.Renderer = fRsRenderer;
            foreach (object o in Items)
            {
                if (o is IVisualStyle) ((IVisualStyle)o).VisualStyle = colorScheme;
            }
            this.Invalidate();
        }
        #endregion

        #region Base Component Designer generated code /// 
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Constructor
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public SoldarenStatusStrip()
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
        public SoldarenStatusStrip(IContainer container)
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
                // A null value is ignored so the last valid scheme stays in use.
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
                    // Off means system rendering; on restores the cached renderer rather than
                    // building a new one.
                    if (!value)
                    {
                        Renderer = null;
                        RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
                    }
                    else
                        Renderer = fRsRenderer;
                    // Items are updated after the renderer changes, unlike the menu strip, which
                    // does it before.
                    foreach (object o in Items) if (o is IVisualStyle) ((IVisualStyle)o).UseVisualStyle = value;
                    Invalidate();
                }
            }
        }
        /// <summary>
        /// Hidden from the designer so RenderMode stays driven by UseVisualStyle.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public new ToolStripRenderMode RenderMode
        {
            get { return base.RenderMode; }
            set { base.RenderMode = value; }
        }

        #endregion

        #region Base Component Designer generated code ///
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
        #region Component Designer generated code /// 
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
