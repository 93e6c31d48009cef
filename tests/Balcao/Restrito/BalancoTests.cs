/*
 * Drives the stock-count screen FrmBalanco through its private controls and event handlers, via
 * Telas.Campo and Telas.Acionar, against rows the tests insert themselves. Each test makes its
 * product codes with NovoCodigo, so descriptions, bar codes (789 followed by the code) and section
 * codes match no other data. Each test starts a count with GerarContagem: new entry, pick the
 * filter field, type the filter text, name the count, generate. The count is then scanned,
 * imported from a collector file, exported or filtered by section, and checked through
 * Balanco.Buscar, ProdEstoque and the messages the Atendente collects.
 */
using System;
using System.Windows.Forms;
using Balcao.Restrito;
using global::EvveTia.Classes.Produtos;
using Xunit;

namespace Tests.Balcao.Restrito
{
    public class BalancoTests : TelaTeste
    {
        [Fact]
        public void A_count_made_by_description_is_scanned_item_by_item_and_applied_as_the_stock()
        {
            // The new code makes the description and bar code unique: code 42 gives "BAL42 SORO"
            // and "78942", so filtering the description by "BAL42" finds only this product.
            long produto = EvveTia.BancoEvveTia.NovoCodigo();
            string descricao = "BAL" + produto + " SORO";
            Telas.Executar("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, CodBarra, Status, MedControlado) VALUES (@Cod, @Desc, @Barra, 'A', 'N')", "@Cod", produto, "@Desc", descricao, "@Barra", "789" + produto);
            // These 5 units at store 1 become the count's previous quantity (QuantAnt) and are
            // replaced by the counted 2 when the count is saved.
            ProdEstoque.AlterarQuant(produto, 1, 5);
            // Saving a count is limited to levels G and A; the old BALANCO rows are deleted first
            // so only this rule applies, and the level-G user made next is handed to the
            // Atendente.
            Telas.Executar("DELETE FROM DETNEW..ConfigPermissao WHERE Tela = 'BALANCO'");
            Telas.Executar("INSERT INTO DETNEW..ConfigPermissao (Tela, Funcao, Nivel) VALUES ('BALANCO', 'GRAVAR', 'G,A')");
            string gerente = Telas.NovoUsuario("G");

            using (var atendente = new Atendente(gerente + ":12"))
            using (var tela = new FrmBalanco())
            {
                tela.Show();
                Telas.Campo<DevComponents.DotNetBar.ButtonItem>(tela, "btnNovoLanc").RaiseClick();
                // Field 6 is the description, as the visibility test marks it, and the filter text
                // is the start of the description.
                Telas.Campo<DevExpress.XtraEditors.LookUpEdit>(tela, "cmbCampoAlterar").ItemIndex = 6;
                Telas.Campo<TextBox>(tela, "txtValorCampoAlterar").Text = "BAL" + produto;
                Telas.Campo<TextBox>(tela, "txtNome").Text = "CONTAGEM SOROS";
                Telas.Campo<Button>(tela, "cmdGerar").PerformClick();
                // Balanco.Buscar(1) lists store 1's counts; FindLast takes the newest one named
                // "CONTAGEM SOROS", because the name is fixed and earlier runs leave counts with
                // it. Its items must be exactly this product.
                var item = Assert.Single(Balanco.Buscar(1, Balanco.Buscar(1).FindLast(b => b.Nome == "CONTAGEM SOROS").NumBalanco, false));
                Assert.Equal(5, item.QuantAnt);

                var leitor = Telas.Campo<DevExpress.XtraEditors.TextEdit>(tela, "txtCodigoBarra");
                // Each Enter on the bar-code box adds one unit of the scanned product, so two
                // reads give a counted quantity of 2, not 5 plus 2.
                for (int i = 0; i < 2; i++)
                {
                    leitor.Text = "789" + produto;
                    Telas.Acionar(tela, "txtCodigoBarra_KeyPress", leitor, new KeyPressEventArgs('\r'));
                }
                Assert.Equal(2, Assert.Single(Balanco.Buscar(1, item.NumBalanco, false)).QuantAtual);
                // A code that no product has is reported by a message instead of being counted.
                leitor.Text = "0000";
                Telas.Acionar(tela, "txtCodigoBarra_KeyPress", leitor, new KeyPressEventArgs('\r'));
                Assert.Contains("PRODUTO NÃO ENCONTRADO", atendente.Mensagens);

                // Saving applies the counted quantity as the product's stock, which is checked
                // after the screen is disposed.
                Telas.Campo<DevComponents.DotNetBar.ButtonItem>(tela, "btnGravarLanc").RaiseClick();
            }
            Assert.Equal(2, ProdEstoque.Buscar(produto, 1, false).Quantidade);
        }

