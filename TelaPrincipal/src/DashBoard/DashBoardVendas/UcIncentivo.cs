/*
 * For each seller of the checked stores, sets the sales between the chosen dates against the goals
 * MetaG1 and MetaG2. The base UcConsulta receives ConsultarIncentivo as its query and calls it
 * with the checked store codes and the dates. Instancia keeps one shared control, created on first
 * access.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using TelaPrincipal.Persistencia;

namespace TelaPrincipal.DashBoard.DashBoardVendas
{
    /// <summary>
    /// Sales incentive: each seller of the checked stores with the sales of the dates against the
    /// seller's goals MetaG1 and MetaG2, and how much of each goal is reached (in percent).
    /// </summary>
    public class UcIncentivo : UcConsulta
    {
        public static UcIncentivo _instancia;

        public static UcIncentivo Instancia
        {
            get
            {
                if (_instancia == null)
                    _instancia = new UcIncentivo();
                return _instancia;
            }
        }

        public UcIncentivo()
            : base(ConsultarIncentivo, null, true)
        {
        }

        private static DataTable ConsultarIncentivo(string empresas, string filtros, DateTime inicio, DateTime fim)
        {
            // Date and status conditions sit in the join, not in WHERE, so a seller without sales
            // still gets a row with TotalVenda 0. A null or zero goal gives 0 percent instead of a
            // division by zero; sales of 1500 against MetaG1 2000 give PercMetaG1 75.
            string sql = @"SELECT v.CodEmpresa, v.CodVendedor, v.NomeVendedor, COALESCE(SUM(cf.PrecoTotal_cf), 0) AS TotalVenda,
 v.MetaG1, v.MetaG2,
 CASE WHEN COALESCE(v.MetaG1, 0) > 0 THEN COALESCE(SUM(cf.PrecoTotal_cf), 0) * 100 / v.MetaG1 ELSE 0 END AS PercMetaG1,
 CASE WHEN COALESCE(v.MetaG2, 0) > 0 THEN COALESCE(SUM(cf.PrecoTotal_cf), 0) * 100 / v.MetaG2 ELSE 0 END AS PercMetaG2
FROM DETNEW..Vendedor v
 LEFT JOIN caixa..CupomFiscal cf ON cf.NroVendedor_cf = v.CodVendedor AND cf.CodEmpresa_cf = v.CodEmpresa AND cf.Status_cf IN ('F', 'N')
  AND CAST(cf.DataHora_cf AS date) BETWEEN @DataInicial AND @DataFinal
WHERE v.CodEmpresa IN (" + empresas + @")
GROUP BY v.CodEmpresa, v.CodVendedor, v.NomeVendedor, v.MetaG1, v.MetaG2
ORDER BY v.CodEmpresa, TotalVenda DESC";
            // Reads the shared Conexao.StringConexao rather than a static field of this class.
            using (SqlConnection con = new SqlConnection(Conexao.StringConexao))
            using (SqlCommand comando = new SqlCommand(sql, con))
            {
                comando.Parameters.AddWithValue("@DataInicial", inicio);
                comando.Parameters.AddWithValue("@DataFinal", fim);
                DataTable tabela = new DataTable();
                new SqlDataAdapter(comando).Fill(tabela);
                return tabela;
            }
        }
    }
}
