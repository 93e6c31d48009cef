/*
 * Selectable visual style themes, numbered 0 to 2.
 */
namespace ValdaRo.Controls.Styles
{
    public enum VisualStyles
    {
        VS2010 = 0,
        Office2007 = 1,
        Office2010 = 2,
    }
}
