/*
 * Handles part of the entry invoice form: it sets the tax input fields according to the chosen
 * ICMS CST, builds the boleto installment list shown in gridFatura, and saves or updates the
 * invoice. btnFaturaIncluirItem_Click checks the typed bar code, value and due date. It then adds
 * a NfEntradaBoletoItens to the list bound to gridFatura and numbers its parcel from the highest
 * one already present. GravarAlterarNotaFiscal reads the lists bound to gridItensNota and
 * gridFatura and builds an NfEntradaCab from the form totals. After a permission check it passes
 * all three to NfEntradaCab.GravarNota or AlterarNota. Every handler catches its own exceptions
 * and reports them with the routine name.
 */
using EvveTia;
using EvveTia.Classes.Notas;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Janus.Windows.GridEX;
using SelroVia._ClassesUtil;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ConfigPermissao = SelroVia._ClassesUtil.ConfigPermissao;

namespace Balcao.Notas
{
    public partial class frmNFEntrada : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Locks or unlocks the seven per-item ICMS, IPI and substitution fields according to the
        /// CST of the selected row in cmbCstIcms. Locked fields get a transparent background and
        /// are disabled.
        /// </summary>
        private void cmbCst_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                int indexCst = cmbCstIcms.ItemIndex;
                Color CorTransparente = Color.Transparent;

                // The CST is compared as text, so a code only matches when it is written as a
                // two-digit string such as "00".
                string Cst = cmbCstIcms.Properties.GetDataSourceValue("Cst", indexCst).ToString();

