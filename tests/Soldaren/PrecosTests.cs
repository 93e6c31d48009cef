using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DalviZa.Db;
using DevComponents.DotNetBar;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Produtos;
using Janus.Windows.GridEX;
using Soldaren.Geral;
using Soldaren.Produtos;
using Tests.EvveTia;
using Xunit;
using static Tests.Soldaren.CadastrosTests;
using Ui = Tests.ValdaRo.Ui;

namespace Tests.Soldaren
{
    public class PrecosTests
    {
        public PrecosTests()
        {
            BancoEvveTia.Ligar();
        }

        /// <summary>Um produto da loja 1 com os preços dados e a precificação (que é criada com a
        /// referência e as margens dadas).</summary>
        internal static long Produto(int codPrecificacao, string referencia, float custo, float venda, float maximo, float margem = 30)
        {
            long codigo = BancoEvveTia.NovoCodigo();
            var db = new DataBaseHelper();
            db.ExecuteNonQuery("IF NOT EXISTS (SELECT 1 FROM DETNEW..ProdPrecificacao WHERE CodPrecificacao = " + codPrecificacao + ") INSERT INTO DETNEW..ProdPrecificacao (CodPrecificacao, DescricaoPrecificacao, PrecoReferencia, MargemLucro, MargemLucro2, MargemLucro3, MargemLucro4, TipoMargem) VALUES ("
                + codPrecificacao + ", 'PRECIFICACAO " + codPrecificacao + "', '" + referencia + "', " + margem + ", 0, 0, 0, 'V')");
            db.ExecuteNonQuery("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto) VALUES (" + codigo + ", 'PRODUTO " + codigo + "')");
            db.ExecuteNonQuery("INSERT INTO DETNEW..ProdLoja (CodProduto, CodEmpresa, CodPrecificacao, Status) VALUES (" + codigo + ", 1, " + codPrecificacao + ", 'A')");
            db.ExecuteNonQuery(FormattableString.Invariant($"INSERT INTO DETNEW..ProdPreco (CodEmpresa, CodProduto, PrecoFabrica, PrecoCusto, PrecoVenda, PrecoMaximo, PrecoVenda2, PrecoVenda3, PrecoVenda4, PrecoPromocao) VALUES (1, {codigo}, {maximo}, {custo}, {venda}, {maximo}, 0, 0, 0, 0)"));
            return codigo;
        }

        internal static float PrecoVenda(long codigo) => Convert.ToSingle(new DataBaseHelper().ExecuteScalar("SELECT PrecoVenda FROM DETNEW..ProdPreco WHERE CodEmpresa = 1 AND CodProduto = " + codigo));

        internal static void Selecionar(GridEX grade, long codigo)
        {
            grade.ClearSelection();
            foreach (DataGridViewRow linha in grade.Rows)
                linha.Selected = Convert.ToInt64(((DataRowView)linha.DataBoundItem)["CodProduto"]) == codigo;
        }

