namespace Balcao
{
    public class UcEntrega : DevExpress.XtraEditors.XtraUserControl
    {
    }
}
