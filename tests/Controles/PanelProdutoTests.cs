/*
 * Checks that PanelProduto, given a ProdSugestao as its DataSource, fills each named summary box
 * with the matching value and lists the monthly movement. The test builds a form around the panel,
 * shows it, assigns the data, lets pending events run and then reads each box through a local
 * lookup. That lookup also requires each box to be visible and wider than zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Controles;
using EvveTia.Classes.Produtos;
using Tests.ValdaRo;
using Xunit;

namespace Tests.Controles
{
    public class PanelProdutoTests
    {
        [Fact]
        public void Product_given_as_data_source_shows_every_summary_field_and_its_monthly_history()
        {
            Ui.Run(() =>
            {
                // The fixed client size gives the docked panel room to lay out, which the Width >
                // 0 check in Campo depends on.
                using (var form = new Form { ClientSize = new System.Drawing.Size(805, 498) })
                {
                    var painel = new PanelProduto { Dock = DockStyle.Fill };
                    form.Controls.Add(painel);
                    form.Show();
                    painel.DataSource = new ProdSugestao
                    {
                        CodProduto = 1005, CodComissao = 3, Demanda = 12, QuantPend = 2, Sugestao = 6, Classe = "A",
                        BProduto = new Produto { CodBarra = "7891234567895", DescricaoProduto = "DIPIRONA 500MG" },
                        BProdPreco = new ProdPreco { PrecoCusto = 4.5f, PrecoVenda = 9.9f },
                        BEstoque = new ProdEstoque { Quantidade = 40 },
                        DataUltimaEntr = new DateTime(2024, 5, 2), DataUltimaSai = new DateTime(2024, 5, 10),
                        Movimetacao = new List<ProdSugestao.MovimentoMes> { new ProdSugestao.MovimentoMes { Data = new DateTime(2024, 4, 1), Saidas = 30, Entradas = 36 } }
                    };
                    // Lets pending window messages run after the DataSource assignment, before the
                    // boxes are read.
                    Application.DoEvents();

                    // Searches nested controls by name; Single fails if the name is missing or
                    // appears twice, and the message names the box that failed.
                    string Campo(string nome)
                    {
                        var caixa = painel.Controls.Find(nome, true).Single();
                        Assert.True(caixa.Visible && caixa.Width > 0, nome);
                        return caixa.Text;
                    }
                    // The expected values pair with the box names by position, for example
                    // txtCondicao shows CodComissao 3, txtPlista shows PrecoCusto 4.5 and
                    // txtPmaximo shows QuantPend 2. Each '.' is swapped for the current culture's
                    // decimal separator, so "4.5" becomes "4,5" where the separator is a comma.
                    Assert.Equal(new[] { "1005", "7891234567895", "DIPIRONA 500MG", "A", "3", "12", "40", "4.5", "2", "9.9" }.Select(t => t.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)),
                        new[] { "txtCodigo", "txtCodBarra", "txtDescricao", "txtClasse", "txtCondicao", "txtDemanda", "txtEstoque", "txtPlista", "txtPmaximo", "txtPvenda" }.Select(Campo));
                    // The April 2024 movement is expected at list index 1, not 0.
                    Assert.StartsWith("04/2024", ((ListBox)painel.Controls.Find("lstHist", true).Single()).Items[1].ToString());
                }
            });
        }
    }
}