        [Fact]
        public void A_new_margin_recomputes_the_sale_price_from_the_cost_and_the_save_writes_it()
        {
            int precificacao = BancoEvveTia.NovoCodigo();
            long codigo = Produto(precificacao, "PrecoCusto", 10, 12, 20);
            var mensagens = new List<string>();
            Ui.Run(() =>
            {
                Controle.ultLoja = 1;
                Controle.LoginAtual = "TESTE";
                var tela = new frmProdAltMargens();
                tela.Show();
                using (Responder(mensagens))
                {
                    Campo<ButtonItem>(tela, "btnCarregarProdutos").RaiseClick();
                    GridEX grade = tela.gridConsulta;
                    Selecionar(grade, codigo);
                    Campo<TextBoxItem>(tela, "txtMargem").Text = "30";
                    Campo<ButtonItem>(tela, "btnAlterarPrecos").RaiseClick();
                    DataRowView linha = grade.SelectedItems.OfType<GridEXSelectedItem>().Select(i => (DataRowView)i.GetRow().DataRow).Single();
                    Assert.Equal(13m, Convert.ToDecimal(linha["PrecoVenda"]));
                    Assert.Equal(12f, PrecoVenda(codigo));

                    Campo<ButtonItem>(tela, "btnGravar").RaiseClick();
                    Assert.Contains(mensagens, m => m.Contains("Alterações Gravadas com Sucesso"));
                    Assert.Equal(13f, PrecoVenda(codigo));
                }
                tela.Dispose();
            });
        }
        [Fact]
        public void An_invoice_with_a_higher_cost_raises_the_cost_and_the_sale_price_to_the_suggested_ones()
        {
            int precificacao = BancoEvveTia.NovoCodigo();
            long codigo = Produto(precificacao, "PrecoCusto", 5, 6.5f, 20);
            int numLanc = BancoEvveTia.NovoCodigo();
            string chave = BancoEvveTia.NovaChave("5201").PadRight(44, '0');
            var db = new DataBaseHelper();
            db.ExecuteNonQuery($"INSERT INTO DETNEW..NFEntradaCab (CodEmpresa, NumLanc, NumNF, ChaveNfe, DataEmissao, DataLanc, TotalNF) VALUES (1, {numLanc}, {numLanc}, '{chave}', '2026-01-10', '2026-01-10', 12)");
            db.ExecuteNonQuery($"INSERT INTO DETNEW..NFEntradaItens (CodEmpresa, NumLanc, NumNF, ChaveNfe, SeqItem, CodProduto, Quantidade, ValorUnitario, ValorProd, TotalItem) VALUES (1, {numLanc}, {numLanc}, '{chave}', 1, {codigo}, 2, 6, 12, 12)");
            var mensagens = new List<string>();
            Ui.Run(() =>
            {
                Controle.LoginAtual = "TESTE";
                var tela = new frmProdAltPrecosGlobal();
                tela.Show();
                using (Responder(mensagens))
                {
                    var chaveNfe = Campo<Control>(tela, "txtChaveNFe");
                    chaveNfe.Text = chave;
                    tela.GetType().GetMethod("txtChaveNFe_KeyPress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(tela, new object[] { chaveNfe, new KeyPressEventArgs('\r') });
                    GridEX grade = tela.gridConsulta;
                    DataRowView linha = (DataRowView)grade.GetRows().Single().DataRow;
                    Assert.Equal(7.8m, Convert.ToDecimal(linha["VendaSugerido"]));

                    Selecionar(grade, codigo);
                    Campo<ButtonItem>(tela, "btnAlterarPrecos").RaiseClick();
                    Campo<ButtonItem>(tela, "btnGravar").RaiseClick();
                    Assert.Contains(mensagens, m => m.Contains("Alterações Gravadas com Sucesso"));
                }
                tela.Dispose();
            });
            Assert.Equal(7.8f, PrecoVenda(codigo));
            Assert.Equal(6f, Convert.ToSingle(db.ExecuteScalar("SELECT PrecoCusto FROM DETNEW..ProdPreco WHERE CodEmpresa = 1 AND CodProduto = " + codigo)));
        }

        [Fact]
        public void A_pricing_rule_is_saved_with_its_commission_bands_and_a_store_row_for_each_store()
        {
            var mensagens = new List<string>();
            int codigo = 0;
            Ui.Run(() =>
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR"); // as máscaras "f2" da loja
                var tela = new frmProdPrecificacao();
                tela.Show();
                using (Responder(mensagens))
                {
                    codigo = Convert.ToInt32(Campo<Control>(tela, "txtCodPrecificacao").Text);
                    Campo<Control>(tela, "txtDescricao").Text = "REGRA " + codigo;
                    Campo<Control>(tela, "txtMargemLucro").Text = "25";
                    var faixas = Campo<BindingSource>(tela, "bindingSourceFaixasConv");
                    faixas.DataSource = new List<ProdPrecificacaoFaixaCom>();
                    Campo<ButtonItem>(tela, "btnGravar").RaiseClick();
                    Assert.Contains(mensagens, m => m.Contains("Cadastre pelo menos uma faixa"));
                    Assert.Null(ProdPrecificacao.Find(codigo));

                    faixas.DataSource = new List<ProdPrecificacaoFaixaCom> { new ProdPrecificacaoFaixaCom { Faixa = 100, Comissao = 2 } };
                    Campo<ButtonItem>(tela, "btnGravar").RaiseClick();
                    Assert.Contains(mensagens, m => m.Contains("Precificação Gravada com Sucesso"));
                }
                tela.Dispose();
            });
            ProdPrecificacao regra = ProdPrecificacao.Find(codigo);
            Assert.Equal(25f, regra.MargemLucro);
            Assert.Equal("PrecoCusto", regra.PrecoReferencia);
            Assert.Equal(2f, ProdPrecificacaoFaixaCom.Buscar().Single(f => f.CodPrecificacao == codigo).Comissao);
            Assert.Equal(EmpresaNf.Buscar().Count, ProdPrecificacaoSoldaren.Buscar().Count(p => p.CodPrecificacao == codigo));
        }
    }
}
