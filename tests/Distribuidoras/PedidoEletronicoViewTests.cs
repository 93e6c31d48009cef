using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BRINOFEN.PedidoEletronicoModel;
using BRINOFEN.PedidoEletronicoView;
using DevExpress.XtraEditors;
using EvveTia.Classes.AcessoDados;
using Xunit;

namespace Tests.Distribuidoras
{
    [Collection("PE API")]
    public class PedidoEletronicoViewTests
    {
        private static IEnumerable<Control> Todos(Control c) => c.Controls.Cast<Control>().SelectMany(f => new[] { f }.Concat(Todos(f)));

        [Fact]
        public void The_correlation_screen_links_the_distributor_products_to_the_store_products_of_the_same_barcode()
        {
            DAL.StringConnection = "Data Source=127.0.0.1,1433;Initial Catalog=DetNew;User ID=sa;Password=sa";
            DAL.ExecuteNonQuerySR(CommandSql.Select("IF NOT EXISTS (SELECT 1 FROM DETNEW..EmpresaNf WHERE CodEmpresa = 1) INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial, Cnpj) VALUES (1, 'LOJA 1', '12345678000195')"));
            DAL.ExecuteNonQuerySR(CommandSql.Select("DELETE FROM DETNEW..Produto WHERE CodBarra = '7891058001155'; INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, CodBarra) VALUES (987001, 'DIPIRONA LOJA', '7891058001155')"));
            // The price list is loaded once per run: the model test's order keeps the distributor.
            if (!new DistribuidoraProduto().GetAll(p => p.CodDistribuidora == 1).Any())
                Assert.Equal("OK", new AlnoNix().BuscaListaProdutoDistribuidora().MsnErro);

            using (var lista = new FrmListaProduto())
            {
                lista.Show();
                Todos(lista).OfType<Button>().Single(b => b.Text == "TELA CORRELAÇÃO").PerformClick();
                var correcao = Application.OpenForms.OfType<FrmCorrecao>().Single();
                try
                {
                    Todos(correcao).OfType<LookUpEdit>().Single(c => c.Name == "cbbDistribuidoras").EditValue = 1L;
                    Todos(correcao).OfType<SimpleButton>().Single(b => b.Name == "btnCorrelacionarAutomatica").PerformClick();

                    var produtos = (List<DistribuidoraProduto>)((BindingSource)Todos(correcao).OfType<DevExpress.XtraGrid.GridControl>().Single(g => g.Name == "dgcProdDist").DataSource).DataSource;
                    Assert.True(produtos.Single(p => p.CodBarra == "7891058001155").Correlacionado);
                    Assert.False(produtos.Single(p => p.CodBarra == "7896004703398").Correlacionado);
                }
                finally
                {
                    correcao.Close();
                    new CorrelacaoProdutoDistribudoraLoja().DeletarCorrelacaoDistribuidora(1);
                }
            }
        }
    }
}
