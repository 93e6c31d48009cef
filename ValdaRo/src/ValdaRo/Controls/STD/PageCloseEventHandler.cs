/*
 * Handler signature for page close notifications, receiving the sender and a PageCloseEventArgs.
 */
namespace ValdaRo.Controls.STD
{
    #region Кодове


    #endregion

    public delegate void PageCloseEventHandler(object sender, PageCloseEventArgs e);
}
