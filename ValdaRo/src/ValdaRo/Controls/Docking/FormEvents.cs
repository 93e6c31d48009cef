/*
 * Kinds of docking form notifications, from being added through removal, activation, property
 * changes and undocking.
 */
namespace ValdaRo.Controls.Docking
{
    public enum FormEvents
    {
        Added,

        BeforeRemoved,

        Removed,

        Activated,

        TextChanged,

        ImageChanged,

        VisibleChanged,

        Undock,

    }
}
