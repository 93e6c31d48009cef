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
            // O saldo de cada linha: o estoque anterior e as movimentações somados na ordem da ficha.
            ficha.Columns.Add("Saldo", typeof(int));
            int saldo = 0;
            foreach (DataRow linha in ficha.Rows)
                linha["Saldo"] = saldo += (linha["Quantidade_Mov"] as int?) ?? 0;
            DataSource = ficha;
        }
    }
}
