/*
 * Paints tool strips, menu bars, status bars, drop-downs and their items from a VisualStyleBase
 * color table, building rounded outlines with GraphicMetods. The owner passed to the constructor
 * matters only through IsApplicationMenu, which switches drop-down background, text and arrow
 * colors to the application-menu set. OnRenderMenuItemBackground stores fIsOwnerItem, and
 * OnRenderToolStripBorder reads it later, so a drop-down's top border depends on the last menu
 * item background painted. Drop-down, split and overflow buttons reuse OnRenderButtonBackground or
 * DrawArrow rather than painting everything themselves.
 */
using ValdaRo.Controls.Metods;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using ValdaRo.Controls.Menu;

namespace ValdaRo.Controls.Styles {
    public class ToolStripVisualStyleRenderer: ToolStripProfessionalRenderer {
        private const int LEFT_BAR_WIDTH = 26;
        /// <summary>
        /// Corner value passed to GraphicMetods.DrawRoundRect for checked, hot and pressed buttons.
        /// </summary>
        private const int BUTTON_ROUND_VALUE = 2;
        private const int MENU_ITEM_ROUND_VALUE = 4;

        /// <summary>
        /// Typed as object, so any control can be passed in; it is only inspected by
        /// IsApplicationMenu.
        /// </summary>
        private object Owner;
        /// <summary>
        /// Set per item in OnRenderMenuItemBackground: true when the item's parent is itself a menu
        /// item, meaning a submenu entry.
        /// </summary>
        bool fIsOwnerItem;

        /// <summary>
        /// True only when the owner is a SoldarenContextMenuStrip with IsApplicationMenu set. Any
        /// other owner, including null, gets the normal menu colors.
        /// </summary>
        bool IsApplicationMenu() {
            return Owner is SoldarenContextMenuStrip && (Owner as SoldarenContextMenuStrip).IsApplicationMenu;
        }

        public ToolStripVisualStyleRenderer(object owner): base( new VS2010VisualStyle()) {
            Owner = owner; 
        }
        public ToolStripVisualStyleRenderer(object owner, VisualStyleBase rsColorTable) : base(rsColorTable) {
            Owner = owner; 
        }

        /// <summary>
        /// Hides the base property with a cast. The cast relies on the table handed to the base
        /// constructor being a VisualStyleBase.
        /// </summary>
        public virtual new VisualStyleBase ColorTable { 
            get { return (VisualStyleBase)base.ColorTable; } 
        }

        /// <summary>
        /// Menu bars and status bars get a vertical gradient, other non-drop-down strips fall back
        /// to the base renderer, and every drop-down gets a solid fill.
        /// </summary>
        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e) {
            Rectangle r = e.AffectedBounds;
            if (!e.ToolStrip.IsDropDown) {
                if (e.ToolStrip is MenuStrip || e.ToolStrip is StatusStrip) {
                    using (LinearGradientBrush b = new LinearGradientBrush(r, ColorTable.ToolStripGradientBegin, ColorTable.ToolStripGradientEnd, LinearGradientMode.Vertical))
                        e.Graphics.FillRectangle(b, r);
                } else base.OnRenderToolStripBackground(e); 
            } else {
                Color col = IsApplicationMenu() ? ColorTable.AppButtonMenuItem: ColorTable.MenuItem;
                using (SolidBrush b = new SolidBrush(col))
                    e.Graphics.FillRectangle(b, r);
            }
        }

        protected override void OnRenderImageMargin(ToolStripRenderEventArgs e) {
            Rectangle r = e.AffectedBounds;
            // Widening by 2 pixels carries the margin gradient two pixels past the margin's right
            // edge.
            r.Width += 2;
            using (LinearGradientBrush b = new LinearGradientBrush(r, ColorTable.ImageMarginGradientBegin, ColorTable.ImageMarginGradientEnd, LinearGradientMode.Horizontal))
                e.Graphics.FillRectangle(b, r);
        }

