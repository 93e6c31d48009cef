using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using EvveTia.Classes.Config;
using TelaPrincipal;
using Xunit;

namespace Tests.TelaPrincipal
{
    /// <summary>
    /// The dashboards as the administrative program reaches them: FrmPrincipal opened as an MDI
    /// child with Persistencia.Conexao set, its tiles opening the sales, stock and commission
    /// screens, and their tiles loading a dashboard over rows written here.
    /// </summary>
    public class DashboardsTests
    {
        private static readonly string StringConexao = ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
        private static readonly Random Sorteio = new Random();

        private static void Sql(string sql, params object[] valores)
        {
            using (var con = new SqlConnection(StringConexao))
            using (var cmd = new SqlCommand(sql, con))
            {
                for (int i = 0; i < valores.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, valores[i]);
                con.Open();
                cmd.ExecuteNonQuery();
            }
        }

        private static void Clicar(Control tela, string tile)
        {
            var botao = Todos(tela).OfType<Button>().First(b => b.Text == tile);
            botao.PerformClick();
            Application.DoEvents();
        }

        private static System.Collections.Generic.IEnumerable<Control> Todos(Control c)
        {
            foreach (Control filho in c.Controls)
            {
                yield return filho;
                foreach (Control neto in Todos(filho))
                    yield return neto;
            }
        }

