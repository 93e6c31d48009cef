namespace Balcao
{
    public class UcEscolhaPbm : DevExpress.XtraEditors.XtraUserControl
    {
    }
}
