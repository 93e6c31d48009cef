namespace ApiFarmaciasApp.Forms
{
    /// <summary>
    /// The screen's wait form (SplashScreenManager) while it loads, sends or resets: SelroVia's progress panel with the caption and description that the screen sets.
    /// </summary>
    public class WaitForm1 : SelroVia._FormsUtil.WaitForm1
    {
    }
}
