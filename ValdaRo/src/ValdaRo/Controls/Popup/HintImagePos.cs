/*
 * Where a hint image is placed: next to the text or the caption.
 */
namespace ValdaRo.Controls.Popup
{
    #region Кодове

    #endregion

    public enum HintImagePos
    {
        FromText = 0,
        FromCaption = 1,
    }
}
