/*
 * Exposes a SoldarenPanel's appearance settings as one expandable group in a property grid. Every
 * property reads and writes straight through to the wrapped panel, so this object holds no state
 * of its own beyond that reference.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace ValdaRo.Controls.STD {
    /// <summary>
    /// ExpandableObjectConverter lets a property grid show this object as a node that expands into
    /// the properties below.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class PanelProperties {
        private SoldarenPanel fPanel;

        /// <summary>
        /// A null panel is rejected here, so none of the pass-through accessors need their own null
        /// check.
        /// </summary>
        public PanelProperties(SoldarenPanel panel) {
            if (panel == null) throw new System.ArgumentNullException("panel");
            fPanel = panel;
        }

        /// <summary>
        /// DefaultValue only tells the designer which value counts as the default for display and
        /// serialization. It assigns nothing: the value actually read is whatever the panel holds,
        /// so these attributes should match the panel's own initial values.
        /// </summary>
        [DefaultValue(false)]
        public bool UseVisualBackColor{
            get { return fPanel.UseVisualBackColor; }
            set { fPanel.UseVisualBackColor = value; }
        }
        [DefaultValue(false)]
        public bool AllowGradient {
            get { return fPanel.AllowGradient; }
            set { fPanel.AllowGradient = value; }
        }
        [DefaultValue(LinearGradientMode.Vertical)]
        public virtual LinearGradientMode GradientDirection {
            get { return fPanel.GradientDirection; }
            set { fPanel.GradientDirection = value; }
        }

        [DefaultValue(typeof(Color), "White")]
        public Color GradientBegin {
            get { return fPanel.GradientBegin; }
            set { fPanel.GradientBegin = value; }
        }
        [DefaultValue(typeof(Color), "LightSteelBlue")]
        public Color GradientEnd {
            get { return fPanel.GradientEnd; }
            set { fPanel.GradientEnd = value; }
        }

        [DefaultValue(true)]
        public bool Border {
            get { return fPanel.Border; }
            set { fPanel.Border = value; }
        }

        [DefaultValue(typeof(Color), "DarkGray")]
        public Color BorderColor {
            get { return fPanel.BorderColor; }
            set { fPanel.BorderColor = value; }
        }

        [DefaultValue(typeof(Color), "Control")]
        public Color BackColor {
            get { return fPanel.BackColor;  }
            set { fPanel.BackColor = value; }
        }

        [DefaultValue(true)]
        public bool UseVisualStyle {
            set { fPanel.UseVisualStyle = value; }
            get { return fPanel.UseVisualStyle; }
        }

    }
}
