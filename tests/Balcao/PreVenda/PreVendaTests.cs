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
            long produto = NovoProduto();
            int vendedor = NovoVendedor(produto, 0);
            NaTela((tela, atendente) =>
            {
                tela.AdicionarItem(vendedor, produto.ToString());
                Assert.Equal(produto.ToString(), Assert.Single(tela.Produtos).Codigo);

                long numero = Gravar(tela, atendente);
                var salva = Geral.ApiWsPbm.BuscaAutorizacao(numero);
                Assert.Equal(vendedor, salva.NumVendedorPv);
                var item = Assert.Single(salva.Produtos);
                Assert.Equal(produto.ToString(), item.Codigo);
                Assert.Equal(1, item.Quantidade);
                Assert.Equal(8.5m, item.ValorLiq);
            });
        }

        [Fact]
        public void A_saved_pre_sale_reopened_by_number_takes_a_new_quantity_and_its_earlier_items_go_to_the_history()
        {
            long produto = NovoProduto();
            int vendedor = NovoVendedor(produto, 0);
            NaTela((tela, atendente) =>
            {
                tela.AdicionarItem(vendedor, produto.ToString());
                long numero = Gravar(tela, atendente);

                tela.AbrirPreVenda(numero);
                Assert.Equal(produto.ToString(), Assert.Single(tela.Produtos).Codigo);
                // The line is picked in the items grid, as a click and Enter on its row do.
                tela.LinhaAtual = 0;
                tela.SetarCampos(tela._ucGridItensPreVenda.dgvListaProdutoPreVenda);
                tela.txtQuantidade.EditValue = "3";
                tela.txtQuantidade_KeyDown(tela.txtQuantidade, new KeyEventArgs(Keys.Enter));
                atendente.Mensagens.Clear();
                Tecla(tela, Keys.F2);
                Assert.Contains("ALTERAÇÃO GRAVADA COM SUCESSO!", atendente.Mensagens);

                Assert.Equal(3, Assert.Single(Geral.ApiWsPbm.BuscaAutorizacao(numero).Produtos).Quantidade);
                Assert.Equal(1, Convert.ToInt32(Escalar("SELECT QuantSol FROM Historico..HistPreVendaProd WHERE CodEmpresa = 1 AND NumPrevenda = @p0 AND NumLanc = 1", numero)));
            });
        }

        [Fact]
        public void A_pre_sale_whose_seller_is_blocked_is_not_saved()
        {
            long produto = NovoProduto();
            int bloqueado = NovoVendedor(produto, 1);
            NaTela((tela, atendente) =>
            {
                tela.AdicionarItem(bloqueado, produto.ToString());
                Tecla(tela, Keys.F2);
                Assert.Contains("EXISTE VENDEDOR(ES) BLOQUEADO(S) NESSA PREVENDA", atendente.Mensagens);
                Assert.Equal(0, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM DETNEW..PREVENDA WHERE NumVendedor = @p0", bloqueado)));
            });
        }

        /// <summary>Opens the pre-sale in a main window, answering its message boxes with OK.</summary>
        private static void NaTela(Action<FrmPreVenda, Atendente> corpo)
        {
            Ui.Run(() =>
            {
                using (var principal = new Form { IsMdiContainer = true })
                using (var atendente = new Atendente())
                {
                    principal.Show();
                    FrmPreVenda tela = FrmPreVenda.Instancia;
                    tela.MdiParent = principal;
                    tela.Show();
                    try { corpo(tela, atendente); }
                    finally { principal.Close(); }
                }
            });
        }

        /// <summary>F2, then the number that the "Pré-Venda Nº" message shows.</summary>
        private static long Gravar(FrmPreVenda tela, Atendente atendente)
        {
            atendente.Mensagens.Clear();
            Tecla(tela, Keys.F2);
            return Convert.ToInt64(atendente.Mensagens.First(m => m.StartsWith("PRÉ-VENDA Nº")).Split(':')[1].Trim());
        }

        /// <summary>A key as the form receives it from the keyboard, before the focused editor.</summary>
        private static void Tecla(Form tela, Keys tecla)
        {
            typeof(Form).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela, new object[] { new Message(), tecla });
        }

        private static long NovoProduto()
        {
            long produto = new Random().Next(100000, int.MaxValue);
            Sql("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, CodBarra, Status, MedControlado) VALUES (@p0, 'DIPIRONA 500MG', @p1, 'A', 'N')", produto, "789" + produto);
            Sql("INSERT INTO DETNEW..ProdPreco (CodProduto, CodEmpresa, PrecoVenda, PrecoMaximo, PrecoCusto) VALUES (@p0, 1, 8.5, 10, 4)", produto);
            Sql("INSERT INTO DETNEW..ProdLoja (CodProduto, CodEmpresa, Classe, Demanda) VALUES (@p0, 1, 'A', 2)", produto);
            return produto;
        }

        private static int NovoVendedor(long produto, int status)
        {
            int vendedor = (int)(produto % 1000000) + 1;
            Sql("INSERT INTO DETNEW..Vendedor (CodVendedor, CodEmpresa, NomeVendedor, Status) VALUES (@p0, 1, 'VENDEDOR TESTE', @p1)", vendedor, status);
            return vendedor;
        }

        private static object Escalar(string sql, params object[] valores)
        {
            using (var conexao = new SqlConnection(Banco))
            using (var comando = Comando(conexao, sql, valores))
            {
                conexao.Open();
                return comando.ExecuteScalar();
            }
        }

        private static void Sql(string sql, params object[] valores)
        {
            using (var conexao = new SqlConnection(Banco))
            using (var comando = Comando(conexao, sql, valores))
            {
                conexao.Open();
                comando.ExecuteNonQuery();
            }
        }

        private static SqlCommand Comando(SqlConnection conexao, string sql, object[] valores)
        {
            var comando = new SqlCommand(sql, conexao);
            for (int i = 0; i < valores.Length; i++)
                comando.Parameters.AddWithValue("@p" + i, valores[i]);
            return comando;
        }
    }
}
