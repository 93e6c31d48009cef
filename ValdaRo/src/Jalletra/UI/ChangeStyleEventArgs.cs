namespace Jalletra.UI
{
    using System;

    /// <summary>
    /// Data of the DirectionCtrlStyleChangedEvent, raised when a direction control's style changes.
    /// </summary>
    public class ChangeStyleEventArgs : EventArgs
    {
    }
}
