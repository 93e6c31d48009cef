/*
 * Checks, fills and locks an inbound invoice form whose state lives entirely in its controls.
 * ValidarGravacaoNF reads header text boxes and the item grid, compares item sums with header
 * totals and returns true on the first failure after showing a message and moving focus.
 * CarregarDadosNotaFiscal fills those same controls from a stored header, items and bills, which
 * puts the form in the shape the validation expects. BloquearDesbloquearCampos switches editing on
 * or off for header, item and bill inputs and the main buttons in one pass.
 */
using DevComponents.DotNetBar;
using SelroVia._ClassesUtil;
using EvveTia;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Janus.Windows.GridEX;
using NFeLib;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Transactions;
using System.Web;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Point = System.Drawing.Point;
using System.Drawing;
using Controles;
using Classes = EvveTia.Classes;

namespace Balcao.Notas
{
    public partial class frmNFEntrada : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns true when saving must stop and false when every check passed. Checks run in a
        /// fixed order and the first failure returns, so only one message is shown per call.
        /// </summary>
        private bool ValidarGravacaoNF()
        {
            try
            {
                // Clears the grid filter so the RecordCount test below counts every item rather
                // than only the rows a filter left visible.
                gridItensNota.RootTable.RemoveFilter();
                var lstNfEntradaBoletoItens = new List<Classes.Notas.NfEntradaBoletoItens>();
                var lstNfEntradaItens = new List<Classes.Notas.NfEntradaItens>();
                // The cast requires DataSource to be a List of NfEntradaItens, as
                // CarregarDadosNotaFiscal sets it. Any other type throws, the catch below reports
                // it and the method returns true.
                lstNfEntradaItens = (List<Classes.Notas.NfEntradaItens>)gridItensNota.DataSource;

                // Items with one of these CFOPs are rejected further down when they also carry a
                // substitution tax base above zero.
                var lstCfopBonificacao = new List<string> {"1910", "2910"};

                if (txtDataEmissao.Text.IsDate() == false) { Mbox.Show("Data Emissão Nota Fiscal inválida!!!"); tabControlNF.SelectedTabIndex = 0; txtDataEmissao.Focus(); return true; }
                
                if (txtDataEmissao.Text.ToDateTime() > System.DateTime.Now) { Mbox.Show("Data Emissão Nota Fiscal não pode ser maior que a Data Atual!!!"); tabControlNF.SelectedTabIndex = 0; txtDataEmissao.Focus(); return true; }

                if (txtDataLanc.Text.IsDate() == false) { Mbox.Show("Data Entrada Nota Fiscal inválida!!!"); tabControlNF.SelectedTabIndex = 0; txtDataLanc.Focus(); return true; }
                
                // Entry date may equal the emission date but not precede it: emission 10/03 with
                // entry 09/03 fails, while 10/03 with 10/03 passes.
                if (txtDataLanc.Text.ToDateTime() < txtDataEmissao.Text.ToDateTime()) { Mbox.Show("Data Entrada não pode ser menor que Data Nota!!!"); tabControlNF.SelectedTabIndex = 0; txtDataLanc.Focus(); return true; }

                if (txtDataLanc.Text.ToDateTime() > System.DateTime.Now) { Mbox.Show("Data Lançamento não pode ser no Futuro!!!"); tabControlNF.SelectedTabIndex = 0; txtDataLanc.Focus(); return true; }

                // Zero, negative or text that converts to zero are all rejected.
                if (txtNumNF.Text.ToInt64() <= 0) { Mbox.Show("Número Nota Fiscal inválido!!!"); tabControlNF.SelectedTabIndex = 0; txtNumNF.Focus(); return true; }

                // Only an empty series is rejected; a series of spaces passes.
                if (txtSerieNF.Text == "") { Mbox.Show("Série Nota Fiscal inválida!!!"); tabControlNF.SelectedTabIndex = 0; txtSerieNF.Focus(); return true; }

                if (cmbEmpresaCodigo.Text.ToInt32() <= 0) { Mbox.Show("Código Empresa inválido!!!"); tabControlNF.SelectedTabIndex = 0; cmbEmpresaCodigo.Focus(); return true; }

                if (txtFornCodigo.Text.ToInt32() <= 0) { Mbox.Show("Código Fornecedor inválido"); tabControlNF.SelectedTabIndex = 0; txtFornCodigo.Focus(); return true; }

                // Item errors switch to the second tab (index 1), while header errors above use
                // the first.
                if (gridItensNota.RecordCount == 0) { Mbox.Show("Não há Itens Lançado para esta Nota Fiscal"); tabControlNF.SelectedTabIndex = 1; txtCodProduto.Focus(); return true; }

                // A CFOP of "0" counts as missing. The list is scanned twice, once to detect and
                // once to name the first offending SeqItem.
                if (lstNfEntradaItens.Count(c => c.CFOP == "0") > 0) { Mbox.Show("Item nº " + lstNfEntradaItens.Where(l => l.CFOP == "0").First().SeqItem + " da Nota Fiscal está sem CFOP!!!"); tabControlNF.SelectedTabIndex = 1; txtCFOPItem.Focus(); return true; }

                // The message names other codes, but the test only rejects items whose CFOP is in
                // lstCfopBonificacao and whose ValorBCSubstTrib is above zero.
                if (lstNfEntradaItens.Count(l => lstCfopBonificacao.Contains(l.CFOP) && l.ValorBCSubstTrib > 0) > 0) { Mbox.Show("Item nº " + lstNfEntradaItens.Where(l => lstCfopBonificacao.Contains(l.CFOP) && l.ValorBCSubstTrib > 0).First().SeqItem + " da Nota Fiscal está com CFOP inválido!!! CFOP para Substituição Tributária tem que ser 1403 ou 2403."); tabControlNF.SelectedTabIndex = 1; txtCFOPItem.Focus(); return true; }

                // A quantity of zero or below fails, and the message names the first such item by
                // SeqItem.
                if (lstNfEntradaItens.Count(c => c.Quantidade <= 0) > 0) { Mbox.Show("Item nº " + lstNfEntradaItens.Where(c => c.Quantidade <= 0).First().SeqItem + " da Nota Fiscal está com quantidade inválida!!!"); tabControlNF.SelectedTabIndex = 1; txtQuantidadeProduto.Focus(); return true; }

                // The item sum is rounded to two places and compared exactly with the parsed
                // header total. Items of 10.004 and 5.003 sum to 15.007, which rounds to 15.01, so
                // a header of 15.00 fails. The message shows the sum formatted with n2.
                if (Convert.ToDouble(lstNfEntradaItens.Sum(l => l.TotalItem)).RoundDouble(2) != txtTotalProdutos.Text.ToDouble()) { Mbox.Show("Total Itens NF " + lstNfEntradaItens.Sum(l => l.TotalItem).ToString("n2") + "\r\n esta diferente" + " Total Produtos NF " + txtTotalProdutos.Text); tabControlNF.SelectedTabIndex = 1; gridItensNota.Focus(); return true; }

                // ICMS base, ICMS, substitution base, substitution ICMS and IPI below each follow
                // the same round-then-compare rule against their own header box.
                if (Convert.ToDouble(lstNfEntradaItens.Sum(l => l.ValorBCIcms)).RoundDouble(2) != txtTotalBCIcms.Text.ToDouble()) { Mbox.Show("Total Base Calculo Icms Itens NF " + lstNfEntradaItens.Sum(l => l.ValorBCIcms).ToString("n2") + "\r\n esta diferente" + " Total B.Icms NF " + txtTotalBCIcms.Text); tabControlNF.SelectedTabIndex = 1; gridItensNota.Focus(); return true; }

                if (Convert.ToDouble(lstNfEntradaItens.Sum(l => l.ValorIcms)).RoundDouble(2) != txtTotalIcms.Text.ToDouble()) { Mbox.Show("Total Icms Itens NF " + lstNfEntradaItens.Sum(l => l.ValorIcms).ToString("n2") + "\r\n esta diferente" + " Total Icms NF " + txtTotalIcms.Text); tabControlNF.SelectedTabIndex = 1; gridItensNota.Focus(); return true; }

                if (Convert.ToDouble(lstNfEntradaItens.Sum(l => l.ValorBCSubstTrib)).RoundDouble(2) != txtTotalBaseIcmsSubst.Text.ToDouble()) { Mbox.Show("Total B.Icms Subst Itens NF " + lstNfEntradaItens.Sum(l => l.ValorBCSubstTrib).ToString("n2") + "\r\n esta diferente" + " Total B.Icms Subst NF " + txtTotalBaseIcmsSubst.Text); tabControlNF.SelectedTabIndex = 1; gridItensNota.Focus(); return true; }

                if (Convert.ToDouble(lstNfEntradaItens.Sum(l => l.ValorIcmsSubstTrib)).RoundDouble(2) != txtTotalIcmsSubst.Text.ToDouble()) { Mbox.Show("Total Icms Subst Itens NF " + lstNfEntradaItens.Sum(l => l.ValorIcmsSubstTrib).ToString("n2") + "\r\n esta diferente" + " Total Icms Subst NF " + txtTotalIcmsSubst.Text); tabControlNF.SelectedTabIndex = 1; gridItensNota.Focus(); return true; }

                // IPI is the last comparison; acrescimo, desconto and total NF are not checked
                // against the items.
                if (Convert.ToDouble(lstNfEntradaItens.Sum(l => l.IpiValor)).RoundDouble(2) != txtTotalIPI.Text.ToDouble()) { Mbox.Show("Total IPI Itens NF " + lstNfEntradaItens.Sum(l => l.IpiValor).ToString("n2") + "\r\n esta diferente" + " Total IPI NF " + txtTotalIPI.Text); tabControlNF.SelectedTabIndex = 1; gridItensNota.Focus(); return true; }
            }
            catch (Exception ex)
            {
                // Any exception is reported and treated as a failed validation, so saving is
                // blocked.
                Mbox.Show("Rotina ValidarGravacaoNF - Descrição Erro " + ex.Message, MboxBtn.OK, MboxImg.Error);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Shows a stored invoice as closed. It fills header, items, supplier and bills, disables
        /// saving and enables alteration only for short keys.
        /// </summary>
        private void CarregarDadosNotaFiscal(Classes.Notas.NfEntradaCab notaCab, List<Classes.Notas.NfEntradaItens> lstItensNota, List<Classes.Notas.NfEntradaBoletoItens> lstDuplicataFatura)
        {
            try
            {
                txtStatusNF.Text = "Fechada";
                txtChaveNFe.Text = notaCab.ChaveNFE;
                // Dates are written as dd/MM/yyyy, the text that the date checks in
                // ValidarGravacaoNF then parse.
                txtDataEmissao.Text = notaCab.DataEmissao.ToString("dd/MM/yyyy");
                txtDataLanc.Text = notaCab.DataLanc.ToString("dd/MM/yyyy");
                txtNumNF.Text = notaCab.NumNF;
                txtSerieNF.Text = notaCab.SerieNF;
                txtObservacoes.Text = notaCab.InfAdicionais;
                txtNumLanc.Text = notaCab.NumLanc.ToString();
                cmbEmpresaCodigo.Text = notaCab.CodEmpresa.ToString();
                txtFornCodigo.Text = notaCab.CodPessoa.ToString();
                // Totals use the "0.00" format, so the header boxes hold two decimals for the
                // rounded comparisons in ValidarGravacaoNF.
                txtTotalBCIcms.Text = notaCab.ValorBCIcms.ToString("0.00");
                txtTotalIcms.Text = notaCab.ValorIcms.ToString("0.00");
                txtTotalProdutos.Text = notaCab.ValorProd.ToString("0.00");
                // The acrescimo box combines three header values: seguro 5.00, outro 2.50 and
                // frete 10.00 show as 17.50.
                var acrescimo = notaCab.ValorSeguro + notaCab.ValorOutro + notaCab.ValorFrete;
                txtTotalAcrescimo.Text = acrescimo.ToString("0.00");
                txtTotalDesconto.Text = notaCab.ValorDesconto.ToString("0.00");
                txtTotalBaseIcmsSubst.Text = notaCab.ValorBCSubstTrib.ToString("0.00");
                txtTotalIcmsSubst.Text = notaCab.ValorIcmsSubstTrib.ToString("0.00");
                txtTotalIPI.Text = notaCab.ValorIpi.ToString("0.00");
                txtTotalNF.Text = notaCab.TotalNF.ToString("0.00");
                // ToList gives the grid its own List, which is the type the cast in
                // ValidarGravacaoNF requires. Adding or removing rows in it leaves the caller's
                // list unchanged.
                gridItensNota.DataSource = lstItensNota.ToList();
                // Looks up the supplier by CodPessoa and fills the supplier fields with the
                // result.
                CarregarDadosFornecedor(Classes.Geral.Pessoa.Buscar(notaCab.CodPessoa));
                btnGravarNota.Enabled = false;
                // Alteration is enabled only when the key is shorter than 30 characters. A null
                // ChaveNFE throws here, and the catch leaves gridFatura without the new bills.
                btnAlterarNota.Enabled = notaCab.ChaveNFE.Length < 30;

                gridFatura.DataSource = lstDuplicataFatura.ToList();
            }
            catch (Exception ex)
            {
                // Controls set before a failure keep their new values; nothing is rolled back.
                Mbox.Show("Rotina CarregarDadosNotaFiscal - Descrição Erro " + ex.Message, MboxBtn.OK, MboxImg.Error);
            }
        }

        /// <summary>
        /// A single flag sets Enabled and a single color sets BackColor on every listed input, so
        /// the caller decides which color marks locked or open.
        /// </summary>
        private void BloquearDesbloquearCampos(Color ColorBackColor, Boolean TrueFalse)
        {
            try
            {
                txtFornCodigo.BackColor = ColorBackColor;
                txtFornCodigo.Enabled = TrueFalse;

                cmbEmpresaCodigo.BackColor = ColorBackColor;
                cmbEmpresaCodigo.Enabled = TrueFalse;

                txtChaveNFe.BackColor = ColorBackColor;
                txtChaveNFe.Enabled = TrueFalse;

                txtDataLanc.BackColor = ColorBackColor;
                txtDataLanc.Enabled = TrueFalse;

                txtCodProduto.BackColor = ColorBackColor;
                txtCodProduto.Enabled = TrueFalse;

                txtQuantidadeProduto.BackColor = ColorBackColor;
                txtQuantidadeProduto.Enabled = TrueFalse;

                txtValorUnitarioItem.BackColor = ColorBackColor;
                txtValorUnitarioItem.Enabled = TrueFalse;

                txtTotalItem.BackColor = ColorBackColor;
                txtTotalItem.Enabled = TrueFalse;

                cmbCstIcms.BackColor = ColorBackColor;
                cmbCstIcms.Enabled = TrueFalse;

                txtCFOPItem.BackColor = ColorBackColor;
                txtCFOPItem.Enabled = TrueFalse;

                txtAliquotaIcms.BackColor = ColorBackColor;
                txtAliquotaIcms.Enabled = TrueFalse;

                txtBCIcms.BackColor = ColorBackColor;
                txtBCIcms.Enabled = TrueFalse;

                txtValorIcms.BackColor = ColorBackColor;
                txtValorIcms.Enabled = TrueFalse;

                txtAliquotaIPI.BackColor = ColorBackColor;
                txtAliquotaIPI.Enabled = TrueFalse;

                txtValorIPI.BackColor = ColorBackColor;
                txtValorIPI.Enabled = TrueFalse;

                txtBaseIcmsSubst.BackColor = ColorBackColor;
                txtBaseIcmsSubst.Enabled = TrueFalse;

                txtValorIcmsSubst.BackColor = ColorBackColor;
                txtValorIcmsSubst.Enabled = TrueFalse;

                // Bill barcode, amount and due date lock together with the item inputs.
                txtFaturaCodBarra.BackColor = ColorBackColor;
                txtFaturaCodBarra.Enabled = TrueFalse;

                txtFaturaValor.BackColor = ColorBackColor;
                txtFaturaValor.Enabled = TrueFalse;

                txtFaturaVencimento.BackColor = ColorBackColor;
                txtFaturaVencimento.Enabled = TrueFalse;

                btnIncluirItem.Enabled = TrueFalse;
                btnExcluirItem.Enabled = TrueFalse;

                btnFaturaIncluirItem.Enabled = TrueFalse;
                btnFaturaExcluirItem.Enabled = TrueFalse;

                // Save, consult and delete follow the same flag. Calling this with true after
                // CarregarDadosNotaFiscal turns saving back on.
                btnGravarNota.Enabled = TrueFalse;
                btnConsultarNota.Enabled = TrueFalse;
                btnExcluirNota.Enabled = TrueFalse;

                // btnAlterarNota is not touched here, so it keeps the state
                // CarregarDadosNotaFiscal gave it.
                btnAlterarItem.Enabled = TrueFalse;
            }
            catch (Exception ex)
            {
                // A failure part way through leaves the controls before it changed and the rest as
                // they were.
                Mbox.Show("Rotina BloquearDesbloquearCampos - Descrição Erro " + ex.Message, MboxBtn.OK, MboxImg.Error);
            }
        }


    }
}
