/*
 * A ListBox that paints each row itself with a vertical gradient, its text and an optional border,
 * taking the colors from a replaceable visual style scheme. The constructor turns on fixed-height
 * owner drawing. UseVisualStyle switches DrawMode between owner-drawn and normal, and OnDrawItem
 * falls back to the base drawing when the style is off. Changing the scheme, the border flag or
 * the style invalidates the control, so the next paint shows the change.
 */
namespace ValdaRo.Controls.STD
{
    using System.ComponentModel;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using System.Drawing;
    using ValdaRo.Controls.Styles;
    using System;

    /// <summary>
    /// Represents a System.Windows.ListControl, which is a custom System.Windows.Forms.Control
    /// designed to display a collection of items in a listbox.
    /// </summary>
    [ToolboxItem(false)]
    [DesignTimeVisible(false)]
    public class SoldarenListControl : ListBox
    {
        private bool fBorderItem;
        private bool fUseVisualStyle;
        private VisualStyleBase fColorScheme;

        /// <summary>
        /// Initializes a new instance of the System.Windows.Forms.ListBox class.
        /// </summary>
        public SoldarenListControl()
        {
            // The default scheme is created here, and the ColorScheme setter refuses null, so
            // OnDrawItem can read the scheme without a null check.
            fColorScheme = new VS2010VisualStyle();

            fBorderItem = true;
            fUseVisualStyle = true;

            this.DrawMode = DrawMode.OwnerDrawFixed;
            // With IntegralHeight off, the list keeps any height it is given instead of snapping
            // to a whole number of rows.
            this.IntegralHeight = false;
            // In OwnerDrawFixed mode every row shares this single height.
            this.ItemHeight = 17;
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// Gets or sets the Color Scheme to be used with this control.
        /// </summary>
        public virtual VisualStyleBase ColorScheme
        {
            get { return fColorScheme; }
            set
            {
                // A null assignment is ignored and the previous scheme stays in place.
                if (value != null)
                {
                    fColorScheme = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Enables or disables the drawing of the border around the item.
        /// </summary>
        public bool BorderItem
        {
            get { return fBorderItem; }
            set
            {
                if (fBorderItem != value)
                {
                    fBorderItem = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the control should use the visual style settings defined.
        /// If false, the control is painted using its regular style.
        /// </summary>
        public bool UseVisualStyle
        {
            get { return fUseVisualStyle; }
            set
            {
                if (fUseVisualStyle != value)
                {
                    fUseVisualStyle = value;
                    // Normal mode hands row painting back to the ListBox, while OwnerDrawFixed
                    // makes it raise DrawItem for each visible row.
                    if (!fUseVisualStyle)
                        this.DrawMode = DrawMode.Normal;
                    else
                        this.DrawMode = DrawMode.OwnerDrawFixed;

                    this.Invalidate();
                }
            }
        }
        
        /// <summary>
        /// Draws an item in a ListBox.
        /// </summary>
        /// <param name="e"> The event data.</param>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (!fUseVisualStyle)
            {
                base.OnDrawItem(e);
            }
            else
            {
                e.DrawBackground();

                Rectangle r = e.Bounds;

                // A LinearGradientBrush cannot be built from a rectangle with zero width or
                // height, so empty bounds are skipped entirely.
                if ((r.Width > 0) && (r.Height > 0))
                {                      
                    Color StartColor = Color.Empty;
                    Color EndColor = Color.Empty;
                    Color BorderColor = Color.Empty;

                    // The cases are tested in order. A row that has focus while some index is
                    // selected wins over plain selection. A selected row in an unfocused list
                    // falls to the third case. A row that matches none of them keeps Color.Empty,
                    // so its gradient and border are fully transparent and only the default
                    // background remains.
                    if (((e.State & DrawItemState.Focus) == DrawItemState.Focus) && (this.SelectedIndex != -1))
                    {
                        StartColor = ColorScheme.ListItemFocusedGradiendBegin;
                        EndColor = ColorScheme.ListItemFocusedGradiendEnd;
                        BorderColor = ColorScheme.ListItemFocusedBorder;

                    }
                    else if (((e.State & DrawItemState.Selected) == DrawItemState.Selected) && (this.Focused))
                    {
                        StartColor = ColorScheme.ListItemSelectedGradiendBegin;
                        EndColor = ColorScheme.ListItemSelectedGradiendEnd;
                        BorderColor = ColorScheme.ListItemSelectedBorder;
                    }
                    else if (((e.State & DrawItemState.Selected) == DrawItemState.Selected) && (!this.Focused))
                    {
                        StartColor = ColorScheme.ListItemInactiveGradiendBegin;
                        EndColor = ColorScheme.ListItemInactiveGradiendEnd;
                        BorderColor = ColorScheme.ListItemInactiveBorder;
                    }                             

                    using (LinearGradientBrush backBrush = new LinearGradientBrush(r, StartColor, EndColor, LinearGradientMode.Vertical))
                    {
                        e.Graphics.FillRectangle(backBrush, r);
                    }

                    // This check keeps Items[e.Index] from being read when the list has no items.
                    if (Items.Count > 0)
                    {
                        using (StringFormat sf = new StringFormat(StringFormatFlags.NoWrap))
                        {
                            sf.LineAlignment = StringAlignment.Center;
                            // Right-to-left lists push the text to the far edge; otherwise the
                            // default near alignment stays.
                            if (this.RightToLeft == RightToLeft.Yes)
                                sf.Alignment = StringAlignment.Far;

                            using (SolidBrush Text = new SolidBrush(this.ForeColor))
                            {
                                e.Graphics.DrawString(this.Items[e.Index].ToString(), e.Font, Text, e.Bounds, sf);
                            }
                        }
                    }

                    // draw border
                    if (fBorderItem)
                    {
                        // DrawRectangle covers one pixel more than the given width and height, so
                        // the size is shrunk first. For example, 100x17 bounds become an outline
                        // over columns 0 to 99 and rows 0 to 16, inside the row.
                        r.Width -= 1;
                        r.Height -= 1;
                        using (Pen p = new Pen(BorderColor))
                        {
                            e.Graphics.DrawRectangle(p, r);
                        }
                    }
                }
            }
        }
    }
}
