namespace ValdaRo.Controls.Docking
{
    using System.ComponentModel;

    /// <summary>
    /// Where a float container sits; the hidden values mirror Perimeter and Internal.
    /// </summary>
    public enum DockPanelRegion
    {
        /// <summary>
        /// Обектът е скрит или прегражда формите
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        Empty = 0x0,

        /// <summary>
        /// По периметъра на формата
        /// </summary>
        Perimeter = 0x1,

        /// <summary>
        /// Във вътрешността на формата
        /// </summary>
        Internal = 0x2,


        /// <summary>
        /// Скрит по периметъра на формата
        /// </summary>
        PerimeterHidden = 0x3,

        /// <summary>
        /// Скрит във вътрешността на формата
        /// </summary>
        InternalHidden = 0x4,
    }

}
