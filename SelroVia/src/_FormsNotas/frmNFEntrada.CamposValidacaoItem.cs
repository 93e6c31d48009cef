/*
 * Enables or locks the entry-invoice input controls, resets them to defaults and checks one line
 * item before it is added or changed. NovoLancamento, run by the new-note button, enables the
 * fields with a white background, clears them, empties both grids and focuses the access-key
 * field. Double-clicking an item row copies that item back into the item fields. It calls the
 * product and CFOP lost-focus handlers as though the user had just left those fields.
 * ValidarInclusaoAlteracaoItensNota returns true to reject the item, after showing a message and
 * focusing the field at fault. Every method catches its own exceptions and shows them in a message
 * box rather than letting them propagate.
 */
using DevExpress.Map;
using DevExpress.XtraEditors;
using Janus.Windows.GridEX;
using EvveTia.Classes;
using EvveTia.Classes.Config;
using EvveTia.Classes.Cadastros;
using EvveTia.Classes.Notas;
using DalviZa;
using SelroVia._ClassesUtil;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SelroVia._FormsNotas
{
    public partial class frmNFEntrada : XtraForm
    {

        /// <summary>
        /// Sets BackColor and Enabled together on the supplier, company, key, launch date, item,
        /// tax and invoice fields, and sets only Enabled on the action buttons. Fields absent from
        /// this list keep their state, such as number, series, emission date, observations and the
        /// ST aliquot. btnNovaNota is not listed, so a new note can still be started after
        /// everything here is disabled.
        /// </summary>
        private void BloquearDesbloquearCampos(Color corFundo, bool habilitado)
        {
            try
            {
                txtFornCodigo.BackColor = corFundo;
                txtFornCodigo.Enabled = habilitado;
                cmbEmpresaCodigo.BackColor = corFundo;
                cmbEmpresaCodigo.Enabled = habilitado;
                txtChaveNFe.BackColor = corFundo;
                txtChaveNFe.Enabled = habilitado;
                txtDataLanc.BackColor = corFundo;
                txtDataLanc.Enabled = habilitado;
                txtCodProduto.BackColor = corFundo;
                txtCodProduto.Enabled = habilitado;
                txtQuantidadeProduto.BackColor = corFundo;
                txtQuantidadeProduto.Enabled = habilitado;
                txtValorUnitarioItem.BackColor = corFundo;
                txtValorUnitarioItem.Enabled = habilitado;
                txtTotalItem.BackColor = corFundo;
                txtTotalItem.Enabled = habilitado;
                cmbCstIcms.BackColor = corFundo;
                cmbCstIcms.Enabled = habilitado;
                txtCFOPItem.BackColor = corFundo;
                txtCFOPItem.Enabled = habilitado;
                txtAliquotaIcms.BackColor = corFundo;
                txtAliquotaIcms.Enabled = habilitado;
                txtBCIcms.BackColor = corFundo;
                txtBCIcms.Enabled = habilitado;
                txtValorIcms.BackColor = corFundo;
                txtValorIcms.Enabled = habilitado;
                txtAliquotaIPI.BackColor = corFundo;
                txtAliquotaIPI.Enabled = habilitado;
                txtValorIPI.BackColor = corFundo;
                txtValorIPI.Enabled = habilitado;
                txtBaseIcmsSubst.BackColor = corFundo;
                txtBaseIcmsSubst.Enabled = habilitado;
                txtValorIcmsSubst.BackColor = corFundo;
                txtValorIcmsSubst.Enabled = habilitado;
                txtFaturaCodBarra.BackColor = corFundo;
                txtFaturaCodBarra.Enabled = habilitado;
                txtFaturaValor.BackColor = corFundo;
                txtFaturaValor.Enabled = habilitado;
                txtFaturaVencimento.BackColor = corFundo;
                txtFaturaVencimento.Enabled = habilitado;
                btnIncluirItem.Enabled = habilitado;
                btnExcluirItem.Enabled = habilitado;
                btnFaturaIncluirItem.Enabled = habilitado;
                btnFaturaExcluirItem.Enabled = habilitado;
                btnGravarNota.Enabled = habilitado;
                btnConsultarNota.Enabled = habilitado;
                btnExcluirNota.Enabled = habilitado;
                btnAlterarItem.Enabled = habilitado;
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina BloquearDesbloquearCampos - Descrição Erro " + ex.Message, MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }
        /// <summary>
        /// Numeric fields go back to "0" and text fields to empty. The company combo goes to "1"
        /// and the CST combo to "00".
        /// </summary>
        private void LimparTodosCampos()
        {
            try
            {
                txtObservacoes.Text = String.Empty;
                txtTotalAcrescimo.Text = "0";
                txtTotalDesconto.Text = "0";
                txtTotalBCIcms.Text = "0";
                txtTotalIcms.Text = "0";
                txtTotalProdutos.Text = "0";
                txtTotalBaseIcmsSubst.Text = "0";
                txtTotalIcmsSubst.Text = "0";
                txtTotalIPI.Text = "0";
                txtTotalNF.Text = "0";
                txtChaveNFe.Text = String.Empty;
                txtDataEmissao.Text = String.Empty;
                txtDataLanc.Text = String.Empty;
                txtNumNF.Text = "0";
                txtSerieNF.Text = String.Empty;
                txtObservacoes.Text = String.Empty;
                cmbEmpresaCodigo.Text = "1";
                txtFornCodigo.Text = "0";
                txtFornRazaoSocial.Text = String.Empty;
                txtFornCnpj.Text = String.Empty;
                txtFornrInscEst.Text = String.Empty;
                txtFornEndereco.Text = String.Empty;
                txtFornBairro.Text = String.Empty;
                txtFornCEP.Text = String.Empty;
                txtFornCidade.Text = String.Empty;
                txtFornUF.Text = String.Empty;
                txtFornTelefone.Text = String.Empty;
                txtStatusNF.Text = String.Empty;
                txtNumLanc.Text = "0";
                txtCodProduto.Text = String.Empty;
                txtDescricaoProduto.Text = String.Empty;
                txtQuantidadeProduto.Text = "0";
                txtValorUnitarioItem.Text = "0";
                txtTotalItem.Text = "0";
                // "00" is in neither CST list used by the validation, so a fresh item needs a
                // positive ICMS base and value unless the CST is changed.
                cmbCstIcms.Text = "00";
                txtCFOPDescricao.Text = String.Empty;
                txtCFOPItem.Text = "0";
                txtAliquotaIcms.Text = "0";
                txtBCIcms.Text = "0";
                txtValorIcms.Text = "0";
                txtAliquotaIPI.Text = "0";
                txtValorIPI.Text = "0";
                txtBaseIcmsSubst.Text = "0";
                txtValorIcmsSubst.Text = "0";
                txtFaturaCodBarra.Text = "0";
                txtFaturaValor.Text = "0";
                txtFaturaVencimento.Text = String.Empty;
                // Both grids get new empty lists of their row types, which drops every row of the
                // previous note from view.
                gridItensNota.DataSource = new List<NfEntradaItens>();
                gridFatura.DataSource = new List<NfEntradaBoletoItens>();
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina LimparTodosCampos - Descrição Erro " + ex.Message, MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }
        /// <summary>
        /// Order matters: the fields are enabled before the focus call, because a disabled WinForms
        /// control cannot take focus. Clearing after enabling leaves the user on an empty, editable
        /// form.
        /// </summary>
        private void NovoLancamento()
        {
            try
            {
                BloquearDesbloquearCampos(Color.White, true);
                LimparTodosCampos();
                txtChaveNFe.Focus();
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina NovoLancamento - Descrição Erro " + ex.Message, MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }
        /// <summary>
        /// Delegates to NovoLancamento. Its own catch only covers failures outside that method,
        /// which already reports its errors.
        /// </summary>
        private void btnNovaNota_Click(object sender, EventArgs e)
        {
            try
            {
                NovoLancamento();
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina btnNovaNota_Click - Descrição Erro " + ex.Message, MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }
        /// <summary>
        /// Opening the invoice tab puts the cursor on the bar-code field so typing can start there.
        /// </summary>
        private void tbDadosFatura_Click(object sender, EventArgs e)
        {
            try
            {
                txtFaturaCodBarra.Focus();
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina tbDadosFatura_Click - Descrição Erro " + ex.Message, MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }
        /// <summary>
        /// Loads the double-clicked item back into the editing fields so it can be reviewed or
        /// changed.
        /// </summary>
        private void gridItensNota_RowDoubleClick(object sender, RowActionEventArgs e)
        {
            try
            {

                // A negative row index gives an empty type name, so nothing is loaded. Otherwise
                // the name of the current row's object type is compared below.
                string classeTipo = (e.Row.RowIndex >= 0) ? gridItensNota.GetRow().DataRow.GetType().Name : String.Empty;
                // Loading happens only when the grid has records and the current row holds an
                // NfEntradaItens, which guards the cast on the next line.
                if (gridItensNota.RecordCount > 0 && classeTipo == "NfEntradaItens")
                {
                    NfEntradaItens itens = (NfEntradaItens)e.Row.DataRow;

                    txtCodProduto.Text = itens.CodProduto.ToString();
                    // The product lost-focus handler runs right after the code is set and before
                    // quantity and values are written. The item's stored values therefore override
                    // anything that handler puts in those fields.
                    txtCodigoProduto_LostFocus(sender, e);
                    // "N2" formats with two decimals and group separators in the current culture.
                    // For example, 1234.5 shows as 1,234.50 or 1.234,50.
                    txtQuantidadeProduto.Text = itens.Quantidade.ToString("N2");
                    txtValorUnitarioItem.Text = itens.ValorUnitario.ToString("N2");
                    txtTotalItem.Text = itens.TotalItem.ToString("N2");

                    cmbCstIcms.Text = itens.CST;

                    txtCFOPItem.Text = itens.CFOP;
                    // Runs the CFOP lost-focus handler the same way, before the tax values are
                    // filled in.
                    txtCFOPItem_LostFocus(sender, e);
                    txtAliquotaIcms.Text = itens.AliquotaIcms.ToString("N2");
                    // The ICMS base uses plain ToString(), so it shows the full decimal value
                    // instead of two places.
                    txtBCIcms.Text = itens.ValorBCIcms.ToString();
                    txtValorIcms.Text = itens.ValorIcms.ToString("N2");
                    txtAliquotaIPI.Text = itens.IpiAliquota.ToString("N2");
                    txtValorIPI.Text = itens.IpiValor.ToString("N2");
                    txtBaseIcmsSubst.Text = itens.ValorBCSubstTrib.ToString("N2");
                    txtValorIcmsSubst.Text = itens.ValorIcmsSubstTrib.ToString("N2");
                    txtAliquotaIcmsSubst.Text = itens.AliquotaIcmsSubstTrib.ToString("N2");

                }
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina gridItensNota_RowDoubleClick - Descrição Erro " + ex.Message, MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }
        /// <summary>
        /// Returns true when the item must NOT be accepted and false when every check passed.
        /// Checks run in order and stop at the first failure.
        /// </summary>
        private bool ValidarInclusaoAlteracaoItensNota()
        {
            try
            {
                // When no CST is selected the index is -1. The first entry is then selected so the
                // data-source lookup below gets a valid row.
                int indice = cmbCstIcms.ItemIndex;
                if(indice == -1)
                {
                    indice = 0;
                    cmbCstIcms.ItemIndex = 0;
                }
                string cst = cmbCstIcms.Properties.GetDataSourceValue("Cst", indice).ToString();
                // CSTs in this list skip the ICMS base and value checks and most IPI checks. They
                // are matched against the combo's displayed text, not the looked-up value.
                var CSTListSemBC = new List<string>()
                {
                    "30","40","41","50","60","70","90"
                };
                /// SUBSTITUTO
                var CSTListST = new List<string>()
                {
                    "10"
                };
                // An empty code or "0", the cleared default, is treated as no product.
                if (txtCodProduto.Text == "" || txtCodProduto.Text == "0")
                {
                    Mbox.Show("Código produto inválido!!!", MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    txtCodProduto.Focus();
                    return true;
                }
                // Quantity, unit value and item total must each be greater than zero for every
                // CST.
                if (txtQuantidadeProduto.Text.ToDecimal() <= 0)
                {
                    Mbox.Show("Quantidade produto inválida!!!", MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    txtQuantidadeProduto.Focus();
                    return true;
                }
                if (txtValorUnitarioItem.Text.ToDecimal() <= 0)
                {
                    Mbox.Show("Valor Unitário produto inválido!!!", MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    txtValorUnitarioItem.Focus();
                    return true;
                }
                if (txtTotalItem.Text.ToDecimal() <= 0)
                {
                    Mbox.Show("Total Item inválido!!!", MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    txtValorUnitarioItem.Focus();
                    return true;
                }
                // The CFOP must convert to a positive integer. The cleared default "0" fails here.
                if (txtCFOPItem.Text.ToInt32() <= 0)
                {
                    Mbox.Show("CFOP inválido!!!", MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    txtCFOPItem.Focus();
                    return true;
                }
                // For CSTs outside the exempt list the base must be positive and no larger than
                // the item total. With a total of 100, a base of 120 is rejected and a base of 100
                // passes.
                if(txtBCIcms.Text.ToDecimal() <= 0 && !CSTListSemBC.Contains(cmbCstIcms.Text))
                {
                    Mbox.Show("Base Calculo Icms inválida!!!", MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    txtBCIcms.Focus();
                    return true;
                }
                if (txtBCIcms.Text.ToDecimal() > txtTotalItem.Text.ToDecimal() && !CSTListSemBC.Contains(cmbCstIcms.Text))
                {
                    Mbox.Show("Base Calculo Icms não pode  ser maior que o Total Item!!!", MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    txtBCIcms.Focus();
                    return true;
                }
                // Outside the exempt list the ICMS value must also be positive.
                if (txtValorIcms.Text.ToDecimal() <= 0 && !CSTListSemBC.Contains(cmbCstIcms.Text))
                {
                    Mbox.Show("Valor Icms inválida!!!", MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    txtValorIcms.Focus();
                    return true;
                }
                // Because && binds tighter than ||, the value-versus-total test applies to every
                // CST. Only the value-versus-base test is skipped for exempt CSTs. Equality fails
                // too: total 100, base 100 and ICMS 100 is rejected, while ICMS 18 passes.
                if (txtValorIcms.Text.ToDecimal() >= txtTotalItem.Text.ToDecimal() || txtValorIcms.Text.ToDecimal() >= txtBCIcms.Text.ToDecimal() && !CSTListSemBC.Contains(cmbCstIcms.Text))
                {
                    Mbox.Show("Valor Icms não pode ser maior que Base de Calculo ou Total Item!!!", MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    txtValorIcms.Focus();
                    return true;
                }
                // For CST "10", the ST base and the ST value must both be positive.
                if (txtBaseIcmsSubst.Text.ToDecimal() <= 0 && CSTListST.Contains(cmbCstIcms.Text))
                {
                    Mbox.Show("Base Calculo Icms Substituição inválido!!!", MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    txtBaseIcmsSubst.Focus();
                    return true;
                }
                if (txtValorIcmsSubst.Text.ToDecimal() <= 0 && CSTListST.Contains(cmbCstIcms.Text))
                {
                    Mbox.Show("Icms Substituição inválido!!!", MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    txtValorIcmsSubst.Focus();
                    return true;
                }
                // The ST value may equal its base but not exceed it. A base of 50 with a value of
                // 60 fails.
                if (txtValorIcmsSubst.Text.ToDecimal() > txtBaseIcmsSubst.Text.ToDecimal() && CSTListST.Contains(cmbCstIcms.Text))
                {
                    Mbox.Show("Valor Icms Substituição não pode ser maior que a Base Calculo!!!", MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    txtValorIcmsSubst.Focus();
                    return true;
                }
                // The IPI rules apply only to non-exempt CSTs. Aliquot and value must not be
                // negative, and the value must not exceed the item total.
                if (txtValorIPI.Text.ToDecimal() < 0 && !CSTListSemBC.Contains(cmbCstIcms.Text))
                {
                    Mbox.Show("Valor Valor IPI não pode ser menor que zero!!!", MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    txtValorIPI.Focus();
                    return true;
                }
                if (txtAliquotaIPI.Text.ToDecimal() < 0 && !CSTListSemBC.Contains(cmbCstIcms.Text))
                {
                    Mbox.Show("Aliquota IPI não pode ser menor que zero!!!", MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    txtAliquotaIPI.Focus();
                    return true;
                }
                if (txtValorIPI.Text.ToDecimal() > txtTotalItem.Text.ToDecimal() && !CSTListSemBC.Contains(cmbCstIcms.Text))
                {
                    Mbox.Show("Valor IPI não pode ser maior que o Total do Item!!!", MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    txtValorIPI.Focus();
                    return true;
                }
                // Aliquot and value must be both zero or both positive. For example, aliquot 5
                // with value 0 is rejected here, and value 3 with aliquot 0 fails the next check.
                if(txtAliquotaIPI.Text.ToDecimal() > 0 && txtValorIPI.Text.ToDecimal() == 0 && !CSTListSemBC.Contains(cmbCstIcms.Text))
                {
                    Mbox.Show("Valor IPI inválido!!!", MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    txtValorIPI.Focus();
                    return true;
                }
                if(txtValorIPI.Text.ToDecimal() > 0 && txtAliquotaIPI.Text.ToDecimal() == 0 && !CSTListSemBC.Contains(cmbCstIcms.Text))
                {
                    Mbox.Show("Aliquota IPI inválida!!!", MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    txtAliquotaIPI.Focus();
                    return true;
                }
                // Reached only when no check above fired, so the item may be included or changed.
                return false;
            }
            catch (Exception ex)
            {
                // Any exception counts as a failed validation by returning true, so the item is
                // not accepted.
                Mbox.Show("Rotina ValidarInclusaoAlteracaoItensNota - Descrição Erro " + ex.Message, MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                return true;
            }

        }
    }
}
