/*
 * Runs the checking of an incoming electronic invoice (NF-e) on this form, from reading its
 * 44-character access key to counting and editing its items. Pressing Enter on the key either
 * loads a note already in the database or imports it through the portal dialog; both paths first
 * force every item to be linked to a product before CarregarDadosNotaFiscal fills the header
 * fields and item grid. The loaded state lives in txtNumNF, which holds "0" while no note is
 * loaded, in bindingSourceNfCab for the header, and in lstPesquisaNFItens as the full item list
 * behind the search filter. Most methods catch their own exceptions and report them through
 * Geral.Messa with the routine's name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EvveTia.Classes.Notas;
using EvveTia;
using System.IO;
using System.Diagnostics;
using System.Drawing;

namespace Balcao.Notas
{
    public partial class frmNFConferencia : DevComponents.DotNetBar.OfficeForm
    {

        #region Funções

        /// <summary>
        /// Reacts only to Enter (char 13), and only while txtNumNF is "0", the value LimparCampos
        /// puts there, so a key cannot be read again over a note already loaded.
        /// </summary>
        private void txtChaveNFE_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)13)
                {
                    if (txtChaveNFE.Text.Length == 44 && txtNumNF.Text == "0")
                    {
                        // The first 43 characters are passed to ChaveNfe and the result must equal
                        // the whole typed key, so a wrong last character or a key with any other
                        // change stops the load silently.
                        string strCalcChaveNFe = txtChaveNFE.Text.Substring(0, 43).ChaveNfe();
                        if (strCalcChaveNFe == txtChaveNFE.Text)
                        {

                            LeituraChaveNfe();

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Geral.Messa.Show("Rotina txtChaveNFE_KeyPress - Descrição Erro " + ex.Message, TipoMensagem.Erro);
            }
        }

        /// <summary>
        /// Chooses between two paths: a key already in the database is loaded straight away, and an
        /// unknown key goes to the portal import, which calls back into this method once the note
        /// is saved.
        /// </summary>
        private void LeituraChaveNfe()
        {
            try
            {
                // On this branch the correlation check runs before anything is loaded, so a note
                // with unlinked products is never shown.
                if (NfEntradaCab.GetExistChaveNfe(txtChaveNFE.Text))
                {

                    AtivarProgressBar(true, "Aguarde Carregando Nota...");

                    // Verificar se existe produtos para fazer a correlação - 200600570                      
                    if (VerificaCorrelacaoProduto(txtChaveNFE.Text) == false)
                    {

                        // The header is read again by key after the check, so products linked in
                        // the correlation dialog appear in the items that follow.
                        NfEntradaCab nfCab = NfEntradaCab.GetFindNFe(txtChaveNFE.Text);

                        // Items are read by the header's NumLanc and CodEmpresa, not by the key.
                        List<NfEntradaItens> lstItensNota = NfEntradaItens.GetItensNfe(nfCab.NumLanc, nfCab.CodEmpresa);
                        

                        // Carregar os Campos
                        CarregarDadosNotaFiscal(nfCab, lstItensNota);
                    }
                    else
                    {
                        // The key box is cleared and focused so the user can scan again; txtNumNF
                        // stays "0", which keeps the Enter handler active.
                        Geral.Messa.Show("Existem Produtos na Nota sem Correlação!!!", TipoMensagem.Erro);
                        txtChaveNFE.Text = string.Empty;
                        txtChaveNFE.Focus();
                    }
                    AtivarProgressBar(false);
                }
                else
                {
                    // The label text and wait cursor are set before the modal portal dialog opens
                    // and are cleared when ImportaXmlViaPortal returns.
                    AtivarProgressBar(true, "Importando Nota Via Portal...");

                    ImportaXmlViaPortal();

                    AtivarProgressBar(false);
                }
            }
            catch (Exception ex)
            {
                Geral.Messa.Show("Rotina LeituraChaveNfe - Descrição Erro " + ex.Message, TipoMensagem.Erro);
            }
        }

        /// <summary>
        /// Returns true when the note must not be loaded, either because the user cancelled the
        /// correlation dialog or because some item still has CodProduto 0; it returns false when
        /// nothing needed linking or every link was saved. It reads the header from
        /// txtChaveNFE.Text but the item list from the chaveNfe parameter; both callers pass the
        /// same text.
        /// </summary>
        private bool VerificaCorrelacaoProduto(string chaveNfe)
        {
            try
            {

                NfEntradaCab nfCab = NfEntradaCab.GetFindNFe(txtChaveNFE.Text);
                //Verificar se existem produtos sem correlação - 200600570                                        
                List<NfEntradaItens> lstProdSemCorrel = new List<NfEntradaItens>();
                lstProdSemCorrel = NfEntradaItens.GetProdutosSemCorrelacao(chaveNfe);
                List<NfEntradaItens> lstCorrecaoProd = new List<NfEntradaItens>();
                // An empty list skips the dialog and returns false at once.
                if (lstProdSemCorrel.Count() > 0)
                {
                    //Abre tela para correlacionar o produtos
                    frmNFCorrelacProd frmCorrProd = new frmNFCorrelacProd();
                    frmCorrProd.gridProdutosSemCorrelacao.DataSource = lstProdSemCorrel;
                    frmCorrProd.CodPessoa = nfCab.CodPessoa;
                    // The dialog is modal, so the rows in its grid, edited in place, are read only
                    // after it closes.
                    frmCorrProd.ShowDialog();
                    // verificar se foi cancelado a importação da nota.
                    if (frmCorrProd.Permitido == false)
                    {
                        return true;
                    }
                    // The edited list is read back from the dialog's grid rather than from
                    // lstProdSemCorrel, so any change the dialog made to its data source is what
                    // gets checked.
                    lstCorrecaoProd = (List<NfEntradaItens>)frmCorrProd.gridProdutosSemCorrelacao.DataSource;
                    frmCorrProd.Dispose();

                    //Verificar se ainda ha itens sem correlação para não permitir a importação da nota e forçar a correlação da nota
                    if (lstCorrecaoProd.Count(l => l.CodProduto == 0) > 0)
                    {
                        return true;
                    }
                    // Links are saved only when every item has a product, all in one call keyed on
                    // the supplier's CodPessoa.
                    EvveTia.Classes.Produtos.ProdCorrelCodBarra.SetCorrelacionarProdNF(lstCorrecaoProd, nfCab.CodPessoa);
                    return false;
                }
                return false;
            }
            catch (Exception ex)
            {
                // An error here returns false, the same value as "nothing to link", so the callers
                // go on to load the note.
                Geral.Messa.Show("Rotina VerificaCorrelacaoProduto - Descrição Erro " + ex.Message, TipoMensagem.Erro);
                return false;
            }
        }

        /// <summary>
        /// Imports a note that is not yet in the database: the user opens it in the portal dialog,
        /// the parsed XML is saved through NfeGravarDb, and then the correlation check and
        /// LeituraChaveNfe run as for a stored note.
        /// </summary>
        private void ImportaXmlViaPortal()
        {
            try
            {
                if (txtChaveNFE.Text.Length == 44)
                {

                    // Abrir a tela com o Portal da NFe
                    Application.DoEvents();
                    frmNfePortal frmPortal = new frmNfePortal();
                    frmPortal.txtChaveAcesso.Text = txtChaveNFE.Text;
                    frmPortal.ShowDialog();
                    frmPortal.Dispose();
                    // Obter a Classe NFE e gravar
                    EvveTia.Classes.XmlNFe.NfeBaseXml base_Xml = frmPortal.NFBaseXml();

                    if (base_Xml == null)
                    {
                        Geral.Messa.Show("Dados do Xml não foram Carregados corretamente no Portal da NFE.Tente Novamente!!!", TipoMensagem.Erro);
                        txtChaveNFE.Text = string.Empty;
                        txtChaveNFE.Focus();
                    }
                    else
                    {                        
                        if (base_Xml.NfeCab == null || base_Xml.NfeItens == null)
                        {
                            Geral.Messa.Show("Dados do Xml não foram Carregados corretamente no Portal da NFE.Tente Novamente!!!", TipoMensagem.Erro);
                            txtChaveNFE.Text = string.Empty;
                            txtChaveNFE.Focus();
                        }

                        else
                        {
                            EvveTia.Classes.XmlNFe.NfeGravarDb nfeGravarDb = new EvveTia.Classes.XmlNFe.NfeGravarDb();
                            // The save gets the list of barcodes from Produto and the CFOP table
                            // from CfopVinculoNF; only a result of 1 is taken as success.
                            int _resultado = nfeGravarDb.SetGravarNF(base_Xml, EvveTia.Classes.Produtos.Produto.GetListCodBarra(),
                                                                        EvveTia.Classes.Geral.CfopVinculoNF.GetCadCFOP());
                            if (_resultado == 1)
                            {

                                // Verificar se existe produtos para fazer a correlação - 200600570        
                                if (VerificaCorrelacaoProduto(txtChaveNFE.Text) == false)
                                {
                                    txtChaveNFE.Focus();
                                    // Re-entering LeituraChaveNfe with the same key now finds it
                                    // stored, so the note loads through the first branch, which
                                    // runs the correlation check once more.
                                    LeituraChaveNfe();
                                }
                                else
                                {
                                    Geral.Messa.Show("Existem Produtos na Nota sem Correlação!!!", TipoMensagem.Erro);
                                    txtChaveNFE.Text = string.Empty;
                                    txtChaveNFE.Focus();
                                }
                            }
                            else
                            {
                                // Any result other than 1 is shown with this one message, which
                                // does not tell the two causes apart.
                                Geral.Messa.Show("Nota Fiscal não é da Empresa ou NF já foi importada anteriormente!!!", TipoMensagem.Erro);
                            }
                        }
                    }                        
                }
                else
                {
                    Geral.Messa.Show("Chave Nfe inválida!!!", TipoMensagem.Erro);
                    txtChaveNFE.Focus();
                }
            }
            catch (Exception ex)
            {
                Geral.Messa.Show("Rotina ImportaXmlViaPortal - Descrição Erro " + ex.Message, TipoMensagem.Erro);
            }
        }

        /// <summary>
        /// Fills the header fields from nfCab, binds the items, and chooses between locking the
        /// screen and enabling the save button based on the two status codes.
        /// </summary>
        private void CarregarDadosNotaFiscal(EvveTia.Classes.Notas.NfEntradaCab nfCab, List<NfEntradaItens> lstItensNota)
        {
            try
            {    
                // Dados Nf
                txtChaveNFE.Text = nfCab.ChaveNFE;
                txtChaveNFE.Enabled = false;
                txtChaveNFE.BackColor = System.Drawing.Color.Transparent;
                // Only "A" shows as open; any other code, including null, shows as closed.
                txtStatusNF.Text = nfCab.Status == "A" ? "Aberta" : "Fechada";
                txtStatusConf.Text = nfCab.ConfStatus == "A" ? "Aberta" : "Fechada";
                txtDataEmissao.Text = nfCab.DataEmissao.ToString("dd/MM/yyyy");
                txtNumNF.Text = nfCab.NumNF;
                txtNumLanc.Text = nfCab.NumLanc.ToString();
                txtConferente.Text = nfCab.ConfConferente;
                txtDataConf.Text = nfCab.ConfData.ToString("dd/MM/yyyy");

                txtEmpresaNome.Text = nfCab.CodEmpresa.ToString() + " - " + nfCab.NomeEmpresa;
                txtFornNome.Text = nfCab.CodPessoa.ToString() + " - " + nfCab.NomePessoa;
                float TotalFrete = nfCab.ValorSeguro + nfCab.ValorOutro + nfCab.ValorFrete;
               
                txtTotalNF.Text = nfCab.TotalNF.ToString("0.00");

                // If either the note or its check is closed ("F"), every editing control is locked
                // with a transparent background; otherwise only the save button is enabled and the
                // other controls keep their state.
                if (nfCab.Status == "F" || nfCab.ConfStatus == "F")
                {
                    this.BloquearDesbloquearCampos(System.Drawing.Color.Transparent, false);
                }
                else
                {
                    this.btnGravarNota.Enabled = true;
                }
                // Carregar o Grid com os itens
                this.gridItensNota.DataSource = lstItensNota;
                // The full item list is kept in lstPesquisaNFItens so the search filter can narrow
                // the grid and still get all rows back.
                this.lstPesquisaNFItens = lstItensNota;
                // The header goes into bindingSourceNfCab; the lot and controlled-drug buttons
                // read it back from there.
                this.bindingSourceNfCab.DataSource = nfCab;
                this.gridItensNota.Focus();

            }
            catch (Exception ex)
            {
                Geral.Messa.Show("Rotina CarregarDadosNotaFiscal - Descrição Erro " + ex.Message, TipoMensagem.Erro);
            }
        }

        /// <summary>
        /// Returns the form to the no-note state; txtNumNF becomes "0" again, which lets the Enter
        /// handler of the key box read a new key.
        /// </summary>
        private void LimparCampos()
        {
            try
            {
                txtTotalNF.Text = "0";

                txtChaveNFE.Text = string.Empty;
                txtDataEmissao.Text = string.Empty;
                txtNumNF.Text = "0";
                txtNumLanc.Text = "0";
                txtEmpresaNome.Text = string.Empty;
                txtFornNome.Text = string.Empty;
                txtStatusNF.Text = string.Empty;
                txtStatusConf.Text = string.Empty;
                txtConferente.Text = string.Empty;
                txtDataConf.Text = string.Empty;
                txtChaveNFE.Enabled = true;
                txtChaveNFE.BackColor = System.Drawing.Color.White;
                // A new empty list is bound instead of null so grid code that counts or reads rows
                // still has a data source.
                this.gridItensNota.DataSource = new List<NfEntradaItens>();

                bindingSourceNfCab.DataSource = new NfEntradaCab();
                txtChaveNFE.Focus();
            }
            catch (Exception ex)
            {
                Geral.Messa.Show("Rotina LimparCampos - Descrição Erro " + ex.Message, TipoMensagem.Erro);
            }
        }

        /// <summary>
        /// One switch for every control that can change a loaded note: TrueFalse enables or
        /// disables them all together and ColorBackColor paints the input boxes.
        /// </summary>
        private void BloquearDesbloquearCampos(System.Drawing.Color ColorBackColor, bool TrueFalse)
        {
            try
            {
                txtChaveNFE.BackColor = ColorBackColor;
                txtChaveNFE.Enabled = TrueFalse;
                gridItensNota.RootTable.Columns["ConfQuantidade"].Selectable = TrueFalse;
                this.txtCodigoBarra.Enabled = TrueFalse;
                txtCodigoBarra.BackColor = ColorBackColor;
                btnGravarNota.Enabled = TrueFalse;
                this.txtQuantidade.Enabled = TrueFalse;
                this.txtQuantidade.BackColor = ColorBackColor;
                this.btnAlterarCodProdItemNF.Enabled = TrueFalse;
                this.btnAltQuantEmb.Enabled = TrueFalse;
                this.btnAltCodProd2.Enabled = TrueFalse;
                this.btnDivergencia.Enabled = TrueFalse;
                // The grid's context menu is removed while locked, so its actions cannot be
                // reached by right-click either.
                gridItensNota.ContextMenuStrip = TrueFalse ? contextMenuStrip1 : null;
            }
            catch (Exception ex)
            {
                Geral.Messa.Show("Rotina BloquearDesbloquearCampos - Descrição Erro " + ex.Message, TipoMensagem.Erro);
            }
        }

        /// <summary>
        /// Shows or hides the busy label, spinner and wait cursor; the default empty msg is used
        /// when hiding.
        /// </summary>
        private void AtivarProgressBar(bool activate, string msg = "")
        {
            try
            {
                // The form and barMenu are refreshed by hand because the work that follows runs on
                // the UI thread and would otherwise leave the screen unpainted until it ends.
                this.Refresh();
                this.lblAtualizando.Visible = activate;
                this.lblAtualizando.Text = msg;
                this.circularProgressAtualizando.Visible = activate;
                this.circularProgressAtualizando.IsRunning = activate;
                if (activate)
                {
                    this.Cursor = Cursors.WaitCursor;
                }
                else
                {
                    this.Cursor = Cursors.Default;
                }

                barMenu.Refresh();
            }
            catch (Exception ex)
            {
                Geral.Messa.Show("Rotina AtivarProgressBar - Descrição Erro " + ex.Message, TipoMensagem.Erro);
            }
        }
        /// <summary>
        /// Counts scanned barcodes; it acts only on Enter, with items in the grid, a 44-character
        /// key and a code of at least 8 characters, so shorter codes are left in the box unread.
        /// </summary>
        private void txtCodigoBarra_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (this.gridItensNota.RecordCount > 0)
                {
                    if (e.KeyChar == Convert.ToChar(13))
                    {
                        // Validar o Codigo de Barra
                        if (txtChaveNFE.Text.Length == 44)
                        {
                            if (txtCodigoBarra.Text.Length >= 8)
                            {
                                this.AtualizarQuantidadeContagem();
                                // The box is cleared and focused after each read so the next scan
                                // starts in an empty field.
                                txtCodigoBarra.Text = "";
                                txtCodigoBarra.Focus();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Geral.Messa.Show("Rotina txtCodigoBarra_KeyPress- Descrição Erro " + ex.Message, TipoMensagem.Erro);
            }
        }

        /// <summary>
        /// Filters the item grid by product description on every keystroke, always starting from
        /// lstPesquisaNFItens rather than from what the grid shows now.
        /// </summary>
        private void txtCriteriosPesquisa_TextChanged(object sender, EventArgs e)
        {
            try
            {

                List<NfEntradaItens> lstPesquisa = new List<NfEntradaItens>(); ;
                if (lstPesquisaNFItens.Count > 0)
                {
                    string strCriterio = this.txtCriteriosPesquisa.Text.ToUpper();
                    // A '%' anywhere switches to a "contains" search with every '%' removed;
                    // without it the description must start with the text. Example: "%DIP" finds
                    // "ABC DIPIRONA", while "DIP" finds only descriptions that begin with DIP. An
                    // empty box matches every item.
                    if (strCriterio.Contains('%'))
                    {
                        lstPesquisa = lstPesquisaNFItens.Where(l => l.DescricaoProduto.ToUpper().
                                                                Contains(strCriterio.Replace("%", ""))).ToList();
                    }
                    else
                    {
                        lstPesquisa = lstPesquisaNFItens.Where(l => l.DescricaoProduto.ToUpper().
                                                                StartsWith(strCriterio)).ToList();
                    }
                }
                // With no note loaded the list stays empty and the grid is cleared.
                gridItensNota.DataSource = lstPesquisa;
            }
            catch (Exception ex)
            {
                Geral.Messa.Show("Rotina txtCriteriosPesquisa_TextChanged - Descrição Erro " + ex.Message, TipoMensagem.Erro);
            }
        }

        /// <summary>
        /// Shows the product lots of the loaded note in an editable grid; the note is taken from
        /// bindingSourceNfCab and the lots are read by NumLanc and CodEmpresa.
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
                        frmNFLotesProduto frmLotes = new frmNFLotesProduto();
                        frmLotes.gridLotesProd.DataSource = lstLotesProd;
                        frmLotes.gridLotesProd.RootTable.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.True;
                        frmLotes.ShowDialog();
                        frmLotes.Dispose();
                    }
                    else
                    {
                        Geral.Messa.Show("Não há lotes Produtos na Nota Fiscal!!!", TipoMensagem.Erro);
                    }
                }
                else
                {
                    Geral.Messa.Show("Não há Nota Fiscal carregada!!!", TipoMensagem.Erro);
                }

            }
            catch (Exception ex)
            {
                Geral.Messa.Show("Rotina btnLotesProdutos_Click - Descrição Erro " + ex.Message, TipoMensagem.Erro);
            }
        }
        /// <summary>
        /// Exports the first control named "GridEX" found anywhere on the form that holds the
        /// clicked button to an .xls file in the current directory, then opens it with the program
        /// the system links to that file type.
        /// </summary>
        private void ExportarGridExcel(object sender, EventArgs e)
        {
            // The sender must be a ButtonX whose parent's parent is the form; any other layout
            // fails this cast before the try block starts.
            Form frmAtivo = (Form)((DevComponents.DotNetBar.ButtonX)sender).Parent.Parent;
            Janus.Windows.GridEX.GridEX gx = (Janus.Windows.GridEX.GridEX)frmAtivo.Controls.Find("GridEX", true).FirstOrDefault();

            try
            {
                if (gx.RecordCount > 0)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    string nomeArquivoExcel = Directory.GetCurrentDirectory() + @"\Exportacao.xls";
                    // The old file is deleted first because FileMode.CreateNew throws if the file
                    // already exists.
                    if (File.Exists(nomeArquivoExcel))
                    {
                        File.Delete(nomeArquivoExcel);
                    }

                    FileStream file = new FileStream(nomeArquivoExcel, FileMode.CreateNew);
                    gridEXExporter1.GridEX = gx;
                    gridEXExporter1.IncludeHeaders = true;
                    gridEXExporter1.GridEX.RowFormatStyle.Appearance = Janus.Windows.GridEX.Appearance.Default;
                    gridEXExporter1.IncludeFormatStyle = true;
                    gridEXExporter1.SheetName = "Plan1";
                    gridEXExporter1.IncludeChildTables = true;
                    gridEXExporter1.IncludeCollapsedRows = true;
                    gridEXExporter1.Export(file);
                    file.Close();
                    Cursor.Current = Cursors.Default;
                    Process.Start(nomeArquivoExcel);
                }
                else
                {
                    MessageBox.Show("Não há dados para exportar para o Excel!!!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                string strMsg = ex.Message;
                // A file still open in Excel is recognised by the English text of the exception
                // message; every other error shows the "no data" message.
                if (strMsg.StartsWith("The process cannot access the file"))
                {
                    MessageBox.Show("Existe uma Planilha do Excel aberto com o mesmo Nome!!! Feche-a primeiro.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("Não há dados para exportar para o Excel!!!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Lists only the lots whose product is marked controlled or antibiotic ("S" in either
        /// flag), using the same lot dialog as btnLotesProdutos_Click, here left read-only.
        /// </summary>
        private void btnMedContrAntim_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridItensNota.RecordCount > 0)
                {
                    NfEntradaCab nfCab = (NfEntradaCab)bindingSourceNfCab.DataSource;

                    List<NfEntradaProdLotes> lstLotesProd = NfEntradaProdLotes.GetLotesProdutoNF(nfCab.NumLanc, nfCab.CodEmpresa).
                                                            Where(l => l.MedControlado == "S" || l.MedAntibiotico == "S").ToList();
                    if (lstLotesProd.Count > 0)
                    {
                        frmNFLotesProduto frmLotes = new frmNFLotesProduto();
                        frmLotes.gridLotesProd.DataSource = lstLotesProd;
                        frmLotes.ShowDialog();
                    }
                    else
                    {
                        Geral.Messa.Show("Não há medicamentos Controlados Nesta Nota Fiscal!!!", TipoMensagem.Erro);
                    }
                }
                else
                {
                    Geral.Messa.Show("Não há Nota Fiscal carregada!!!", TipoMensagem.Erro);
                }

            }
            catch (Exception ex)
            {
                Geral.Messa.Show("Rotina btnMedControlados_Click - Descrição Erro " + ex.Message, TipoMensagem.Erro);
            }
        }

        /// <summary>
        /// Sets the status icon of each row and colours controlled-drug and "C"-status products.
        /// </summary>
        private void gridItensNota_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
            try
            {
                if (e.Row.DataRow != null)
                {                    
                    NfEntradaItens nfItens = (NfEntradaItens)e.Row.DataRow;
                    Janus.Windows.GridEX.GridEXFormatStyle formatStyle = new Janus.Windows.GridEX.GridEXFormatStyle();

                    // The icons are checked in order: a divergence flag wins over a count
                    // mismatch. Example: Quantidade 10 and ConfQuantidade 8 with ConfDivergencia
                    // "N" shows the cancel icon, and with "S" the alert icon.
                    if (nfItens.ConfDivergencia == "S")
                    {
                        e.Row.Cells["Status"].Image = global::Balcao.Properties.Resources.Alert16x16;
                    }
                    else if(nfItens.Quantidade != nfItens.ConfQuantidade)
                    {
                        e.Row.Cells["Status"].Image = global::Balcao.Properties.Resources.Cancel16x16;
                    }
                    else
                    {
                        e.Row.Cells["Status"].Image = global::Balcao.Properties.Resources.Ok16x16;
                    }

                    if (nfItens.MedControlado == "S")
                    {
                        formatStyle.ForeColor = Color.Red;
                        formatStyle.FontBold = Janus.Windows.GridEX.TriState.True;
                        e.Row.RowStyle = formatStyle;
                    }
                    // Both colour rules share one style object, so a controlled product with
                    // status "C" ends up white on black and still bold.
                    if (nfItens.StatusProd == "C")
                    {
                        formatStyle.BackColor = Color.Black;
                        formatStyle.ForeColor = Color.White;
                        e.Row.RowStyle = formatStyle;
                    }

                }
            }
            catch (Exception ex)
            {
                Geral.Messa.Show("Rotina gridItensNota_FormattingRow - Descrição Erro " + ex.Message, TipoMensagem.Erro);
            }
        }

        /// <summary>
        /// Saves an edited cell: UpdateData writes the edit into the bound NfEntradaItens and
        /// Refetch reloads the row before it is read, so UpdateItemNfe gets the new value.
        /// </summary>
        private void gridItensNota_CellUpdated(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            try
            {
                if (gridItensNota.RecordCount > 0)
                {
                    // Atualizar o Registro
                    gridItensNota.UpdateData();
                    gridItensNota.Refetch();

                    NfEntradaItens item = (NfEntradaItens)gridItensNota.CurrentRow.DataRow;
                    NfEntradaItens.UpdateItemNfe(item);
                }
            }
            catch (Exception ex)
            {
                Geral.Messa.Show("Rotina gridItensNota_CellUpdated - Descrição Erro " + ex.Message, TipoMensagem.Erro);
            }
        }

        /// <summary>
        /// Checks grid edits before they are accepted; a rejected edit puts back InitialValue and
        /// sets Cancel.
        /// </summary>
        private void gridItensNota_UpdatingCell(object sender, Janus.Windows.GridEX.UpdatingCellEventArgs e)
        {
            try
            {
                switch (e.Column.Key)
                {
                    case "ConfQuantidade":
                        // Counted quantity must be above 0 and at most 30000. When it is out of
                        // range, the value is restored here, so the change check below finds no
                        // change and does not ask for permission.
                        if (Convert.ToSingle(e.Value) <= 0 || Convert.ToSingle(e.Value) > 30000)                            
                        {
                            e.Value = e.InitialValue;
                            e.Cancel = true;
                        }
                        // Any real change to a count needs the CONFERIRQUANTMANUAL permission;
                        // when granted and Validar returns a non-empty criterio, the change is
                        // logged with the note number.
                        if (Convert.ToSingle(e.Value) != Convert.ToSingle(e.InitialValue))
                        {
                            string criterio = "";
                            if (EvveTia.ConfigPermissao.Validar("NFENTRADA", "CONFERIRQUANTMANUAL", ref criterio))
                            {
                                if (!String.IsNullOrEmpty(criterio)) LogSistema.GravaLog("CONFERIRQUANTMANUAL", criterio, "FrmConferencia", "", Convert.ToSingle(txtNumNF.Text));
                            }
                            else
                            {
                                e.Value = e.InitialValue;
                                e.Cancel = true;
                            }
                        }
                        break;
                    case "Quantidade":
                        // Note quantity must be above 0 and at most 10000, and not below QtdComer.
                        // Example: QtdComer 12 with a new value of 10 is refused with a message,
                        // while 12 or more is kept.
                        if (Convert.ToSingle(e.Value) <= 0 || Convert.ToSingle(e.Value) > 10000)
                        {
                            e.Value = e.InitialValue;
                            e.Cancel = true;
                        }
                        else if(((NfEntradaItens)gridItensNota.CurrentRow.DataRow).QtdComer > Convert.ToSingle(e.Value))
                        {
                            Geral.Messa.Show("Quantidade não pode ser menor que o enviado no xml!", TipoMensagem.Erro);
                            e.Value = e.InitialValue;
                            e.Cancel = true;
                        }
                        
                        break;
                }
            }
            catch (Exception ex)
            {
                Geral.Messa.Show("Rotina gridItensNota_UpdatingCell - Descrição Erro " + ex.Message, TipoMensagem.Erro);
            }
        }

        /// <summary>
        /// Shows the supplier's view of the double-clicked item in the detail panel, filling each
        /// label by hand and keeping the item object in the panel's Tag.
        /// </summary>
        private void gridItensNota_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            try
            {
                if (gridItensNota.RecordCount > 0)
                {
                    NfEntradaItens nfItens = (NfEntradaItens)gridItensNota.CurrentRow.DataRow;
                    //aplicando de forma manual o objeto no pnDetalhe
                    pnDetalhaItem.Tag = nfItens;
                    lblSoldarenCodProdFor.Text = nfItens.CodProdFornec;
                    lblSoldarenDescForn.Text = nfItens.DescrProdFornec;
                    lblSoldarenCodBarra.Text = nfItens.CodBarra;
                    lblSoldarenQtdEmb.Text = nfItens.QtdEmbCompra.ToString();
                    lblSoldarenQtdNota.Text = nfItens.QtdComer.ToString();

                    pnDetalhaItem.Visible = true;
                }
            }
            catch (Exception ex)
            {
                Geral.Messa.Show("Rotina gridItensNota_RowDoubleClick- Descrição Erro " + ex.Message, TipoMensagem.Erro);
            }
        }
        #endregion

    }
}
