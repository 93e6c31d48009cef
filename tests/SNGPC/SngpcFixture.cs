using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace Tests.SNGPC
{
    /// <summary>
    /// Serves the ANVISA stand-in (8091, the URL of tests/App.config and of the site's Web.config)
    /// and the site (8090) through the xsp4 stand-in, from the repository root where
    /// C:\SOLDAREN\SitePBM.xml names the SQL Server stand-in. Test rows go in through SqlClient.
    /// </summary>
    public class SngpcFixture : IDisposable
    {
        public const string Site = "http://127.0.0.1:8090/";
        private readonly Process anvisa, site;

        public SngpcFixture()
        {
            Environment.CurrentDirectory = StandIn.Raiz;
            anvisa = Servir(Path.Combine("stubs", "Anvisa"), 8091);
            // The site reads the controlled products once a run: the prescription tests' antibiotic is there before it.
            Produto(9003, "1234567890125");
            Sql("UPDATE DETNEW..ProdSngpc SET TipoRec = 5 WHERE CodProduto = 9003");
            site = Servir("WebSNGPC", 8090);
        }

        private static Process Servir(string raiz, int porta)
        {
            string xsp = Path.Combine(StandIn.Raiz, "stubs", "Xsp", "bin", "Debug", "Xsp.exe");
            Process processo = Process.Start(new ProcessStartInfo("mono", $"\"{xsp}\" --root \"{raiz}\" --address 127.0.0.1 --port {porta}")
            { UseShellExecute = false, RedirectStandardOutput = true, WorkingDirectory = StandIn.Raiz });
            processo.OutputDataReceived += (s, e) => { };
            processo.BeginOutputReadLine();
            for (int i = 0; i < 150; i++)
            {
                try { using (new TcpClient("127.0.0.1", porta)) return processo; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            throw new InvalidOperationException(raiz + " não respondeu na porta " + porta);
        }

        /// <summary>Runs SQL on the SNGPC database with @p0, @p1... bound to valores.</summary>
        public static object Sql(string sql, params object[] valores)
        {
            using (SqlConnection conexao = new SqlConnection("Data Source=127.0.0.1,1433;Initial Catalog=SNGPC;User ID=sa;Password=sa"))
            using (SqlCommand comando = new SqlCommand(sql, conexao))
            {
                for (int i = 0; i < valores.Length; i++)
                    comando.Parameters.AddWithValue("@p" + i, valores[i]);
                conexao.Open();
                return comando.ExecuteScalar();
            }
        }

        /// <summary>A controlled product (class 1, unit 1) with its registration at ANVISA.</summary>
        public static void Produto(long codigo, string ms)
        {
            Sql("DELETE FROM DETNEW..Produto WHERE CodProduto = @p0; DELETE FROM DETNEW..ProdSngpc WHERE CodProduto = @p0", codigo);
            Sql("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, NumRegistroMS, MedControlado) VALUES (@p0, @p1, @p2, 'S')", codigo, "PRODUTO " + codigo, ms);
            Sql("INSERT INTO DETNEW..ProdSngpc (CodProduto, Un, ClasseTer, Lista, TipoRec) VALUES (@p0, 1, 1, 'C1', 2)", codigo);
        }

        /// <summary>Removes a store's rows from the SNGPC book.</summary>
        public static void Limpar(int loja)
        {
            foreach (string tabela in new[] { "Movimentacoes:Loja_Mov", "Receitas:Loja_Rec", "Notas:Loja_Not", "Prod_Estoque:Loja_Est", "Back_Estoque:Loja_Est", "Inventario:Loja_Inv", "Controle:Loja_Ctr", "Responsavel:Loja_Resp" })
                Sql("DELETE FROM SNGPC.." + tabela.Split(':')[0] + " WHERE " + tabela.Split(':')[1] + " = @p0", loja);
        }

        public void Dispose()
        {
            foreach (Process processo in new[] { anvisa, site })
                try { processo.Kill(); processo.WaitForExit(5000); } catch (InvalidOperationException) { }
        }
    }
}
