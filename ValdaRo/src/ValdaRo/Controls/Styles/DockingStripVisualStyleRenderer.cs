/*
 * Toolstrip renderer for docking strips that fills the strip background with a dotted-diamond
 * hatch and picks item text colours from the docking entries of the colour table passed to the
 * base renderer.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ValdaRo.Controls.Styles
{
    // Renders docking strips with a hatched background.
    internal class DockingStripVisualStyleRenderer : ToolStripVisualStyleRenderer
    {
#region Constructor

        public DockingStripVisualStyleRenderer(object owner, VisualStyleBase rsColorTable) : base(owner, rsColorTable)
        {
        }

#endregion

#region Override functions for custom draw

        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            System.Drawing.Rectangle rsPaintRect = e.AffectedBounds;
            // DockingStripHatch is the hatch foreground and DockingStrip its background. The using
            // block disposes the brush after each paint.
            using (HatchBrush rsHatchBrush = new HatchBrush(HatchStyle.DottedDiamond, ColorTable.DockingStripHatch, ColorTable.DockingStrip))
            {
                e.Graphics.FillRectangle(rsHatchBrush, rsPaintRect);
            }
        }

        protected override System.Drawing.Color GetRenderItemTextColor(ToolStripItem item)
        {
            // Only items reporting Selected, such as the one under the mouse, get the selected
            // colour; every other item uses DockingStripText.
            if (item.Selected)
                return ColorTable.DockingStripSelectedText;

            return ColorTable.DockingStripText;
        }

#endregion
    }
}
