/*
 * Handler signature for caption drag notifications, receiving the sender and a
 * CaptionDraggingEventArgs.
 */
namespace Jalletra.UI
{
    #region


    #endregion

    public delegate void CaptionDraggingEvent(object sender, CaptionDraggingEventArgs e);
}
