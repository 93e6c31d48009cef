/*
 * Internal handler signature that receives a Keys value and returns nothing.
 */
namespace ValdaRo.Controls.Menu
{
    #region Кодове

    using System.Windows.Forms;

    #endregion
    internal delegate void KeysEventHandler(Keys keys);
}
