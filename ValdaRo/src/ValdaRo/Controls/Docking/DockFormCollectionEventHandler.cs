/*
 * Internal handler signature for docking form collection changes, passing the form and event args.
 */
namespace ValdaRo.Controls.Docking
{
    #region Kodovi

    using System;

    #endregion
    internal delegate void DockFormCollectionEventHandler(SoldarenDockingForm form, EventArgs e);
}
