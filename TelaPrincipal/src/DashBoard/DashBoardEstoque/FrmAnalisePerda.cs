using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TelaPrincipal.DashBoard.DashBoardEstoque
{
    /// <summary>
    /// Loss analysis: the stock lots of the checked stores and lines whose validity has ended by the
    /// final date, with their quantity and value at cost.
    /// </summary>
    public class FrmAnalisePerda : XtraForm
    {
        /// <summary>Read when "Consultar" runs; the stock screen sets it.</summary>
        public static string conexao;
        public static FrmAnalisePerda _instancia;

        public static FrmAnalisePerda Instancia
        {
            get
            {
                if (_instancia == null)
                    _instancia = new FrmAnalisePerda();
                return _instancia;
            }
        }

        public FrmAnalisePerda()
        {
            Text = "ANÁLISE DE PERDA";
            ClientSize = new System.Drawing.Size(1000, 520);
            Controls.Add(new UcConsulta(ConsultarPerda, "SELECT CodLinha, Descricao FROM DETNEW..ProdLinha ORDER BY Descricao", true) { Dock = DockStyle.Fill });
            FormClosing += (s, e) => _instancia = null;
        }

        private static DataTable ConsultarPerda(string empresas, string linhas, DateTime inicio, DateTime fim)
        {
            // Both lists hold only the numeric codes of the checked items.
            string sql = @"SELECT es.CodEmpresa, e.RazaoSocial, es.CodProduto, p.DescricaoProduto, l.Descricao AS Linha, es.Lote,
 CAST(es.DataValidade AS date) AS DataValidade, COALESCE(es.Quantidade, 0) AS Quantidade,
 COALESCE(es.Quantidade, 0) * COALESCE(pp.PrecoCusto, 0) AS ValorPerda
FROM DETNEW..ProdEstoque es
 INNER JOIN DETNEW..Produto p ON p.CodProduto = es.CodProduto
 LEFT JOIN DETNEW..EmpresaNf e ON e.CodEmpresa = es.CodEmpresa
 LEFT JOIN DETNEW..ProdLinha l ON l.CodLinha = p.CodLinha
 LEFT JOIN DETNEW..ProdPreco pp ON pp.CodEmpresa = es.CodEmpresa AND pp.CodProduto = es.CodProduto
WHERE COALESCE(es.Quantidade, 0) > 0 AND CAST(es.DataValidade AS date) <= @DataFinal
 AND es.CodEmpresa IN (" + empresas + ") AND p.CodLinha IN (" + linhas + @")
ORDER BY es.DataValidade, es.CodEmpresa";
            using (SqlConnection con = new SqlConnection(conexao))
            using (SqlCommand comando = new SqlCommand(sql, con))
            {
                comando.Parameters.AddWithValue("@DataFinal", fim);
                DataTable tabela = new DataTable();
                new SqlDataAdapter(comando).Fill(tabela);
                return tabela;
            }
        }
    }
}
