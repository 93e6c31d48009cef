/*
 * Toggle button layout, either vertical or horizontal.
 */
namespace ValdaRo.Controls.STD
{
    public enum ToggleButtonDirection
    {
        Vertical = 0,
        Horisontal = 1,
    }
}
