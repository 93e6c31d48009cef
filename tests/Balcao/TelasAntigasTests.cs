using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Tests.Balcao.Notas;
using Tests.EvveTia;
using Xunit;
using Geral = Balcao.Geral;

namespace Tests.Balcao
{
    /// <summary>
    /// The counter's older root screens (price list, transfers, PBM cancellation, pending returns)
    /// against the SQL Server stand-in and the PBM server's stand-in, with the settings of Soldaren.ini.
    /// </summary>
    public class TelasAntigasTests : IClassFixture<BalcaoFixture>
    {
        public TelasAntigasTests(BalcaoFixture servicos)
        {
            BancoEvveTia.Ligar();
            Geral.LeArquivoIni();
        }

        [Fact]
        public void A_product_searched_in_the_old_price_list_is_quoted_and_the_quote_printed_with_its_prices()
        {
            long produto = Produto("ORCADO", 10, 8);
            Sql("INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial) SELECT 1, 'FARMACIA CENTRO' WHERE NOT EXISTS (SELECT 1 FROM DETNEW..EmpresaNf WHERE CodEmpresa = 1)");
            Sql("INSERT INTO DETNEW..ReportView (NumRelatorio, NomeRelatorio, XmlParametros, XmlReport, EnviaLoja) SELECT @p0, 'ORCAMENTO', '<ArrayOfParametros />', '', 1 WHERE NOT EXISTS (SELECT 1 FROM DETNEW..ReportView WHERE NomeRelatorio = 'ORCAMENTO')", BancoEvveTia.NovoCodigo());
            List<string[]> linhas = null;
            using (var lista = new global::Balcao.frmListaPrecos())
            using (var previa = new Timer { Interval = 50 })
            {
                lista.Show();
                for (int i = 0; i < 600 && !Campo<bool>(lista, "AtualizacaoConcluida"); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                lista.txtCriteriosPesquisa.Text = "ORCADO " + produto;
                Campo<DevComponents.DotNetBar.ButtonX>(lista, "btnOrcamentoIncluir").PerformClick();
                previa.Tick += (s, e) =>
                {
                    var janela = Application.OpenForms.OfType<global::SelroVia._FormsReport.frmRptPrint>().FirstOrDefault();
                    if (janela == null) return;
                    linhas = (List<string[]>)typeof(DevExpress.XtraPrinting.PrintingSystemBase).GetField("Rows", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(janela.printControlReport.PrintingSystem);
                    janela.Close();
                };
                previa.Start();
                Campo<DevComponents.DotNetBar.ButtonX>(lista, "btnOrcamentoImprimir").PerformClick();
            }
            string[] campos = linhas.First(l => l.Contains("CodProduto"));
            string[] linha = linhas.Single(l => l.Length == campos.Length && l[0] == produto.ToString());
            Func<string, double> valor = nome => Convert.ToDouble(linha[Array.IndexOf(campos, nome)]);
            Assert.Equal("ORCADO " + produto, linha[Array.IndexOf(campos, "Descricao")]);
            Assert.Equal(10, valor("ValorBase"));
            Assert.Equal(2, valor("ValorSubs"));
            Assert.Equal(8, valor("ValorLiquid"));
            Assert.Equal(1, valor("Quantidade"));
        }

        [Fact]
        public void A_product_picked_in_the_search_of_the_old_transfer_screen_is_sent_to_the_other_store_and_listed()
        {
            long produto = Produto("TRANSFERIDO", 10, 8);
            int destino = BancoEvveTia.NovoCodigo();
            Sql("INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial) SELECT 1, 'FARMACIA CENTRO' WHERE NOT EXISTS (SELECT 1 FROM DETNEW..EmpresaNf WHERE CodEmpresa = 1)");
            Sql("INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial) VALUES (@p0, 'FILIAL')", destino);
            using (var tela = new global::Balcao.FrmTransferencia())
            using (new Atendente("btnOk").Quando<global::EvveTia.Forms.frmPesquisaProduto>(pesquisa =>
            {
                pesquisa.Controls.OfType<TextBox>().Single().Text = "TRANSFERIDO " + produto;
                typeof(global::EvveTia.Forms.frmPesquisaProduto).GetMethod("Escolher", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pesquisa, null);
            }))
            {
                tela.Show();
                Campo<ComboBox>(tela, "cmbOrigem").SelectedValue = 1;
                Campo<ComboBox>(tela, "cmbDestino").SelectedValue = destino;
                Campo<ToolStripButton>(tela, "tolAdd").PerformClick();
                Campo<DevComponents.DotNetBar.ButtonX>(tela, "btnPesqProduto").PerformClick();
                Campo<DevComponents.DotNetBar.ButtonX>(tela, "btnConfAdd").PerformClick();
                Campo<ComboBox>(tela, "cmbStatus").SelectedIndex = 0;

                var enviada = ((List<global::EvveTia.Classes.Geral.Transferencia>)Campo<Janus.Windows.GridEX.GridEX>(tela, "dgTransferencias").DataSource).Single(t => t.CodProduto == produto);
                Assert.Equal(1, enviada.CodOrigem);
                Assert.Equal(destino, enviada.CodDestino);
                Assert.Equal(1, enviada.Quantidade);
                Assert.Equal(0, enviada.Status);
            }
        }

        [Fact]
        public void An_authorisation_typed_by_NSU_with_its_items_by_barcode_is_cancelled_on_the_PBM_server()
        {
            long produto = Produto("CANCELADO", 10, 8);
            string nsu = "9" + BancoEvveTia.NovoCodigo();
            long numero = Geral.ApiWsPbm.GravaPreVendas(new global::Balcao.ApiWsPbmBalcao.Autorizacao { NSU = nsu, CodPBM = 3, Status = "B", Produtos = new global::Balcao.ApiWsPbmBalcao.ProdAutorizacao[0] });
            using (var tela = new global::Balcao.FrmCancelar())
            using (var atendente = new Atendente("btnOk"))
            {
                tela.Show();
                Campo<TextBox>(tela, "txtNsu").Text = nsu;
                Metodo(tela, "txtNsu_KeyPress", null, new KeyPressEventArgs('\r'));
                Assert.Contains("não encontrada", Campo<Label>(tela, "label2").Text);
                Campo<TextBox>(tela, "txtNumCupom").Text = "321";
                Campo<TextBox>(tela, "txtean").Text = "789" + produto;
                Campo<TextBox>(tela, "txtQuant").Text = "2";
                Campo<Button>(tela, "btnInserir").PerformClick();
                var item = ((List<global::Balcao.ApiWsPbmBalcao.ProdAutorizacao>)Campo<DataGridView>(tela, "dgProdutos").DataSource).Single();
                Assert.Equal(produto.ToString(), item.Codigo);
                Assert.Equal(2, item.Quantidade);

                Campo<Button>(tela, "cmdOk").PerformClick();

                Assert.True(tela.Retorno);
                Assert.Empty(atendente.Mensagens);
            }
            Assert.Equal("C", Geral.ApiWsPbm.BuscaAutorizacao(numero).Status);
        }

        [Fact]
        public void Pending_returns_list_the_invoices_whose_checked_items_are_still_to_be_returned()
        {
            long devolver = BancoEvveTia.NovoCodigo(), conferida = devolver + 1;
            foreach (long nota in new[] { devolver, conferida })
            {
                Sql("INSERT INTO DETNEW..NFEntradaCab (CodEmpresa, NumLanc, NumNF, Status, DataEmissao) VALUES (1, @p0, @p0, 'F', GETDATE())", nota);
                Sql("INSERT INTO DETNEW..NFEntradaItens (CodEmpresa, NumLanc, NumNF, SeqItem, ConfDivergencia, ConfTipoOperacao, StatusDiverg) VALUES (1, @p0, @p0, 1, @p1, @p2, 'A')",
                    nota, nota == devolver ? "S" : "N", nota == devolver ? 2 : 5);
            }
            using (var tela = new global::Balcao.frmNfDevPendente())
            {
                tela.Show();
                var notas = ((List<global::EvveTia.Classes.Notas.NfEntradaCab>)tela.gridConsultaNota.DataSource).Select(n => n.NumNF).ToList();
                Assert.Contains(devolver.ToString(), notas);
                Assert.DoesNotContain(conferida.ToString(), notas);
            }
        }

        /// <summary>An active product of store 1 with its barcode ("789" and the code) and its prices.</summary>
        private static long Produto(string descricao, double maximo, double venda)
        {
            long codigo = BancoEvveTia.NovoCodigo();
            Sql("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, CodBarra, MedControlado, Status) VALUES (@p0, @p1, @p2, 'N', 'A')", codigo, descricao + " " + codigo, "789" + codigo);
            Sql("INSERT INTO DETNEW..ProdPreco (CodEmpresa, CodProduto, PrecoMaximo, PrecoVenda) VALUES (1, @p0, @p1, @p2)", codigo, maximo, venda);
            return codigo;
        }

        private static T Campo<T>(object dono, string nome) =>
            (T)dono.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(dono);

        private static void Metodo(object dono, string nome, params object[] argumentos) =>
            dono.GetType().GetMethod(nome, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dono, argumentos);

        private static void Sql(string sql, params object[] valores)
        {
            using (var conexao = new SqlConnection("Data Source=127.0.0.1,1433;Initial Catalog=DetNew;User ID=sa;Password=sa"))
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
