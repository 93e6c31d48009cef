using System;
using System.Data;
using System.Data.SqlClient;

namespace TelaPrincipal.DashBoard.DashBoardEstoque
{
    /// <summary>
    /// Products of the checked stores and lines whose stock exceeds their demand: the excess units
    /// and their value at cost (the columns of Modelos.ProdExcesso), largest value first.
    /// </summary>
    public class UcAnaliseExcesso : UcConsulta
    {
        /// <summary>Read when "Consultar" runs; the tile screen sets it.</summary>
        public static string conexao;
        public static UcAnaliseExcesso _instancia;

        public static UcAnaliseExcesso Instancia
        {
            get
            {
                if (_instancia == null)
                    _instancia = new UcAnaliseExcesso();
                return _instancia;
            }
        }

        public UcAnaliseExcesso()
            : base(ConsultarExcesso, "SELECT CodLinha, Descricao FROM DETNEW..ProdLinha ORDER BY Descricao", false)
        {
        }

        private static DataTable ConsultarExcesso(string empresas, string linhas, DateTime inicio, DateTime fim)
        {
            // Both lists hold only the numeric codes of the checked items.
            string sql = "SELECT CodEmpresa, RazaoSocial AS Razao, CodProduto, DescricaoProduto, Linha, Demanda, Excesso, Estoque, ValorExcesso FROM (" +
                DashboardConsulta.Estoque + " AND pl.CodEmpresa IN (" + empresas + ") AND p.CodLinha IN (" + linhas + ")) x WHERE Excesso > 0 ORDER BY ValorExcesso DESC";
            using (SqlConnection con = new SqlConnection(conexao))
            {
                DataTable tabela = new DataTable();
                new SqlDataAdapter(sql, con).Fill(tabela);
                return tabela;
            }
        }
    }
}
