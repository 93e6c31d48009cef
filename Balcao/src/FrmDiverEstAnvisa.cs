/*
 * Fills a read-only grid, when the form loads, with the static query run for Geral.Loja, which
 * sums each product's stock on both sides and keeps only the controlled products whose totals
 * differ.
 */
using System.Windows.Forms;
using EvveTia.Classes.AcessoDados;

namespace Balcao
{
    /// <summary>
    /// Divergências de estoque com a ANVISA: produtos controlados cujo estoque da loja
    /// (DETNEW..ProdEstoque) difere do estoque do livro SNGPC (SNGPC..Prod_Estoque).
    /// </summary>
    public class FrmDiverEstAnvisa : Form
    {
        private readonly DataGridView dgDivergencias = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };

        public FrmDiverEstAnvisa()
        {
            Text = "DIVERGÊNCIAS DE ESTOQUE ANVISA";
            ClientSize = new System.Drawing.Size(640, 400);
            Controls.Add(dgDivergencias);
            // The query runs on Load, before the form is first shown, so building the form does
            // not touch the database.
            Load += (s, e) => dgDivergencias.DataSource = Divergencias(Geral.Loja);
        }

        public static System.Data.DataTable Divergencias(int loja)
        {
            // Each side is summed in a subquery before the join, so several stock rows do not
            // multiply each other. A product missing on one side counts as 0: 5 store units and no
            // SNGPC row gives 5 against 0 and is listed.
            var comando = CommandSql.Select(
                "SELECT p.CodProduto, p.DescricaoProduto, COALESCE(e.Quant, 0) AS EstoqueLoja, COALESCE(s.Quant, 0) AS EstoqueSngpc " +
                "FROM DETNEW..Produto p " +
                "LEFT JOIN (SELECT CodProduto, SUM(Quantidade) AS Quant FROM DETNEW..ProdEstoque WHERE CodEmpresa = @loja GROUP BY CodProduto) e ON e.CodProduto = p.CodProduto " +
                "LEFT JOIN (SELECT CodProd_Est, SUM(Quantidade_Est) AS Quant FROM SNGPC..Prod_Estoque WHERE Loja_Est = @loja GROUP BY CodProd_Est) s ON s.CodProd_Est = p.CodProduto " +
                "WHERE p.MedControlado = 'S' AND COALESCE(e.Quant, 0) <> COALESCE(s.Quant, 0) ORDER BY p.DescricaoProduto");
            // One parameter feeds both subqueries, so both sides compare the same store.
            comando.Parameters.Add(DAL.ObjectParameter("@loja", loja));
            return DAL.GetDataTable(comando);
        }
    }
}