        [Fact]
        public void The_search_button_shows_for_a_field_that_has_a_lookup_and_hides_for_the_description()
        {
            using (var tela = new FrmBalanco())
            {
                tela.Show();
                Telas.Campo<DevComponents.DotNetBar.ButtonItem>(tela, "btnNovoLanc").RaiseClick();
                var campo = Telas.Campo<DevExpress.XtraEditors.LookUpEdit>(tela, "cmbCampoAlterar");
                // Visibility is checked right after each ItemIndex change, so the button follows
                // the field picked in cmbCampoAlterar and not the entry.
                var pesquisa = Telas.Campo<DevComponents.DotNetBar.ButtonX>(tela, "btnPesq");
                campo.ItemIndex = 0; // Cód.Fabricante
                Assert.True(pesquisa.Visible);
                campo.ItemIndex = 6; // Descrição
                Assert.False(pesquisa.Visible);
            }
        }

        [Fact]
        public void A_collector_file_sets_the_counted_quantities_and_lists_the_codes_it_does_not_know()
        {
            long produto = NovoProduto("COL", "GAZE");
            // The collector file holds one "bar code;quantity" line per read. The two reads of the
            // product, 3 and 4, must add up to 7, and the third line's code matches no product.
            string arquivo = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "coletor" + produto + ".txt");
            System.IO.File.WriteAllLines(arquivo, new[] { "789" + produto + ";3", "789" + produto + ";4", "0000" + produto + ";1" });

            // The Atendente holds the file path for the import that btnArqBema starts, and it
            // collects the import's messages.
            using (var atendente = new Atendente { Arquivo = arquivo })
            using (var tela = new FrmBalanco())
            {
                tela.Show();
                GerarContagem(tela, "COL" + produto, "COLETOR " + produto);
                Telas.Campo<DevComponents.DotNetBar.ButtonItem>(tela, "btnArqBema").RaiseClick();

                // The unknown code is reported with its whole line, "0000<code>;1", and the import
                // still finishes.
                Assert.Contains(atendente.Mensagens, m => m.Contains("NÃO FORAM ENCONTRADOS") && m.Contains("0000" + produto + ";1"));
                Assert.Contains("ARQUIVO IMPORTADO COM SUCESSO!", atendente.Mensagens);
                Assert.Equal(7, Assert.Single(Balanco.Buscar(1, Balanco.Buscar(1).FindLast(b => b.Nome == "COLETOR " + produto).NumBalanco, false)).QuantAtual);
            }
            System.IO.File.Delete(arquivo);
        }

