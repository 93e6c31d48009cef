/*
 * Lists the store's controlled-drug movements in a date range, ordered by date and then id. The
 * constructor only keeps the filter and sets the title, so ConsultarDados must be called to fill
 * DataSource. Its Tipo text is also used by FrmRelErrosPeriodo.
 */
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Sngpc.Relatorios;

namespace SelroVia._Relatorios.SNGPC
{
    /// <summary>As movimentações de controlados da loja no período, por data (SNGPC..Movimentacoes).</summary>
    public class FrmRelMovPeriodo : XtraReport
    {
        /// <summary>O tipo da movimentação por extenso.</summary>
        internal const string Tipo = "CASE m.Tipo_Mov WHEN 1 THEN 'ENTRADA' WHEN 2 THEN 'RECEITA' WHEN 3 THEN 'OUTRAS SAIDAS' WHEN 4 THEN 'NOTA SAIDA' END AS Tipo";
        /// <summary>
        /// Read only by ConsultarDados, for the store number and the date range.
        /// </summary>
        private readonly RelatorioMovMensal _filtro;

        public FrmRelMovPeriodo(RelatorioMovMensal filtro)
        {
            _filtro = filtro;
            DisplayName = "MOVIMENTAÇÃO DE CONTROLADOS " + filtro.DataInicial.ToString("dd/MM/yyyy") + " A " + filtro.DataFinal.ToString("dd/MM/yyyy");
        }

        public void ConsultarDados()
        {
            // Tipo_Mov values outside 1 to 4 give a NULL type. The LEFT JOIN keeps movements whose
            // product is missing, with an empty description.
            SqlCommand comando = CommandSql.Select("SELECT m.Data_Mov AS Data, " + Tipo + ", m.NumDocumento_Mov AS Documento, m.CodProd_Mov AS CodProduto, p.DescricaoProduto, m.Lote_Mov AS Lote, m.Quantidade_Mov AS Quantidade " +
                "FROM SNGPC..Movimentacoes m LEFT JOIN DETNEW..Produto p ON p.CodProduto = m.CodProd_Mov WHERE m.Loja_Mov = @Loja AND m.Data_Mov >= @Inicio AND m.Data_Mov < @Fim ORDER BY m.Data_Mov, m.Id_Mov");
            comando.Parameters.Add(DAL.ObjectParameter("@Loja", _filtro.NumeroDaLoja));
            comando.Parameters.Add(DAL.ObjectParameter("@Inicio", _filtro.DataInicial.Date));
            // The end is the start of the day after DataFinal, so the whole final day is covered:
            // a DataFinal of 10/05 becomes < 11/05 00:00.
            comando.Parameters.Add(DAL.ObjectParameter("@Fim", _filtro.DataFinal.Date.AddDays(1)));
            DataSource = DAL.GetDataTable(comando);
        }
    }
}
