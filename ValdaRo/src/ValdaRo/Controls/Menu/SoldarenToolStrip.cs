/*
 * Themes a toolbar by passing a VisualStyleBase scheme to a custom renderer and to each
 * IVisualStyle item, or switches to the system renderer when the style is off. Only while
 * UseVisualStyle is true does SetColorScheme build the renderer; the scheme is always stored, so
 * UseVisualStyle can rebuild from it when turned back on.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ValdaRo.Controls.Styles;

namespace ValdaRo.Controls.Menu
{
    /// <summary>
    /// Toolbar with the same themed renderer as SoldarenToolBar but no caption strip, hover polling
    /// or fixed height.
    /// </summary>
    public class SoldarenToolStrip : ToolStrip, IVisualStyle
    {
        /// <summary>
        /// Renderer built by the latest SetColorScheme call while the style was on; it is replaced,
        /// never reused, when the style is switched back on.
        /// </summary>
        private ToolStripRenderer fRsRenderer;
        private VisualStyleBase fColorScheme;
        private bool fUseVisualStyle;

        /// <summary>
        /// Установить стиль
        /// </summary>
        /// <param name="colorScheme">Схема оформления - стиль</param>
        private void SetColorScheme(VisualStyleBase colorScheme)
        {
            // A scheme set while the system look is on is only stored: the renderer and the item
            // schemes are rebuilt from it when the style is switched back on.
            if (fUseVisualStyle)
            {
                // A new renderer is made per call, so every scheme change or re-enable replaces
                // the previous renderer.
                fRsRenderer = new ToolStripVisualStyleRenderer(this, colorScheme);
                Renderer = fRsRenderer;
                foreach (Object a in Items)
                    if (a is IVisualStyle)
                        (a as IVisualStyle).VisualStyle = colorScheme;
                Invalidate();
            }
        }

        public SoldarenToolStrip()
            : base()
        {
            InitializeComponent();
            // fUseVisualStyle must be true before SetColorScheme runs; otherwise the initial
            // scheme would only be stored and no themed renderer would be installed.
            fUseVisualStyle = true;
            fColorScheme = new VS2010VisualStyle();
            SetColorScheme(fColorScheme);
        }

        public SoldarenToolStrip(System.ComponentModel.IContainer container)
            : this()
        {
            // Adding the toolbar to the container lets the container dispose it with its owner.
            container.Add(this);
        }

        #region Public Properties

        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual VisualStyleBase VisualStyle
        {
            get { return fColorScheme; }
            set
            {
                // A null scheme is ignored and the current one is kept.
                if (value != null)
                {
                    fColorScheme = value;
                    SetColorScheme(value);
                }
            }
        }

        [DefaultValue(true)]
        public virtual Boolean UseVisualStyle
        {
            get { return fUseVisualStyle; }
            set
            {
                if (fUseVisualStyle != value)
                {
                    fUseVisualStyle = value;
                    // System mode replaces the custom renderer; the themed one is rebuilt from
                    // the stored scheme when switching back.
                    if (!value)
                    {
                        Renderer = null;
                        RenderMode = ToolStripRenderMode.System;
                    }
                    else SetColorScheme(fColorScheme);
                    // Items implementing IVisualStyle follow the strip's choice.
                    foreach (Object a in Items)
                        if (a is IVisualStyle)
                            (a as IVisualStyle).UseVisualStyle = value;
                    Invalidate();
                }
            }
        }
        #endregion

        #region Override the Dession time properties

        /// <summary>
        /// Hidden from the designer and from IntelliSense, so the render mode changes only through
        /// UseVisualStyle.
        /// </summary>
        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        EditorBrowsable(EditorBrowsableState.Never)]
        public new ToolStripRenderMode RenderMode
        {
            get { return base.RenderMode; }
            set { base.RenderMode = value; }
        }
        #endregion

        #region Handler Events
        protected override void OnMouseDown(MouseEventArgs mea)
        {
            base.OnMouseDown(mea);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// The container holds no components yet; Dispose still releases it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
