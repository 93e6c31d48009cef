using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DalviZa.Db;
using DevComponents.DotNetBar;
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
    }
}
