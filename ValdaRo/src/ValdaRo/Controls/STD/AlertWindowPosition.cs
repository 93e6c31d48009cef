/*
 * Alert window placement at one of four screen corners, or Manual.
 */
namespace ValdaRo.Controls.STD
{
    public enum AlertWindowPosition
    {
        LeftTop = 0,

        RightTop = 1,

        LeftBottom = 2,

        RightBottom = 3,

        Manual = 4,
    }
}
