/*
 * Declares the contracts linking docked items, their floating containers and the substrate
 * containers that hold tabs. An IDocking item exposes its IFloatContainer; a float container
 * exposes its panel, region, forms and owning substrate; a substrate points back to its float
 * container and up to a parent substrate. Both container kinds also carry a visual style through
 * IVisualStyle.
 */
namespace ValdaRo.Controls.Docking
{
    using System.ComponentModel;
    using System.Drawing;

    using ValdaRo.Controls.Styles;

    public interface IDocking 
    {
        IFloatContainer FloatContainer { get; }

        string Name { get; }

        Size Size { get; set; }
    }
    public interface IFloatContainer : IVisualStyle
    {
        bool Visible { get; set; }

        System.Windows.Forms.Control Parent { get; set; }

        System.Windows.Forms.DockStyle Dock { get; set; }

        string Text { get; set; }

        Image Image { get; set; }

        string Name { get; set; }

        Point Location { get; set; }

        Size Size { get; set; }


        SoldarenDockingPanel DockingPanel { get; }

        DockPanelRegion DockPanelRegion { get; }

        System.IntPtr Handle { get; }

        bool IsFloat { get; }        

        bool IsOne { get; }

        DockFormCollection DockingForms { get; }

        SoldarenDockingForm FocusedTabbedForm { get; }


        /// <summary>
        /// The attribute hides this member from editor member lists, though it stays callable.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        ISubstrateContainer OwnerSubstrate { get; }

        [EditorBrowsable(EditorBrowsableState.Never)]
        EventsHandlers EventsHandler { get; }


        Tabs GetTabs(SoldarenDockingForm tabbedForm);
    }

    public interface ISubstrateContainer : IVisualStyle
    {
        System.Windows.Forms.Control Parent { get; set; }

        int Width { get; set; }

        int Height { get; set; }

        Size Size { get; set; }

        bool Visible { get; set; }


        Tabs Tabs { get; }

        ISubstrateContainer ParentSubstrate { get; }

        IFloatContainer FloatContainer { get; }

        /// <summary>
        /// When called through this interface, an omitted newSubstrate is always false, whatever
        /// default an implementation declares.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        void VisiblingProc(bool visible, bool newSubstrate = false);


        bool IsTabbedMode { get; }
        bool IsSplitMode { get; }



        [EditorBrowsable(EditorBrowsableState.Never)]
        void SetFloatContainer(IFloatContainer container);
    }
}
