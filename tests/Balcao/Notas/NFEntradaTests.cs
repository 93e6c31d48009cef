/*
 * Drives the manual NF-e entry screen against the database. Each test inserts its own rows under
 * fresh codes from NovoCodigo, opens frmNFEntrada by its type name through AbrirForm, then types
 * into fields or triggers handlers the way a user would. Windows the screen opens, such as the
 * label report and the person search, are answered by handlers registered on an Atendente before
 * the screen opens. Results are checked on the screen and, for saving, by reading the stored row
 * back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Balcao.Notas;
using global::EvveTia.Classes.Notas;
using Tests.Balcao.Restrito;
using Xunit;

namespace Tests.Balcao.Notas
{
    public class NFEntradaTests : TelaTeste
    {
        [Fact]
        public void The_manual_entry_screen_loads_a_stored_note_by_its_key_and_prints_one_label_per_unit_received()
        {
            // One fresh code serves as the product key and is also repeated inside the description
            // and after the 789 barcode prefix.
            long produto = EvveTia.BancoEvveTia.NovoCodigo();
            string chave = EvveTia.BancoEvveTia.NovaChave("ETQ");
            Telas.Executar("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, CodBarra, Status, MedControlado) VALUES (@Cod, @Desc, @Barra, 'A', 'N')", "@Cod", produto, "@Desc", "ENTRADA" + produto, "@Barra", "789" + produto);
            Telas.Executar("INSERT INTO DETNEW..ProdPreco (CodProduto, CodEmpresa, PrecoVenda, PrecoMaximo, PrecoCusto, PrecoPromocao) VALUES (@Cod, 1, 10, 12, 5, 0)", "@Cod", produto);
            // The number is another fresh code, so the screen's number field can be compared with
            // it after the key is read.
            var nota = new NfEntradaCab { CodEmpresa = 1, ChaveNFE = chave, NumNF = EvveTia.BancoEvveTia.NovoCodigo().ToString(), SerieNF = "1", Status = "F", DataLanc = DateTime.Today, DataEmissao = DateTime.Today, ConfData = DateTime.Today };
            // The quantity of 2 is where the two label rows expected at the end come from.
            NfEntradaCab.GravarNota(nota, new List<NfEntradaItens> { new NfEntradaItens { CodProduto = produto, DescricaoProduto = "ENTRADA" + produto, CFOP = "1102", Quantidade = 2, PrecoMaximo = 12 } }, null);
            DataTable etiquetas = null;

            // The report is caught as it opens: its grid's DataTable is kept and the window is
            // closed so the label click can return. If no report appears, etiquetas stays null.
            using (var atendente = new Atendente()
                .Quando<global::SelroVia._FormsReport.frmViewReport>(relatorio => { etiquetas = (DataTable)relatorio.DgcConsulta.DataSource; relatorio.Close(); }))
            using (var tela = (frmNFEntrada)global::Soldaren.Geral.Controle.AbrirForm("Balcao.Notas.frmNFEntrada")) // as the menus of Soldaren name it
            {
                tela.Show();
                tela.txtChaveNFe.Text = chave;
                tela.LeituraChaveNFe();
                Assert.Equal(nota.NumNF, Telas.Campo<DevExpress.XtraEditors.TextEdit>(tela, "txtNumNF").Text);
                Telas.Campo<DevComponents.DotNetBar.ButtonItem>(tela, "btnEtiqueta").RaiseClick();
                // The Atendente's collected messages become the failure text, so an error that
                // stopped the print appears in the test output.
                Assert.True(etiquetas != null, string.Join(" | ", atendente.Mensagens));
                tela.Close();
            }
            Assert.Equal(2, etiquetas.Rows.Count);
            // ItemArray is compared element by element as boxed values, so the prices must come
            // back as float. 12f and 10f match the maximum price 12 and sale price 10 set above; a
            // boxed double or decimal 12 would not be equal.
            Assert.All(etiquetas.Rows.Cast<DataRow>(), r => Assert.Equal(new object[] { produto, "ENTRADA" + produto, 12f, 10f }, r.ItemArray));
        }

        [Fact]
        public void The_supplier_search_loads_the_supplier_only_when_one_is_chosen()
        {
            int fornecedor = EvveTia.BancoEvveTia.NovoCodigo();
            string nome = "BUSCA" + fornecedor + "X";
            Telas.Executar("INSERT INTO DETNEW..Pessoa (CodPessoa, Nome, Tipo, Status) VALUES (@Cod, @Nome, 1, 0)", "@Cod", fornecedor, "@Nome", nome);
            // The search handler reads this each time the search window opens, so flipping it
            // between the two searches changes what the handler does.
            bool escolher = false;

            // the supplier listed and highlighted; closed from its window, then chosen by a double click
            using (new Atendente().Quando<global::EvveTia.Forms.frmPesquisaPessoa>(pesquisa =>
            {
                Telas.Campo<System.Windows.Forms.TextBox>(pesquisa, "txtCriterio").Text = nome;
                if (escolher) Telas.Acionar(pesquisa.gridPessoa, "OnDoubleClick", EventArgs.Empty);
                else pesquisa.Close();
            }))
            using (var tela = (frmNFEntrada)global::Soldaren.Geral.Controle.AbrirForm("Balcao.Notas.frmNFEntrada")) // as the menus of Soldaren name it
            {
                tela.Show();
                // The first search closes without a choice, so code and name must keep their empty
                // values "0" and "".
                Telas.Acionar(tela, "PesquisarFornecedor");
                Assert.Equal(("0", ""), (Telas.Campo<System.Windows.Forms.Control>(tela, "txtFornCodigo").Text, Telas.Campo<System.Windows.Forms.Control>(tela, "txtFornRazaoSocial").Text));
                escolher = true;
                Telas.Acionar(tela, "PesquisarFornecedor");
                Assert.Equal((fornecedor.ToString(), nome), (Telas.Campo<System.Windows.Forms.Control>(tela, "txtFornCodigo").Text, Telas.Campo<System.Windows.Forms.Control>(tela, "txtFornRazaoSocial").Text));
                tela.Close();
            }
        }

        [Fact]
        public void A_manual_note_whose_items_ICMS_ST_and_IPI_add_up_to_its_total_is_saved()
        {
            long produto = EvveTia.BancoEvveTia.NovoCodigo();
            int fornecedor = EvveTia.BancoEvveTia.NovoCodigo();
            string numero = EvveTia.BancoEvveTia.NovoCodigo().ToString();
            Telas.Executar("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, CodBarra, Status, MedControlado) VALUES (@Cod, @Desc, @Barra, 'A', 'N')", "@Cod", produto, "@Desc", "ENTRADA ST" + produto, "@Barra", "789" + produto);
            Telas.Executar("INSERT INTO DETNEW..Pessoa (CodPessoa, Nome, Tipo, Status) VALUES (@Cod, 'DISTRIBUIDORA ST', 1, 0)", "@Cod", fornecedor);
            Telas.Executar("IF NOT EXISTS (SELECT 1 FROM DETNEW..ProdCstIcms WHERE Cst = '10') INSERT INTO DETNEW..ProdCstIcms (Cst, Descricao) VALUES ('10', 'TRIBUTADA COM COBRANCA DE ICMS POR ST')");

            using (new Atendente())
            using (var tela = (frmNFEntrada)global::Soldaren.Geral.Controle.AbrirForm("Balcao.Notas.frmNFEntrada")) // as the menus of Soldaren name it
            {
                tela.Show();
                // Dates are typed as dd/MM/yyyy, and the amounts below use a comma as the decimal
                // separator.
                tela.txtDataEmissao.Text = tela.txtDataLanc.Text = DateTime.Today.ToString("dd/MM/yyyy");
                tela.txtNumNF.Text = numero;
                tela.txtSerieNF.Text = "1";
                Telas.Campo<DevExpress.XtraEditors.ButtonEdit>(tela, "txtFornCodigo").Text = fornecedor.ToString();
                // one item of 2 x 42,00 with ICMS, ICMS ST 5,20 and IPI 4,20: a note of 93,40
                var cst = Telas.Campo<DevExpress.XtraEditors.LookUpEdit>(tela, "cmbCstIcms");
                // CST 10 is selected by its position in the combo's own data source. The
                // conditional insert above guarantees the entry exists; without it, FindIndex
                // would return -1.
                cst.ItemIndex = ((List<global::EvveTia.Classes.Produtos.ProdCstIcms>)cst.Properties.DataSource).FindIndex(c => c.Cst == "10");
                // Worked: 84 + 5,20 + 4,20 = 93,40. The 15,12 of ICMS (18% of 84) is not added,
                // and the IPI of 4,20 is 5% of 84.
                foreach (var (campo, valor) in new[] { ("txtCodProduto", produto.ToString()), ("txtQuantidadeProduto", "2"), ("txtValorUnitarioItem", "42"), ("txtTotalItem", "84"), ("txtCFOPItem", "1403"),
                    ("txtAliquotaIcms", "18"), ("txtBCIcms", "84"), ("txtValorIcms", "15,12"), ("txtBaseIcmsSubst", "112"), ("txtValorIcmsSubst", "5,2"), ("txtAliquotaIPI", "5"), ("txtValorIPI", "4,2") })
                    Telas.Campo<DevExpress.XtraEditors.TextEdit>(tela, campo).Text = valor;
                // The item must be included before the note is saved. Handlers are invoked by name
                // with a null sender.
                Telas.Acionar(tela, "btnIncluirItem_Click", null, EventArgs.Empty);
                Telas.Acionar(tela, "btnGravarNota_Click", null, EventArgs.Empty);
                tela.Close();
            }
            // The row is found by supplier and note number, both fresh codes, and the total is
            // compared to 2 decimal places.
            Assert.Equal(93.4, Convert.ToDouble(Telas.Valor("SELECT TotalNF FROM DETNEW..NFEntradaCab WHERE CodPessoa = @Cod AND NumNF = @Num", "@Cod", fornecedor, "@Num", numero)), 2);
        }
    }
}