        /// <summary>Confirms the dashboard's parameter form (its default dates) as soon as it opens.</summary>
        private static Timer ConfirmarParametros()
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Text == "Parameters" && x.Visible);
                if (f != null) { timer.Stop(); f.DialogResult = DialogResult.OK; }
            };
            timer.Start();
            return timer;
        }

        private static DataTable Linhas(Form tela)
        {
            var grade = Todos(tela).OfType<DataGridView>().First(g => g.Visible && g.DataSource is DataTable);
            return (DataTable)grade.DataSource;
        }

        private static Form AbrirPrincipal(Form mdi)
        {
            global::TelaPrincipal.Persistencia.Conexao.StringConexao = StringConexao;
            mdi.Show();
            return Extension.AbrirFormulario(typeof(FrmPrincipal), ModoAberturaFormulario.MDI, mdi);
        }

        /// <summary>A store, a line, a product with its cost and a pricing group of its own.</summary>
        private static (int loja, int linha, long produto, int precificacao) Cadastro()
        {
            int cod = Sorteio.Next(100000, 900000000);
            Sql("INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial) VALUES (@p0, @p1)", cod, "LOJA " + cod);
            Sql("INSERT INTO DETNEW..ProdLinha (CodLinha, Descricao) VALUES (@p0, @p1)", cod, "LINHA " + cod);
            Sql("INSERT INTO DETNEW..ProdPrecificacao (CodPrecificacao, DescricaoPrecificacao) VALUES (@p0, @p1)", cod, "PREC " + cod);
            Sql("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, CodLinha) VALUES (@p0, @p1, @p2)", (long)cod, "PRODUTO " + cod, cod);
            Sql("INSERT INTO DETNEW..ProdPreco (CodEmpresa, CodProduto, PrecoCusto, PrecoMaximo) VALUES (@p0, @p1, 40, 100)", cod, (long)cod);
            return (cod, cod, cod, cod);
        }

        private static void Venda(int loja, int cupom, long produto, int precificacao, double quantidade, double total, double precoCad)
        {
            Sql("INSERT INTO caixa..CupomFiscal (CodEmpresa_cf, NroCupom_cf, Sequencia_cf, DataHora_cf, Status_cf, CodProduto_cf, Quantidade_cf, PrecoTotal_cf, PrecoCad_cf, Desconto_cf, CodPrecificacao_cf, NroVendedor_cf) " +
                "VALUES (@p0, @p1, 1, @p2, 'F', @p3, @p4, @p5, @p6, @p7, @p8, 0)", loja, cupom, DateTime.Now.AddDays(-1), produto, quantidade, total, precoCad, precoCad * quantidade - total, precificacao);
        }

        [Fact]
        public void The_sales_by_line_tile_sums_the_quantity_sale_cost_and_profit_of_the_line()
        {
            var c = Cadastro();
            Venda(c.loja, 1, c.produto, c.precificacao, 2, 180, 100);
            Venda(c.loja, 2, c.produto, c.precificacao, 1, 100, 100);
            using (var mdi = new Form { IsMdiContainer = true })
            {
                var principal = AbrirPrincipal(mdi);
                Clicar(principal, "ANÁLISE DE VENDAS");
                var vendas = mdi.MdiChildren.OfType<FrmVendas>().Single();
                Assert.Equal(StringConexao, FrmVendas.conexao);
                using (ConfirmarParametros())
                    Clicar(vendas, "VENDAS\nPOR LINHA");
                var linha = Linhas(vendas).Rows.Cast<DataRow>().Single(r => (string)r["Linha"] == "LINHA " + c.linha);
                Assert.Equal(3m, linha["Quantidade"]);
                Assert.Equal(280m, linha["TotalVenda"]);
                Assert.Equal(120m, linha["Custo"]);
                Assert.Equal(160m, linha["Lucro"]);
                mdi.Close();
            }
        }

        [Fact]
        public void The_commission_pays_the_percent_of_the_first_discount_band_that_reaches_the_sale_discount()
        {
            var c = Cadastro();
            Sql("INSERT INTO DETNEW..ProdPrecificacaoFaixaCom (CodPrecificacao, Faixa, Comissao) VALUES (@p0, 5, 3)", c.precificacao);
            Sql("INSERT INTO DETNEW..ProdPrecificacaoFaixaCom (CodPrecificacao, Faixa, Comissao) VALUES (@p0, 10, 1)", c.precificacao);
            Venda(c.loja, 1, c.produto, c.precificacao, 1, 100, 100);   // no discount: band 5, 3%
            Venda(c.loja, 2, c.produto, c.precificacao, 1, 92, 100);    // 8% off: band 10, 1%
            using (var mdi = new Form { IsMdiContainer = true })
            {
                var principal = AbrirPrincipal(mdi);
                Clicar(principal, "COMISSÃO POR PRECIFICAÇÃO");
                var opcoes = mdi.MdiChildren.OfType<FrmComissaoOpcoes>().Single();
                using (ConfirmarParametros())
                    Clicar(opcoes, "ANALÍTICO");
                var linhas = Linhas(opcoes).Rows.Cast<DataRow>().Where(r => (string)r["DescricaoPrecificacao"] == "PREC " + c.precificacao)
                    .ToDictionary(r => Convert.ToDecimal(r["Faixa"]), r => (decimal)r["ValorComissao"]);
                Assert.Equal(3.00m, Math.Round(linhas[5m], 2));
                Assert.Equal(0.92m, Math.Round(linhas[10m], 2));
                mdi.Close();
            }
        }

        [Fact]
        public void The_stock_by_line_tile_sums_the_lots_on_hand_and_their_cost()
        {
            var c = Cadastro();
            Sql("INSERT INTO DETNEW..ProdLoja (CodProduto, CodEmpresa, Classe, Demanda) VALUES (@p0, @p1, 'A', 2)", c.produto, c.loja);
            Sql("INSERT INTO DETNEW..ProdEstoque (CodProduto, CodEmpresa, Lote, Quantidade) VALUES (@p0, @p1, 'L1', 3)", c.produto, c.loja);
            Sql("INSERT INTO DETNEW..ProdEstoque (CodProduto, CodEmpresa, Lote, Quantidade) VALUES (@p0, @p1, 'L2', 2)", c.produto, c.loja);
            using (var mdi = new Form { IsMdiContainer = true })
            {
                var principal = AbrirPrincipal(mdi);
                Clicar(principal, "ANÁLISE DE ESTOQUE");
                var estoque = mdi.MdiChildren.OfType<FrmRelatorios>().Single();
                Clicar(estoque, "ESTOQUE\nPOR LINHA");
                var linha = Linhas(estoque).Rows.Cast<DataRow>().Single(r => (string)r["Linha"] == "LINHA " + c.linha);
                Assert.Equal(5m, linha["Estoque"]);
                Assert.Equal(200m, linha["TotalCusto"]);
                mdi.Close();
            }
        }
    }
}
