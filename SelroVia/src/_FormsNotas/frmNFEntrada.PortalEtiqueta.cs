/*
 * Imports an electronic invoice (NF-e) through a portal dialog and handles the other steps of
 * entering a purchase invoice. The import path takes the 44-character key from txtChaveNFe and
 * shows frmNfePortal, then validates the parsed result and saves it through NfeGravarDb.
 * VerificaCorrelacaoProduto must then link any unmatched items to products before the note is
 * marked "F" and reloaded with LeituraChaveNFe. The file also parses boleto barcodes into due date
 * and value, and builds a label report with one row per unit received. Throughout, txtNumLanc
 * equal to "0" means no note is loaded.
 */
using DevExpress.XtraReports.Native;
using EvveTia;
using EvveTia.Classes.Config;
using EvveTia.Classes.Financeiro;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Notas;
using EvveTia.Classes.XmlNFe;
using EvveTia.Classes.Produtos;
using DevComponents.DotNetBar;
using DalviZa;
using DalviZa.Util;
using SelroVia._ClassesUtil;
using SelroVia._FormsProdutos._Produtos;
using SelroVia._FormsReport;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SelroVia._FormsNotas
{
    public partial class frmNFEntrada : DevExpress.XtraEditors.XtraForm
    {
        private void ImportaXmlViaPortal()
        {
            try
            {
                // An NF-e access key is always 44 digits, so any other length is rejected before
                // the portal is opened.
                if (txtChaveNFe.Text.Length != 44)
                {
                    Mbox.Show("Chave Nfe inválida!!!", MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    txtChaveNFe.Focus();
                }
                else
                {
                    // DoEvents lets the wait cursor paint before the modal portal dialog blocks
                    // the form.
                    Application.DoEvents();
                    Cursor = Cursors.WaitCursor;
                    var f = new frmNfePortal();
                    f.txtChaveAcesso.Text = txtChaveNFe.Text;
                    f.ShowDialog();
                    f.Dispose();
                    Application.DoEvents();
                    Cursor = Cursors.Default;


                    // The parsed invoice is read from the portal form after the dialog closes; a
                    // null result means the portal gave nothing usable.
                    var objNfe = f.NFBaseXml();
                    if (objNfe == null)
                    {
                        Mbox.Show("Dados do Xml não foram Carregados corretamente no Portal da NFE.Tente Novamente!!!", MboxBtn.Ok,
                            MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                        txtChaveNFe.Text = string.Empty;
                        txtChaveNFe.Focus();
                        return;
                    }

                    // Both header and items are needed to save the note, so a partial result is
                    // treated the same as no result and the key is cleared for a new try.
                    if (objNfe.NfeCab == null || objNfe.NfeItens == null)
                    {
                        Mbox.Show("Dados do Xml não foram Carregados corretamente no Portal da NFE.Tente Novamente!!!", MboxBtn.Ok,
                            MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                        txtChaveNFe.Text = string.Empty;
                        txtChaveNFe.Focus();
                        return;
                    }


                    var gvNfe = new NfeGravarDb();
                    // The barcode list and the CFOP table are passed in so the save can match
                    // items and operation codes; a return of 1 means the note was saved.
                    var rNote = gvNfe.SetGravarNF(objNfe, Produto.GetListCodBarra(), CfopVinculoNF.GetCadCFOP());
                    if (rNote == 1)
                    {
                        // VerificaCorrelacaoProduto returns false when nothing is left unmatched,
                        // so this branch is the success path.
                        if (!VerificaCorrelacaoProduto(txtChaveNFe.Text))
                        {
                            txtChaveNFe.Focus();
                            // The note is set to status "F" only after every item has a product,
                            // and then the key is read again to load the saved note into the form.
                            objNfe.NfeCab.Status = "F";
                            NfEntradaCab.UpdateStatusNF(objNfe.NfeCab, true);
                            LeituraChaveNFe();
                        }
                        else
                        {
                            Mbox.Show("Existem Produtos na Nota sem Correlação!!!", MboxBtn.Ok,
                                MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                            txtChaveNFe.Text = string.Empty;
                            txtChaveNFe.Focus();
                        }
                    }
                    else
                    {
                        // Any result other than 1 is reported as a note from another company or
                        // one already imported.
                        Mbox.Show("Nota Fiscal não é da Empresa ou NF já foi importada anteriormente!!!", MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    }
                }
            }
            catch (Exception e)
            {
                Mbox.Show($"Rotina ImportaXmlViaPortal - Descrição Erro {e.Message}", MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }

        /// <summary>
        /// Returns true when items are still without a product, and false when there were none or
        /// all were linked and saved. Errors also return true, so the caller never finalizes a note
        /// after a failure.
        /// </summary>
        private bool VerificaCorrelacaoProduto(string chaveNfe)
        {
            try
            {
                var objNota = NfEntradaCab.GetFindNFe(txtChaveNFe.Text);
                
                var semCorrelacao = NfEntradaItens.GetProdutosSemCorrelacao(chaveNfe);

                // No unmatched items means there is nothing to ask the user, so the note counts as
                // fully correlated.
                if (semCorrelacao.Count() <= 0) return false;

                var f = new frmNFCorrelacProd(_acessoAdm)
                {
                    ItensSemCorrelacao = semCorrelacao,
                    CodPessoa = objNota.CodPessoa
                };
                
                f.ShowDialog();

                // If the user did not confirm in the correlation dialog, the items stay unmatched.
                if (!f.Permitido) return true;

                var itensSemCorrelacao = f.ItensSemCorrelacao;
                f.Dispose();

                // Any item still with CodProduto 0 blocks the import, and in that case nothing is
                // saved.
                if (itensSemCorrelacao.Count(l => l.CodProduto == 0) > 0) return true;

                // The links are stored against the supplier (CodPessoa), so the same supplier
                // codes can be matched on later notes.
                ProdCorrelCodBarra.SetCorrelacionarProdNF(itensSemCorrelacao, objNota.CodPessoa);

                return false;
            }
            catch (Exception e)
            {
                Mbox.Show($"Rotina VerificaCorrelacaoProduto - Descrição Erro {e.Message}", MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                return true;
            }
        }



        private void txtFaturaCodBarra_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)Keys.Return)
                {
                    // A 44-character scanned barcode is first turned into the 47-character typed
                    // line, so both inputs follow the same parsing below.
                    if (txtFaturaCodBarra.Text.Length == 44) // Este codigo pode ser digitado normal sem a necessidade de remover os caracteres
                    {
                        txtFaturaCodBarra.Text = ContasAPagar.CalcularLinhaDig(txtFaturaCodBarra.Text);
                    }
                    if (txtFaturaCodBarra.Text.Length == 47)
                    {
                        // The first 9 characters must match the mod-10 check digit in position 10,
                        // otherwise the fields are left unchanged.
                        if (txtFaturaCodBarra.Text.Left(9).DigitoModule10() == txtFaturaCodBarra.Text.Substring(9, 1).ToInt16( ))
                        {
                            // The last 14 characters hold a 4-digit due-date factor followed by a
                            // 10-digit value in cents, for example "0000012345" gives 123.45.
                            var fatorVencimentoValor = txtFaturaCodBarra.Text.Right(14);
                            //linha digitável ficaria 4 + 1/4/7 + 4/7/10 + 1 + 14
                            txtFaturaVencimento.Text = fatorVencimentoValor.Left(4).ToInt32().ConvertDateFatorVencBoleto().ToString("dd/MM/yyyy");
                            txtFaturaValor.Text = (fatorVencimentoValor.Right(10).ToFloat() / 100).RoundFloat(2).ToString("0.00");
                            btnFaturaIncluirItem.Focus();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Mbox.Show($"Rotina txtFaturaCodBarra_KeyPress - Descrição Erro {ex.Message}", MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }

        private void btnAlterarNota_Click(object sender, EventArgs e)
        {
            try
            {
                // "0" in txtNumLanc means no note is loaded, so there is nothing to change.
                if (txtNumLanc.Text != "0")
                {
                    GravarAlterarNotaFiscal(2);
                }
                else
                {
                    Mbox.Show("Não existe Nota carregada para Alterar !!!", MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                }
            }
            catch (Exception ex)
            {
                Mbox.Show($"Rotina btnAlterarNota_Click - Descrição Erro {ex.Message}", MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }

        private void txtChaveNFe_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)Keys.Return)
                {
                    // The note is loaded only when no note is already on screen, so a key press
                    // cannot replace a loaded note.
                    if (txtChaveNFe.Text.Length == 44 && txtNumLanc.Text == "0")
                    {
                        // Recomputes the check digit from the first 43 digits and compares the
                        // result with the whole typed key, so a mistyped key is ignored without a
                        // message.
                        var chaveCalculada = txtChaveNFe.Text.Substring(0, 43).ChaveNfe();
                        if (chaveCalculada == txtChaveNFe.Text)
                        {
                            LeituraChaveNFe();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Mbox.Show($"Rotina txtChaveNFE_KeyPress - Descrição Erro {ex.Message}", MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }

        private void btnEtiqueta_Click(object sender, EventArgs e)
        {
            try
            {
                // The "0" prefix makes an empty setting parse as 0, which then falls back to 30
                // characters; a setting of "25" becomes "025", which is 25.
                var tamEtiq = Convert.ToInt32("0" + ConfiguracaoGeral.W_TAMETIQUETA);
                if (tamEtiq == 0)
                    tamEtiq = 30;
                // The sender must be a ButtonItem; only the button named btnEtiqEntrada gets the
                // entry title, and any other button gets the change title.
                var titulo = ((ButtonItem) sender).Name == "btnEtiqEntrada" ? "Relatório Etiquetas Entrada" : "Relatório Etiqueta Alteração";



                // The grid filter is cleared before the rows are built from the grid's whole item
                // list.
                gridItensNota.RootTable.RemoveFilter();
                var dtEtiqueta = new DataTable();

                dtEtiqueta.Columns.Add("CodProduto", typeof(long));
                dtEtiqueta.Columns.Add("Descricao", typeof(string));
                dtEtiqueta.Columns.Add("PMaximo", typeof(float));
                dtEtiqueta.Columns.Add("PVenda", typeof(float));
                float precoVenda = 0;
                float precoPromocao = 0;
                var nfItens = (List<NfEntradaItens>)gridItensNota.DataSource;




                foreach (var itens in nfItens)
                {
                    var objProduto =
                        ProdutoGeral.Buscar(EvveTia.Classes.Geral.Geral.NumeroLoja, itens.CodProduto);
                    // Products that are not found give no labels instead of stopping the report.
                    if (objProduto.BProduto == null)
                        continue;

                    precoVenda = objProduto.BProdPreco.PrecoVenda;
                    precoPromocao = objProduto.BProdPreco.PrecoPromocao;

                    // One label row per unit: a quantity of 3 gives three rows, and a fractional
                    // quantity is rounded up because the loop runs while i is below it.
                    for (var i = 0; i < itens.Quantidade; i++)
                    {
                        var row = dtEtiqueta.NewRow();
                        row["CodProduto"] = itens.CodProduto;
                        // Descriptions are cut to the label width from the setting, for example to
                        // 30 characters by default.
                        row["Descricao"] = itens.DescricaoProduto.Length > tamEtiq
                            ? itens.DescricaoProduto.Substring(0, tamEtiq)
                            : itens.DescricaoProduto;
                        row["PMaximo"] = itens.PrecoMaximo;
                        // A positive promotion price takes the place of the regular sale price on
                        // the label.
                        row["PVenda"] = precoPromocao > 0 ? precoPromocao : precoVenda;

                        dtEtiqueta.Rows.Add(row);
                    }
                }

                if (dtEtiqueta.Rows.Count > 0)
                {
                    var f = new frmViewReport
                    {
                        gridRelatorio = { DataSource = ReportView.ListaReportView().Where(l => l.NumRelatorio == 2).ToList() },
                        DgcConsulta = { DataSource = dtEtiqueta },
                        Text = titulo
                    };

                    f.ShowDialog();
                }
                else
                {
                    // No rows means no item resolved to a product or every quantity was zero or
                    // less.
                    Mbox.Show("Não há dados para gerar etiqueta!!!", MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                }
            }
            catch (Exception ex)
            {
                Mbox.Show($"Rotina btnEtiqueta_Click - Descrição Erro {ex.Message}", MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }

        /// <summary>
        /// The designer's components are disposed only on an explicit dispose; the base form is
        /// disposed in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
