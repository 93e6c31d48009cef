namespace Jalletra.UI
{
    using System;

    /// <summary>
    /// Data of the CaptionDraggingEvent, raised while a panel's caption is dragged.
    /// </summary>
    public class CaptionDraggingEventArgs : EventArgs
    {
    }
}