                // CST 30, 40, 41 and 50 zero and lock every tax field, the IPI ones included.
                if (Cst == "30" || Cst == "40" || Cst == "41" || Cst == "50")
                {
                    txtAliquotaIcms.BackColor = CorTransparente;
                    txtAliquotaIcms.Enabled = false;
                    txtAliquotaIcms.Text = "0";

                    txtBCIcms.BackColor = CorTransparente;
                    txtBCIcms.Enabled = false;
                    txtBCIcms.Text = "0";

                    txtValorIcms.BackColor = CorTransparente;
                    txtValorIcms.Enabled = false;
                    txtValorIcms.Text = "0";

                    txtAliquotaIPI.BackColor = CorTransparente;
                    txtAliquotaIPI.Enabled = false;
                    txtAliquotaIPI.Text = "0";

                    txtValorIPI.BackColor = CorTransparente;
                    txtValorIPI.Enabled = false;
                    txtValorIPI.Text = "0";

                    txtBaseIcmsSubst.BackColor = CorTransparente;
                    txtBaseIcmsSubst.Enabled = false;
                    txtBaseIcmsSubst.Text = "0";

                    txtValorIcmsSubst.BackColor = CorTransparente;
                    txtValorIcmsSubst.Enabled = false;
                    txtValorIcmsSubst.Text = "0";
                }
                else
                {
                    // Any other CST first unlocks all seven fields without clearing them, so
                    // values typed earlier stay. The two checks below then narrow this.
                    txtAliquotaIcms.BackColor = Color.White;
                    txtAliquotaIcms.Enabled = true;

                    txtBCIcms.BackColor = Color.White;
                    txtBCIcms.Enabled = true;

                    txtValorIcms.BackColor = Color.White;
                    txtValorIcms.Enabled = true;

                    txtAliquotaIPI.BackColor = Color.White;
                    txtAliquotaIPI.Enabled = true;

                    txtValorIPI.BackColor = Color.White;
                    txtValorIPI.Enabled = true;

                    txtBaseIcmsSubst.BackColor = Color.White;
                    txtBaseIcmsSubst.Enabled = true;

                    txtValorIcmsSubst.BackColor = Color.White;
                    txtValorIcmsSubst.Enabled = true;

                    // With CST "00" the ICMS base is not typed. It is locked and copied from
                    // txtTotalItem, so it always equals the item total text.
                    if (Cst == "00")
                    {
                        txtBCIcms.BackColor = CorTransparente;
                        txtBCIcms.Enabled = false;
                        txtBCIcms.Text = txtTotalItem.Text;
                    }

                    // Only CST 10, 60 and 70 leave the substitution fields editable. Both branches
                    // reset those fields to "0", so any CST change clears them. For example,
                    // choosing "20" unlocks ICMS and IPI but keeps substitution locked at 0.
                    if (Cst == "10" || Cst == "60" || Cst == "70")
                    {
                        txtBaseIcmsSubst.BackColor = Color.White;
                        txtBaseIcmsSubst.Enabled = true;
                        txtBaseIcmsSubst.Text = "0";

                        txtValorIcmsSubst.BackColor = Color.White;
                        txtValorIcmsSubst.Enabled = true;
                        txtValorIcmsSubst.Text = "0";
                    }
                    else
                    {
                        txtBaseIcmsSubst.BackColor = CorTransparente;
                        txtBaseIcmsSubst.Enabled = false;
                        txtBaseIcmsSubst.Text = "0";

                        txtValorIcmsSubst.BackColor = CorTransparente;
                        txtValorIcmsSubst.Enabled = false;
                        txtValorIcmsSubst.Text = "0";

                    }
                }
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina cmbCst_EditValueChanged - Descrição Erro " + ex.Message, MboxBtn.Ok, MboxImg.Erro);

            }
        }

        /// <summary>
        /// Returns true when a field is invalid, after showing a message and moving focus to that
        /// field. Returns false only when all four checks pass. An exception also returns true, so
        /// a caller treats a failure the same as invalid input.
        /// </summary>
        bool ValidarInclusaoAlteracaoFatura()
        {
            try
            {
                // A bar code that is not a positive whole number is rejected here. The fuller
                // format checks are in btnFaturaIncluirItem_Click.
                if (!txtFaturaCodBarra.Text.Trim().All(c => c >= '0' && c <= '9') || !txtFaturaCodBarra.Text.Trim().Any(c => c != '0'))
                {
                    // Empty text passes the All test but fails the Any test, so an empty field is
                    // rejected here, as is "000".
                    Mbox.Show("Código Barra inválido!!!", MboxBtn.Ok, MboxImg.Alerta);

                    txtFaturaCodBarra.Focus();
                    return true;
                }

                if (txtFaturaValor.Text.ToDecimal() <= 0)
                {
                    Mbox.Show("Valor Fatura inválido!!!", MboxBtn.Ok, MboxImg.Alerta);

                    txtFaturaValor.Focus();
                    return true;
                }

                if (!txtFaturaVencimento.Text.IsDate())
                {
                    Mbox.Show("Data Vencimento inválida", MboxBtn.Ok, MboxImg.Alerta);

                    txtFaturaVencimento.Focus();
                    return true;
                }

                // Today is turned into "dd/MM/yyyy" text and parsed back, so only the date part is
                // compared. A due date of today passes and yesterday fails.
                if (txtFaturaVencimento.Text.ToDateTime() < DateTime.Today.ToString("dd/MM/yyyy").ToDateTime())
                {
                    Mbox.Show("Data Vencimento não pode ser menor que data Atual!!!", MboxBtn.Ok, MboxImg.Alerta);

                    txtFaturaVencimento.Focus();
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina ValidarInclusaoAlteracaoFatura - Descrição Erro " + ex.Message, MboxBtn.Ok, MboxImg.Erro);

                return true;
            }
        }

        /// <summary>
        /// Adds one boleto installment to gridFatura. The checks run as an else-if chain, so only
        /// the first failure is reported and nothing is added. This handler repeats the value and
        /// date checks itself and adds a length check, a check digit test, a loaded-invoice test
        /// and a duplicate test.
        /// </summary>
        private void btnFaturaIncluirItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a minimum of 47 characters is required, and longer text passes. The next
                // test compares the tenth character with the modulo-10 digit of the first nine.
                if (txtFaturaCodBarra.Text.Length < 47)
                {
                    Mbox.Show("Tamanho do Campo Código Barra tem que ser com 47 caracteres!!!", MboxBtn.Ok, MboxImg.Alerta);

                    txtFaturaCodBarra.Focus();
                }
                else
                if (txtFaturaCodBarra.Text.Left(9).DigitoModule10() != txtFaturaCodBarra.Text.Substring(9, 1).ToInt16())
                {
                    Mbox.Show("Código de Barra Boleto inválido!!!", MboxBtn.Ok, MboxImg.Alerta);

                    txtFaturaCodBarra.Focus();
                }
                else
                if (txtFaturaValor.Text.ToDecimal() <= 0)
                {
                    Mbox.Show("Valor Fatura inválido!!!", MboxBtn.Ok, MboxImg.Alerta);

                    txtFaturaValor.Focus();
                }
                else
                if (!txtFaturaVencimento.Text.IsDate())
                {
                    Mbox.Show("Data Vencimento inválida", MboxBtn.Ok, MboxImg.Alerta);

                    txtFaturaVencimento.Focus();
                }
                else
                if (txtFaturaVencimento.Text.ToDateTime() < DateTime.Today.ToString("dd/MM/yyyy").ToDateTime())
                {
                    Mbox.Show("Data Vencimento não pode ser menor que data Atual!!!", MboxBtn.Ok, MboxImg.Alerta);

                    txtFaturaVencimento.Focus();
                }
                else
                if (gridItensNota.RecordCount == 0)
                {
                    // An installment can only be added once the item grid holds at least one
                    // record.
                    Mbox.Show("Não existe Nota Fiscal Carregada para dar Entrada!!!", MboxBtn.Ok, MboxImg.Erro);
                    txtChaveNFe.Focus();
                }
                else
                if ((from l in (List<NfEntradaBoletoItens>)gridFatura.DataSource
                     where l.CodBarra == txtFaturaCodBarra.Text
                     select l).ToList().Count > 0)
                {
                    // Reached when the typed bar code exactly matches one already in the list
                    // bound to gridFatura.
                    Mbox.Show("Já existe um Boleto lançado com esse Código Barra!!!", MboxBtn.Ok, MboxImg.Alerta);
                    txtFaturaCodBarra.Focus();
                }
                else
                {
                    // CodEmpresa is the first '-'-separated piece of txtEmpresaNome, so text like
                    // "12 - Loja" yields the piece before the dash. NumParcela is filled in below.
                    NfEntradaBoletoItens itemFatura = new NfEntradaBoletoItens()
                    {
                        NumLanc = txtNumLanc.Text.ToInt64(),
                        Status = "F",
                        ChaveNfe = txtChaveNFe.Text,
                        CodEmpresa = (from l in txtEmpresaNome.Text.Trim().Split('-').ToList() select l).ToList()[0].ToInt32(),
                        CodPessoa = txtFornCodigo.Text.ToInt32(),
                        Valor = txtFaturaValor.Text.ToFloat(),
                        Vencimento = txtFaturaVencimento.Text.ToDateTime(),
                        DataEmissao = txtDataEmissao.Text.ToDateTime(),
                        CodBarra = txtFaturaCodBarra.Text,
                        DataLancamento = DateTime.Now
                    };
                    List<NfEntradaBoletoItens> listaBoleto = new List<NfEntradaBoletoItens>();
                    if (gridFatura.RecordCount > 0)
                    {
                        listaBoleto = (List<NfEntradaBoletoItens>)gridFatura.DataSource;

                        // The next parcel number is the highest existing one plus one, not the
                        // count. If parcel 2 of 1, 2 and 3 was deleted, the new one becomes 4.
                        itemFatura.NumParcela = listaBoleto.Max(l => l.NumParcela) + 1;

                        listaBoleto.Add(itemFatura);
                        // The bound list is changed in place and then rebound as a ToList copy, so
                        // the grid receives a new list object.
                        gridFatura.DataSource = listaBoleto.ToList();
                    }
                    else
                    {
                        // The first installment of an empty grid is parcel 1.
                        itemFatura.NumParcela = 1;
                        listaBoleto = new List<NfEntradaBoletoItens>();

                        listaBoleto.Add(itemFatura);
                        gridFatura.DataSource = listaBoleto; ;
                    }
                    // The bar code is reset to "0", which the bar code checks reject, so a new
                    // code must be typed before the next add.
                    txtFaturaCodBarra.Text = "0";
                    txtFaturaVencimento.Text = string.Empty;
                    txtFaturaValor.Text = "0";
                    txtFaturaCodBarra.Focus();
                }

            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina btnFaturaIncluirItem_Click - Descrição Erro " + ex.Message, MboxBtn.Ok, MboxImg.Erro);
            }
        }

        /// <summary>
        /// Deletes the current gridFatura row after a Yes confirmation. Parcel numbers of the
        /// remaining rows are left as they are.
        /// </summary>
        private void btnFaturaExcluirItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridFatura.RecordCount > 0)
                {
                    if (Mbox.Show("Confirma Excluir o Lançamento Boleto Selecionado ???", MboxBtn.YesNo, MboxImg.Interrogacao) == DialogResult.Yes)
                    {
                        gridFatura.CurrentRow.Delete();
                    }
                }
                else
                {
                    Mbox.Show("Não há dados para Excluir!!!", MboxBtn.Ok, MboxImg.Alerta);
                }

            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina btnFaturaExcluirItem_Click - Descrição Erro " + ex.Message, MboxBtn.Ok, MboxImg.Erro);
            }
        }

        #region Gravar e Alterar

        private void btnGravarNota_Click(object sender, EventArgs e)
        {
            try
            {
                GravarAlterarNotaFiscal(1);
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina btnGravarNota_Click - Descrição Erro " + ex.Message, MboxBtn.Ok, MboxImg.Erro);
            }
        }



        /// <summary>
        /// tipoOperacao 1 creates a new entry with NumLanc 0. Any other value updates the entry
        /// whose number is in txtNumLanc. The boleto and item lists are read straight from the
        /// grids' data sources.
        /// </summary>
        public void GravarAlterarNotaFiscal(int tipoOperacao)
        {
            try
            {
                gridItensNota.RootTable.RemoveFilter();

                List<NfEntradaBoletoItens> listaBoleto = (List<NfEntradaBoletoItens>)gridFatura.DataSource;
                List<NfEntradaItens> itensNota = (List<NfEntradaItens>)gridItensNota.DataSource;
                string msg;
                if (tipoOperacao == 1)
                    msg = "Confirma Gravação da Nota " + txtNumNF.Text + " ???";
                else
                    msg = "Confirma Alterar o Lançamento  " + txtNumLanc.Text + " ???";

                // The two ifs are nested without braces. The confirmation prompt appears only when
                // ValidarGravacaoNF returns false, and the save runs only on Yes.
                if (!ValidarGravacaoNF())
                if (Mbox.Show(msg, MboxBtn.YesNo, MboxImg.Interrogacao) == DialogResult.Yes)
                {
                    string chaveNfe = txtChaveNFe.Text;
                    // The key is kept only when it has 44 characters and Extension.ChaveNfe,
                    // rebuilt from the first 43, returns the same string. Otherwise an empty key
                    // is stored and the save still goes ahead.
                    if (chaveNfe.Length == 44)
                    {
                        string vv = Extension.ChaveNfe(chaveNfe.Left(43));
                        if (chaveNfe != vv)
                            chaveNfe = string.Empty;
                    }
                    else
                        chaveNfe = string.Empty;

                         // Header totals come from the form total fields. Cofins, discount,
                         // freight, other, PIS and insurance are always 0, and BoletoNF is true
                         // only when gridFatura has rows. ConfData is today at midnight, taken
                         // through the date text.
                         NfEntradaCab cab = new NfEntradaCab
                    {
                         NumLanc = tipoOperacao == 1 ? 0 : txtNumLanc.Text.ToInt64(),
                        CodEmpresa = cmbEmpresaCodigo.Text.ToInt32(),
                        ChaveNFE       = chaveNfe,
                        NumNF          = txtNumNF.Text,
                        CodPessoa      = txtFornCodigo.Text.ToInt32(),
                        DataLanc       = txtDataLanc.Text.ToDateTime(),
                        DataHoraAceiteNF = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"),
                        UsuarioLanc    = "Usuario Sistema",
                        EstacaoLanc    = SystemInformation.ComputerName,
                        Status         = "F",
                        BoletoNF = gridFatura.RecordCount > 0 ? true : false,
                        ConfConferente = string.Empty,
                        ConfData       = Convert.ToDateTime(DateTime.Now.ToString("dd/MM/yyyy")),
                        ConfHora       = DateTime.Now.ToString("HH:mm:ss"),
                        ConfStatus     = "F",
                        DataEmissao    = txtDataEmissao.Text.ToDateTime(),
                        InfAdicionais  = string.Empty,
                        SerieNF        = txtSerieNF.Text,
                        TotalNF        = txtTotalNF.Text.ToFloat(),
                        ValorBCIcms    = txtTotalBCIcms.Text.ToFloat(),
                        ValorBCSubstTrib = txtTotalBaseIcmsSubst.Text.ToFloat(),
                        ValorCofins   = 0,
                        ValorDesconto = 0,
                        ValorFrete = 0,
                        ValorIcms = txtTotalIcms.Text.ToFloat(),
                        ValorIcmsSubstTrib = txtTotalIcmsSubst.Text.ToFloat(),
                        ValorIpi = txtTotalIPI.Text.ToFloat(),
                        ValorOutro =0,
                        ValorPis = 0,
                        ValorProd = txtTotalProdutos.Text.ToFloat(),
                        ValorSeguro = 0
                    };
                    string msgLog;

                    // Permission is checked after the user has confirmed. When it is denied the
                    // method returns with no message of its own. When it is granted a log entry is
                    // written before saving, and Convert.ToSingle of txtNumNF throws on
                    // non-numeric text, so the save is then skipped and the catch reports it.
                    if (ConfigPermissao.Validar("NFENTRADA","GRAVARNOTA",out msgLog))
                        LogSistema.GravaLog("GRAVARNOTA", msgLog, "FrmEntrada", "", Convert.ToSingle(txtNumNF.Text));
                    else
                        return;

                    if (tipoOperacao == 1)
                    {
                        NfEntradaCab.GravarNota(cab, itensNota, listaBoleto);
                        Mbox.Show("Nota Fiscal Gravada com Sucesso!!!", MboxBtn.Ok, MboxImg.Informacao);
                    }
                    else
                    {
                        // btnAlterarNota is disabled before AlterarNota runs, so it stays disabled
                        // even if that call throws.
                        btnAlterarNota.Enabled = false;
                        NfEntradaCab.AlterarNota(cab, itensNota, listaBoleto);
                        Mbox.Show("Nota Fiscal Alterada com Sucesso!!!", MboxBtn.Ok, MboxImg.Informacao);
                    }

                    // After either save the form fields are locked and the status shows "Fechada".
                    // This runs only when the save call did not throw.
                    BloquearDesbloquearCampos(Color.Transparent,false);

                    txtStatusNF.Text = "Fechada";                 

                }
            }

            catch (Exception ex)
            {
                Mbox.Show("Rotina GravarAlterarNotaFiscal - Descrição Erro " + ex.Message, MboxBtn.Ok, MboxImg.Erro);
            }
        }

        #endregion



        /// <summary>
        /// Public control fields that the handlers above read and write: the tax fields switched by
        /// the CST, the totals copied into NfEntradaCab, and the installment input fields.
        /// </summary>
        public TextEdit txtValorIcmsSubst;
        public TextEdit txtBaseIcmsSubst;
        public TextEdit txtAliquotaIPI;
        public TextEdit txtValorIcms;
        public TextEdit txtBCIcms;
        public TextEdit txtValorIPI;
        public TextEdit txtStatusNF;
        public TextEdit txtNumLanc;
        public TextEdit txtEmpresaNome;
        public TextEdit txtTotalBCIcms;
        public TextEdit txtTotalIPI;
        public TextEdit txtTotalBaseIcmsSubst;
        public TextEdit txtTotalIcmsSubst;
        public TextEdit txtTotalProdutos;
        public TextEdit txtSerieNF;

        public DateEdit txtFaturaVencimento;

        public TextEdit txtTotalNF;

        public DateEdit txtDataLanc;

        public TextEdit txtTotalIcms;
        public TextEdit txtAliquotaIcms;

        public DateEdit txtDataEmissao;

        public TextEdit txtNumNF;

        public ButtonEdit txtChaveNFe;
        public ButtonItem btnAlterarNota;

    }

}
