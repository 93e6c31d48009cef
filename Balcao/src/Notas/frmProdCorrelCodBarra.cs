/*
 * Keeps links between an internal product and a supplier's barcode, supplier product code and
 * purchase pack quantity. On load the grid is bound to an empty list and the supplier lookup is
 * filled. Consultar reloads every stored link. The include handler builds a record from the input
 * fields, checks it and saves it. The delete handler removes the selected rows from storage and
 * then from the grid, and editing a grid cell writes that row back. Every event handler catches
 * exceptions and shows the message in a dialog instead of letting them escape. The product field
 * is filled either from the search dialog or by an Enter lookup.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvveTia;

namespace Balcao.Notas
{
    public partial class frmProdCorrelCodBarra : DevExpress.XtraEditors.XtraForm

    {
        public frmProdCorrelCodBarra()
        {
            InitializeComponent();
        }

        private void frmProdCorrelCodBarra_Load(object sender, EventArgs e)
        {
            try
            {
                // Binding an empty typed list gives the grid its item type before any query;
                // Consultar or a successful include later replaces this source.
                gridProdutos.DataSource = new List<EvveTia.Classes.Produtos.ProdCorrelCodBarra>();

                cmbPessoa.Properties.DataSource = EvveTia.Classes.Geral.Pessoa.Find();
                // Preselects the first supplier in the lookup so the include handler has a
                // supplier to read without the user picking one.
                cmbPessoa.ItemIndex = 0;
            }
            catch (Exception Ex)
            {
                SelroVia._ClassesUtil.Mbox.Show("Erro " + Ex.Message);
            }
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            try
            {
                // Replaces the whole data source, so the single-row view left by a successful
                // include is discarded.
                gridProdutos.DataSource = EvveTia.Classes.Produtos.ProdCorrelCodBarra.SelectAll();
            }
            catch (Exception Ex)
            {
                SelroVia._ClassesUtil.Mbox.Show("Erro " + Ex.Message);
            }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                int registrosSelecionados = gridProdutos.SelectedItems.Count;
                // Rows are gathered from GetRows where Selected is true, and each bound object is
                // cast back to the link type; the grid allows multiple selection, so this can hold
                // many records.
                List<EvveTia.Classes.Produtos.ProdCorrelCodBarra> lProduto =
                    (from l in gridProdutos.GetRows() where l.Selected == true select (EvveTia.Classes.Produtos.ProdCorrelCodBarra)l.DataRow).ToList();

                if (lProduto.Count == 0)
                {
                    SelroVia._ClassesUtil.Mbox.Show("Não existe Produtos Selecionados para Exclusão!!!");
                    gridProdutos.Focus();
                }
                else
                {
                    // The count shown in the confirmation comes from the collected list, not from
                    // SelectedItems.
                    if (SelroVia._ClassesUtil.Mbox.Show("Confirma Exluir esses " + lProduto.Count + " registros ??? ", SelroVia._ClassesUtil.MboxBtn.YesNo) == DialogResult.Yes)
                    {
                        // Storage is deleted before the grid rows, so if DeleteCorrelacoes throws,
                        // the rows stay visible and the catch reports the error.
                        EvveTia.Classes.Produtos.ProdCorrelCodBarra.DeleteCorrelacoes(lProduto);
                        (from l in gridProdutos.GetRows() where l.Selected == true select l).ToList().ForEach(l => l.Delete());
                        SelroVia._ClassesUtil.Mbox.Show("Registros Excluídos com Sucesso!!!", SelroVia._ClassesUtil.MboxImg.Info);
                    }
                }
            }
            catch (Exception Ex)
            {
                SelroVia._ClassesUtil.Mbox.Show("Erro " + Ex.Message);
            }
        }

        private void txtCodProduto_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                EvveTia.Forms.frmPesquisaProduto pesquisar = new EvveTia.Forms.frmPesquisaProduto();
                pesquisar.Origem = 1;
                pesquisar.ShowDialog();
                // Whatever row is current in the search grid is taken as the choice whenever that
                // grid has records; an empty grid resets the fields to "0" and a blank
                // description, which the include handler rejects as no product.
                if (pesquisar.gridProduto.RecordCount > 0)
                {
                    var ProdutoId = (EvveTia.Classes.Produtos.Produto)pesquisar.gridProduto.CurrentRow.DataRow;
                    txtCodProduto.Text = ProdutoId.CodProduto.ToString();
                    txtDescricaoProduto.Text = ProdutoId.DescricaoProduto;
                }
                else
                {
                    txtDescricaoProduto.Text = string.Empty;
                    txtCodProduto.Text = "0";
                }
                pesquisar.Dispose();
            }
            catch (Exception Ex)
            {
                SelroVia._ClassesUtil.Mbox.Show("Erro " + Ex.Message);
            }
        }

        private void btnIncluirItem_Click(object sender, EventArgs e)
        {
            try
            {
                // If no supplier is selected, the as-cast yields null and reading CodPessoa in the
                // initializer throws, which the catch shows as an error.
                EvveTia.Classes.Geral.Pessoa Pessoa = cmbPessoa.GetSelectedDataRow() as EvveTia.Classes.Geral.Pessoa;
                EvveTia.Classes.Produtos.ProdCorrelCodBarra ProdCorrelCodBarra = new EvveTia.Classes.Produtos.ProdCorrelCodBarra
                {
                    CodPessoa = Pessoa.CodPessoa,
                    CodProduto = txtCodProduto.Text.ToInt32(),
                    CodBarra = txtCodigoBarra.Text,
                    DescricaoProduto = txtDescricaoProduto.Text,
                    QtdEmbCompra = txtEmbalagemCompra.Text.ToInt32(),
                    CodProdForn = txtCodProdForn.Text,
                    NomeFornecedor = Pessoa.Nome
                };

                // Checks run in order and stop at the first failure, focusing that field: product
                // code not "0", product exists, barcode numeric, barcode at least 8 characters,
                // supplier code filled, no duplicate link, pack above zero. For example "1234567"
                // fails the length check while "12345678" passes.
                if (txtCodProduto.Text == "0")
                {
                    SelroVia._ClassesUtil.Mbox.Show("Código produto inválido!!! ");
                    txtCodProduto.Focus();
                }
                else if (!EvveTia.Classes.Produtos.Produto.Exists(txtCodProduto.Text.ToInt64()))
                {
                    SelroVia._ClassesUtil.Mbox.Show("Código produto inválido!!! ");
                    txtCodProduto.Focus();
                }
                else if (!txtCodigoBarra.Text.IsNumeric())
                {
                    SelroVia._ClassesUtil.Mbox.Show("Código de Barra só pode conter valores númericos!!! ");
                    txtCodigoBarra.Focus();
                }
                else if (txtCodigoBarra.Text.Length < 8)
                {
                    SelroVia._ClassesUtil.Mbox.Show("Código de Barra não pode ser menor que 8!!! ");
                    txtCodigoBarra.Focus();
                }
                else if (txtCodProdForn.Text == string.Empty)
                {
                    SelroVia._ClassesUtil.Mbox.Show("Código Produto Fornecedor inválido!!! ");
                    txtCodProdForn.Focus();
                }
                else if (EvveTia.Classes.Produtos.ProdCorrelCodBarra.ExistCorrelacao(ProdCorrelCodBarra))
                {
                    SelroVia._ClassesUtil.Mbox.Show("Já existe um Produto Correlacionado com esse Código Produto e Código de Barra!!! ");
                    txtCodigoBarra.Focus();
                }
                else if (txtEmbalagemCompra.Text.ToInt32() <= 0)
                {
                    SelroVia._ClassesUtil.Mbox.Show("Embalagem de Compra inválida!!! ");
                    txtEmbalagemCompra.Focus();
                }
                else
                {
                    EvveTia.Classes.Produtos.ProdCorrelCodBarra.AddNew(ProdCorrelCodBarra);
                    SelroVia._ClassesUtil.Mbox.Show("Correlação Gravada com Sucesso!!! ", SelroVia._ClassesUtil.MboxImg.Info);
                    // After saving, the grid shows only the new record. Product and barcode are
                    // reset, while supplier, supplier product code and pack keep their values for
                    // the next entry.
                    gridProdutos.DataSource = new List<EvveTia.Classes.Produtos.ProdCorrelCodBarra> { ProdCorrelCodBarra };
                    txtCodProduto.Text = "0";
                    txtDescricaoProduto.Text = String.Empty;
                    txtCodigoBarra.Text = "0";
                    txtCodProduto.Focus();
                }
            }
            catch (Exception Ex)
            {
                SelroVia._ClassesUtil.Mbox.Show("Erro " + Ex.Message);
            }
        }

        private void btnSelecionarTudo_Click(object sender, EventArgs e)
        {
            try
            {
                // Marks every row so that Excluir, after confirmation, deletes all loaded links.
                gridProdutos.SelectAll();
            }
            catch (Exception Ex)
            {
                SelroVia._ClassesUtil.Mbox.Show("Erro " + Ex.Message);
            }
        }

        private void gridProdutos_CellUpdated(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            try
            {
                // The RecordCount guard keeps CurrentRow from being read on an empty grid.
                if (gridProdutos.RecordCount > 0)
                {
                    gridProdutos.UpdateData();
                    // UpdateData is called before reading the row so the edited cell value has
                    // been pushed into the bound object; without it Update would save the value
                    // from before the edit. Any failure here is shown to the user, and the grid
                    // keeps the edited value.
                    EvveTia.Classes.Produtos.ProdCorrelCodBarra ProdCorrelCodBarra = gridProdutos.CurrentRow.DataRow as EvveTia.Classes.Produtos.ProdCorrelCodBarra;
                    // Update receives the whole bound object, so every field of the row is
                    // written, not only the edited column.
                    EvveTia.Classes.Produtos.ProdCorrelCodBarra.Update(ProdCorrelCodBarra);
                }
            }
            catch (Exception Ex)
            {
                SelroVia._ClassesUtil.Mbox.Show("Erro " + Ex.Message);
            }
        }

        private void txtCodProduto_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)Keys.Enter)
                {
                    // Enter on an empty field or "0" does nothing and leaves the description
                    // unchanged.
                    if (txtCodProduto.Text == string.Empty || txtCodProduto.Text == "0")
                        return;

                    // A result whose CodProduto is 0 means no match. On a match the field is
                    // rewritten with the returned code and the description is filled; otherwise
                    // both fields are reset.
                    var Produto = EvveTia.Classes.Produtos.Produto.RetornaBuscaProduto(txtCodProduto.Text);
                    if (Produto.CodProduto != 0)
                    {
                        txtCodProduto.Text = Produto.CodProduto.ToString();
                        txtDescricaoProduto.Text = Produto.DescricaoProduto;
                    }
                    else
                    {
                        txtDescricaoProduto.Text = string.Empty;
                        txtCodProduto.Text = "0";
                    }
                }
            }
            catch (Exception Ex)
            {
                SelroVia._ClassesUtil.Mbox.Show("Erro " + Ex.Message);
            }
        }
    }
}