        [Fact]
        public void Started_in_its_folder_as_the_README_starts_it_the_export_writes_the_counts_products_to_C_SOLDAREN()
        {
            long produto = NovoProduto("EXP", "ALGODAO");
            // The working directory is saved here and restored in finally, so a failed assertion
            // doesn't leave later tests running in the Balcao folder.
            string pasta = Environment.CurrentDirectory;
            // The counter's folder under MONO_IOMAP: C:\SOLDAREN\PRODUTOSBALANCO.txt is C:/SOLDAREN/PRODUTOSBALANCO.txt there.
            Environment.CurrentDirectory = System.IO.Path.Combine(StandIn.Raiz, "Balcao", "bin", "Debug");
            try
            {
                using (var atendente = new Atendente())
                using (var tela = new FrmBalanco())
                {
                    tela.Show();
                    GerarContagem(tela, "EXP" + produto, "EXPORTACAO " + produto);
                    Telas.Campo<DevComponents.DotNetBar.ButtonItem>(tela, "BtnExportar").RaiseClick();
                    Assert.Contains(atendente.Mensagens, m => m.StartsWith("ARQUIVO EXPORTADO COM SUCESSO!"));
                }
                // The file has one line per product of the count, as bar
                // code;code;description;stock. Code 42 gives "78942;42;EXP42 ALGODAO;5", where 5
                // is the stock NovoProduto set.
                Assert.Equal(new[] { "789" + produto + ";" + produto + ";EXP" + produto + " ALGODAO;5" }, System.IO.File.ReadAllLines("C:/SOLDAREN/PRODUTOSBALANCO.txt"));
            }
            finally { Environment.CurrentDirectory = pasta; }
        }

        [Fact]
        public void A_count_by_section_opened_from_the_ribbon_holds_the_products_of_that_section_in_the_store()
        {
            // Both products share the section code "S" plus the first code, but only the first is
            // placed in store 1; the other, in store 2, must stay out of the count.
            long produto = NovoProduto("SEC", "LUVA");
            long outraLoja = NovoProduto("SEC", "MASCARA");
            string secao = "S" + produto;
            Telas.Executar("INSERT INTO DETNEW..ProdLoja (CodProduto, CodEmpresa, CodSecao) VALUES (@Cod, 1, @Secao)", "@Cod", produto, "@Secao", secao);
            Telas.Executar("INSERT INTO DETNEW..ProdLoja (CodProduto, CodEmpresa, CodSecao) VALUES (@Cod, 2, @Secao)", "@Cod", outraLoja, "@Secao", secao);

            // the count item of the Restrito ribbon, as MDIPrincipal.AbrirTela opens it
            using (var tela = (FrmBalanco)global::Balcao.Geral.AbrirForm(Telas.DaFaixa(12)))
            {
                tela.Show();
                // Field 2 filters by section here, instead of the default description field 6.
                GerarContagem(tela, secao, "SECAO " + produto, 2);
                tela.Close();
            }
            Assert.Equal(produto, Assert.Single(Balanco.Buscar(1, Balanco.Buscar(1).FindLast(b => b.Nome == "SECAO " + produto).NumBalanco, false)).CodProduto);
        }

        /// <summary>An active product described as the prefix, its code and the rest, with 5 in stock at store 1.</summary>
        private static long NovoProduto(string prefixo, string resto)
        {
            long produto = EvveTia.BancoEvveTia.NovoCodigo();
            Telas.Executar("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, CodBarra, Status, MedControlado) VALUES (@Cod, @Desc, @Barra, 'A', 'N')", "@Cod", produto, "@Desc", prefixo + produto + " " + resto, "@Barra", "789" + produto);
            ProdEstoque.AlterarQuant(produto, 1, 5);
            return produto;
        }

        /// <summary>A new count named as given, generated on the open screen from the products whose description starts with the text (field 6), or whose other field holds it.</summary>
        private static void GerarContagem(FrmBalanco tela, string descricao, string nome, int campo = 6)
        {
            // These are the same steps as the first test: new entry first, then field, filter text
            // and name, then Generate.
            Telas.Campo<DevComponents.DotNetBar.ButtonItem>(tela, "btnNovoLanc").RaiseClick();
            Telas.Campo<DevExpress.XtraEditors.LookUpEdit>(tela, "cmbCampoAlterar").ItemIndex = campo;
            Telas.Campo<TextBox>(tela, "txtValorCampoAlterar").Text = descricao;
            Telas.Campo<TextBox>(tela, "txtNome").Text = nome;
            Telas.Campo<Button>(tela, "cmdGerar").PerformClick();
        }
    }
}
