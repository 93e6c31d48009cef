namespace Balcao.Balcao
{
    /// <summary>
    /// The counter's wait form (SplashScreenManager) while a screen loads, such as the stock of the other
    /// stores: SelroVia's progress panel with the caption and description that the screen sets.
    /// </summary>
    public class WaitForm1 : SelroVia._FormsUtil.WaitForm1
    {
    }
}
