namespace BRINOFEN.PedidoEletronicoView
{
    /// <summary>
    /// The correlation screen's wait form (SplashScreenManager) while it loads or correlates: SelroVia's progress panel with the caption and description that the screen sets.
    /// </summary>
    public class WaitForm1 : SelroVia._FormsUtil.WaitForm1
    {
    }
}
