/*
 * Manages the item grid, the totals, the NF-e key lookup and XML import, and the boleto barcode
 * parsing for the incoming-invoice form. The grid's DataSource is a List<NfEntradaItens>. The
 * include, delete and bulk CFOP handlers all cast it back and change it, and each change that
 * alters amounts is followed by CarregarTotaisNotaFiscal. A 44-character access key either loads a
 * note already stored (LeituraChaveNFe) or goes through ImportaXmlViaPortal. That path runs the
 * portal dialog, SetGravarNF, then VerificaCorrelacaoProduto, sets status "F", and reloads through
 * LeituraChaveNFe into CarregarDadosNotaFiscal.
 */
using DevComponents.DotNetBar.Controls;
using DevExpress.XtraEditors;
using EvveTia;
using EvveTia.Classes.Financeiro;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Notas;
using EvveTia.Classes.Produtos;
using EvveTia.Classes.XmlNFe;
using Janus.Windows.GridEX;
using SelroVia;
using SelroVia._ClassesUtil;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Repository;
using Controles;


namespace Balcao.Notas
{
    public partial class frmNFEntrada : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Copies the selected row's values into the item edit fields, with money and rates
        /// formatted to two decimals. It only fills the fields and does not write anything back to
        /// the row.
        /// </summary>
        private void gridItensNota_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (gridItensNota.RecordCount > 0)
                {
                    // Skips a current row whose index is negative, so only real data rows are cast
                    // to NfEntradaItens.
                    if (gridItensNota.CurrentRow.RowIndex >= 0)
                    {
                        NfEntradaItens drw = (NfEntradaItens)gridItensNota.CurrentRow.DataRow;
                        txtCodProduto.Text = drw.CodProduto.ToString();
                        txtDescricaoProduto.Text = drw.DescricaoProduto;
                        txtQuantidadeProduto.Text = drw.Quantidade.ToString();
                        txtValorUnitarioItem.Text = drw.ValorUnitario.ToString("0.00");
                        txtTotalItem.Text = drw.TotalItem.ToString("0.00");
                        cmbCstIcms.Text = drw.CST;
                        txtCFOPItem.Text = drw.CFOP;
                        txtAliquotaIcms.Text = drw.AliquotaIcms.ToString("0.00");
                        txtBCIcms.Text = drw.ValorBCIcms.ToString("0.00");
                        txtValorIcms.Text = drw.ValorIcms.ToString("0.00");
                        txtAliquotaIcmsSubst.Text = drw.AliquotaIcmsSubstTrib.ToString("0.00");
                        txtValorIcmsSubst.Text = drw.ValorIcmsSubstTrib.ToString("0.00");
                        txtAliquotaIPI.Text = drw.IpiAliquota.ToString("0.00");
                        txtValorIPI.Text = drw.IpiValor.ToString("0.00");
                    }
                }
            }
            catch (Exception eb)
            {
                Mbox.Show("Rotina gridItensNota_DoubleClick - Descrição Erro " + eb.Message, MboxBtn.OK, MboxImg.Error);
            }
        }
        /// <summary>
        /// After confirmation, overwrites both CFOP (from txtCFOPItem) and CST (from cmbCstIcms) on
        /// every item. The prompt shows txtCFOPDescricao's text, but the value applied is
        /// txtCFOPItem's.
        /// </summary>
        private void txtCFOPDescricao_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Refuses when the grid is empty or the CFOP field holds the literal "0".
                if (gridItensNota.RecordCount > 0 && txtCFOPItem.Text != "0")
                {
	                if (Mbox.Show("Confirma Alterar Todos CFOP dos Itens da Nota para " + txtCFOPDescricao.Text + " ???", MboxBtn.YesNo, MboxImg.Question) == DialogResult.Yes)
	                {
                        List<NfEntradaItens> lstItensNota = new List<NfEntradaItens>();
                        // The cast list is the grid's own DataSource, so ForEach changes the bound
                        // items directly. Refetch then redraws the grid with the new values.
                        lstItensNota = (List<NfEntradaItens>)gridItensNota.DataSource;
                        lstItensNota.ForEach(l => l.CFOP = txtCFOPItem.Text);
                        lstItensNota.ForEach(l => l.CST = cmbCstIcms.Text);
                        gridItensNota.Refetch();
                        Mbox.Show("Item Alterado com Sucesso!!!", MboxBtn.OK, MboxImg.Success);
	                }
                }
                else
                {
                    Mbox.Show("CFOP inválido ou não há Itens na Nota!!!", MboxBtn.OK, MboxImg.Warning);
                }
            }
            catch (Exception eb)
            {
                Mbox.Show("Rotina txtCFOPDescricao_Properties_ButtonClick - Descrição Erro " + eb.Message, MboxBtn.OK, MboxImg.Error);
            }
        }
        /// <summary>
        /// Adds an item built from the edit fields, refusing a product code already in the list.
        /// Convert.ToInt64 on non-numeric text throws, and the catch below reports it.
        /// </summary>
        private void btnIncluirItem_Click(object sender, EventArgs e)
        {
            try
            {
                int numRegProd = 0;
                List<NfEntradaItens> lstItensNota = (List<NfEntradaItens>)gridItensNota.DataSource;
                if (lstItensNota.Count > 0)
                {
                    // Counts existing items with the same code. For example, with products 10 and
                    // 25 in the list, typing 25 gives 1 and blocks the insert.
                    numRegProd = Convert.ToInt32(lstItensNota.Count(l => l.CodProduto == Convert.ToInt64(txtCodProduto.Text)));
                }
                else
                {
                    numRegProd = 0;
                }
                if (numRegProd > 0)
                {
                    Mbox.Show("Já existe um Produto lançado com esse Código!!!", MboxBtn.OK, MboxImg.Warning);
                    txtCodProduto.Focus();
                }
                else
                {
                    // The item is added only when the validation returns false, meaning it found
                    // no problem.
                    if (ValidarInclusaoAlteracaoItensNota() == false)
                    {
                        int numEmpresa = ((EmpresaNf)cmbEmpresaCodigo.GetSelectedDataRow()).CodEmpresa;
                        // ValorUnitario is derived as total divided by quantity, ignoring the
                        // unit-price field; total 150 and quantity 3 give 50. PercRedBCIcms is 1 -
                        // base/total when a base is given, so base 80 on total 100 gives 0.2, and
                        // base 0 gives 0. Quantity also fills QtdComer, total also fills
                        // ValorProd, and IpiCST is fixed at "01".
                        NfEntradaItens nfi = new NfEntradaItens
                        {
                            CodProduto = Extension.ToInt64(txtCodProduto.Text),
                            DescricaoProduto = txtDescricaoProduto.Text,
                            Quantidade = Extension.ToFloat(txtQuantidadeProduto.Text),
                            QtdComer = Extension.ToFloat(txtQuantidadeProduto.Text),
                            ValorUnitario = (Extension.ToFloat(txtTotalItem.Text) / Extension.ToFloat(txtQuantidadeProduto.Text)),
                            TotalItem = Extension.ToFloat(txtTotalItem.Text),
                            ValorProd = Extension.ToFloat(txtTotalItem.Text),
                            CST = cmbCstIcms.Text,
                            CFOP = txtCFOPItem.Text,
                            AliquotaIcms = Extension.ToFloat(txtAliquotaIcms.Text),
                            PercRedBCIcms = (Extension.ToFloat(txtBCIcms.Text) > 0 ? 1 - (Extension.ToFloat(txtBCIcms.Text) / Extension.ToFloat(txtTotalItem.Text)) : 0),
                            ValorBCIcms = Extension.ToFloat(txtBCIcms.Text),
                            ValorIcms = Extension.ToFloat(txtValorIcms.Text),
                            IpiAliquota = Extension.ToFloat(txtAliquotaIPI.Text),
                            IpiValor = (Extension.ToFloat(txtValorIPI.Text)),
                            IpiCST = "01",
                            ValorBCSubstTrib = Extension.ToFloat(txtBaseIcmsSubst.Text),
                            ValorIcmsSubstTrib = Extension.ToFloat(txtValorIcmsSubst.Text),
                            AliquotaIcmsSubstTrib = Extension.ToFloat(txtAliquotaIcmsSubst.Text),
                        };
                        lstItensNota.Add(nfi);
                        // Rebinds the grid to a new List copy. Other handlers cast DataSource back
                        // to List<NfEntradaItens>, so it must keep that type.
                        gridItensNota.DataSource = lstItensNota.ToList();
                        gridItensNota.Refresh();
                        // Clears the per-item amounts for the next entry. CST, CFOP, the ICMS rate
                        // and the ICMS-ST rate are left as they are, so consecutive items can
                        // reuse them.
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
                        CarregarTotaisNotaFiscal();
                    }
                }
            }
            catch (Exception eb)
            {
                Mbox.Show("Rotina btnIncluirItem_Click - Descrição Erro " + eb.Message, MboxBtn.OK, MboxImg.Error);
            }
        }
        /// <summary>
        /// Deletes the current row without asking for confirmation, then refetches and recomputes
        /// the totals from the DataSource.
        /// </summary>
        private void btnExcluirItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridItensNota.RecordCount > 0)
                {
                    var cr = gridItensNota.CurrentRow;
                    gridItensNota.CurrentRow.Delete();
                    gridItensNota.Refetch();
                    CarregarTotaisNotaFiscal();
                }
            }
            catch (Exception eb)
            {
                Mbox.Show("Rotina btnDeletarItem_Click - Erro " + eb.Message, MboxBtn.OK, MboxImg.Error);
            }
        }
        /// <summary>
        /// Sums the items' tax and value fields into the totals boxes.
        /// </summary>
        private void CarregarTotaisNotaFiscal()
        {
            try
            {
                // Commits any pending grid edits to the bound list before it is read, so the sums
                // include the last edited cell.
                gridItensNota.UpdateData();
                List<NfEntradaItens> lstItensNotaTot = (List<NfEntradaItens>)gridItensNota.DataSource;
                double totBCIcms = lstItensNotaTot.Sum(l => l.ValorBCIcms);
                double totIcms = lstItensNotaTot.Sum(l => l.ValorIcms);
                double totTotalItem = lstItensNotaTot.Sum(l => l.TotalItem);
                double totBCSubstTrib = lstItensNotaTot.Sum(l => l.ValorBCSubstTrib);
                double totIcmsSubstTrib = lstItensNotaTot.Sum(l => l.ValorIcmsSubstTrib);
                double totIPI = lstItensNotaTot.Sum(l => l.IpiValor);
                // The note total is products + ICMS-ST + IPI; plain ICMS is not added. Products
                // 100, ST 10 and IPI 5 give 115.
                double totNotaFiscal = totTotalItem + totIcmsSubstTrib + totIPI;
                // The "##.##" format prints an empty string for zero and ".5" for 0.5. Only the
                // IPI total uses "0.00" and always shows two decimals.
                txtTotalBCIcms.Text = totBCIcms.ToString("##.##");
                txtTotalIcms.Text = totIcms.ToString("##.##");
                txtTotalProdutos.Text = totTotalItem.ToString("##.##");
                txtTotalBaseIcmsSubst.Text = totBCSubstTrib.ToString("##.##");
                txtTotalIcmsSubst.Text = totIcmsSubstTrib.ToString("##.##");
                txtTotalIPI.Text = totIPI.ToString("0.00");
                txtTotalNF.Text = totNotaFiscal.ToString("##.##");

            }
            catch (Exception eb)
            {
                Mbox.Show("Rotina CarregarTotaisNotaFiscal - Erro " + eb.Message, MboxBtn.OK, MboxImg.Error);
            }
        }
        /// <summary>
        /// Loads a note already stored for the key in txtChaveNFe. It finds the header, then
        /// fetches items and boletos by the header's NumLanc and CodEmpresa, and hands all three to
        /// CarregarDadosNotaFiscal. An unknown key does nothing and shows no message.
        /// </summary>
        public void LeituraChaveNFe()
        {
            try
            {
                if (NfEntradaCab.GetExistChaveNfe(txtChaveNFe.Text))
                {
                    NfEntradaCab cabNfe = NfEntradaCab.GetFindNFe(txtChaveNFe.Text);
                    List<NfEntradaItens> itemNfe = NfEntradaItens.GetItensNfe(cabNfe.NumLanc, cabNfe.CodEmpresa);
                    List<NfEntradaBoletoItens> boletoNfe = NfEntradaBoletoItens.GetBoletosNF(cabNfe.NumLanc, cabNfe.CodEmpresa);

                    CarregarDadosNotaFiscal(cabNfe, itemNfe, boletoNfe);
                }
            }
            catch (Exception eb)
            {
                Mbox.Show("Rotina LeituraChaveNfe - Descrição Erro " + eb.Message, MboxBtn.OK, MboxImg.Error);
            }
        }
        private void ImportaXmlViaPortal()
        {
            try
            {
                // Only the length of 44 is checked here. The check-digit comparison is done in
                // txtChaveNFe_KeyPress.
                if (txtChaveNFe.Text.Length != 44)
                {
                    Mbox.Show("Chave Nfe inválida!!!", MboxBtn.OK, MboxImg.Warning);
                    txtChaveNFe.Focus();
                    return;
                }
                //Get dados
                Application.DoEvents();
                Cursor = Cursors.WaitCursor;
                // Opens the portal form modally with the key filled in. The parsed XML is read
                // from it with NFBaseXml after the dialog closes.
                frmNfePortal f = new frmNfePortal();
                f.txtChaveAcesso.Text = txtChaveNFe.Text;
                f.ShowDialog(); f.Dispose();
                Application.DoEvents();
                Cursor = Cursors.Default;

                NfeBaseXml nfb = f.NFBaseXml();
                if (nfb == null)
                {
                    Mbox.Show("Dados do Xml não foram Carregados corretamente no Portal da NFE.Tente Novamente!!!", MboxBtn.OK, MboxImg.Warning);
                    txtChaveNFe.Text = string.Empty;
                    txtChaveNFe.Focus();
                }
                else
                {
                    // Both the header and the item list are needed to store the note. If either is
                    // missing, the key is cleared so the user can try again.
                    if ((nfb.NfeCab == null) || (nfb.NfeItens == null))
                    {
                        Mbox.Show("Dados do Xml não foram Carregados corretamente no Portal da NFE.Tente Novamente!!!", MboxBtn.OK, MboxImg.Warning);
                        txtChaveNFe.Text = string.Empty;
                        txtChaveNFe.Focus();
                        return;
                    }
                    //Gravar dados na base de Dados
                    NfeGravarDb ngravar = new NfeGravarDb();
                    //Get dados dos Codigo de Barra
                    List<ProdCodBarra> lstCodBarra = Produto.GetListCodBarra();
                    //Get Dados CFOP Cadastrados para Vincular Nota Fiscal
                    List<CfopVinculoNF> lstCfopNf = CfopVinculoNF.GetCadCFOP();
                    // Stores the note together with the barcode and CFOP link tables. A return of
                    // 1 means it was stored; any other value falls into the "not this company or
                    // already imported" message.
                    int nfok = ngravar.SetGravarNF(nfb, lstCodBarra, lstCfopNf);

                    if (nfok == 1)
                    {
                        // Verificar Correlação dos Produtos da NFe
                        if (VerificaCorrelacaoProduto(txtChaveNFe.Text) == false)
                        {
                            txtChaveNFe.Focus();
                            nfb.NfeCab.Status = "F";
                            NfEntradaCab.UpdateStatusNF(nfb.NfeCab, true);

                            LeituraChaveNFe();
                        }
                        else
                        {
                            Mbox.Show("Existem Produtos na Nota sem Correlação!!!", MboxBtn.OK, MboxImg.Warning);
                            txtChaveNFe.Text = string.Empty;
                            txtChaveNFe.Focus();
                        }
                    }
                    else
                    {
                        Mbox.Show("Nota Fiscal não é da Empresa ou NF já foi importada anteriormente!!!", MboxBtn.OK, MboxImg.Warning);
                    }
                }
            }
            catch (Exception eb)
            {
                Mbox.Show("Rotina ImportaXmlViaPortal - Descrição Erro " + eb.Message, MboxBtn.OK, MboxImg.Error);
            }
        }
        /// <summary>
        /// Returns true when the import must stop: the user does not allow it in the correlation
        /// dialog, an item still has product code 0, or an exception occurs. Returns false when
        /// there was nothing to correlate or the correlations were saved for the note's supplier.
        /// </summary>
        private bool VerificaCorrelacaoProduto(string chaveNfe)
        {
            try
            {
                // The header is found from txtChaveNFe while the items use the chaveNfe parameter;
                // the only caller passes the same text for both.
                NfEntradaCab cabNfe = NfEntradaCab.GetFindNFe(txtChaveNFe.Text);
                List<NfEntradaItens> lsti = NfEntradaItens.GetProdutosSemCorrelacao(chaveNfe);
                List<NfEntradaItens> lstCM = new List<NfEntradaItens>();
                if (lsti.Count() > 0)
                {
                    // The dialog receives the uncorrelated items and the supplier code, and
                    // returns the edited list through ItensSemCorrelacao.
                    frmNFCorrelacProd frm = new frmNFCorrelacProd { ItensSemCorrelacao = lsti, CodPessoa = cabNfe.CodPessoa };
                    frm.ShowDialog();
                    if (frm.Permitido == false)
                    {
                        return true;
                    }
                    lstCM = frm.ItensSemCorrelacao;
                    frm.Dispose();
                    // One item left with product code 0 is enough to block the import, even if the
                    // others were mapped.
                    if (lstCM.Count(l => l.CodProduto == 0) > 0)
                    {
                        return true;
                    }
                    // Correlacionar Produtos do Xml para ser repetivo acess   
                    ProdCorrelCodBarra.SetCorrelacionarProdNF(lstCM, cabNfe.CodPessoa);
                    return false;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception eb)
            {
                Mbox.Show("Rotina VerificaCorrelacaoProduto - Descrição Erro " + eb.Message, MboxBtn.OK, MboxImg.Error);
                return true;
            }
        }
        /// <summary>
        /// On Enter, turns a boleto barcode into its due date and amount. A 44-digit barcode is
        /// first converted to the 47-digit digitable line, so both inputs go through the same
        /// parsing.
        /// </summary>
        private void txtFaturaCodBarra_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)Keys.Enter)
                {
                    if (txtFaturaCodBarra.Text.Length ==  44)
                    {
                        txtFaturaCodBarra.Text = ContasAPagar.CalcularLinhaDig(txtFaturaCodBarra.Text);
                    }
                    if (txtFaturaCodBarra.Text.Length == 47)
                    {
                        // Checks only the first field: the mod-10 digit of the first 9 characters
                        // must equal the 10th character. On a mismatch nothing is filled and no
                        // message appears.
                        if (EvveTia.Extension.DigitoModule10(EvveTia.Extension.Left(txtFaturaCodBarra.Text,9)) == EvveTia.Extension.ToInt16(txtFaturaCodBarra.Text.Substring(9,1)))
                        {
                            // The last 14 characters hold a 4-digit due-date factor followed by a
                            // 10-digit value in cents. For "10000000015050", the factor is 1000
                            // and the value is 15050 / 100 = 150.50.
                            string vSegundaParte = Extension.Right(txtFaturaCodBarra.Text, 14);
                            txtFaturaVencimento.Text = Extension.ConvertDateFatorVencBoleto(Extension.ToInt32(Extension.Left(vSegundaParte,4))).ToString("dd/MM/yyyy");
                            txtFaturaValor.Text = Extension.RoundFloat(Extension.ToFloat(Extension.Right(vSegundaParte,10)) / 100,2).ToString("0.00");
                            btnFaturaIncluirItem.Focus();
                        }
                    }
                }
            }
            catch (Exception eb)
            {
                Mbox.Show("Rotina txtFaturaCodBarra_KeyPress - Descrição Erro " + eb.Message, MboxBtn.OK, MboxImg.Error);
            }
        }
        /// <summary>
        /// Alters only a note that has been loaded (NumLanc not "0"), passing 2 to
        /// GravarAlterarNotaFiscal.
        /// </summary>
        private void btnAlterarNota_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtNumLanc.Text != "0")
                {
                    GravarAlterarNotaFiscal(2);
                }
                else
                {
                    Mbox.Show("Não existe Nota carregada para Alterar !!!", MboxBtn.OK, MboxImg.Warning);
                }
            }
            catch (Exception eb)
            {
                Mbox.Show("Rotina btnAlterarNota_Click - Descrição Erro " + eb.Message, MboxBtn.OK, MboxImg.Error);
            }

        }

        /// <summary>
        /// On Enter with a 44-character key and no note loaded, the key is validated, then
        /// LeituraChaveNFe loads it only if it is already stored. This path does not import from
        /// the portal.
        /// </summary>
        private void txtChaveNFe_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)Keys.Enter)
                {
                    if (txtChaveNFe.Text.Length == 44)
                    {
                        if (txtNumLanc.Text == "0")
                        { // Nota Fiscal nova
                            // ChaveNfe rebuilds the key from its first 43 digits plus a computed
                            // check digit. The key is accepted only if the rebuilt string equals
                            // the typed one, and a mismatch is ignored silently.
                            string DV = EvveTia.Extension.ChaveNfe(txtChaveNFe.Text.Substring(0, 43));
                            if (DV == txtChaveNFe.Text)
                            {
                                LeituraChaveNFe();
                            }
                        }

                    }
                }
            }
            catch (Exception eb)
            {
                Mbox.Show("Rotina txtChaveNFE_KeyPress - Descrição Erro " + eb.Message, MboxBtn.OK, MboxImg.Error);
            }

        }

    }
}
