/*
 * Handles the item grid of an incoming invoice form. Items are typed into editor fields, then
 * added to or rewritten in the grid's backing list, and the header totals are recomputed from that
 * list. Double-clicking a grid row copies it into the same fields that the alter button later
 * reads back, so select, edit and save happen in that order on the current row. Invoices are
 * loaded either through a search dialog or by access key; both routes fetch items and bank slips
 * by launch number and company and pass them to CarregarDadosNotaFiscal. Every handler catches its
 * own exceptions: most show them in a message box, while the two key handlers discard them.
 */
namespace SelroVia._FormsNotas
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using EvveTia.Classes.Config;
    using EvveTia.Classes.Geral;
    using EvveTia.Classes.Notas;
    using DevExpress.Data.Filtering;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using FastColoredTextBoxNS;
    using Janus.Windows.GridEX;
    using SelroVia._ClassesUtil;

    public partial class frmNFEntrada : XtraForm
    {
        /// <summary>
        /// Writes the editor fields back into the grid's current item. Whatever row is current
        /// receives the values, so the intended row must be loaded first, typically by
        /// gridItensNota_DoubleClick.
        /// </summary>
        private void btnAlterarItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridItensNota.RecordCount == 0)
                    Mbox.Show("Não há dados Carregados para Alterar!!!", MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                else if (!ValidarInclusaoAlteracaoItensNota())
                {
                    int codEmpresa = ((EmpresaNf)cmbEmpresaCodigo.GetSelectedDataRow()).CodEmpresa;
                    NfEntradaItens item = (NfEntradaItens)this.gridItensNota.CurrentRow.DataRow;
                    item.CodProduto = txtCodProduto.Text.ToInt64();
                    item.DescricaoProduto = this.txtDescricaoProduto.Text;
                    item.Quantidade = this.txtQuantidadeProduto.Text.ToFloat();
                    // Unit price is derived rather than read from its own field: a total of 100
                    // with quantity 4 stores 25. The txtValorUnitarioItem field is not read here.
                    item.ValorUnitario = this.txtTotalItem.Text.ToFloat() / this.txtQuantidadeProduto.Text.ToFloat();
                    item.TotalItem = this.txtTotalItem.Text.ToFloat();
                    item.CST = this.cmbCstIcms.Text;
                    item.CFOP = this.txtCFOPItem.Text;
                    item.AliquotaIcms = this.txtAliquotaIcms.Text.ToFloat();
                    // Stores the ICMS base reduction as a fraction of the item total: a base of 80
                    // on a total of 100 gives 1 - 0.8 = 0.2. A base of zero or less stores 0,
                    // meaning no reduction.
                    item.PercRedBCIcms = this.txtBCIcms.Text.ToFloat() > 0 ? (1 - this.txtBCIcms.Text.ToFloat() / this.txtTotalItem.Text.ToFloat()) : 0;
                    item.ValorBCIcms = this.txtBCIcms.Text.ToFloat();
                    item.ValorIcms = this.txtValorIcms.Text.ToFloat();
                    item.IpiAliquota = this.txtAliquotaIPI.Text.ToFloat();
                    item.IpiValor = this.txtValorIPI.Text.ToFloat();
                    // The IPI CST is a fixed value and is not taken from any editor field.
                    item.IpiCST = "01";
                    item.ValorBCSubstTrib = this.txtBaseIcmsSubst.Text.ToFloat();
                    item.ValorIcmsSubstTrib = this.txtValorIcmsSubst.Text.ToFloat();
                    item.AliquotaIcmsSubstTrib = this.txtAliquotaIcmsSubst.Text.ToFloat();

                    // The item was changed in place through DataRow, so the grid is refetched to
                    // show the new values, UpdateData commits any pending grid edit, and a second
                    // refetch shows the result.
                    this.gridItensNota.Refetch();
                    this.gridItensNota.UpdateData();
                    this.gridItensNota.Refetch();
                    // In opening mode 2 the change is written to the database at once and totals
                    // are not recalculated here. In other modes the item stays in memory and only
                    // the header totals are refreshed.
                    if (this.TipoAberturaTela == 2)
                        NfEntradaItens.UpdateItemNfe(item);
                    else
                        CarregarTotaisNotaFiscal();
                    Mbox.Show("Item Alterado com Sucesso!!!", MboxBtn.Ok, MboxImg.Sucesso, MboxTamanho.Pequena, MboxRedimensionar.Nao);

                    // Clears the editor for the next item; the CST, CFOP and both ICMS aliquota
                    // fields keep their values.
                    this.txtCodProduto.Text = string.Empty;
                    this.txtDescricaoProduto.Text = string.Empty;
                    this.txtQuantidadeProduto.Text = "0";
                    this.txtValorUnitarioItem.Text = "0";
                    this.txtTotalItem.Text = "0";
                    this.txtBCIcms.Text = "0";
                    this.txtValorIcms.Text = "0";
                    this.txtValorIPI.Text = "0";
                    this.txtAliquotaIPI.Text = "0";
                    this.txtBaseIcmsSubst.Text = "0";
                    this.txtValorIcmsSubst.Text = "0";
                    this.txtCodProduto.Focus();
                }

            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina btnAlterarItem_Click - Descrição Erro " + ex.Message, MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }

        /// <summary>
        /// Opens the search dialog modally and, after it closes, takes whatever row is focused in
        /// its grid as the chosen invoice.
        /// </summary>
        private void btnConsultarNota_Click(object sender, EventArgs e)
        {
            try
            {
                var frmPesquisarNota = new frmPesquisaNFEntrada(this._acessoAdm);
                frmPesquisarNota.ShowDialog();

                // The as cast yields null when the focused row is not an NfEntradaCab, which leads
                // to the empty-data branch.
                var NotaFiscal = frmPesquisarNota.dgvNotas.GetRow(frmPesquisarNota.dgvNotas.FocusedRowHandle) as NfEntradaCab;

                if (NotaFiscal != null)
                {
                    // Non-admin users are refused invoices whose access key is longer than 40
                    // characters; admins can open any invoice.
                    if (!_acessoAdm)
                    {
                        if (NotaFiscal.ChaveNFE.Length > 40)
                        {
                            Mbox.Show("Notas de entrada não podem ser exibidas nessa tela!!!", MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                            return;
                        }
                    }

                    //Busca o Itens da Nota Fiscal de acordo com a Lista
                    var itensNota = NfEntradaItens.GetItensNfe(NotaFiscal.NumLanc, NotaFiscal.CodEmpresa);

                    // Items and bank slips are both fetched by the same launch number and company,
                    // then loaded together so the form shows a single invoice.
                    var boletosNota = NfEntradaBoletoItens.GetBoletosNF(NotaFiscal.NumLanc, NotaFiscal.CodEmpresa); //Busca Itens do Boleto

                    this.CarregarDadosNotaFiscal(NotaFiscal, itensNota, boletosNota);
                }
                else
                {
                    Mbox.Show("Não há dados para serem Carregados!!!", MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    // With nothing selected the whole form is cleared, so closing the search
                    // without a choice also discards what was on screen.
                    LimparTodosCampos();
                }
                frmPesquisarNota.Dispose();

            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina btnConsultarNota_Click - Descrição Erro " + ex.Message, MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }

        private void btnExcluirNota_Click(object sender, EventArgs e)
        {
            try
            {
                // Invoice deletion only shows this message; nothing is removed.
                Mbox.Show("Função desabilitada!!!", MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina btnExcluirNota_Click - Descrição Erro " + ex.Message, MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }

        private void txtCodigoProduto_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Pressing Ctrl in an empty product code field opens the product search; with a
                // code already typed, the key does nothing. Exceptions are discarded without a
                // message.
                if (e.KeyCode == Keys.ControlKey)
                    if (this.txtCodProduto.Text == string.Empty)
                    {
                        this.txtCodProduto.Text = string.Empty;
                        this.PesquisarProdutos();
                    }
            }
            catch (Exception)
            {
            }
        }

        private void gridItensNota_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // F2 expands and F3 collapses the current row; any exception is discarded
                // silently.
                if (e.KeyCode == Keys.F2)
                {
                    gridItensNota.CurrentRow.Expanded = true;
                }
                if (e.KeyCode == Keys.F3)
                {
                    gridItensNota.CurrentRow.Expanded = false;
                }
            }
            catch (Exception)
            {
            }
        }

        private void gridItensNota_DoubleClick(object sender, EventArgs e)
        {

            try
            {
                // Copies the clicked item into the editor fields so btnAlterarItem_Click can later
                // write them back; rows with a negative RowIndex are skipped.
                if (gridItensNota.RecordCount > 0 && gridItensNota.CurrentRow.RowIndex >= 0)
                {
                    NfEntradaItens item = (NfEntradaItens)this.gridItensNota.CurrentRow.DataRow;
                    this.txtCodProduto.Text = item.CodProduto.ToString();
                    this.txtDescricaoProduto.Text = item.DescricaoProduto;
                    // Quantity is shown without formatting, while money and rate values use two
                    // decimals.
                    this.txtQuantidadeProduto.Text = item.Quantidade.ToString();
                    this.txtValorUnitarioItem.Text = item.ValorUnitario.ToString("0.00");
                    this.txtTotalItem.Text = item.TotalItem.ToString("0.00");
                    this.cmbCstIcms.Text = item.CST;
                    this.txtCFOPItem.Text = item.CFOP;
                    this.txtAliquotaIcms.Text = item.AliquotaIcms.ToString("0.00");
                    this.txtBCIcms.Text = item.ValorBCIcms.ToString("0.00");
                    this.txtValorIcms.Text = item.ValorIcms.ToString("0.00");
                    this.txtAliquotaIcmsSubst.Text = item.AliquotaIcmsSubstTrib.ToString("0.00");
                    this.txtValorIcmsSubst.Text = item.ValorIcmsSubstTrib.ToString("0.00");
                    this.txtAliquotaIPI.Text = item.IpiAliquota.ToString("0.00");
                    this.txtValorIPI.Text = item.IpiValor.ToString("0.00");
                }
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina gridItensNota_DoubleClick - Descrição Erro " + ex.Message, MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }

        private void txtCFOPDescricao_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // A CFOP text of "0" counts as invalid, as does an empty grid; both lead to the
                // same message.
                if (this.gridItensNota.RecordCount > 0 && this.txtCFOPItem.Text != "0")
                {
                    if (Mbox.Show("Confirma Alterar Todos CFOP dos Itens da Nota para " + this.txtCFOPDescricao.Text + " ???",
                                  MboxBtn.YesNo, MboxImg.Pergunta, MboxTamanho.Pequena, MboxRedimensionar.Nao) == DialogResult.Yes)
                    {
                        // The cast requires DataSource to be a List<NfEntradaItens>. The items are
                        // changed in place, so refetching the grid is enough to show them, and
                        // totals need no recalculation because CFOP and CST do not enter the sums.
                        var itensNota = (List<NfEntradaItens>)this.gridItensNota.DataSource;

                        // Every item gets both the current CFOP and the current CST from the
                        // editor, not only the CFOP named in the prompt.
                        itensNota.ForEach(l => l.CFOP = this.txtCFOPItem.Text);
                        itensNota.ForEach(l => l.CST = this.cmbCstIcms.Text);
                        this.gridItensNota.Refetch();
                        Mbox.Show("Item Alterado com Sucesso!!!", MboxBtn.Ok, MboxImg.Sucesso, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    }
                }
                else
                {
                    Mbox.Show("CFOP inválido ou não há Itens na Nota!!!", MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                }
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina txtCFOPDescricao_Properties_ButtonClick - Descrição Erro " + ex.Message, MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }

        /// <summary>
        /// Builds a new item from the editor fields and appends it, refusing a product code that is
        /// already present in the grid.
        /// </summary>
        private void btnIncluirItem_Click(object sender, EventArgs e)
        {
            try
            {
                int contador = 0;

                var itensDeNota = (List<NfEntradaItens>)this.gridItensNota.DataSource;
                if (itensDeNota.Count > 0)
                {
                    // Duplicates are counted by product code. An empty or non-numeric code makes
                    // Convert.ToInt64 throw, which ends in the catch message.
                    contador = itensDeNota.Count(l => l.CodProduto == Convert.ToInt64(this.txtCodProduto.Text));
                }
                else
                {
                    contador = 0;
                }
                if (contador > 0)
                {
                    Mbox.Show("Já existe um Produto lançado com esse Código!!!", MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    this.txtCodProduto.Focus();
                }
                else if (!ValidarInclusaoAlteracaoItensNota())
                {
                    int codEmpresa = ((EmpresaNf)cmbEmpresaCodigo.GetSelectedDataRow()).CodEmpresa;
                    NfEntradaItens item = new NfEntradaItens();
                    item.CodProduto = txtCodProduto.Text.ToInt64();
                    item.DescricaoProduto = this.txtDescricaoProduto.Text;
                    item.Quantidade = this.txtQuantidadeProduto.Text.ToFloat();
                    // QtdComer and ValorProd start equal to quantity and total;
                    // btnAlterarItem_Click does not update them afterwards.
                    item.QtdComer = this.txtQuantidadeProduto.Text.ToFloat();
                    // Same derivation as in the alteration: total 100 over quantity 4 gives a unit
                    // price of 25.
                    item.ValorUnitario = this.txtTotalItem.Text.ToFloat() / this.txtQuantidadeProduto.Text.ToFloat();
                    item.TotalItem = this.txtTotalItem.Text.ToFloat();
                    item.ValorProd = this.txtTotalItem.Text.ToFloat();
                    item.CST = this.cmbCstIcms.Text;
                    item.CFOP = this.txtCFOPItem.Text;
                    item.AliquotaIcms = this.txtAliquotaIcms.Text.ToFloat();
                    item.PercRedBCIcms = this.txtBCIcms.Text.ToFloat() > 0 ? (1 - this.txtBCIcms.Text.ToFloat() / this.txtTotalItem.Text.ToFloat()) : 0;
                    item.ValorBCIcms = this.txtBCIcms.Text.ToFloat();
                    item.ValorIcms = this.txtValorIcms.Text.ToFloat();
                    item.IpiAliquota = this.txtAliquotaIPI.Text.ToFloat();
                    item.IpiValor = this.txtValorIPI.Text.ToFloat();
                    item.IpiCST = "01";
                    item.ValorBCSubstTrib = this.txtBaseIcmsSubst.Text.ToFloat();
                    item.ValorIcmsSubstTrib = this.txtValorIcmsSubst.Text.ToFloat();
                    item.AliquotaIcmsSubstTrib = this.txtAliquotaIcmsSubst.Text.ToFloat();

                    itensDeNota.Add(item);
                    // The grid is rebound to a new list copy so that it shows the added row; later
                    // casts of DataSource read this copy.
                    this.gridItensNota.DataSource = itensDeNota.ToList();
                    gridItensNota.Refresh();

                    this.txtCodProduto.Text = string.Empty;
                    this.txtDescricaoProduto.Text = string.Empty;
                    this.txtQuantidadeProduto.Text = "0";
                    this.txtValorUnitarioItem.Text = "0";
                    this.txtTotalItem.Text = "0";
                    this.txtBCIcms.Text = "0";
                    this.txtValorIcms.Text = "0";
                    this.txtValorIPI.Text = "0";
                    this.txtAliquotaIPI.Text = "0";
                    this.txtBaseIcmsSubst.Text = "0";
                    this.txtValorIcmsSubst.Text = "0";
                    this.txtCodProduto.Focus();

                    // Totals are recalculated after the editor is cleared, since they come only
                    // from the grid list and not from the fields.
                    this.CarregarTotaisNotaFiscal();
                }

            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina btnIncluirItem_Click - Descrição Erro " + ex.Message, MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }

        private void btnExcluirItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes the current row and recomputes totals; with an empty grid nothing
                // happens and no message is shown.
                if (gridItensNota.RecordCount > 0)
                {
                    gridItensNota.CurrentRow.Delete();
                    gridItensNota.Refetch();
                    this.CarregarTotaisNotaFiscal();
                }
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina btnDeletarItem_Click - Erro " + ex.Message, MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }

        /// <summary>
        /// Recomputes header totals by summing each tax and value field over the grid's backing
        /// list, after UpdateData commits any pending grid edits.
        /// </summary>
        private void CarregarTotaisNotaFiscal()
        {
            try
            {
                this.gridItensNota.UpdateData();
                #region Pegando Valores dos Itens da Nota
                var itensNota = (List<NfEntradaItens>)this.gridItensNota.DataSource;

                double TotalBCIcms = itensNota.Sum(l => l.ValorBCIcms);
                double TotalIcms = itensNota.Sum(l => l.ValorIcms);
                double TotalProd = itensNota.Sum(l => l.TotalItem);
                double TotalBaseIcmsSubst = itensNota.Sum(l => l.ValorBCSubstTrib);
                double TotalIcmsSubst = itensNota.Sum(l => l.ValorIcmsSubstTrib);
                double TotalIPI = itensNota.Sum(l => l.IpiValor);

                // The invoice total adds products, ICMS ST and IPI, while ICMS itself is not
                // added. For example, products of 100, ICMS ST of 10 and IPI of 5 give 115.
                var totalNota = TotalProd + TotalIcmsSubst + TotalIPI;
                #endregion

                #region Atribuindo resultados aos campos respectivos
                // The "##.##" format prints nothing for zero and drops a leading zero, so 0 shows
                // as an empty field and 0.5 as ".5". The IPI total uses "0.00" and shows 0.00
                // instead.
                txtTotalBCIcms.Text = TotalBCIcms.ToString("##.##");
                txtTotalIcms.Text = TotalIcms.ToString("##.##");
                txtTotalProdutos.Text = TotalProd.ToString("##.##");
                txtTotalBaseIcmsSubst.Text = TotalBaseIcmsSubst.ToString("##.##");
                txtTotalIcmsSubst.Text = TotalIcmsSubst.ToString("##.##");
                txtTotalIPI.Text = TotalIPI.ToString("0.00");
                txtTotalNF.Text = totalNota.ToString("##.##");
                #endregion
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina CarregarTotaisNotaFiscal - Erro " + ex.Message, MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }

        /// <summary>
        /// Loads an invoice by the typed access key when that key exists. An unknown key leaves the
        /// form unchanged and shows no message.
        /// </summary>
        public void LeituraChaveNFe()
        {
            try
            {
                if (NfEntradaCab.GetExistChaveNfe(txtChaveNFe.Text))
                {
                    var notaFiscal = NfEntradaCab.GetFindNFe(txtChaveNFe.Text);

                    //Busca o Itens da Nota Fiscal de acordo com a Lista
                    var itensNota = NfEntradaItens.GetItensNfe(notaFiscal.NumLanc, notaFiscal.CodEmpresa);

                    var boletosNota = NfEntradaBoletoItens.GetBoletosNF(notaFiscal.NumLanc, notaFiscal.CodEmpresa); //Busca Itens do Boleto
                    // Uses the same load path as the search dialog, but without the non-admin
                    // key-length check.
                    CarregarDadosNotaFiscal(notaFiscal, itensNota, boletosNota);
                }
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina LeituraChaveNfe - Descrição Erro " + ex.Message, MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }
    }
}
