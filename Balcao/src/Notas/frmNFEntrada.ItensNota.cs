/*
 * Runs the item and header side of an incoming invoice entry form: it clears the screen, starts a
 * new entry, copies a grid item into the edit fields, validates those fields and writes them back
 * into the item, and loads a saved invoice picked in a search dialog. An item edit flows from the
 * text boxes through ValidarInclusaoAlteracaoItensNota into the NfEntradaItens object bound to the
 * current gridItensNota row. The grid is then refreshed, and the form-level TipoAberturaTela
 * decides whether the item is written through NfEntradaItens.UpdateItemNfe or the note totals are
 * recomputed. Every handler catches its own exceptions: most show the message through Mbox, while
 * the two KeyDown handlers discard it silently.
 */
using SelroVia;
using SelroVia._ClassesUtil;
using System;
using System.Collections.Generic;
using EvveTia;
using Janus.Windows.GridEX;
using System.Windows.Forms;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using System.Linq;
using System.Drawing;
using EvveTia.Classes.Notas;
using DevExpress.XtraDialogs;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Compras;
using DevExpress.XtraBars.ToolbarForm;
using NFeLib;
using Controles;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors.Mask;
using EvveTia.Classes.Financeiro;

namespace Balcao.Notas
{
    public partial class frmNFEntrada : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Resets the form to an empty entry. Text fields get an empty string, numeric fields get
        /// "0", the CST combo gets "00" and the company combo gets "1". A failure partway through
        /// leaves the earlier fields already reset.
        /// </summary>
        private void LimparTodosCampos()
        {
            try
            {
                txtObservacoes.Text = string.Empty;
                txtTotalAcrescimo.Text = "0";
                txtTotalDesconto.Text = "0";
                txtTotalBCIcms.Text = "0";
                txtTotalIcms.Text = "0";
                txtTotalProdutos.Text = "0";
                txtTotalBaseIcmsSubst.Text = "0";
                txtTotalIcmsSubst.Text = "0";
                txtTotalIPI.Text = "0";
                txtTotalNF.Text = "0";
                txtChaveNFe.Text = string.Empty;
                txtDataEmissao.Text = string.Empty;
                txtDataLanc.Text = string.Empty;
                txtNumNF.Text = "0";
                txtSerieNF.Text = string.Empty;
                txtObservacoes.Text = string.Empty;
                cmbEmpresaCodigo.Text = "1";
                txtFornCodigo.Text = "0";
                txtFornRazaoSocial.Text = string.Empty;
                txtFornCnpj.Text = string.Empty;
                txtFornrInscEst.Text = string.Empty;
                txtFornEndereco.Text = string.Empty;
                txtFornBairro.Text = string.Empty;
                txtFornCEP.Text = string.Empty;
                txtFornCidade.Text = string.Empty;
                txtFornUF.Text = string.Empty;
                txtFornTelefone.Text = string.Empty;
                txtStatusNF.Text = string.Empty;
                txtNumLanc.Text = "0";
                txtCodProduto.Text = string.Empty;
                txtDescricaoProduto.Text = string.Empty;
                txtQuantidadeProduto.Text = "0";
                txtValorUnitarioItem.Text = "0";
                txtTotalItem.Text = "0";
                cmbCstIcms.Text = "00";
                txtCFOPDescricao.Text = string.Empty;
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
                txtFaturaVencimento.Text = string.Empty;

                // The grids get new empty lists instead of having their current lists cleared, so
                // the collections of a previously loaded note are left untouched and are simply no
                // longer displayed.
                gridItensNota.DataSource = new List<NfEntradaItens>();
                gridFatura.DataSource = new List<NfEntradaBoletoItens>();
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina LimparTodosCampos - Descrição Erro " + ex.Message, SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Information_Warning);
            }
        }
        /// <summary>
        /// Unlocks the fields with a white background, then clears them, then puts the cursor on
        /// the access key field. Focus comes last so that the cursor lands on an unlocked field of
        /// an empty form.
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
                Mbox.Show("Rotina NovoLancamento - Descrição Erro " + ex.Message, SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Information_Warning);
            }
        }

        private void btnNovaNota_Click(object sender, EventArgs e)
        {
            try
            {
                NovoLancamento();
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina btnNovaNota_Click - Descrição Erro " + ex.Message, SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Information_Warning);
            }
        }

        /// <summary>
        /// Selecting the billing tab sends the cursor straight to the barcode field of the
        /// installment entry.
        /// </summary>
        private void tbDadosFatura_Click(object sender, EventArgs e)
        {
            try
            {
                txtFaturaCodBarra.Focus();
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina tbDadosFatura_Click - Descrição Erro " + ex.Message, SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Information_Warning);
            }
        }
        /// <summary>
        /// Copies the double-clicked item into the edit fields so it can be changed and saved again
        /// with btnAlterarItem_Click.
        /// </summary>
        private void gridItensNota_RowDoubleClick(object sender, RowActionEventArgs e)
        {
            try
            {
                // A negative row index gives an empty type name, so the check below fails and
                // nothing is loaded. The type is read from the grid's current row, while the
                // values are read from e.Row.
                string tipo = e.Row.RowIndex >= 0 ? gridItensNota.GetRow().DataRow.GetType().Name : string.Empty;
                if (gridItensNota.RecordCount > 0 && tipo == nameof(NfEntradaItens))
                {
                    // The new instance is replaced at once by the cast, so the row's own bound
                    // object is the one being read.
                    var itemSelecionado = new NfEntradaItens();
                    itemSelecionado = (NfEntradaItens)e.Row.DataRow;
                    txtCodProduto.Text = itemSelecionado.CodProduto.ToString();
                    // Runs the product code lost-focus handler after the code is set, so a loaded
                    // item goes through the same code lookup as a code typed by hand.
                    txtCodigoProduto_LostFocus(sender, e);
                    // "N2" formats with two decimals and group separators in the current culture.
                    // The base on the ICMS line below is the one value written without it.
                    txtQuantidadeProduto.Text = itemSelecionado.Quantidade.ToString("N2");
                    txtValorUnitarioItem.Text = itemSelecionado.ValorUnitario.ToString("N2");
                    txtTotalItem.Text = itemSelecionado.TotalItem.ToString("N2");
                    cmbCstIcms.Text = itemSelecionado.CST;
                    txtCFOPItem.Text = itemSelecionado.CFOP;
                    // As with the product code, this runs the CFOP lost-focus handler for the CFOP
                    // just loaded.
                    txtCFOPItem_LostFocus(sender, e);
                    txtAliquotaIcms.Text = itemSelecionado.AliquotaIcms.ToString("N2");
                    txtBCIcms.Text = itemSelecionado.ValorBCIcms.ToString();
                    txtValorIcms.Text = itemSelecionado.ValorIcms.ToString("N2");
                    txtAliquotaIPI.Text = itemSelecionado.IpiAliquota.ToString("N2");
                    txtValorIPI.Text = itemSelecionado.IpiValor.ToString("N2");
                    txtBaseIcmsSubst.Text = itemSelecionado.ValorBCSubstTrib.ToString("N2");
                    txtValorIcmsSubst.Text = itemSelecionado.ValorIcmsSubstTrib.ToString("N2");
                    txtAliquotaIcmsSubst.Text = itemSelecionado.AliquotaIcmsSubstTrib.ToString("N2");

                }
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina gridItensNota_RowDoubleClick - Descrição Erro " + ex.Message, SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Information_Warning);
            }
        }

        /// <summary>
        /// Returns true when the item fields are NOT acceptable, so callers abort on true. The
        /// checks run in a fixed order. The first one that fails shows its message, focuses a field
        /// and returns, so only one problem is reported per attempt.
        /// </summary>
        private bool ValidarInclusaoAlteracaoItensNota()
        {
            try
            {
                // With no CST selected, index 0 is selected so the data source lookup below has a
                // valid row.
                var idx = cmbCstIcms.ItemIndex;
                if (idx == -1)
                {
                    idx = 0;
                    cmbCstIcms.ItemIndex = 0;
                }
                var cstItemSelecionado = cmbCstIcms.Properties.GetDataSourceValue("Cst", idx).ToString();
                List<decimal> cstsicms_st = new List<decimal>() { (decimal)1.25, (decimal)3.48, (decimal)3.07, 7, 10, 19, 12, 17, 25 };
                // For these CSTs the ICMS base and value checks, and the IPI checks, are waived.
                // The rules test cmbCstIcms.Text, not the value read from the data source.
                List<string> cstsicms_b = new List<string>() { "30", "40", "41", "50", "60", "70" };
                // Only CST "10" requires the substitution base and value.
                List<string> cstsicms_st_a = new List<string>() { "10" };

                // Returns true for an empty code or "0". Both count as no product chosen.
                if (txtCodProduto.Text == "" || txtCodProduto.Text == "0")
                {
                    Mbox.Show("Código produto inválido!!!", SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Alert_Warning);
                    txtCodProduto.Focus();
                    return true;
                }
                if (txtQuantidadeProduto.Text.ToDecimal() <= decimal.Zero)
                {
                    Mbox.Show("Quantidade produto inválida!!!", SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Alert_Warning);
                    txtQuantidadeProduto.Focus();
                    return true;
                }
                if (txtValorUnitarioItem.Text.ToDecimal() <= decimal.Zero)
                {
                    Mbox.Show("Valor Unitário produto inválido!!!", SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Alert_Warning);
                    txtValorUnitarioItem.Focus();
                    return true;
                }
                if (txtTotalItem.Text.ToDecimal() <= decimal.Zero)
                {
                    Mbox.Show("Total Item inválido!!!", SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Alert_Warning);
                    txtValorUnitarioItem.Focus();
                    return true;
                }
                if (txtCFOPItem.Text.ToInt32() <= 0)
                {
                    Mbox.Show("CFOP inválido!!!", SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Alert_Warning);
                    txtCFOPItem.Focus();
                    return true;
                }

                // Example: CST "40" with base 0 passes this check, but CST "00" with base 0 fails
                // it.
                if (txtBCIcms.Text.ToDecimal() <= decimal.Zero && !cstsicms_b.Contains(cmbCstIcms.Text))
                {
                    Mbox.Show("Base Calculo Icms inválida!!!", SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Alert_Warning);
                    txtBCIcms.Focus();
                    return true;
                }
                if (txtBCIcms.Text.ToDecimal() > txtTotalItem.Text.ToDecimal() && !cstsicms_b.Contains(cmbCstIcms.Text))
                {
                    Mbox.Show("Base Calculo Icms não pode  ser maior que o Total Item!!!", SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Alert_Warning);
                    txtBCIcms.Focus();
                    return true;
                }

                if (txtValorIcms.Text.ToDecimal() <= decimal.Zero && !cstsicms_b.Contains(cmbCstIcms.Text))
                {
                    Mbox.Show("Valor Icms inválida!!!", SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Alert_Warning);
                    txtValorIcms.Focus();
                    return true;
                }
                // The first half of this test applies to every CST. For example, with a total of
                // 100, an ICMS value of 100 fails even for CST "40". With CST "00", base 100 and
                // ICMS 18 passes, but ICMS equal to the base fails because the test uses >=.
                if (txtValorIcms.Text.ToDecimal() >= txtTotalItem.Text.ToDecimal() || (txtValorIcms.Text.ToDecimal() >= txtBCIcms.Text.ToDecimal() && !cstsicms_b.Contains(cmbCstIcms.Text)))
                {
                    Mbox.Show("Valor Icms não pode ser maior que Base de Calculo ou Total Item!!!", SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Alert_Warning);
                    txtValorIcms.Focus();
                    return true;
                }

                // Example: CST "10" with substitution base 50 and value 60 passes these first two
                // checks but fails the base-versus-value check below.
                if (txtBaseIcmsSubst.Text.ToDecimal() <= decimal.Zero && cstsicms_st_a.Contains(cmbCstIcms.Text))
                {
                    Mbox.Show("Base Calculo Icms Substituição inválido!!!", SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Alert_Warning);
                    txtBaseIcmsSubst.Focus();
                    return true;
                }
                if (txtValorIcmsSubst.Text.ToDecimal() <= decimal.Zero && cstsicms_st_a.Contains(cmbCstIcms.Text))
                {
                    Mbox.Show("Icms Substituição inválido!!!", SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Alert_Warning);
                    txtValorIcmsSubst.Focus();
                    return true;
                }
                if (txtValorIcmsSubst.Text.ToDecimal() > txtBaseIcmsSubst.Text.ToDecimal() && cstsicms_st_a.Contains(cmbCstIcms.Text))
                {
                    Mbox.Show("Valor Icms Substituição não pode ser maior que a Base Calculo!!!", SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Alert_Warning);
                    txtValorIcmsSubst.Focus();
                    return true;
                }

                // Negative IPI values and rates are rejected, but zero is allowed, so an item
                // without IPI passes.
                if (txtValorIPI.Text.ToDecimal() < decimal.Zero && !cstsicms_b.Contains(cmbCstIcms.Text))
                {
                    Mbox.Show("Valor Valor IPI não pode ser menor que zero!!!", SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Alert_Warning);
                    txtValorIPI.Focus();
                    return true;
                }
                if (txtAliquotaIPI.Text.ToDecimal() < decimal.Zero && !cstsicms_b.Contains(cmbCstIcms.Text))
                {
                    Mbox.Show("Aliquota IPI não pode ser menor que zero!!!", SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Alert_Warning);
                    txtAliquotaIPI.Focus();
                    return true;
                }

                if (txtValorIPI.Text.ToDecimal() > txtTotalItem.Text.ToDecimal() && !cstsicms_b.Contains(cmbCstIcms.Text))
                {
                    Mbox.Show("Valor IPI não pode ser maior que o Total do Item!!!", SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Alert_Warning);
                    txtValorIPI.Focus();
                    return true;
                }
                // These two checks require the IPI rate and value to be both zero or both
                // positive. For example, rate 5 with value 0 fails, and value 12 with rate 0
                // fails.
                if (txtAliquotaIPI.Text.ToDecimal() > decimal.Zero && txtValorIPI.Text.ToDecimal() == decimal.Zero && !cstsicms_b.Contains(cmbCstIcms.Text))
                {
                    Mbox.Show("Valor IPI inválido!!!", SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Alert_Warning);
                    txtValorIPI.Focus();
                    return true;
                }
                if (txtValorIPI.Text.ToDecimal() > decimal.Zero && txtAliquotaIPI.Text.ToDecimal() == decimal.Zero && !cstsicms_b.Contains(cmbCstIcms.Text))
                {
                    Mbox.Show("Aliquota IPI inválida!!!", SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Alert_Warning);
                    txtAliquotaIPI.Focus();
                    return true;
                }
                // False means every check passed.
                return false;


            }
            catch (Exception ex)
            {
                // An exception also returns true, so a failed validation blocks the change rather
                // than letting it through.
                Mbox.Show("Rotina ValidarInclusaoAlteracaoItensNota - Descrição Erro " + ex.Message, SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Information_Warning);
                return true;
            }
        }
        /// <summary>
        /// Writes the edit fields back into the item selected in the grid. The grid must have rows,
        /// and validation must pass, before anything changes.
        /// </summary>
        private void btnAlterarItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridItensNota.RecordCount == 0)
                {
                    Mbox.Show("Não há dados Carregados para Alterar!!!", SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Alert_Warning);
                    return;
                }
                else
                {
                    if (ValidarInclusaoAlteracaoItensNota())
                        return;
                }

                var codEmpresa = ((cmbEmpresaCodigo.GetSelectedDataRow() as EmpresaNf)).CodEmpresa;
                // The bound object is changed in place, so the grid's underlying list holds the
                // new values without the row being replaced.
                var nItem = (NfEntradaItens)gridItensNota.CurrentRow.DataRow;
                nItem.CodProduto = txtCodProduto.Text.ToInt64();
                nItem.DescricaoProduto = txtDescricaoProduto.Text;
                nItem.Quantidade = (txtQuantidadeProduto.Text.ToFloat());
                // The unit value is derived from total / quantity rather than taken from the unit
                // field. Example: total 30 and quantity 4 store 7.5. Validation has already
                // rejected a quantity of zero or less.
                nItem.ValorUnitario = (txtTotalItem.Text.ToFloat() / txtQuantidadeProduto.Text.ToFloat());
                nItem.TotalItem = (txtTotalItem.Text.ToFloat());
                nItem.CST = cmbCstIcms.Text;
                nItem.CFOP = txtCFOPItem.Text;
                nItem.AliquotaIcms = (txtAliquotaIcms.Text.ToFloat());
                // The base reduction is stored as a fraction. Example: total 200 and base 150 give
                // 1 - 0.75 = 0.25, and a base of 0 stores 0.
                nItem.PercRedBCIcms = (txtBCIcms.Text.ToFloat() > 0 ? 1 - (txtBCIcms.Text.ToFloat() / txtTotalItem.Text.ToFloat()) : 0);
                nItem.ValorBCIcms = (txtBCIcms.Text.ToFloat());
                nItem.ValorIcms = (txtValorIcms.Text.ToFloat());
                nItem.IpiAliquota = (txtAliquotaIPI.Text.ToFloat());
                nItem.IpiValor = (txtValorIPI.Text.ToFloat());
                // The IPI CST is set to "01" on every edit, whatever it held before.
                nItem.IpiCST = "01";
                nItem.ValorBCSubstTrib = (txtBaseIcmsSubst.Text.ToFloat());
                nItem.ValorIcmsSubstTrib = (txtValorIcmsSubst.Text.ToFloat());
                nItem.AliquotaIcmsSubstTrib = (txtAliquotaIcmsSubst.Text.ToFloat());

                // Refetch re-reads the bound objects so the in-place edits show in the row, with
                // UpdateData placed between the two refetches.
                gridItensNota.Refetch();
                gridItensNota.UpdateData();
                gridItensNota.Refetch();

                // When TipoAberturaTela is 2 the item is written through UpdateItemNfe and the
                // note totals are not recomputed here. In any other mode only the totals are
                // recomputed.
                if (TipoAberturaTela == 2)
                {
                    NfEntradaItens.UpdateItemNfe(nItem);
                }
                else
                {
                    CarregarTotaisNotaFiscal();
                }

                Mbox.Show("Item Alterado com Sucesso!!!", SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Accept_Success);

                // Clears the quantity, value and tax amount fields but keeps CST, CFOP, the ICMS
                // rate and the substitution rate, so these carry over to the next item.
                txtCodProduto.Text = string.Empty;
                txtDescricaoProduto.Text = string.Empty;
                txtQuantidadeProduto.Text = "0";
                txtValorUnitarioItem.Text = "0";
                txtTotalItem.Text = "0";

                txtBCIcms.Text = "0";
                txtValorIcms.Text = "0";
                txtValorIPI.Text = "0";
                txtAliquotaIPI.Text = "0";
                txtBaseIcmsSubst.Text = "0";
                txtValorIcmsSubst.Text = "0";

                txtCodProduto.Focus();

            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina btnAlterarItem_Click - Descrição Erro " + ex.Message, SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Information_Warning);
            }
        }

        /// <summary>
        /// Opens the search dialog as a modal window and, once it closes, loads whatever row is
        /// current in its grid. With no current row it reports that there is nothing to load and
        /// clears the form.
        /// </summary>
        private void btnConsultarNota_Click(object sender, EventArgs e)
        {
            try
            {

                var pesquisaNota = new frmPesquisaNFEntrada();
                pesquisaNota.ShowDialog();
                var nota = pesquisaNota.gridConsultaNota.CurrentRow;
                if (nota != null)
                {
                    var Cabecalho = (NfEntradaCab)nota.DataRow;
                    // Users without admin access cannot open notes whose access key is longer than
                    // 40 characters, such as a full 44-digit NF-e key.
                    if (!Geral.AcessoADM)
                    {
                        if (Cabecalho.ChaveNFE.Length > 40)
                        {
                            Mbox.Show("Notas de entrada não podem ser exibidas nessa tela!!!", SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Alert_Warning);
                            return;
                        }
                    }

                    // Items and installments are fetched by the launch number and company of the
                    // chosen header, and all three are then handed to CarregarDadosNotaFiscal
                    // together.
                    var Itens = NfEntradaItens.GetItensNfe(Cabecalho.NumLanc, Cabecalho.CodEmpresa);
                    var Parcelas = NfEntradaBoletoItens.GetBoletosNF(Cabecalho.NumLanc, Cabecalho.CodEmpresa);
                    CarregarDadosNotaFiscal(Cabecalho, Itens, Parcelas);
                }
                else
                {
                    Mbox.Show("Não há dados para serem Carregados!!!", SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Alert_Warning);
                    LimparTodosCampos();
                }
                pesquisaNota.Dispose();
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina btnConsultarNota_Click - Descrição Erro " + ex.Message, SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Information_Warning);
            }
        }

        /// <summary>
        /// Deletion is not carried out. The button only shows a message.
        /// </summary>
        private void btnExcluirNota_Click(object sender, EventArgs e)
        {
            try
            {
                Mbox.Show("Função desabilitada!!!", SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Alert_Warning);
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina btnExcluirNota_Click - Descrição Erro " + ex.Message, SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Information_Warning);
            }
        }

        /// <summary>
        /// Pressing Ctrl while the product code is empty opens the product search. Exceptions here
        /// are discarded without any message.
        /// </summary>
        private void txtCodigoProduto_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.ControlKey && txtCodProduto.Text == string.Empty)
                {
                    txtCodProduto.Text = string.Empty;
                    PesquisarProdutos();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// F2 expands the current grid row and F3 collapses it. With no current row the resulting
        /// exception is discarded silently.
        /// </summary>
        private void gridItensNota_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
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
    }
}
