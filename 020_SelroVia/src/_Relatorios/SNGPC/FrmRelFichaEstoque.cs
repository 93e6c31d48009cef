using System.Data;
using DevExpress.XtraReports.UI;

namespace SelroVia._Relatorios.SNGPC
{
    /// <summary>A ficha de estoque de um controlado que RelatoriosDao.RelatorioFichaEstoque traz.</summary>
    public class FrmRelFichaEstoque : XtraReport
    {
        public FrmRelFichaEstoque(DataTable ficha)
        {
            DisplayName = "FICHA DE ESTOQUE";
            DataSource = ficha;
        }
    }
}
