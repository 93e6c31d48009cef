/*
 * Paint modes for a speed button: a speed button, a button or a flat button.
 */
namespace ValdaRo.Controls.STD
{
    public enum SpeedButtonPaintStyles
    {
        SpeedButton = 0,
        Button = 1,
        FlatButton = 2,
    }
}