        /// <summary>
        /// A checked ToolStripButton is handled first and returns early. Otherwise only hot items,
        /// or pressed drop-down and split buttons, are painted. Any other item gets no background
        /// at all, because the base method is never called.
        /// </summary>
        protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e) {
            Rectangle r;
            using (GraphicsPath gp = new GraphicsPath()) {
                if (e.Item is ToolStripButton && (e.Item as ToolStripButton).Checked) {
                    // Width and height minus 1 keep the outline inside the item. For example, a
                    // 23x22 item gets a path spanning x 0–22 and y 0–21.
                    r = new Rectangle(0, 0, e.Item.Width - 1, e.Item.Height - 1);
                    GraphicMetods.DrawRoundRect(gp, r, BUTTON_ROUND_VALUE);
                    // A hot, checked button fills the full square rectangle rather than the
                    // rounded path. The rounded border drawn afterwards still outlines it.
                    if (e.Item.Selected) {
                        using (SolidBrush b = new SolidBrush(ColorTable.ButtonCheckedHighlight))
                            e.Graphics.FillRectangle(b, r);
                    } else {
                        using (LinearGradientBrush b = new LinearGradientBrush(r, ColorTable.ButtonCheckedGradientBegin, ColorTable.ButtonCheckedGradientEnd, LinearGradientMode.Vertical))
                            e.Graphics.FillPath(b, gp);
                    }
                    using (Pen p = new Pen(ColorTable.ButtonSelectedBorder))
                        e.Graphics.DrawPath(p, gp);
                    return;
                }
                if (e.Item.Selected || (e.Item is ToolStripDropDownButton && e.Item.Pressed) || (e.Item is ToolStripSplitButton && e.Item.Pressed) ) {
                    gp.Reset();
                    r = new Rectangle(0, 0, e.Item.Width - 1, e.Item.Height - 1);
                    GraphicMetods.DrawRoundRect(gp, r, BUTTON_ROUND_VALUE);
                    // A hot item that is not pressed gets the selected gradient. A pressed
                    // drop-down or split button gets the pressed gradient.
                    if (!e.Item.Pressed) {
                        using (LinearGradientBrush b = new LinearGradientBrush(r, ColorTable.ButtonSelectedGradientBegin, ColorTable.ButtonSelectedGradientEnd, LinearGradientMode.Vertical))
                            e.Graphics.FillPath(b, gp);
                    } else {
                        using (LinearGradientBrush b = new LinearGradientBrush(r, ColorTable.ButtonPressedGradientBegin, ColorTable.ButtonPressedGradientEnd, LinearGradientMode.Vertical))
                            e.Graphics.FillPath(b, gp);
                    }
                    using (Pen p = new Pen(ColorTable.ButtonSelectedBorder))
                        e.Graphics.DrawPath(p, gp);
                }
            }
        }
         
        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e) {
            // Disabled menu items get no background.
            if (!e.Item.Enabled) return;
            // This is recorded before any branch, so disabled items never update it, since they
            // return above.
            fIsOwnerItem = (e.Item as ToolStripMenuItem).OwnerItem != null && (e.Item as ToolStripMenuItem).OwnerItem is ToolStripMenuItem;
            Rectangle r;
            using (GraphicsPath gp = new GraphicsPath()) {
                //Selected Without Drop Down
                if (e.Item.Selected && !e.Item.Pressed && !e.ToolStrip.IsDropDown) {
                    r = new Rectangle( 0, 0, e.Item.Width - 1, e.Item.Height - 1);
                    GraphicMetods.DrawRoundRect(gp, r, MENU_ITEM_ROUND_VALUE);
                    using (LinearGradientBrush b = new LinearGradientBrush(r, ColorTable.MenuItemSelectedGradientBegin, ColorTable.MenuItemSelectedGradientEnd, LinearGradientMode.Vertical))
                        e.Graphics.FillPath(b, gp);
                    using (Pen p = new Pen(ColorTable.MenuItemBorder))
                        e.Graphics.DrawPath(p, gp);
                } else
                //Selected With Drop Down
                if (e.Item.Selected && e.ToolStrip.IsDropDown) {
                    // Starting at x 2 with width Width-2 puts the right edge exactly at Width. A
                    // 100-wide item spans x 2–100.
                    r = new Rectangle(2, 0, e.Item.Width - 2, e.Item.Height - 1);
                    GraphicMetods.DrawRoundRect(gp, r, MENU_ITEM_ROUND_VALUE);
                    using (LinearGradientBrush b = new LinearGradientBrush(r, ColorTable.MenuItemSelectedGradientBegin, ColorTable.MenuItemSelectedGradientEnd, LinearGradientMode.Vertical)) {
                        // Each factor is the fraction of the way from begin to end color at the
                        // matching position. The gradient stays near the begin color for the top
                        // 40%, peaks at 60%, then eases back to 40% at the bottom, giving a gloss
                        // band. GDI+ needs both arrays to have equal length and positions running
                        // from 0 to 1.
                        float[] relativeIntensities = { 0.10f, 0.10f, 0.20f, 1.0f, 0.8f, 0.4f };
                        float[] relativePositions = { 0.0f, 0.2f, 0.4f, 0.6f, 0.8f, 1.0f };
                        var cb = new Blend { Factors = relativeIntensities, Positions = relativePositions };
                        b.Blend = cb; //Gloss Effect
                        e.Graphics.FillPath(b, gp);
                    }
                    using (Pen p = new Pen(ColorTable.MenuItemBorder))
                        e.Graphics.DrawPath(p, gp);
                } else
                //Pressed without DropDown
                if ((e.ToolStrip.IsDropDown || e.Item.Pressed) && (e.Item as ToolStripMenuItem).OwnerItem == null && !(e.ToolStrip is ContextMenuStrip)) {
                    // Height is not reduced here, so the outline's bottom edge sits on the item's
                    // bottom boundary instead of one pixel above it.
                    r = new Rectangle(fIsOwnerItem ? 0 : 0, 0, e.Item.Width - 1, e.Item.Height);
                    GraphicMetods.DrawRoundRect(gp, r, MENU_ITEM_ROUND_VALUE);
                    // Uses the same horizontal image-margin colors that OnRenderImageMargin
                    // paints.
                    using (LinearGradientBrush b = new LinearGradientBrush(r, ColorTable.ImageMarginGradientBegin, ColorTable.ImageMarginGradientEnd, LinearGradientMode.Horizontal))
                        e.Graphics.FillPath(b, gp);
                    using (Pen p = new Pen(ColorTable.MenuBorder))
                        e.Graphics.DrawPath(p, gp);
                }
            }
        }

        /// <summary>
        /// Picks one of four colors from two questions: is this the application menu, and is the
        /// item enabled.
        /// </summary>
        protected virtual Color GetRenderItemTextColor(ToolStripItem item) {
            if (IsApplicationMenu())
                return item.Enabled ? ColorTable.AppButtonMenuItemText : ColorTable.AppButtonMenuItemDisableText;
            return item.Enabled ? ColorTable.MenuItemText : ColorTable.MenuItemDisableText;
        }

        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e) {
            e.TextColor = GetRenderItemTextColor(e.Item);
            // ClearType grid fitting is set on the Graphics before the base class draws the text
            // with the chosen color.
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            base.OnRenderItemText(e);
        }

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e) {
            // Only drop-downs get a border. Other strips draw none, because the base method is not
            // called.
            if (!e.ToolStrip.IsDropDown)
                return;
            Rectangle r = e.AffectedBounds;
            // Shrinking by 1 puts the right and bottom lines on the last pixel inside the bounds.
            // Using r.Width and r.Height as coordinates equals the right and bottom edges only
            // while Left and Top are 0.
            r.Height -= 1;
            r.Width -= 1;
            using (Pen p = new Pen(ColorTable.MenuBorder)) {
                // After a submenu item, the top line starts at ConnectedArea.Width + 1, leaving a
                // gap where the drop-down meets its parent item. For example, a 60-wide connected
                // area starts the line at x 61.
                e.Graphics.DrawLine(p, fIsOwnerItem ? e.ConnectedArea.Width + 1 : r.Left, r.Top, r.Width, r.Top);
                e.Graphics.DrawLine(p, r.Left, r.Top, r.Left, r.Height);
                e.Graphics.DrawLine(p, r.Width, r.Top, r.Width, r.Height);
                e.Graphics.DrawLine(p, r.Left, r.Height, r.Width, r.Height);
            }
        }

        /// <summary>
        /// Arrow colors follow the same four-way choice as GetRenderItemTextColor.
        /// </summary>
        protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e) {
            if (IsApplicationMenu())
                e.ArrowColor = e.Item.Enabled ? ColorTable.AppButtonMenuItemText : ColorTable.AppButtonMenuItemDisableText;
            else e.ArrowColor = e.Item.Enabled ? ColorTable.MenuItemText : ColorTable.MenuItemDisableText;
            base.OnRenderArrow(e);
        }

        /// <summary>
        /// The base method is not called. Images are drawn only when present, at the image
        /// rectangle's top-left, and enabled state is handed to DrawTransparentImage.
        /// </summary>
        protected override void OnRenderItemImage(ToolStripItemImageRenderEventArgs e) {
            if(e.Item.Image != null)
              GraphicMetods.DrawTransparentImage(e.Graphics, e.Item.Image, e.ImageRectangle.X, e.ImageRectangle.Y, e.Item.Enabled);
        }

        protected override void OnRenderItemCheck(ToolStripItemImageRenderEventArgs e) {
            // Inflating by 2 and then trimming 1 turns a 16x16 box at (4,3) into a 19x19 box at
            // (2,1).
            Rectangle r = e.ImageRectangle;
            // Inflating Rectangle
            r.Inflate(2, 2);
            r.Height-=1;
            r.Width-=1;
            // A disabled item gets no fill, only the light-gray outline drawn below.
            if (e.Item.Selected && e.Item.Enabled) {
                using (SolidBrush b = new SolidBrush(ColorTable.ButtonCheckedHighlight))
                    e.Graphics.FillRectangle(b, r);
            } else if (!e.Item.Selected && e.Item.Enabled) {
                using (LinearGradientBrush b = new LinearGradientBrush(r, ColorTable.ButtonCheckedGradientBegin, ColorTable.ButtonCheckedGradientEnd, LinearGradientMode.Vertical))
                    e.Graphics.FillRectangle(b, r);
            }
            using (Pen p = new Pen(e.Item.Enabled ? ColorTable.ButtonSelectedBorder : Color.LightGray))
                e.Graphics.DrawRectangle(p, r);
            // The tick or indeterminate glyph appears only when the item has no image. Items that
            // are not ToolStripMenuItem count as Unchecked, so they get no glyph.
            if (e.Item.Image == null) {
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                CheckState ch = CheckState.Unchecked;
                if (e.Item is ToolStripMenuItem)
                    ch = (e.Item as ToolStripMenuItem).CheckState;
                switch (ch) {
                    case CheckState.Checked:
                        using (GraphicsPath gp = new GraphicsPath()) {
                            GraphicMetods.CreateTickPath(gp, r);
                            using(Pen p = new Pen(e.Item.Enabled ? Color.Black : Color.Silver, 2))
                                e.Graphics.DrawPath(p, gp);
                        }
                        break;
                    case CheckState.Indeterminate:
                        using (GraphicsPath gp = new GraphicsPath()) {
                            GraphicMetods.CreateIndeterminatePath(gp, r);
                            using (SolidBrush b = new SolidBrush(e.Item.Enabled ? Color.Black : Color.Silver))
                                e.Graphics.FillPath(b, gp);
                        }
                        break;
                }
            }
        }

        protected override void OnRenderOverflowButtonBackground(ToolStripItemRenderEventArgs e) {
            // Height comes from the strip's display rectangle, not the item. With a display height
            // of 25, the box is 22 high and offset is 13.
            Rectangle r = new Rectangle(1, 1, e.Item.Width - 3, e.ToolStrip.DisplayRectangle.Height - 3);
            int offset = e.ToolStrip.DisplayRectangle.Height - 12;
            using (GraphicsPath gp = new GraphicsPath()) {
                GraphicMetods.DrawRoundRect(gp, r, 2);
                if (e.Item.Selected && !e.Item.Pressed) {
                    using (LinearGradientBrush b = new LinearGradientBrush(r, ColorTable.ButtonSelectedGradientBegin, ColorTable.ButtonSelectedGradientEnd, LinearGradientMode.Vertical))
                        e.Graphics.FillPath(b, gp);
                    using (Pen p = new Pen(ColorTable.ButtonSelectedBorder))
                        e.Graphics.DrawPath(p, gp);
                }
                else if (e.Item.Pressed) {
                    using (SolidBrush b = new SolidBrush(ColorTable.ButtonPressedGradientEnd))
                        e.Graphics.FillPath(b, gp);
                    using (Pen p = new Pen(ColorTable.ButtonSelectedBorder))
                        e.Graphics.DrawPath(p, gp);
                 }
            }
            // The short line and down arrow are drawn in every state. With offset 13, the line
            // runs from x 5 to 9 at y 13, and the arrow sits in a 4x4 box at y 15.
            e.Graphics.DrawLine(Pens.Black, 5, offset, 9, offset);
            r = new Rectangle(5, offset + 2, 4, 4 );
            ToolStripArrowRenderEventArgs a = new ToolStripArrowRenderEventArgs(e.Graphics, e.Item, r, Color.Black, ArrowDirection.Down);
            DrawArrow(a);
        }

        protected override void OnRenderDropDownButtonBackground(ToolStripItemRenderEventArgs e) {
            // OnRenderButtonBackground handles this through its branch for hot items and pressed
            // drop-down buttons.
            OnRenderButtonBackground(e);
        }

        protected override void OnRenderSplitButtonBackground(ToolStripItemRenderEventArgs e) {
            // The left part leaves the last 12 pixels for the drop-down arrow section.
            Rectangle r = new Rectangle(0, 1, e.Item.Width - 12, e.Item.Height - 1);
            if (e.Item.Selected && !e.Item.Pressed) {
                using (GraphicsPath gp = new GraphicsPath()) {
                    GraphicMetods.DrawRoundRect(gp, r, 2);
                    using (LinearGradientBrush b = new LinearGradientBrush(r, Color.White, ColorTable.ButtonSelectedGradientEnd, LinearGradientMode.Vertical))
                        e.Graphics.FillPath(b, gp);
                    using (Pen p = new Pen(ColorTable.ButtonSelectedBorder))
                        e.Graphics.DrawPath(p, gp);
                    // The path is not reset, so the second fill and outline cover both rounded
                    // rectangles added so far.
                    r = new Rectangle(e.Item.Width - 12, 1, e.Item.Width - 1, e.Item.Height - 1);
                    GraphicMetods.DrawRoundRect(gp, r, 2);
                    using (LinearGradientBrush b = new LinearGradientBrush(r, Color.White, ColorTable.ButtonSelectedGradientEnd, LinearGradientMode.Vertical))
                        e.Graphics.FillPath(b, gp);
                    using (Pen p = new Pen(ColorTable.ButtonSelectedBorder))
                        e.Graphics.DrawPath(p, gp);
                }
            } else if (e.Item.Pressed)
                OnRenderButtonBackground(e);
            // The arrow box sits 8 pixels from the right edge and is centered vertically. A
            // 22-high item puts the 4x4 box at y 9.
            r = new Rectangle(e.Item.Width - 8, e.Item.Height / 2 - 2, 4, 4);
            ToolStripArrowRenderEventArgs a = new ToolStripArrowRenderEventArgs(e.Graphics, e.Item, r, Color.Black, ArrowDirection.Down);
            DrawArrow(a);
        }
    }
}
