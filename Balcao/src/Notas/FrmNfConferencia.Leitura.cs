/*
 * Runs the key-reading side of the NF-e conference form: it reads a 44-character access key, loads
 * a note that is already stored or imports its XML through a portal dialog, checks product
 * correlation, and fills the header fields and item grid. The main path is Enter in txtChaveNFE,
 * then LeituraChaveNfe, then VerificaCorrelacaoProduto and CarregarDadosNotaFiscal. When the key
 * is not yet stored, ImportaXmlViaPortal saves the note and calls LeituraChaveNfe again, so the
 * second pass takes the stored branch. CarregarDadosNotaFiscal sets _lstPesquisaNfItens, which the
 * search box filters, and bindingSourceNfCab, which the lot buttons read back as the current
 * header. Each handler catches its exceptions and reports them in a message box instead of letting
 * them propagate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Balcao.Properties;
using EvveTia;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Notas;
using EvveTia.Classes.Produtos;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevExpress.XtraEditors;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.Export;
using _ClassesUtil = SelroVia._ClassesUtil;

namespace Balcao.Notas
{
    public partial class FrmNfConferencia : DevExpress.XtraEditors.XtraForm
    {
        #region Eventos Teclado

        /// <summary>
        /// Escape closes the form. F12 toggles the three quantity columns, but only after the
        /// NFENTRADA/F12CONFERENCIA permission check passes.
        /// </summary>
        private void frmConferenciaNFE_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                }

                if (e.KeyCode == Keys.F12)
                {
                    string msgRetorno;

                    // A failed permission check returns without any message from this method;
                    // msgRetorno is not used here.
                    if (!_ClassesUtil.ConfigPermissao.Validar("NFENTRADA", "F12CONFERENCIA", out msgRetorno)) return;

                    // The visibility of Quantidade decides which way the toggle goes. When it is
                    // shown, all three quantity columns are hidden and DescricaoProduto widens
                    // from 299 to 371 to fill the space; otherwise the reverse happens. The two
                    // widths must stay paired so that repeated F12 presses return to the same
                    // layout.
                    if (gridItensNota.RootTable.Columns["Quantidade"].Visible)
                    {
                        gridItensNota.RootTable.Columns["QtdComer"].Visible = false;
                        gridItensNota.RootTable.Columns["QtdEmbCompra"].Visible = false;
                        gridItensNota.RootTable.Columns["Quantidade"].Visible = false;
                        gridItensNota.RootTable.Columns["DescricaoProduto"].Width = 371;
                    }
                    else
                    {
                        gridItensNota.RootTable.Columns["QtdComer"].Visible = true;
                        gridItensNota.RootTable.Columns["QtdEmbCompra"].Visible = true;
                        gridItensNota.RootTable.Columns["Quantidade"].Visible = true;
                        gridItensNota.RootTable.Columns["DescricaoProduto"].Width = 299;
                    }
                }
            }
            catch (Exception ex)
            {
                _ClassesUtil.Mbox.Show(@"Erro " + ex.Message, _ClassesUtil.MboxBtn.Ok, _ClassesUtil.MboxImg.Erro);
            }
        }

        private void txtChaveNFE_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only Enter starts reading. The key must have 44 characters and txtNumNF must
                // still be "0", the value LimparCampos sets before CarregarDadosNotaFiscal writes
                // the real note number.
                if (e.KeyChar == '\r')
                {
                    if (txtChaveNFE.Text.Length == 44 && txtNumNF.Text == "0") //Lançamento Manual
                    {
                        // The first 43 characters go to Extension.ChaveNfe, and the result must
                        // equal the whole typed text. A key whose last character differs from what
                        // ChaveNfe rebuilds is ignored with no message.
                        string chaveValida = Extension.ChaveNfe(txtChaveNFE.Text.Substring(0, 43));

                        if (chaveValida == txtChaveNFE.Text)
                        {
                            LeituraChaveNfe();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _ClassesUtil.Mbox.Show(@"Rotina txtChaveNFE_KeyPress - Descrição Erro " + ex.Message);
            }


        }

        #endregion

        #region

        /// <summary>
        /// There are two branches. If the key is already stored, correlation is checked and the
        /// note is loaded. If not, the note is imported through the portal, which calls back into
        /// this method after saving.
        /// </summary>
        private void LeituraChaveNfe()
        {
            try
            {
                if (NfEntradaCab.GetExistChaveNfe(txtChaveNFE.Text) == true)
                {
                    // The wait indicator stays up during the correlation dialog and the load, and
                    // it is hidden after either outcome.
                    AtivarProgressBar(true, "Aguarde Carregando Nota...");

                    // A false result means nothing is left uncorrelated, so the header is found by
                    // key and the items by NumLanc and CodEmpresa.
                    if (VerificaCorrelacaoProduto(txtChaveNFE.Text) == false)
                    {
                        NfEntradaCab nfCab = NfEntradaCab.GetFindNFe(txtChaveNFE.Text);
                        List<NfEntradaItens> lstItensNota = NfEntradaItens.GetItensNfe(nfCab.NumLanc, nfCab.CodEmpresa);
                        CarregarDadosNotaFiscal(nfCab, lstItensNota);
                    }
                    else
                    {
                        _ClassesUtil.Mbox.Show("Existem Produtos na Nota sem Correlação!!!");
                        // Clearing the key forces a new read once the correlation has been
                        // completed elsewhere.
                        txtChaveNFE.Text = string.Empty;
                        txtChaveNFE.Focus();
                    }

                    AtivarProgressBar(false, "");
                }
                else
                {
                    AtivarProgressBar(true, "Importando Nota Via Portal...");

                    ImportaXmlViaPortal();

                    AtivarProgressBar(false, "");
                }
            }
            catch (Exception ex)
            {
                _ClassesUtil.Mbox.Show(@"Rotina LeituraChaveNfe - Descrição Erro " + ex.Message);
            }
        }

        /// <summary>
        /// Returns true when the note must not be loaded because items lack a product correlation.
        /// Returns false when nothing needs correlating, or when every returned item received a
        /// product and the correlations were saved. An exception shows a message and also returns
        /// false.
        /// </summary>
        private bool VerificaCorrelacaoProduto(string chaveNfe)
        {

            try
            {
                // Both callers pass txtChaveNFE.Text, so the header and the uncorrelated list
                // refer to the same key.
                NfEntradaCab nfCab = NfEntradaCab.GetFindNFe(txtChaveNFE.Text);
                List<NfEntradaItens> lstItensSemCor = NfEntradaItens.GetProdutosSemCorrelacao(chaveNfe);
                List<NfEntradaItens> lstItensCorrelacionados= new List <NfEntradaItens>();

                if (lstItensSemCor.Count > 0)
                {
                    // The dialog receives the uncorrelated items and the supplier code, and it
                    // gives back the edited list through the same property.
                    frmNFCorrelacProd frmCorreProd = new frmNFCorrelacProd
                    {
                        ItensSemCorrelacao = lstItensSemCor,
                        CodPessoa = nfCab.CodPessoa
                    };
                    frmCorreProd.ShowDialog();
                    // When Permitido is false, the method returns true without saving anything.
                    if (frmCorreProd.Permitido == false)
                    {
                        return true;
                    }
                    else
                    {
                        lstItensCorrelacionados = frmCorreProd.ItensSemCorrelacao;
                        frmCorreProd.Dispose();
                    }    
                    // Example: if the returned items have CodProduto 15, 0 and 22, one is still 0,
                    // so the method returns true and saves nothing. If all are nonzero,
                    // SetCorrelacionarProdNF stores them under the supplier code.
                    if (lstItensCorrelacionados.Count(l => l.CodProduto == 0) > 0)
                    {
                        return true;
                    }
                    else
                    {
                        ProdCorrelCodBarra.SetCorrelacionarProdNF(lstItensCorrelacionados, nfCab.CodPessoa);
                    }

                    return false;
                }
                return false;
            }
            catch (Exception ex)
            {
                _ClassesUtil.Mbox.Show(@"Rotina VerificaCorrelacaoProduto - Descrição Erro " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Imports a note that is not yet in the database and then reloads it through
        /// LeituraChaveNfe.
        /// </summary>
        private void ImportaXmlViaPortal()
        {
            try
            {
                // The length check guards the portal call against keys that are not 44 characters.
                if (txtChaveNFE.Text.Length != 44)
                {
                    _ClassesUtil.Mbox.Show("Chave Nfe inválida!!!");
                    txtChaveNFE.Focus();
                    return;
                }

                // DoEvents processes pending messages so the progress label is painted before the
                // modal portal dialog opens.
                Application.DoEvents();

                // The access key is preset in the portal dialog's field, and the parsed NF-e is
                // read back through NFBaseXml after the dialog closes.
                frmNfePortal frmNfePortal = new frmNfePortal { txtChaveAcesso = { Text = txtChaveNFE.Text } };
                frmNfePortal.ShowDialog();
                frmNfePortal.Dispose();

                EvveTia.Classes.XmlNFe.NfeBaseXml nfeBaseXml = frmNfePortal.NFBaseXml();

                // A null result, or a result with no header or no items, clears the key and stops
                // so the user can read it again.
                if (nfeBaseXml == null)
                {
                    _ClassesUtil.Mbox.Show("Dados do Xml não foram Carregados corretamente no Portal da NFE.Tente Novamente!!!");
                    txtChaveNFE.Text = string.Empty;
                    txtChaveNFE.Focus();
                    return;
                }

                if ((nfeBaseXml.NfeCab == null ||nfeBaseXml.NfeItens == null))
                {
                    _ClassesUtil.Mbox.Show("Dados do Xml não foram Carregados corretamente no Portal da NFE.Tente Novamente!!!");
                    txtChaveNFE.Text = string.Empty;
                    txtChaveNFE.Focus();
                    return;
                }

                EvveTia.Classes.XmlNFe.NfeGravarDb gravarDb = new EvveTia.Classes.XmlNFe.NfeGravarDb();
                // SetGravarNF receives the parsed XML, the product barcode list and the CFOP
                // table. A return of 1 means the note was saved; any other value shows the
                // not-this-company or already-imported message.
                int intGravarNota = gravarDb.SetGravarNF(nfeBaseXml, Produto.GetListCodBarra(), CfopVinculoNF.GetCadCFOP());

                if (intGravarNota == 1)
                {
                    // After saving, correlation is checked here first. LeituraChaveNfe then finds
                    // the key stored and runs its own check again before loading.
                    if (!VerificaCorrelacaoProduto(txtChaveNFE.Text))
                    {
                        txtChaveNFE.Focus();
                        LeituraChaveNfe();
                    }
                    else
                    {
                        _ClassesUtil.Mbox.Show("Existem Produtos na Nota sem Correlação!!!");
                        txtChaveNFE.Text = string.Empty;
                        txtChaveNFE.Focus();
                    }
                }
                else
                {
                    _ClassesUtil.Mbox.Show("Nota Fiscal não é da Empresa ou NF já foi importada anteriormente!!!");
                }
            }
            catch (Exception ex)
            {
                _ClassesUtil.Mbox.Show(@"Rotina ImportaXmlViaPortal - Descrição Erro " + ex.Message);
            }
        }

        /// <summary>
        /// Fills the header fields from nfCab, binds the items to the grid, and locks editing when
        /// the note or its conference is closed.
        /// </summary>
        private void CarregarDadosNotaFiscal(NfEntradaCab nfCab, List<NfEntradaItens> lstItensNota)
        {
            try
            {
                txtChaveNFE.Text = nfCab.ChaveNFE;
                txtChaveNFE.Enabled = false;
                txtChaveNFE.BackColor = Color.Transparent;
                // "A" is shown as Aberta, and any other value is shown as Fechada; txtStatusConf
                // follows the same rule.
                txtStatusNF.Text = nfCab.Status == "A" ? "Aberta" : "Fechada";
                txtStatusConf.Text = nfCab.ConfStatus == "A" ? "Aberta" : "Fechada";
                txtDataEmissao.Text = nfCab.DataEmissao.ToString("dd/MM/yyyy");
                txtNumNF.Text = nfCab.NumNF;
                txtNumLanc.Text = nfCab.NumLanc.ToString();
                txtConferente.Text = nfCab.ConfConferente;
                txtDataConf.Text = nfCab.ConfData.ToString("dd/MM/yyyy");
                txtEmpresaNome.Text = nfCab.CodEmpresa + @" - " + nfCab.NomeEmpresa;
                txtFornNome.Text = nfCab.CodPessoa + @" - " + nfCab.NomePessoa;
                txtTotalNF.Text = (nfCab.TotalNF).ToString("0.00");

                // If either status is "F", the key, barcode, quantity, save button, item buttons
                // and context menu are all disabled. Otherwise only the save button is enabled,
                // and the other controls keep their current state.
                if (nfCab.Status == "F" || nfCab.ConfStatus == "F")
                {
                    BloquearDesbloquearCampos(Color.Transparent, false);
                }
                else
                {
                    btnGravarNota.Enabled = true;
                }

                gridItensNota.DataSource = lstItensNota;
                // _lstPesquisaNfItens keeps the full item list, so the search filter always starts
                // from every item rather than from the rows already filtered in the grid.
                _lstPesquisaNfItens = lstItensNota;
                // The lot buttons cast this DataSource back to NfEntradaCab to get NumLanc and
                // CodEmpresa.
                bindingSourceNfCab.DataSource = nfCab;
                gridItensNota.Focus();

            }
            catch (Exception ex)
            {
                _ClassesUtil.Mbox.Show(@"Rotina CarregarDadosNotaFiscal - Descrição Erro " + ex.Message);
            }
        }

        /// <summary>
        /// Returns the form to its empty state. NumNF goes back to "0", which lets the Enter
        /// handler in txtChaveNFE accept a new key.
        /// </summary>
        private void LimparCampos()
        {
            try
            {
                txtTotalNF.Text = @"0";
                txtChaveNFE.Text = string.Empty;
                txtDataEmissao.Text = string.Empty;
                txtNumNF.Text = @"0";
                txtNumLanc.Text = @"0";
                txtEmpresaNome.Text = string.Empty;
                txtFornNome.Text = string.Empty;
                txtStatusNF.Text = string.Empty;
                txtStatusConf.Text = string.Empty;
                txtConferente.Text = string.Empty;
                txtDataConf.Text = string.Empty;
                txtChaveNFE.Enabled = true;
                txtChaveNFE.BackColor = Color.White;
                gridItensNota.DataSource = new List<NfEntradaItens>();
                bindingSourceNfCab.DataSource = new NfEntradaCab();
                txtChaveNFE.Focus();
            }
            catch (Exception ex)
            {
                _ClassesUtil.Mbox.Show(@"Rotina LimparCampos - Descrição Erro " + ex.Message);
            }
        }

        /// <summary>
        /// One color and one flag are applied to every editing control: false locks the conference
        /// and true unlocks it. The context menu is removed while locked.
        /// </summary>
        private void BloquearDesbloquearCampos(Color colorBackColor, bool trueFalse)
        {
            try
            {
                txtChaveNFE.BackColor = colorBackColor;
                txtChaveNFE.Enabled = trueFalse;
                // With Selectable false, the counted-quantity cell cannot be selected, so it
                // cannot be edited in the grid.
                gridItensNota.RootTable.Columns["ConfQuantidade"].Selectable = trueFalse;
                txtCodigoBarra.Enabled = trueFalse;
                txtCodigoBarra.BackColor = colorBackColor;
                btnGravarNota.Enabled = trueFalse;
                txtQuantidade.Enabled = trueFalse;
                txtQuantidade.BackColor = colorBackColor;
                btnAlterarCodProdItemNF.Enabled = trueFalse;
                btnAltQuantEmb.Enabled = trueFalse;
                btnAltCodProd2.Enabled = trueFalse;
                btnDivergencia.Enabled = trueFalse;
                gridItensNota.ContextMenuStrip = trueFalse ? contextMenuStrip1 : null;
            }
            catch (Exception ex)
            {
                _ClassesUtil.Mbox.Show(@"Rotina BloquearDesbloquearCampos - Descrição Erro " + ex.Message);
            }
        }

        /// <summary>
        /// Repaints the form first, then shows or hides the label and spinner together and switches
        /// the cursor. barMenu is refreshed last so the menu bar reflects the change.
        /// </summary>
        private void AtivarProgressBar(bool activate, string msg = "")
        {
            try
            {
                Refresh();
                lblAtualizando.Visible = activate;
                lblAtualizando.Text = msg;
                circularProgressAtualizando.Visible = activate;
                circularProgressAtualizando.IsRunning = activate;
                Cursor = activate ? Cursors.WaitCursor : Cursors.Default;

                barMenu.Refresh();
            }
            catch (Exception ex)
            {
                _ClassesUtil.Mbox.Show(@"Rotina AtivarProgressBar - Descrição Erro " + ex.Message);
            }
        }


        #endregion
        #region Eventos Campos
        private void txtCodigoBarra_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // A scan is ignored unless items are loaded, the key has 44 characters and the
                // barcode has at least 8 characters. After AtualizarQuantidadeContagem runs, the
                // box is cleared for the next scan.
                if (gridItensNota.RecordCount <= 0) return;

                if (e.KeyChar != '\r') return;

                if (txtChaveNFE.Text.Length != 44 || txtCodigoBarra.Text.Length < 8) return;

                AtualizarQuantidadeContagem();
                txtCodigoBarra.Text = "";
                txtCodigoBarra.Focus();
            }
            catch (Exception ex)
            {
                _ClassesUtil.Mbox.Show(@"Rotina txtCodigoBarra_KeyPress- Descrição Erro " + ex.Message);
            }
        }
        #endregion

        #region Eventos Menu
        /// <summary>
        /// Search is case-insensitive through ToUpper. If a "%" appears anywhere, all "%" signs are
        /// removed and the text is matched as a substring; otherwise it must be a prefix. Example:
        /// "%DIP" finds any description containing "DIP", while "DIP" needs a description that
        /// starts with it. Empty text matches every item, which restores the full list. When the
        /// stored list is empty, the grid gets an empty list.
        /// </summary>
        private void txtCriteriosPesquisa_TextChanged(object sender, EventArgs e)
        {
            try
            {
                List<NfEntradaItens> lstPesquisaNfItens = new List<NfEntradaItens>();

                if (_lstPesquisaNfItens.Count > 0)
                {
                    string strCriterio = txtCriteriosPesquisa.Text.ToUpper();

                    if (strCriterio.Contains("%"))
                    {
                        lstPesquisaNfItens = _lstPesquisaNfItens.Where(l => l.DescricaoProduto.ToUpper().Contains(strCriterio.Replace("%", ""))).ToList();
                    }
                    else
                    {
                        lstPesquisaNfItens = _lstPesquisaNfItens.Where(l => l.DescricaoProduto.ToUpper().StartsWith(strCriterio)).ToList();
                    }
                }

                gridItensNota.DataSource = lstPesquisaNfItens;
            }
            catch (Exception ex)
            {
                _ClassesUtil.Mbox.Show(@"Rotina txtCriteriosPesquisa_TextChanged - Descrição Erro " + ex.Message);
            }
        }

        /// <summary>
        /// Shows every product lot of the current note in an editable grid, or a message when there
        /// are no lots or no note is loaded.
        /// </summary>
        private void btnLotesProdutos_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridItensNota.RecordCount > 0)
                {
                    NfEntradaCab nfCab = (NfEntradaCab)bindingSourceNfCab.DataSource;
                    List<NfEntradaProdLotes> lstLotesProd = NfEntradaProdLotes.GetLotesProdutoNF(nfCab.NumLanc, nfCab.CodEmpresa);

                    if (lstLotesProd.Count > 0)
                    {
                        frmNFLotesProduto frmLotesProd = new frmNFLotesProduto();
                        frmLotesProd.gridLotesProd.DataSource = lstLotesProd;
                        frmLotesProd.gridLotesProd.RootTable.AllowEdit = InheritableBoolean.True;
                        frmLotesProd.ShowDialog();
                        frmLotesProd.Dispose();
                    }
                    else
                    {
                        _ClassesUtil.Mbox.Show("Não há lotes Produtos na Nota Fiscal!!!");
                    }
                }
                else
                {
                    _ClassesUtil.Mbox.Show("Não há Nota Fiscal carregada!!!");
                }
            }
            catch (Exception ex)
            {
                _ClassesUtil.Mbox.Show(@"Rotina btnLotesProdutos_Click - Descrição Erro " + ex.Message);
            }
        }

        /// <summary>
        /// Finds the grid to export by searching the sender's grandparent form, recursively, for a
        /// control named "GridEX".
        /// </summary>
        private void ExportarGridExcel(object sender, EventArgs e)
        {
            Form form = (Form)((ButtonX)sender).Parent.Parent;
            GridEX gridEx1 = (GridEX)form.Controls.Find("GridEX", true).FirstOrDefault();

            try
            {
                if (gridEx1.RecordCount > 0)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // The file is always Exportacao.xls in the current directory. Any old copy is
                    // deleted first because FileMode.CreateNew fails if the file exists.
                    string path = Directory.GetCurrentDirectory() + "\\Exportacao.xls";

                    if (File.Exists(path))
                    {
                        File.Delete(path);
                    }

                    FileStream fs = new FileStream(path, FileMode.CreateNew);
                    gridEXExporter1.GridEX = gridEx1;
                    gridEXExporter1.IncludeHeaders = true;
                    gridEXExporter1.GridEX.RowFormatStyle.Appearance = Janus.Windows.GridEX.Appearance.Flat;
                    gridEXExporter1.IncludeFormatStyle = true;
                    gridEXExporter1.SheetName = "Plan1";
                    gridEXExporter1.IncludeChildTables = true;
                    gridEXExporter1.IncludeCollapsedRows = true;
                    // Headers, format styles, child tables and collapsed rows are written to the
                    // sheet Plan1. The stream is closed before Process.Start opens the file with
                    // its associated program.
                    gridEXExporter1.Export(fs);

                    fs.Close();

                    Cursor.Current = System.Windows.Forms.Cursors.Default;

                    Process.Start(path);

                }
                else
                {
                    _ClassesUtil.Mbox.Show("Não há dados para exportar para o Excel!!!");
                }
            }
            catch (Exception ex)
            {
                string msgErro = ex.Message;
                // The first 34 characters of the message are compared with the file-in-use text,
                // which appears when the spreadsheet is still open. Any other error shows the
                // no-data message.
                if (msgErro.Substring(0, 34) == "The process cannot access the file")
                {
                    _ClassesUtil.Mbox.Show("Existe uma Planilha do Excel aberto com o mesmo Nome!!! Feche-a primeiro.");
                }
                else
                {
                    _ClassesUtil.Mbox.Show("Não há dados para exportar para o Excel!!!");
                }
            }
        }

        /// <summary>
        /// Works like the lots button, but keeps only lots whose MedControlado or MedAntibiotico is
        /// "S". AllowEdit is not set on the grid here.
        /// </summary>
        private void btnMedContrAntim_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridItensNota.RecordCount > 0)
                {
                    NfEntradaCab nfCab = (NfEntradaCab)bindingSourceNfCab.DataSource;
                    List<NfEntradaProdLotes> lstLotesProd = NfEntradaProdLotes.GetLotesProdutoNF(nfCab.NumLanc, nfCab.CodEmpresa).Where(l => l.MedControlado == "S" || l.MedAntibiotico == "S").ToList();

                    if (lstLotesProd.Count > 0)
                    {
                        frmNFLotesProduto frmLotesProd = new frmNFLotesProduto();
                        frmLotesProd.gridLotesProd.DataSource = lstLotesProd;
                        frmLotesProd.ShowDialog();
                    }
                    else
                    {
                        _ClassesUtil.Mbox.Show("Não há medicamentos Controlados Nesta Nota Fiscal!!!");
                    }
                }
                else
                {
                    _ClassesUtil.Mbox.Show("Não há Nota Fiscal carregada!!!");
                }
            }
            catch (Exception ex)
            {
                _ClassesUtil.Mbox.Show(@"Rotina btnMedControlados_Click - Descrição Erro " + ex.Message);
            }
        }

        #endregion

        #region

        /// <summary>
        /// The status icon is chosen in priority order: divergence first, then a quantity mismatch,
        /// otherwise OK. Example: with Quantidade 10, ConfQuantidade 8 and ConfDivergencia not "S",
        /// the row gets Cancel16x16; with ConfDivergencia "S", it gets the alert icon whatever the
        /// quantities are.
        /// </summary>
        private void gridItensNota_FormattingRow(object sender, RowLoadEventArgs e)
        {
            try
            {
                if (e.Row.DataRow != null)
                {
                    NfEntradaItens nfItens = (NfEntradaItens)e.Row.DataRow;

                    GridEXFormatStyle styleLinhaGrid = new GridEXFormatStyle();

                    //Linha com divergencia
                    if (nfItens.ConfDivergencia== "S")
                    {
                        e.Row.Cells["Status"].Image = Resources.Alert16x16;
                    }
                    else if (nfItens.Quantidade != nfItens.ConfQuantidade)
                    {
                        e.Row.Cells["Status"].Image = Resources.Cancel16x16;
                    }
                    else
                    {
                        e.Row.Cells["Status"].Image = Resources.Ok16x16;
                    }

                    // Both rules share one style object. A line with StatusProd "C" overrides the
                    // red text of a controlled item with white on black, but it keeps the bold
                    // font.
                    if (nfItens.MedControlado == "S")
                    {
                        styleLinhaGrid.ForeColor = Color.Red;
                        styleLinhaGrid.FontBold = TriState.True;
                        e.Row.RowStyle = styleLinhaGrid;
                    }

                    if (nfItens.StatusProd == "C")
                    {
                        styleLinhaGrid.BackColor = Color.Black;
                        styleLinhaGrid.ForeColor = Color.White;
                        e.Row.RowStyle = styleLinhaGrid;
                    }
                }
            }
            catch (Exception ex)
            {
                _ClassesUtil.Mbox.Show(@"Rotina gridItensNota_FormattingRow - Descrição Erro " + ex.Message);
            }
        }

        /// <summary>
        /// UpdateData commits the edit to the bound item, and Refetch reloads the rows. The current
        /// row's item is then saved with UpdateItemNfe.
        /// </summary>
        private void gridItensNota_CellUpdated(object sender, ColumnActionEventArgs e)
        {
            try
            {
                if (gridItensNota.RecordCount > 0)
                {
                    gridItensNota.UpdateData();
                    gridItensNota.Refetch();

                    NfEntradaItens nfItem = (NfEntradaItens)gridItensNota.CurrentRow.DataRow;
                    NfEntradaItens.UpdateItemNfe(nfItem);
                }
            }
            catch (Exception ex)
            {
                _ClassesUtil.Mbox.Show(@"Rotina gridItensNota_CellUpdated - Descrição Erro " + ex.Message);
            }
        }

        #endregion
    }
}
