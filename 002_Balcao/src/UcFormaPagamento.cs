namespace Balcao
{
    public class UcFormaPagamento : DevExpress.XtraEditors.XtraUserControl
    {
    }
}
