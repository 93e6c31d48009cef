/*
 * Shows NF-e documents addressed to a store in a grid and runs the toolbar actions against them.
 * Import (NFeDistribuicaoDFe) pages through the NFeDistribuicaoDFe web service by NSU, turns each
 * returned summary or full document into a resNFe and saves the batch through
 * NFeBase.GravarNFeDestinadas. Consultar then reads stored rows for the chosen date range back
 * into the grid. The other actions read the chNFe column of grid rows: opening the key in an
 * embedded browser, sending a manifestation event for the selected rows, printing the listed rows
 * or opening the entry form. Long operations disable the form and pump messages with
 * Application.DoEvents so lblStatusBar keeps repainting.
 */
using EvveTia;
using EvveTia.Classes.Config;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Notas.NFE;
using EvveTia.Classes.Notas.NFE.FuncoesDiversas;
using EvveTia.NFe;
using Extension = EvveTia.Extension;
using DevExpress.XtraReports.UI;
using Janus.Windows.GridEX;
using SelroVia;
using SelroVia._ClassesUtil;
using SelroVia._FormsReport;
using NFeLib.NFE.BaseNF.Servicos.DistribuicaoDFe;
using NFeLib.NFE.Utils;
using NFeLib.NFE.WebServices;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Balcao.Notas
{
    public partial class frmNFeDestinadas : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The loja code is kept in _loja and used by the title, the query, the report and event
        /// registration, so the form must be built with the store whose notes it will show.
        /// </summary>
        public frmNFeDestinadas(int origem, int loja)
        {
            InitializeComponent();
            _origem = origem;
            _loja = loja;
        }

        private int _origem;
        private int _loja;

        #region Metodos

        /// <summary>
        /// Puts the company's RazaoSocial in the window caption, so a user with several stores can
        /// tell which one the grid belongs to.
        /// </summary>
        private void GetInfoLoja(int loja)
        {
            this.Text = "NFe Destinadas - " + EvveTia.Classes.Geral.EmpresaNf.GetFindEmpresa(loja).RazaoSocial;
        }
        #endregion

        /// <summary>
        /// Prepares the form once it is shown: grid styling, initial focus on the start date and
        /// the list of event kinds.
        /// </summary>
        private void frmNFeDestinadas_Load(object sender, EventArgs e)
        {
            try
            {
                ActiveControl = txtDataInicial;
                Extension.ApplicationVisualStyles(gridConsultaNota);
                txtDataInicial.Focus();
                // The insertion order matters: btnRegEventoNFe_Click maps SelectedIndex 0 to 3
                // onto TipoEvento in this same order, and the item text is also sent with the
                // event, so both places must change together.
                cmbEventosNFe.Items.Add("Confirmação da Operação");
                cmbEventosNFe.Items.Add("Ciência da Operação");
                cmbEventosNFe.Items.Add("Desconhecimento da Operação");
                cmbEventosNFe.Items.Add("Operação não Realizada");
                // Preselecting index 0 means an event kind is always chosen before the user first
                // clicks Registrar.
                cmbEventosNFe.SelectedIndex = 0;

                GetInfoLoja(_loja);

            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina frmNFeDestinadas_Load - Erro " + ex.Message, MboxBtn.OK, MboxImg.Erro);
            }
        }

        /// <summary>
        /// Reloads the grid from the database for the date range in the two editors; nothing is
        /// fetched from the web service here.
        /// </summary>
        private void btnConsultarNota_Click(object sender, EventArgs e)
        {
            try
            {
                Enabled = false;
                Cursor = Cursors.WaitCursor;
                Refresh();

                // A date editor whose text is not a valid date falls back to today, built from a
                // dd/MM/yyyy string so the time part is dropped; an empty start and end therefore
                // query only today's notes.
                DataTable dt = NFeBase.ConsultaDestinadas(_loja,
                            (!Extension.IsDate(txtDataInicial.Text)) ? Extension.ToDateTime(DateTime.Now.ToString("dd/MM/yyyy")) : Extension.ToDateTime(txtDataInicial.Text),
                            (!Extension.IsDate(txtDataFinal.Text)) ? Extension.ToDateTime(DateTime.Now.ToString("dd/MM/yyyy")) : Extension.ToDateTime(txtDataFinal.Text)
                            );

                // Sort keys are cleared before the new table is bound, so rows come in the order
                // ConsultaDestinadas returns them and not sorted by a column from the previous
                // result.
                gridConsultaNota.RootTable.SortKeys.Clear();
                gridConsultaNota.DataSource = dt;

                Enabled = true;
                Cursor = Cursors.Default;
                Refresh();
            }
            catch (Exception ex)
            {
                // The form is re-enabled in the catch as well, otherwise a failed query would
                // leave the whole window disabled with a wait cursor.
                Enabled = true;
                Cursor = Cursors.Default;
                Refresh();
                Mbox.Show("Rotina frmNFeDestinadas_Load - Erro " + ex.Message, MboxBtn.OK, MboxImg.Erro);
            }
        }

        /// <summary>
        /// Builds a fixed-size 800x600 modal window holding a WebBrowser and shows the given access
        /// key in it. ShowDialog blocks until the user closes that window.
        /// </summary>
        private void AbrirNFePortal(string chaveNFe)
        {
            try
            {
                var formNFe = new DevExpress.XtraEditors.XtraForm
                {
                    WindowState = FormWindowState.Normal,
                    MinimizeBox = false,
                    MaximizeBox = false,
                    FormBorderStyle = FormBorderStyle.FixedSingle,
                    StartPosition = FormStartPosition.CenterScreen,
                    Width = 800,
                    Height = 600,
                    Icon = Properties.Resources.Beltavik_BALCAO_Azul
                };


                WebBrowser webBrowserNFe = new WebBrowser { Dock = DockStyle.Fill };
                formNFe.Controls.Add(webBrowserNFe);

                // Loading the page from the Load handler means the browser control already sits on
                // a created window when navigation starts.
                formNFe.Load += (sender, args) =>
                {
                    CarregarWebbrowser(webBrowserNFe, chaveNFe);
                };

                formNFe.Text = "Pesquisa NFe " + chaveNFe;
                formNFe.ShowDialog();
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina AbrirNFePortal - Erro " + ex.Message, MboxBtn.OK, MboxImg.Erro);
            }
        }

        /// <summary>
        /// Navigates to the public NF-e query page, pumps messages until the page has finished
        /// loading, then writes the access key into the page's full-key field and moves focus to
        /// the captcha field so the user only has to type the captcha.
        /// </summary>
        private void CarregarWebbrowser(WebBrowser webBrowserNFe, string chaveNFe)
        {
            try
            {
                webBrowserNFe.Navigate("http://www.nfe.fazenda.gov.br/portal/consultaResumoCompletaAntiga.aspx?tipoConsulta=completa&tipoConteudo=XbSeqxE8pl8=");
                webBrowserNFe.ScriptErrorsSuppressed = true;
                // Navigate returns at once; this loop yields to the message queue until ReadyState
                // reaches Complete, because the form fields do not exist in Document before then.
                while (webBrowserNFe.ReadyState != WebBrowserReadyState.Complete)
                {
                    Application.DoEvents();
                }
                // The element names must match the page's input names exactly; if the page
                // changes, All returns null, the line throws, and the catch below shows the
                // generic message instead.
                webBrowserNFe.Document.All["ctl00$ContentPlaceHolder1$txtChaveAcessoCompleta"].InnerText = chaveNFe;
                webBrowserNFe.Document.All["ctl00$ContentPlaceHolder1$txtCaptcha"].Focus();
            }
            catch
            {
                Mbox.Show("NÃO FOI POSSIVEL CARREGAR O WEB-BROWSER COM O PORTAL DE NFE.", MboxBtn.OK, MboxImg.Erro);
            }
        }

        /// <summary>
        /// Opens the portal for the current grid row; the RecordCount and DataRow checks skip empty
        /// grids and non-data rows such as group or total rows, which have no DataRowView.
        /// </summary>
        private void btnAbrirNFePortal_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridConsultaNota.RecordCount > 0)
                {
                    if (gridConsultaNota.CurrentRow.DataRow != null)
                    {
                        // The button stays disabled while the modal browser window is open;
                        // AbrirNFePortal catches its own errors, so it is re-enabled even when
                        // loading fails.
                        btnAbrirNFePortal.Enabled = false;
                        DataRowView dataRow = gridConsultaNota.CurrentRow.DataRow as DataRowView;
                        AbrirNFePortal(dataRow["chNFe"].ToString());
                        btnAbrirNFePortal.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina btnAbrirNFePortal_Click - Erro " + ex.Message, MboxBtn.OK, MboxImg.Erro);
            }
        }

        /// <summary>
        /// Prints the rows the grid yields from GetDataRows with the rptConsultaNFe report, which
        /// binds each report field to a column of the DataRowView list.
        /// </summary>
        private void btnImprirRelatorio_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridConsultaNota.RecordCount > 0)
                {
                    EvveTia.Classes.Geral.EmpresaNf emp = EvveTia.Classes.Geral.EmpresaNf.GetFindEmpresa(_loja);

                    List<DataRowView> dataRow = gridConsultaNota.FilterRow.GridEX.GetDataRows().Select(l => (DataRowView)l.DataRow).ToList();

                    // The title's period is the earliest and latest dEmi among the printed rows,
                    // not the dates typed in the editors: rows dated 03/05 and 10/05 give
                    // "03/05/yyyy á 10/05/yyyy" even if the query covered the whole month.
                    string datainicial = dataRow.Min(l => Convert.ToDateTime(l["dEmi"])).ToString("dd/MM/yyyy");
                    string datafinal = dataRow.Max(l => Convert.ToDateTime(l["dEmi"])).ToString("dd/MM/yyyy");

                    EvveTia.Reports.rptConsultaNFe reports = new EvveTia.Reports.rptConsultaNFe();
                    reports.DataSource = dataRow;

                    // Bindings use a null data source so they resolve against the report's
                    // DataSource; dEmi is formatted as a short date and vNF with two decimals,
                    // once per row and once for the total field.
                    reports.txtDataEmissao.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "dEmi", "{0:dd/MM/yyyy}") });
                    reports.txtNumeroNota.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "NumNF") });
                    reports.lblNatOperacao.WidthF = 120f;
                    reports.txtNatOperacao.WidthF = 120f;
                    reports.txtNatOperacao.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "NatOperacao") });
                    reports.txtNomePessoa.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "xNome") });
                    reports.txtStatus.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "cSitNFe") });
                    reports.txtTotalNF.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "vNF", "{0:n2}") });
                    reports.txtTotalRpt.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "vNF", "{0:n2}") });
                    reports.lblTitulo.Text = emp.RazaoSocial + Environment.NewLine + "Relatório NFe Destinadas " + datainicial + " á " + datafinal;
                    frmRptPrint FormCheckRpt = new frmRptPrint(reports) { Text = "Relatório NFe Destinadas" };
                    FormCheckRpt.ShowDialog();

                }

            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina btnImprirRelatorio_Click - Erro " + ex.Message, MboxBtn.OK, MboxImg.Erro);
            }
        }

        /// <summary>
        /// A double-click on any row does the same as the Abrir NFe Portal button, including its
        /// checks for an empty grid or a non-data row.
        /// </summary>
        private void gridConsultaNota_RowDoubleClick(object sender, RowActionEventArgs e)
        {
            try
            {
                btnAbrirNFePortal_Click(sender, e);
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina gridConsultaNota_RowDoubleClick - Erro " + ex.Message, MboxBtn.OK, MboxImg.Erro);
            }
        }

        /// <summary>
        /// Sends the chosen manifestation event for every selected data row, in batches, after
        /// checking that none of the keys already has that event and that the certificate can be
        /// found.
        /// </summary>
        private void btnRegEventoNFe_Click(object sender, EventArgs e)
        {
            try
            {
                EvveTia.Classes.Geral.EmpresaNf emp = EvveTia.Classes.Geral.EmpresaNf.GetFindEmpresa(_loja);
                EvveTia.Classes.Notas.NFE.NFeConfig NFeConfigs = NFeConfig.Config(emp.CodEmpresa, 0);


                StringBuilder logEventos = new StringBuilder();
                // Selected items whose row has no DataRow (group headers, total row) are dropped,
                // so only real notes are sent.
                List<GridEXSelectedItem> selectedItems = gridConsultaNota.SelectedItems.OfType<GridEXSelectedItem>().ToList()
                                .Where(l => l.GetRow().DataRow != null).ToList();

                if (selectedItems.Count == 0)
                {
                    Mbox.Show("Não há Registros Selecionados", MboxBtn.OK, MboxImg.Informacao);
                    gridConsultaNota.Focus();
                    return;
                }

                // CienciaDaOperacao is kept only if SelectedIndex falls outside 0 to 3, for
                // example -1 when nothing is selected.
                TipoEvento TipoEventoAux = TipoEvento.CienciaDaOperacao;
                switch (cmbEventosNFe.SelectedIndex)
                {
                    case 0: TipoEventoAux = TipoEvento.ConfirmacaoDaOperacao; break;
                    case 1: TipoEventoAux = TipoEvento.CienciaDaOperacao; break;
                    case 2: TipoEventoAux = TipoEvento.DesconhecimentoDaOperacao; break;
                    case 3: TipoEventoAux = TipoEvento.OperacaoNaoRealizada; break;
                }

                List<string> chavesNFeSelect = selectedItems.OfType<GridEXSelectedItem>().ToList().Select(l => (l.GetRow().DataRow as DataRowView)["chNFe"].ToString()).ToList();

                int proc = 0;

                // This pass only checks; the first key that already has the event stops the whole
                // operation before anything is sent, so a partial selection is never registered.
                foreach (string chaveNFe in chavesNFeSelect)
                {
                    proc++;
                    Application.DoEvents();
                    lblStatusBar.Text = " Validando Lotes NFe " + proc + " de " + chavesNFeSelect.Count;
                    lblStatusBar.Refresh();
                    Refresh();

                    // The event is looked up by its numeric TipoEvento value, so the check depends
                    // on the enum's integer values.
                    if (NFeEventos.ExistEvento(chaveNFe, Convert.ToInt32(TipoEventoAux)))
                    {
                        Mbox.Show("Já existe um Evento Registrado com esse Nome para a Chave NFe " + chaveNFe, MboxBtn.OK, MboxImg.Informacao);
                        lblStatusBar.Text = string.Empty;
                        return;
                    }
                }

                string errorMSGCertificado;
                // A missing certificate is reported with the lookup's own message and stops here,
                // before the form is disabled.
                X509Certificate2 cert = CertificadoDigital.BuscaCertificado(out errorMSGCertificado, NFeConfigs.SerieCertificado);

                if (cert == null)
                {
                    Mbox.Show(errorMSGCertificado, MboxBtn.OK, MboxImg.Informacao);
                    return;
                }
                Enabled = false;
                Cursor = Cursors.WaitCursor;
                Refresh();

                // Keys are sent in pages of 10: the loop runs page i from 1 up to the count
                // NumberPagesListT returns, and PagesListT hands each call that page's keys.
                int total = Extension.NumberPagesListT(chavesNFeSelect, 10);
                for (int i = 1; i <= total; i++)
                {
                    Application.DoEvents();
                    lblStatusBar.Text = " Registrando Lotes Evento NFe " + i + " de " + total;
                    lblStatusBar.Refresh();
                    Refresh();

                    List<string> chaves = Extension.PagesListT(chavesNFeSelect, 10, i);
                    // Each call returns error text or nothing; the text is collected so one
                    // failing batch does not stop the others, and the event description sent is
                    // the combo text with accents removed.
                    logEventos.Append(NFeEventos.RegistrarManifDest(NFeConfigs, chaves, emp,
                        Extension.RemoverAcentos(cmbEventosNFe.Text), TipoEventoAux, 1));
                }

                Enabled = true;
                Cursor = Cursors.Default;
                Refresh();
                lblStatusBar.Text = string.Empty;
                // An empty log means every batch went through, and the grid is re-queried so new
                // event states show; otherwise the collected errors are shown in a read-only
                // scrolling window and the grid is left as it was.
                if (logEventos.ToString().Length == 0)
                {
                    Mbox.Show("Lotes Eventos Registrados com Sucesso!!!", MboxBtn.OK, MboxImg.Sucesso);

                    btnConsultarNota_Click(sender, e);

                }
                else
                {

                    var formErroEventos = new DevExpress.XtraEditors.XtraForm
                    {
                        FormBorderStyle = FormBorderStyle.FixedDialog,
                        StartPosition = FormStartPosition.CenterScreen,
                        Size = new Size(650, 500),
                        Text = "Erros ao Registrar Eventos NFe"
                    };

                    DevComponents.DotNetBar.Controls.TextBoxX txtErro = new DevComponents.DotNetBar.Controls.TextBoxX
                    {
                        ScrollBars = System.Windows.Forms.ScrollBars.Both,
                        ReadOnly = true,
                        Font = new Font("Tahoma", 14),
                        Multiline = true,
                        Dock = DockStyle.Fill,
                        Text = logEventos.ToString()
                    };
                    formErroEventos.Controls.Add(txtErro);
                    formErroEventos.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                Enabled = true;
                Cursor = Cursors.Default;
                Mbox.Show("Rotina btnRegEventoNFe_Click - Erro " + ex.Message, MboxBtn.OK, MboxImg.Erro);
            }
        }

        /// <summary>
        /// Runs the NSU import with the form disabled; exceptions from NFeDistribuicaoDFe are not
        /// caught there, so they arrive in this catch, which restores the form before reporting.
        /// </summary>
        private void btnImpNFeDest_Click(object sender, EventArgs e)
        {
            try
            {
                Enabled = false;
                Cursor = Cursors.WaitCursor;
                Refresh();

                NFeDistribuicaoDFe();

                Enabled = true;
                Cursor = Cursors.Default;
                Refresh();

            }
            catch (Exception ex)
            {
                Enabled = true;
                Cursor = Cursors.Default;
                Refresh();
                Mbox.Show("Rotina btnImpNFeDest_Click - Erro " + ex.Message, MboxBtn.OK, MboxImg.Erro);
            }
        }

        /// <summary>
        /// Opens the purchase entry form for the note in the current row, after checking that a row
        /// with a data record is current.
        /// </summary>
        private void btnEntradaNFe_Click(object sender, EventArgs e)
        {
            try
            {
                GridEXRow row = gridConsultaNota.CurrentRow;
                if (row == null)
                {
                    Mbox.Show("Nota Fiscal inválida!!!", MboxBtn.OK, MboxImg.Informacao);
                }
                else if (row.DataRow == null)
                {
                    Mbox.Show("Nota Fiscal inválida!!!", MboxBtn.OK, MboxImg.Informacao);
                }
                else
                {
                    DataRowView dataRow = row.DataRow as DataRowView;
                    string chaveNFe = dataRow["chNFe"].ToString();

                    EvveTia.Classes.Notas.NfEntradaCab nfEntradaCab = EvveTia.Classes.Notas.NfEntradaCab.GetFindNFe(chaveNFe);

                    // The entry form becomes a sibling MDI child of this form's MdiParent. It is
                    // shown before the key is written, so its Load has run by the time txtChaveNFe
                    // is filled and LeituraChaveNFe reads it.
                    frmPedidoEntradaNF frmPedidoEntradaNF = new frmPedidoEntradaNF { MdiParent = MdiParent };
                    frmPedidoEntradaNF.Show();
                    frmPedidoEntradaNF.txtChaveNFe.Text = chaveNFe;
                    frmPedidoEntradaNF.LeituraChaveNFe();
                }
            }
            catch (Exception ex)
            {
                lblStatusBar.Text = string.Empty;
                Mbox.Show("Rotina btnEntradaNFe_Click - Erro " + ex.Message, MboxBtn.OK, MboxImg.Erro);
            }
        }
        /// <summary>
        /// Selects every grid row so Registrar Eventos can act on all of them; any grid exception
        /// is ignored.
        /// </summary>
        private void btnSelecionarTudo_Click(object sender, EventArgs e)
        {
            try
            {
                gridConsultaNota.SelectAll();
            }
            catch { }
        }
        /// <summary>
        /// Imports documents addressed to the company from the NFeDistribuicaoDFe service, starting
        /// after the company's stored last NSU and looping until the service stops returning the
        /// status that continues the loop. The company comes from Geral.Loja, not from this form's
        /// _loja.
        /// </summary>
        private void NFeDistribuicaoDFe()
        {
            EvveTia.Classes.Geral.EmpresaNf emp = EvveTia.Classes.Geral.EmpresaNf.GetFindEmpresa(Geral.Loja);
            EvveTia.Classes.Notas.NFE.NFeConfig NFeConfigs = NFeConfig.Config(emp.CodEmpresa, 0);

            int processou = 0;
            // Without a certificate nothing is requested or saved; only the status text is cleared
            // at the end.
            X509Certificate2 cert = CertificadoDigital.BuscaCertificado(out _, NFeConfigs.SerieCertificado);
            if (cert != null)
            {
                List<resConsDest> resConsDests = new List<resConsDest>();
                // Starting cStat at "138" is what makes the while loop below run at least once.
                string cStat = "138";
                // NSUs are kept as 15-digit zero-padded strings: a stored value of "4521" becomes
                // "000000000004521".
                string ultNSU = Extension.PadLeftT<string>(emp.NFeDestUltNSU, 15, '0');
                // "9" padded with '9' gives 999999999999999, shown as the upper bound in the
                // status text until the first reply provides maxNSU.
                string maxNSU = Extension.PadLeftT<string>("9", 15, '9');

                distDFeInt distDFeInt = new distDFeInt { versao = "1.01" };
                distDFeInt.tpAmb = NFeConfigs.TipoAmbiente;
                distDFeInt.cUFAutor = emp.CodUf.ToString();
                distDFeInt.CNPJ = emp.Cnpj;
                distDFeInt.distNSU = new distNSU { ultNSU = Extension.PadLeftT<string>(emp.NFeDestUltNSU, 15, '0') };

                // The request is serialized once; later passes only rewrite its ultNSU node in
                // place, so the same XmlDocument is sent each time with a new starting point.
                XmlDocument xmlDistDFe = FuncoesNFe.Serializar(distDFeInt, null);
                XmlNamespaceManager nsmgrDist = new XmlNamespaceManager(xmlDistDFe.NameTable);
                nsmgrDist.AddNamespace("n", "http://www.portalfiscal.inf.br/nfe");

                // Timeout is 200000 milliseconds, that is 200 seconds for each call.
                IWebService NfeServico_Dist = new WebRequestWS(ConfigWsUrls.ConfigServico("1", "AN", NFeConfigs.TipoAmbiente, "55", TipoServico.NFeDistribuicaoDFe), cert, "NFeDistribuicaoDFe") { Timeout = 200000 };

                // Each pass sends the request and reads the reply; the loop continues only while
                // the reply status is "138", and a null reply forces "656" to end it.
                while (cStat == "138")
                {
                    processou++;
                    Application.DoEvents();
                    lblStatusBar.Text = "Importando NFe Destinadas Empresa " + Extension.Left(emp.NomeFant, 4) + " -  NSU " + Extension.ToInt64(ultNSU) + " de " + Extension.ToInt64(maxNSU);
                    lblStatusBar.Refresh();

                    NfeServico_Dist.NFeDistribuicaoDFe(xmlDistDFe);
                    retDistDFeInt Resultado = FuncoesNFe.DeserializarNFe<retDistDFeInt>(NfeServico_Dist.XmlRetornoSefaz.OuterXml);

                    if (Resultado != null)
                    {
                        cStat = Resultado.cStat;
                        // maxNSU is left unchanged when the status is "656", so the status text
                        // keeps the last bound that came back.
                        if (cStat != "656") maxNSU = Resultado.maxNSU;

                        if (Resultado.cStat == "138")
                        {
                            // Advancing ultNSU before unpacking keeps the next request moving
                            // forward even if every document in this batch fails to parse.
                            ultNSU = Resultado.ultNSU;

                            xmlDistDFe.SelectSingleNode("n:distDFeInt/n:distNSU/n:ultNSU", nsmgrDist).InnerText = Extension.PadLeftT<string>(ultNSU, 15, '0');

                            foreach (docZip docZip in Resultado.loteDistDFeInt.docZip)
                            {
                                try
                                {

                                    XmlDocument xml = new XmlDocument();
                                    try
                                    {
                                        // Each docZip holds gzip-compressed XML; if it fails to
                                        // load, it is loaded again with every '&' removed.
                                        xml.LoadXml(Function.DecompressGZip(docZip.Value));
                                    }
                                    catch
                                    {
                                        string xmlAux = Function.DecompressGZip(docZip.Value);
                                        xml.LoadXml(xmlAux.Replace("&", ""));
                                    }

                                    // The root element's attributes are stripped before the XML is
                                    // deserialized or queried.
                                    xml.DocumentElement.RemoveAllAttributes();

                                    // Only summary (resNFe) and full processed (procNFe) documents
                                    // are kept; any other schema in the batch is skipped.
                                    if (docZip.schema.Contains("resNFe"))
                                    {
                                        resNFe resNFeDest = FuncoesNFe.DeserializarNFe<resNFe>(xml.OuterXml);
                                        resNFeDest.NSU = docZip.NSU;
                                        // dEmi holds only the date part of dhRecbto, so later
                                        // date-range queries compare whole days.
                                        resNFeDest.dEmi = Extension.ToDateTime(resNFeDest.dhRecbto.ToString("dd/MM/yyyy"));
                                        resNFeDest.cSitConf = string.Empty;
                                        resConsDests.Add(resNFeDest);
                                    }
                                    else if (docZip.schema.Contains("procNFe"))
                                    {
                                        XmlNamespaceManager nsmgr = new XmlNamespaceManager(xml.NameTable);
                                        nsmgr.AddNamespace("n", "http://www.portalfiscal.inf.br/nfe");

                                        // For a full document the same resNFe shape is filled by
                                        // XPath from the protocol and emitter nodes; cSitNFe is
                                        // fixed to "1" and dEmi again keeps only the receipt date.
                                        resNFe resNFeDest = new resNFe
                                        {
                                            chNFe = xml.SelectSingleNode("/n:nfeProc/n:protNFe/n:infProt/n:chNFe", nsmgr).InnerText,
                                            CNPJ = xml.SelectSingleNode("/n:nfeProc/n:NFe/n:infNFe/n:emit/n:CNPJ", nsmgr).InnerText,
                                            cSitConf = string.Empty,
                                            cSitNFe = "1",
                                            dEmi = Extension.ToDateTime(Extension.ToDateTime(xml.SelectSingleNode("/n:nfeProc/n:protNFe/n:infProt/n:dhRecbto", nsmgr).InnerText).ToString("dd/MM/yyyy")),
                                            dhRecbto = Extension.ToDateTime(xml.SelectSingleNode("/n:nfeProc/n:protNFe/n:infProt/n:dhRecbto", nsmgr).InnerText),
                                            digVal = xml.SelectSingleNode("/n:nfeProc/n:protNFe/n:infProt/n:digVal", nsmgr).InnerText,
                                            IE = xml.SelectSingleNode("/n:nfeProc/n:NFe/n:infNFe/n:emit/n:IE", nsmgr).InnerText,
                                            NSU = docZip.NSU,
                                            tpNF = xml.SelectSingleNode("/n:nfeProc/n:NFe/n:infNFe/n:ide/n:tpNF", nsmgr).InnerText,
                                            vNF = Extension.ToDecimal(xml.SelectSingleNode("/n:nfeProc/n:NFe/n:infNFe/n:total/n:ICMSTot/n:vNF", nsmgr).InnerText.Replace(".", ",")),
                                            xNome = xml.SelectSingleNode("/n:nfeProc/n:NFe/n:infNFe/n:emit/n:xNome", nsmgr).InnerText
                                        };

                                        resConsDests.Add(resNFeDest);
                                    }
                                }
                                catch
                                {

                                }
                            }
                        }
                    }
                    else cStat = "656";
                }
                //Gravar  
                if (resConsDests.Count > 0 || Extension.ToInt64(ultNSU) != Extension.ToInt64(emp.NFeDestUltNSU))
                {
                    lblStatusBar.Text = "Gravando no Banco - NFe Destinadas Empresa " + emp.RazaoSocial;
                    Refresh();
                    NFeBase.GravarNFeDestinadas(resConsDests, emp.CodEmpresa, ultNSU);
                }
            }

            // Cleared on every path, including when no certificate was found.
            lblStatusBar.Text = string.Empty;
        }
    }
}
