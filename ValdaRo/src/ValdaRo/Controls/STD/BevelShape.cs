/*
 * Bevel outlines: a box or a frame, a line on one of four sides, or a vertical or horizontal line.
 */
namespace ValdaRo.Controls.STD
{
    #region Кодове

    #endregion

    public enum BevelShape
    {
        Box = 0,
        Frame = 1,
        TopLine = 2,
        BottomLine = 3,
        LeftLine = 4,
        RightLine = 5,
        VerticalLine = 6,
        HorizontalLine = 7,
    }
}
