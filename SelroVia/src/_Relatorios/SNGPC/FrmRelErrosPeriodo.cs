/*
 * Lists the store's controlled-drug movements in the date range that have no lot, no MS
 * registration, or are still unconfirmed. ConsultarDados must run before the report is shown,
 * because the constructor only stores the filter and sets the title. The type column reuses
 * FrmRelMovPeriodo.Tipo.
 */
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Sngpc.Relatorios;

namespace SelroVia._Relatorios.SNGPC
{
    /// <summary>
    /// As movimentações de controlados do período que o arquivo do SNGPC não aceita como estão:
    /// sem lote, sem registro no MS ou ainda por confirmar.
    /// </summary>
    public class FrmRelErrosPeriodo : XtraReport
    {
        private readonly RelatorioErrosPeriodo _filtro;

        public FrmRelErrosPeriodo(RelatorioErrosPeriodo filtro)
        {
            _filtro = filtro;
            DisplayName = "ERROS DE MOVIMENTAÇÃO " + filtro.DataInicial.ToString("dd/MM/yyyy") + " A " + filtro.DataFinal.ToString("dd/MM/yyyy");
        }

        public void ConsultarDados()
        {
            // The CASE reports only the first reason that matches. A row with no lot that is also
            // unconfirmed shows "SEM LOTE". The registration check falls back from the movement's
            // number to the product's number. The LEFT JOIN keeps movements whose product is
            // missing, and those rows then count as having no registration.
            SqlCommand comando = CommandSql.Select("SELECT m.Data_Mov AS Data, " + FrmRelMovPeriodo.Tipo + ", m.NumDocumento_Mov AS Documento, m.CodProd_Mov AS CodProduto, p.DescricaoProduto, m.Lote_Mov AS Lote, m.Quantidade_Mov AS Quantidade, " +
                "CASE WHEN COALESCE(m.Lote_Mov, '') = '' THEN 'SEM LOTE' WHEN COALESCE(m.NumRegistroMs_Mov, p.NumRegistroMS, '') = '' THEN 'SEM REGISTRO MS' ELSE 'NAO CONFIRMADA' END AS Erro " +
                "FROM SNGPC..Movimentacoes m LEFT JOIN DETNEW..Produto p ON p.CodProduto = m.CodProd_Mov WHERE m.Loja_Mov = @Loja AND m.Data_Mov >= @Inicio AND m.Data_Mov < @Fim " +
                "AND (COALESCE(m.Lote_Mov, '') = '' OR COALESCE(m.NumRegistroMs_Mov, p.NumRegistroMS, '') = '' OR m.AConfirm_Mov = 1) ORDER BY m.Data_Mov, m.Id_Mov");
            comando.Parameters.Add(DAL.ObjectParameter("@Loja", _filtro.NumeroDaLoja));
            comando.Parameters.Add(DAL.ObjectParameter("@Inicio", _filtro.DataInicial.Date));
            // The exclusive end is the day after DataFinal, so every time on the final date is
            // included. A DataFinal of 31/03 gives @Fim 01/04 00:00.
            comando.Parameters.Add(DAL.ObjectParameter("@Fim", _filtro.DataFinal.Date.AddDays(1)));
            DataSource = DAL.GetDataTable(comando);
        }
    }
}
