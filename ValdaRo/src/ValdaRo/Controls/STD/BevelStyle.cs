/*
 * Bevel look, either lowered or raised.
 */
namespace ValdaRo.Controls.STD
{
    #region Кодове

    #endregion

    public enum BevelStyle
    {
        Lowered = 0,
        Raised = 1,
    }
}
