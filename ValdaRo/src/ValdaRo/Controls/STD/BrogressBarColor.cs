/*
 * The three colour choices of the progress bar: green, red or yellow.
 */
namespace ValdaRo.Controls.STD
{
    public enum BrogressBarColor
    {
        Green = 0,
        Red = 1,
        Yellow = 2,
    }
}
