/*
 * Builds a stock balance per list and product. The constructor fills the header from the filter,
 * and ConsultarDados must then run to load the rows. FrmRelBalanceteMensal reuses this class
 * through the protected constructor, which takes a different title, and adds its own header label.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DevExpress.XtraReports.UI;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Sngpc.Relatorios;

namespace SelroVia._Relatorios.SNGPC
{
    /// <summary>
    /// Balanço de controlados das listas pedidas: por produto, o estoque antes do período, as
    /// entradas e saídas confirmadas nele (SNGPC..Movimentacoes; tipo 1 entrada, os demais saídas)
    /// e o estoque no fim, com o exercício, o mês e a licença da loja no cabeçalho.
    /// </summary>
    public class ReportBalanceteTrimestral : XtraReport
    {
        protected readonly RelatorioBalanceteTrimestral Filtro;
        /// <summary>
        /// Protected so that subclasses can add labels; FrmRelBalanceteMensal adds one lower down.
        /// </summary>
        protected readonly ReportHeaderBand Cabecalho = new ReportHeaderBand();

        public ReportBalanceteTrimestral(RelatorioBalanceteTrimestral filtro) : this(filtro, "BALANCETE TRIMESTRAL DE CONTROLADOS") { }

        protected ReportBalanceteTrimestral(RelatorioBalanceteTrimestral filtro, string titulo)
        {
            Filtro = filtro;
            Cabecalho.Controls.Add(new XRLabel { Text = titulo, WidthF = 600 });
            Cabecalho.Controls.Add(new XRLabel { Text = "EXERCÍCIO: " + filtro.NumeroExercicio + "  MÊS: " + filtro.Mes + "  LICENÇA: " + filtro.NumeroLicenca, TopF = 25 });
            Cabecalho.Controls.Add(new XRLabel { Text = "PERÍODO: " + filtro.DataInicial.ToString("dd/MM/yyyy") + " A " + filtro.DataFinal.ToString("dd/MM/yyyy"), TopF = 50 });
            Bands.Add(Cabecalho);
        }

        public void ConsultarDados()
        {
            // The command starts empty because the list parameters have to be created before the
            // SQL that names them is written.
            SqlCommand comando = CommandSql.Select("");
            // Splits on commas and strips spaces and single quotes: "'A1', 'B1'" becomes A1 and
            // B1, which are bound as @L0 and @L1.
            string[] listas = Filtro.Listas.Split(',').Select(l => l.Trim().Trim('\'')).ToArray();
            for (int i = 0; i < listas.Length; i++) comando.Parameters.Add(DAL.ObjectParameter("@L" + i, listas[i]));
            comando.Parameters.Add(DAL.ObjectParameter("@Loja", Filtro.NumeroDaLoja));
            comando.Parameters.Add(DAL.ObjectParameter("@Inicio", Filtro.DataInicial.Date));
            comando.Parameters.Add(DAL.ObjectParameter("@Fim", Filtro.DataFinal.Date.AddDays(1)));
            // Only confirmed movements count (a null AConfirm_Mov counts as confirmed). Everything
            // before @Fim feeds EstoqueFinal, so it equals EstoqueInicial + Entradas − Saidas. For
            // example, 10 in and 3 out before the period, then 5 in and 2 out during it, give 7,
            // 5, 2 and 10. The INNER JOINs drop movements that have no product or ProdSngpc row.
            comando.CommandText = "SELECT ps.Lista, p.CodProduto, p.DescricaoProduto, p.NumRegistroMS, " +
                "SUM(CASE WHEN m.Data_Mov < @Inicio THEN CASE WHEN m.Tipo_Mov = 1 THEN m.Quantidade_Mov ELSE -m.Quantidade_Mov END ELSE 0 END) AS EstoqueInicial, " +
                "SUM(CASE WHEN m.Data_Mov >= @Inicio AND m.Tipo_Mov = 1 THEN m.Quantidade_Mov ELSE 0 END) AS Entradas, " +
                "SUM(CASE WHEN m.Data_Mov >= @Inicio AND m.Tipo_Mov <> 1 THEN m.Quantidade_Mov ELSE 0 END) AS Saidas, " +
                "SUM(CASE WHEN m.Tipo_Mov = 1 THEN m.Quantidade_Mov ELSE -m.Quantidade_Mov END) AS EstoqueFinal " +
                "FROM SNGPC..Movimentacoes m INNER JOIN DETNEW..Produto p ON p.CodProduto = m.CodProd_Mov INNER JOIN DETNEW..ProdSngpc ps ON ps.CodProduto = m.CodProd_Mov " +
                "WHERE m.Loja_Mov = @Loja AND m.Data_Mov < @Fim AND COALESCE(m.AConfirm_Mov, 0) = 0 AND ps.Lista IN (" + string.Join(", ", listas.Select((l, i) => "@L" + i)) + ") " +
                "GROUP BY ps.Lista, p.CodProduto, p.DescricaoProduto, p.NumRegistroMS ORDER BY ps.Lista, p.DescricaoProduto";
            DataSource = DAL.GetDataTable(comando);
        }
    }
}
