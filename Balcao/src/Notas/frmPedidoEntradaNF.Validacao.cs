/*
 * Checks the invoice loaded on this form and returns true to block it, or false when every check
 * passes. The checks run in a fixed order, and only the first failure is reported to the user.
 * Item totals that differ from the header totals are corrected on their own where possible: the
 * rounded difference is added to the item with the largest value, saved through
 * NfEntradaItens.UpdateItemNfe and shown again in the grid. After that fix the method calls itself
 * so every check runs again. The OpenFrmNF output tells the caller that an item-level problem
 * needs the item editor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvveTia;
using EX = EvveTia.Extension;
using System.Windows.Forms;
using EvveTia.Classes;
using EvveTia.Classes.Notas;
using DevExpress.XtraEditors;
using SelroVia._ClassesUtil;
using DevComponents.DotNetBar;
using DevExpress.XtraPrinting;
using SelroVia;
using DevExpress.Printing;
using DevExpress.XtraCharts;
using ValdaRo;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using Balcao.Notas;

namespace Balcao.Notas
{
    public partial class frmPedidoEntradaNF : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Inverted result: true means a check failed or an exception was caught; false means all
        /// checks passed. OpenFrmNF is set true only for CFOP, value and ICMS-versus-base problems.
        /// It stays false for header, date, quantity, key and freight problems.
        /// </summary>
        private bool ValidarGravacaoNF(out bool OpenFrmNF)
        {
            bool blReturn;
            try
            {
                // Clears any row filter on the grid before the checks and the grid refreshes below
                // run.
                gridItensNota.RootTable.RemoveFilter();
                var lstItensNota =
                    (List<NfEntradaItens>) gridItensNota.DataSource;
                // An item with one of these CFOPs and a substitution base above zero is rejected
                // further down.
                var lstCfopBonificacao = new List<string>() {"1910", "2910"};
                var c = (NfEntradaCab)bindingSourceNfCab.DataSource;
                // Starts false; only item-level branches set it true.
                OpenFrmNF = false;
                // A NumLanc of zero on the bound header is taken as no invoice loaded.
                if (c.NumLanc == 0)
                {
                    Mbox.Show("Não existe Nota Fiscal Carregada para dar Entrada!!!");
                    txtChaveNFe.Focus();
                    blReturn = true;
                }
                else if (!txtDataLanc.Text.IsDate())
                {
                    Mbox.Show("Data Entrada Nota Fiscal inválida!!!");
                    txtDataLanc.Focus();
                    blReturn = true;
                }
                else if (txtDataLanc.Text.ToDateTime() < txtDataEmissao.Text.ToDateTime())
                {
                    Mbox.Show("Data Entrada não pode ser menor que Data Nota!!!");
                    txtDataLanc.Focus();
                    blReturn = true;
                }
                else if (txtDataLanc.Text.ToDateTime() > DateTime.Now)
                {
                    Mbox.Show("Data Lançamento não pode ser no Futuro!!!");
                    txtDataLanc.Focus();
                    blReturn = true;
                }
                else if (panelFatura.Enabled && gridFatura.RecordCount == 0 && c.TotalNF >= 1)
                {
                    Mbox.Show("Não há lançamento na Fatura da Nota Fiscal!!!");
                    txtFaturaCodBarra.Focus();
                    blReturn = true;
                }
                else if (lstItensNota.Count(l => l.CFOP == "0") > 0)
                {
                    // Only the first matching item, by list order, is named in the message.
                    int seq = lstItensNota.Where(l => l.CFOP == "0").First().SeqItem;
                    Mbox.Show("Item nº " + seq + " da Nota Fiscal está sem CFOP!!!");
                    OpenFrmNF = true;
                    blReturn = true;
                }
                else if (lstItensNota.Count(l => lstCfopBonificacao.Contains(l.CFOP) && l.ValorBCSubstTrib > 0) > 0)
                {
                    int seq = lstItensNota.Where(l => lstCfopBonificacao.Contains(l.CFOP) && l.ValorBCSubstTrib > 0).First().SeqItem;
                    Mbox.Show("Item nº " + seq + " da Nota Fiscal está com CFOP inválido!!! CFOP para Substituição Tributária tem que ser 1403 ou 2403.");
                    OpenFrmNF = true;
                    blReturn = true;
                }
                else if (lstItensNota.Count(l => l.Quantidade <= 0) > 0)
                {
                    int seq = lstItensNota.Where(l => l.Quantidade <= 0).First().SeqItem;
                    Mbox.Show("Item nº " + seq + " da Nota Fiscal está com quantidade inválida!!!");
                    blReturn = true;
                }

                #region "Validação dos Valores"
                else if (Convert.ToDecimal(lstItensNota.Sum(l => l.TotalItem)).RoundDecimal(2) != txtTotalNF.Text.ToDecimal().RoundDecimal(2))
                {
                    // The item sum is formatted with "F" (2 decimals) and parsed back, so the
                    // difference is taken between rounded values. An empty item list makes Max
                    // below throw, and the catch block handles it.
                    var dif = Convert.ToDouble(txtTotalNF.Text) - Convert.ToDouble(lstItensNota.Sum(l => l.TotalItem).ToString("F"));

                    // Picks the first item whose total equals the maximum; ties go to the earliest
                    // item. In the example, 0.02 is added to that item.
                    var item = lstItensNota.Find(l => l.TotalItem == lstItensNota.Max(x => x.TotalItem));
                    item.TotalItem += ((float)dif);
                    // Unit price is rebuilt from the adjusted total and rounded to 2 places. The
                    // quantity check above guarantees a positive divisor.
                    item.ValorUnitario = (float)Convert.ToDecimal(item.TotalItem / item.Quantidade).RoundDecimal(2);

                    // Saves the changed item first, then refreshes the grid so it shows the new
                    // values.
                    NfEntradaItens.UpdateItemNfe(item);
                    gridItensNota.UpdateData();
                    // Checks again after the adjustment; float arithmetic can still leave a
                    // difference, and then the user is told and sent to the item form.
                    if (Convert.ToDouble(lstItensNota.Sum(l => l.TotalItem).ToString("F")) != Convert.ToDouble(txtTotalNF.Text))
                    {
                        Mbox.Show("Total Itens NF " + lstItensNota.Sum(l => l.TotalItem).ToString("n2") + Environment.NewLine +
                                  " esta diferente Total NF " + txtTotalNF.Text);
                        OpenFrmNF = true;
                        blReturn = true;
                    }
                    else
                    {
                        OpenFrmNF = false;
                        // Restarts every check from the top, so a later value mismatch can get its
                        // own adjustment. The nested call's result and OpenFrmNF become this
                        // call's result.
                        blReturn = ValidarGravacaoNF(out OpenFrmNF);
                    }

                }
                else if (Convert.ToDouble(lstItensNota.Sum(l => l.ValorBCIcms).ToString("F")) != Convert.ToDouble(c.ValorBCIcms.ToString("0.00")))
                {
                    var dif = Convert.ToDouble(Convert.ToDouble(c.ValorBCIcms.ToString("0.00")) - Convert.ToDouble(lstItensNota.Sum(l => l.ValorBCIcms).ToString("F")));

                    // The item with the largest ICMS base takes the whole difference.
                    var item = lstItensNota.Find(l => l.ValorBCIcms == lstItensNota.Max(x => x.ValorBCIcms));
                    item.ValorBCIcms += ((float)dif);
                    
                    NfEntradaItens.UpdateItemNfe(item);
                    gridItensNota.UpdateData();
                    if (Convert.ToDouble(lstItensNota.Sum(l => l.ValorBCIcms).ToString("F")) != Convert.ToDouble(c.ValorBCIcms.ToString("0.00")))
                    {
                        Mbox.Show("Total Base Calculo Icms Itens NF " + lstItensNota.Sum(l => l.ValorBCIcms).ToString("n2") + Environment.NewLine +
                                  " esta diferente Total B.Icms NF " + c.ValorBCIcms.ToString("n2"));
                        OpenFrmNF = true;
                        blReturn = true;
                    }
                    else
                    {
                        OpenFrmNF = false;
                        blReturn = ValidarGravacaoNF(out OpenFrmNF);
                    }

                }
                else if (Convert.ToDecimal(lstItensNota.Sum(l => l.ValorIcms)).RoundDecimal(2) != Convert.ToDecimal(c.ValorIcms).RoundDecimal(2))
                {
                    var dif = Convert.ToDouble(Convert.ToDouble(c.ValorIcms.ToString("0.00")) - Convert.ToDouble(lstItensNota.Sum(l => l.ValorIcms).ToString("F")));

                    // The largest ICMS value takes the difference, then the totals are checked
                    // again.
                    var item = lstItensNota.Find(l => l.ValorIcms == lstItensNota.Max(x => x.ValorIcms));
                    item.ValorIcms += ((float)dif);

                    NfEntradaItens.UpdateItemNfe(item);
                    gridItensNota.UpdateData();
                    if (Convert.ToDouble(lstItensNota.Sum(l => l.ValorIcms).ToString("F")) != Convert.ToDouble(c.ValorIcms.ToString("0.00")))
                    {
                        Mbox.Show("Total Icms Itens NF " + lstItensNota.Sum(l => l.ValorIcms).ToString("n2") + Environment.NewLine +
                                  " esta diferente Total Icms NF " + c.ValorIcms.ToString("n2"));
                        OpenFrmNF = true;
                        blReturn = true;
                    }
                    else
                    {
                        OpenFrmNF = false;
                        blReturn = ValidarGravacaoNF(out OpenFrmNF);
                    }
                }
                else if (Convert.ToDouble(lstItensNota.Sum(l => l.ValorBCSubstTrib).ToString("F")) != Convert.ToDouble(c.ValorBCSubstTrib.ToString("0.00")))
                {
                    var dif = Convert.ToDouble(Convert.ToDouble(c.ValorBCSubstTrib.ToString("0.00")) - Convert.ToDouble(lstItensNota.Sum(l => l.ValorBCSubstTrib).ToString("F")));
                    
                    var item = lstItensNota.Find(l => l.ValorBCSubstTrib == lstItensNota.Max(x => x.ValorBCSubstTrib));
                    item.ValorBCSubstTrib += ((float)dif);

                    NfEntradaItens.UpdateItemNfe(item);
                    gridItensNota.UpdateData();
                    if (Convert.ToDouble(lstItensNota.Sum(l => l.ValorBCSubstTrib).ToString("F")) != Convert.ToDouble(c.ValorBCSubstTrib.ToString("0.00")))
                    {
                        Mbox.Show("Total B.Icms Subst Itens NF " + lstItensNota.Sum(l => l.ValorBCSubstTrib).ToString("n2") + Environment.NewLine +
                                  " esta diferente Total B.Icms Subst NF " + c.ValorBCSubstTrib.ToString("n2"));
                        OpenFrmNF = true;
                        blReturn = true;
                    }
                    else
                    {
                        OpenFrmNF = false;
                        blReturn = ValidarGravacaoNF(out OpenFrmNF);
                    }

                }
                else if (Convert.ToDouble(lstItensNota.Sum(l => l.ValorIcmsSubstTrib).ToString("F")) != Convert.ToDouble(c.ValorIcmsSubstTrib.ToString("0.00")))
                {
                    var dif = Convert.ToDouble(Convert.ToDouble(c.ValorIcmsSubstTrib.ToString("0.00")) - Convert.ToDouble(lstItensNota.Sum(l => l.ValorIcmsSubstTrib).ToString("F")));

                    var item = lstItensNota.Find(l => l.ValorIcmsSubstTrib == lstItensNota.Max(x => x.ValorIcmsSubstTrib));
                    item.ValorIcmsSubstTrib += ((float)dif);

                    NfEntradaItens.UpdateItemNfe(item);
                    gridItensNota.UpdateData();
                    if (Convert.ToDouble(lstItensNota.Sum(l => l.ValorIcmsSubstTrib).ToString("F")) != Convert.ToDouble(c.ValorIcmsSubstTrib.ToString("0.00")))
                    {
                        Mbox.Show("Total Icms Subst Itens NF " + lstItensNota.Sum(l => l.ValorIcmsSubstTrib).ToString("n2") + Environment.NewLine +
                                  " esta diferente Total Icms Subst NF " + c.ValorIcmsSubstTrib.ToString("n2"));
                        OpenFrmNF = true;
                        blReturn = true;
                    }
                    else
                    {
                        OpenFrmNF = false;
                        blReturn = ValidarGravacaoNF(out OpenFrmNF);
                    }

                }
                else if (Convert.ToDouble(lstItensNota.Sum(l => l.IpiValor).ToString("F")) != Convert.ToDouble(c.ValorIpi.ToString("0.00")))
                {
                    var dif = Convert.ToDouble(Convert.ToDouble(c.ValorIpi.ToString("0.00")) - Convert.ToDouble(lstItensNota.Sum(l => l.IpiValor).ToString("F")));

                    var item = lstItensNota.Find(l => l.IpiValor == lstItensNota.Max(x => x.IpiValor));
                    item.IpiValor += ((float)dif);

                    NfEntradaItens.UpdateItemNfe(item);
                    gridItensNota.UpdateData();
                    if (Convert.ToDouble(lstItensNota.Sum(l => l.IpiValor).ToString("F")) != Convert.ToDouble(c.ValorIpi.ToString("0.00")))
                    {
                        Mbox.Show("Total IPI Itens NF " + lstItensNota.Sum(l => l.IpiValor).ToString("n2") + Environment.NewLine +
                                  " esta diferente Total IPI NF " + c.ValorIpi.ToString("n2"));
                        OpenFrmNF = true;
                        blReturn = true;
                    }
                    else
                    {
                        OpenFrmNF = false;
                        blReturn = ValidarGravacaoNF(out OpenFrmNF);
                    }
                }
                #endregion
                else if (lstItensNota.FindIndex(l => Convert.ToDecimal(l.ValorIcms).RoundDecimal(2) > Convert.ToDecimal(l.ValorBCIcms).RoundDecimal(2) && !l.CST.IN("40", "60", "500", "400")) != -1)
                {
                    // Looks up the same index again to name the product in the message.
                    var index = lstItensNota.FindIndex(l => Convert.ToDecimal(l.ValorIcms).RoundDecimal(2) > Convert.ToDecimal(l.ValorBCIcms).RoundDecimal(2) && !l.CST.IN("40", "60", "500", "400"));
                    Mbox.Show("Valor Icms produto " + lstItensNota[index].DescricaoProduto + Environment.NewLine +
                              " está maior que Base de calculo.");
                    OpenFrmNF = true;
                    blReturn = true;
                }
                else if (txtChaveNFe.Text.Length < 44)
                {
                    Mbox.Show("Chave NFE é composta de 44 Caracteres !!! E você informou " + txtChaveNFe.Text.Length + ".");
                    txtChaveNFe.Focus();
                    blReturn = true;
                }
                else if (txtValorFrete.Text.ToDecimal() > 0)
                {
                    if (NFEntradaTransporte.FindCodPessoa(c.ChaveNFE) == 0)
                    {
                        Mbox.Show("Só podera ser lançado Frete para NFe quando o Tipo de Frete na NFe for igual a 1 !!! " + txtChaveNFe.Text.Length + ".");
                        txtChaveNFe.Focus();
                        blReturn = true;
                    }
                    else if (NfEntradaCab.StatusNota(txtChaveNFe.Text) == "F")
                    {
                        Mbox.Show("Já foi feito entrada desta Nota Fiscal anteriormente!!! Clique em NOVO e bipe a Nota novamente para ver o Status atual da mesma. ");
                        txtChaveNFe.Focus();
                        blReturn = true;
                    }
                    else blReturn = false;
                }
                else if (NfEntradaCab.StatusNota(txtChaveNFe.Text) == "F")
                {
                    Mbox.Show("Já foi feito entrada desta Nota Fiscal anteriormente!!! Clique em NOVO e bipe a Nota novamente para ver o Status atual da mesma. ");
                    txtChaveNFe.Focus();
                    blReturn = true;
                }
                else blReturn = false;
            }
            catch (Exception e)
            {
                // Any exception, including one from the adjustments or from a nested call, blocks
                // the invoice and clears OpenFrmNF.
                Mbox.Show("Rotina ValidarGravacaoNF - Descrição Erro " + e.Message, MboxBtn.OK, MboxImg.Warning);
                OpenFrmNF = false;
                blReturn = true;
            }
            // The only exit point; every branch above sets blReturn.
            return blReturn;
        }
    }
}
