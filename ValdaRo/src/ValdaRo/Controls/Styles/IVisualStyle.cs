/*
 * A settable per-control style contract, and a read-only one for a style manager.
 */
namespace ValdaRo.Controls.Styles
{
    public interface IVisualStyle
    {
        VisualStyleBase VisualStyle { get; set; }
        bool UseVisualStyle { get; set; }
    }

    public interface IVisualStyleManager
    {
        VisualStyleBase VisualStyleClass { get; }

        bool UseVisualStyle { get; }
    }
}
