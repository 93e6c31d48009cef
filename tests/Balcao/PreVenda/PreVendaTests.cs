using System;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvveTia.Classes.AcessoDados;
using Tests.Balcao.Notas;
using Tests.ValdaRo;
using Xunit;
using Geral = Balcao.Geral;
using FrmPreVenda = Balcao.FrmPreVenda;

namespace Tests.Balcao.PreVenda
{
    /// <summary>
    /// The counter's pre-sale screen inside the main window, against the SQL Server stand-in and the
    /// PBM server's stand-in, with the settings of Soldaren.ini.
    /// </summary>
    public class PreVendaTests : IClassFixture<BalcaoFixture>
    {
        private const string Banco = "Data Source=127.0.0.1,1433;Initial Catalog=DetNew;User ID=sa;Password=sa";

        public PreVendaTests(BalcaoFixture servicos)
        {
            DAL.StringConnection = Banco;
            Geral.LeArquivoIni();
        }

        [Fact]
        public void A_product_typed_by_code_with_the_seller_set_is_saved_by_F2_as_a_numbered_pre_sale()
        {
            long produto = new Random().Next(100000, int.MaxValue);
            int vendedor = (int)(produto % 100000) + 1;
            Sql("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, CodBarra, Status, MedControlado) VALUES (@p0, 'DIPIRONA 500MG', @p1, 'A', 'N')", produto, "789" + produto);
            Sql("INSERT INTO DETNEW..ProdPreco (CodProduto, CodEmpresa, PrecoVenda, PrecoMaximo, PrecoCusto) VALUES (@p0, 1, 8.5, 10, 4)", produto);
            Sql("INSERT INTO DETNEW..ProdLoja (CodProduto, CodEmpresa, Classe, Demanda) VALUES (@p0, 1, 'A', 2)", produto);
            Sql("INSERT INTO DETNEW..Vendedor (CodVendedor, CodEmpresa, NomeVendedor, Status) VALUES (@p0, 1, 'VENDEDOR TESTE', 0)", vendedor);

            Ui.Run(() =>
            {
                using (var principal = new Form { IsMdiContainer = true })
                using (var atendente = new Atendente())
                {
                    principal.Show();
                    FrmPreVenda tela = FrmPreVenda.Instancia;
                    tela.MdiParent = principal;
                    tela.Show();

                    tela.AdicionarItem(vendedor, produto.ToString());
                    Assert.Equal(produto.ToString(), Assert.Single(tela.Produtos).Codigo);

                    Tecla(tela, Keys.F2);
                    Assert.Contains(atendente.Mensagens, m => m.StartsWith("PRÉ-VENDA Nº"));
                    long numero = Convert.ToInt64(atendente.Mensagens.First(m => m.StartsWith("PRÉ-VENDA Nº")).Split(':')[1].Trim());

                    var salva = Geral.ApiWsPbm.BuscaAutorizacao(numero);
                    Assert.Equal(vendedor, salva.NumVendedorPv);
                    var item = Assert.Single(salva.Produtos);
                    Assert.Equal(produto.ToString(), item.Codigo);
                    Assert.Equal(1, item.Quantidade);
                    Assert.Equal(8.5m, item.ValorLiq);
                    principal.Close();
                }
            });
        }

        /// <summary>A key as the form receives it from the keyboard, before the focused editor.</summary>
        private static void Tecla(Form tela, Keys tecla)
        {
            var mensagem = new Message();
            typeof(Form).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(tela, new object[] { mensagem, tecla });
        }

        private static void Sql(string sql, params object[] valores)
        {
            using (var conexao = new SqlConnection(Banco))
            using (var comando = new SqlCommand(sql, conexao))
            {
                for (int i = 0; i < valores.Length; i++)
                    comando.Parameters.AddWithValue("@p" + i, valores[i]);
                conexao.Open();
                comando.ExecuteNonQuery();
            }
        }
    }
}
