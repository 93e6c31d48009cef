/*
 * Searches correction letters (CC-e) for the current store's NFe notes by date range, note-number
 * prefix and person-name prefix, and lists them in a grid. From the selected row the user can open
 * the detail form, email the letter's XML and a PDF of its report, or preview the report. Callers
 * set TipoConsulta before showing the form, because the Load handler reads it once to enable or
 * disable the email and print buttons. The email and print handlers read the grid's current row
 * and build the same rptCCe report from the note header, the store, the event and the recipient.
 * Both disable the whole form while they work and show progress text in the status bar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Balcao.Properties;
using EvveTia;
using EvveTia.Classes.Gerenciadores;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Notas;
using EvveTia.Classes.Notas.NFE;
using EvveTia.Reports;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using Janus.Windows.GridEX;
using SelroVia;
using SelroVia._ClassesUtil;
using Application = System.Windows.Forms.Application;
using Control = System.Windows.Forms.Control;
using MboxImg = SelroVia._ClassesUtil.MboxImg;

namespace Balcao.Notas
{
    /// <summary>
    /// Search screen for correction letters. TipoConsulta 1 makes it lookup-only: the email and
    /// print buttons stay off, and Enter or double-click on the grid just closes the form.
    /// </summary>
    public class frmCCePesquisa : XtraForm
    {
        public TextEdit txtNomePessoa;
        /// <summary>
        /// Docked at the bottom. Its Text shows progress while email or print runs, and it is set
        /// back to empty on every exit from those handlers.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx panelStatusBar;
        public DateEdit txtDataInicial;
        public Label SkinLabel38;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        public TextEdit txtNumeroNota;
        public DateEdit txtDataFinal;
        public Label label1;
        public Label label2;
        public Label label4;
        private DevComponents.DotNetBar.Bar barTop;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        /// <summary>
        /// The designer sets this to disabled. Only the Load handler enables it, and only when
        /// TipoConsulta is not 1.
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem btnEnviarEmail;
        /// <summary>
        /// Bound to the DataTable from each search. The other handlers read ChaveNFe, SeqEvento,
        /// NumProtocolo and InfProtAut from the DataRowView behind its current row.
        /// </summary>
        public GridEX gridConsultaCCe;
        /// <summary>
        /// Also disabled in the designer, and enabled only by the Load handler under the same
        /// TipoConsulta rule as the email button.
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem btnImprimirCCe;
        /// <summary>
        /// Also bound to F7 in the designer. It is disabled while a search runs and enabled again
        /// on both the success and the error path.
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem btnConsultarNota;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// TipoConsulta is still 0 when the constructor returns, which the Load handler treats as
        /// full mode. Set it after construction and before Show for it to take effect.
        /// </summary>
        public frmCCePesquisa()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 1 means lookup only. Any other value enables email and print, and opens the detail form
        /// from the grid.
        /// </summary>
        public int TipoConsulta { get; set; }

        /// <summary>
        /// Runs once when the form first loads. Changing TipoConsulta after that does not change
        /// the buttons.
        /// </summary>
        private void frmCCePesquisa_Load(object sender, EventArgs e)
        {
            // Any exception in here is discarded. The form then opens with email and print still
            // disabled, as the designer left them.
            try
            {
                ActiveControl = txtNumeroNota;
                gridConsultaCCe.ApplicationVisualStyles();
                txtDataInicial.Focus();
                //Caso seja somente consulta!!
                if (TipoConsulta == 1)
                {
                    btnEnviarEmail.Enabled = false;
                    btnImprimirCCe.Enabled = false;
                }
                else
                {
                    btnEnviarEmail.Enabled = true;
                    btnImprimirCCe.Enabled = true;
                }
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Enter gets the same two-way behaviour as gridConsultaCCe_DoubleClick, which has a copy
        /// of this logic, so a change here usually belongs there too.
        /// </summary>
        private void gridConsultaCCe_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The grid's EnterKeyBehavior is ControlEnter, so Return reaches this handler
                // instead of moving to the next row.
                if (e.KeyCode == Keys.Return)
                {
                    //Apenas consulta !!!
                    if (TipoConsulta == 1)
                    {
                        // In lookup mode this handler passes nothing back and only closes the
                        // form.
                        Close();
                    }
                    else
                    {
                        GridEXRow row = gridConsultaCCe.CurrentRow;
                        // With an empty grid there is no current row, so Enter does nothing.
                        if (row != null)
                        {
                            // The cast relies on the grid being bound to a DataTable, which
                            // btnConsultarNota_Click does. If the cast fails, the exception ends
                            // in the empty catch below.
                            DataRowView dr = (DataRowView)row.DataRow;
                            // Each Enter opens a separate frmCCe. It takes this form's MdiParent,
                            // so when this form has no MDI parent the detail opens as an ordinary
                            // top-level window.
                            frmCCe objfrmNotaFiscalSaida = new frmCCe
                            {
                                MdiParent = MdiParent
                            };
                            // Show runs before CarregarDadosCCe, so the detail form is already
                            // created and attached to the MDI parent when its data is loaded.
                            objfrmNotaFiscalSaida.Show();
                            objfrmNotaFiscalSaida.CarregarDadosCCe(dr);
                        }
                    }
                }
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Matches the Enter branch of gridConsultaCCe_KeyDown: lookup mode closes, full mode opens
        /// the detail form for the current row.
        /// </summary>
        private void gridConsultaCCe_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (TipoConsulta == 1)
                {
                    Close();
                }
                else
                {
                    GridEXRow row = gridConsultaCCe.CurrentRow;
                    // A double-click with no current row opens nothing.
                    if (row != null)
                    {
                        DataRowView dr = (DataRowView)row.DataRow;
                        frmCCe objfrmNotaFiscalSaida = new frmCCe
                        {
                            MdiParent = MdiParent
                        };
                        // Show comes before CarregarDadosCCe here too, so the data loads into a
                        // form that is already on screen.
                        objfrmNotaFiscalSaida.Show();
                        objfrmNotaFiscalSaida.CarregarDadosCCe(dr);
                    }
                }
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// The same button runs every search, and each run fully replaces the grid's contents.
        /// </summary>
        private void btnConsultarNota_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is disabled before the query so a second click cannot start a search
                // while one runs. The catch enables it again.
                btnConsultarNota.Enabled = false;
                Cursor = Cursors.WaitCursor;
                var dtbConsultaCCe = new DataTable();
                // A date box that does not parse as a date falls back to today at midnight, so
                // with both boxes blank only today's letters come back. The number and name
                // filters become prefix patterns: empty gives "%" (anything), and "123" gives
                // "123%". Results are always limited to the current store, Geral.Loja.
                dtbConsultaCCe = NFeEventos.ConsultaCCe(!txtDataInicial.Text.IsDate() ? DateTime.Now.ToString("dd/MM/yyyy").ToDateTime() : txtDataInicial.Text.ToDateTime(), !txtDataFinal.Text.IsDate() ? DateTime.Now.ToString("dd/MM/yyyy").ToDateTime() : txtDataFinal.Text.ToDateTime(), Geral.Loja, txtNumeroNota.Text == string.Empty ? "%" : txtNumeroNota.Text + "%", txtNomePessoa.Text == string.Empty ? "%" : txtNomePessoa.Text + "%");
                // Clears leftover sort keys so a sort from the previous search is not applied to
                // the new results.
                gridConsultaCCe.RootTable.SortKeys.Clear();
                // An empty result leaves an empty grid. The email and print handlers then refuse
                // to act because RecordCount is 0.
                gridConsultaCCe.DataSource = dtbConsultaCCe;
                btnConsultarNota.Enabled = true;
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The error path restores the button and cursor first, so the user can search
                // again after dismissing the message.
                btnConsultarNota.Enabled = true;
                Cursor = Cursors.Default;
                Mbox.Show("Erro - Descrição do Erro " + ex.Message + "!!!");
            }
        }

        /// <summary>
        /// Writes the letter's XML and a PDF of its report under the NFe folder, then emails both
        /// to the note's person. A file-writing failure goes to the outer catch and a sending
        /// failure to the inner one.
        /// </summary>
        private void btnEnviarEmail_Click(object sender, EventArgs e)
        {
            try
            {
                // Files are written under the process's current directory, not the executable's
                // folder. That directory can change while the program runs.
                var caminhoCompleto = Directory.GetCurrentDirectory() + "\\NFe";
                // The folder is created if needed, even when the grid check below then stops the
                // handler.
                if (!Directory.Exists(caminhoCompleto))
                {
                    Directory.CreateDirectory(caminhoCompleto);
                }
                //Verifica se há itens no grid !!!
                if (gridConsultaCCe.RecordCount == 0)
                {
                    Mbox.Show("Não há itens no Grid!!!");
                    gridConsultaCCe.Focus();
                    return;
                }

                //Verifica se tem linha selecionada no grid !!!
                if (gridConsultaCCe.CurrentRow.DataRow == null)
                {
                    Mbox.Show("CC-e inválida!!! Marque no Grid a CC-e que deseja enviar por Email!!!");
                    gridConsultaCCe.Focus();
                    return;
                }
                // Disables the whole form during the work. DoEvents lets the disabled state and
                // the status text paint before the long, blocking steps start.
                Enabled = false;
                Cursor = Cursors.WaitCursor;
                Refresh();
                Application.DoEvents();
                panelStatusBar.Text = @" Aguarde Enviando Email... ";
                panelStatusBar.Refresh();
                Cursor = Cursors.WaitCursor;
                // The first DataRowView field read below is InfProtAut, for the XML. NumProtocolo
                // names both files: for example, 555 gives NFe\555-cce-proc.xml and
                // NFe\555-cce-proc.pdf. ChaveNFe finds the note header and SeqEvento picks the
                // event.
                var dr = gridConsultaCCe.CurrentRow.DataRow as DataRowView;
                //XML
                var objXmlCCe = new XmlDocument();
                // InfProtAut holds the authorized event XML. LoadXml throws on empty or malformed
                // text, which goes to the outer catch before any file is written.
                objXmlCCe.LoadXml(dr["InfProtAut"].ToString());
                // Both files are named after NumProtocolo. Sending the same letter again
                // overwrites the earlier files.
                objXmlCCe.Save(caminhoCompleto + "\\" + dr["NumProtocolo"] + "-cce-proc.xml");
                //RELATORIO
                NFSaidaCab cabEvento = NFSaidaCab.Buscar(dr["ChaveNFe"].ToString());
                // The issuer is looked up from the current store, Geral.Loja, not from the grid
                // row. Its CodEmpresa also selects the sending email account further down.
                EmpresaNf infoEmitente = EmpresaNf.GetFindEmpresa(Geral.Loja);
                // The event is fetched again using the note's key and the row's SeqEvento,
                // converted to int. A DBNull there throws and is reported by the outer catch.
                NFeEventos eventoCCe = NFeEventos.FindCCe(cabEvento.ChaveNFE, Convert.ToInt32(dr["SeqEvento"]));
                // The recipient is the note's person, found by CodPessoa. That person's Email
                // field decides whether anything is sent.
                Pessoa infoDestinatario = Pessoa.Buscar(cabEvento.CodPessoa);
                // btnImprimirCCe_Click builds the report in the same way, so the two initializers
                // must be changed together.
                var objCce = new rptCCe
                {
                    EventoCce = eventoCCe,
                    SourceCabNFe = {DataSource = cabEvento},
                    SourceEmitente = {DataSource = infoEmitente},
                    SourceDestinatario = {DataSource = infoDestinatario}
                };
                // The PDF is written whether or not the recipient has a valid address.
                objCce.ExportToPdf(caminhoCompleto + "\\" + dr["NumProtocolo"] + "-cce-proc.pdf");
                // The inner catch reports any failure in this block, configuration errors
                // included, as a connection problem.
                try
                {
                    // If the address fails validation, no email goes out and the user is told so.
                    if (!infoDestinatario.Email.ValidaEmail())
                    {
                        // This early return restores the form itself because it leaves before the
                        // success path. The XML and PDF files stay on disk.
                        Enabled = true;
                        Cursor = Cursors.Default;
                        Refresh();
                        panelStatusBar.Text = string.Empty;
                        Mbox.Show("Email do destinatário inválido ou não cadastrado!!! O arquivo não foi enviado!!!");
                        return;
                    }
                    if (infoDestinatario.Email.ValidaEmail())
                    {
                        //EMAIL
                        var objEmail = new EvveTia.Classes.Gerenciadores.Email();
                        // The sender address, password, SMTP host, display name, SSL flag and port
                        // all come from the issuer's stored email settings.
                        var objEmailEmpresa = EvveTia.Classes.Geral.Email.Buscar(infoEmitente.CodEmpresa);
                        // The configuration is set on this new Email object before EnviarEmail
                        // uses it on the next call.
                        objEmail.SetarConfig(objEmailEmpresa.Endereco, objEmailEmpresa.Senha, objEmailEmpresa.Smtp, objEmailEmpresa.Nome, objEmailEmpresa.SSL, objEmailEmpresa.Porta);
                        // Both attachments are passed in a single string with the paths separated
                        // by ";".
                        objEmail.EnviarEmail(infoDestinatario.Email, "XML NFE", "Segue em anexo o Xml da NFe " + cabEvento.NumNF, caminhoCompleto + "\\" + dr["NumProtocolo"] + "-cce-proc.xml;" + caminhoCompleto + "\\" + dr["NumProtocolo"] + "-cce-proc.pdf");
                    }
                    // Reached only when EnviarEmail returns without throwing.
                    Enabled = true;
                    Cursor = Cursors.Default;
                    Refresh();
                    panelStatusBar.Text = string.Empty;
                    Mbox.Show("Arquivo enviado com Sucesso!!!", MboxImg.Image);
                }
                catch (Exception)
                {
                    // This catch covers the SMTP lookup, the configuration and the send. All of
                    // them get the same connection message with no exception text.
                    Enabled = true;
                    Cursor = Cursors.Default;
                    Refresh();
                    panelStatusBar.Text = string.Empty;
                    Mbox.Show("Erro ao Enviar Arquivos. Houve problemas de Conexão com a Internet, tente mais tarde!!!");
                }
            }
            catch (Exception ex)
            {
                // Every exit path restores the form, cursor and status bar. Without this, an error
                // would leave the whole window disabled.
                Enabled = true;
                Cursor = Cursors.Default;
                Refresh();
                panelStatusBar.Text = string.Empty;
                Mbox.Show("Erro - Descrição do Erro " + ex.Message + "!!!");
            }
        }

        /// <summary>
        /// Builds the same report as the email handler from the grid's current row and shows it in
        /// a modal preview. Nothing is written to disk.
        /// </summary>
        private void btnImprimirCCe_Click(object sender, EventArgs e)
        {
            try
            {
                //Verifica se há itens no grid !!!
                if (gridConsultaCCe.RecordCount == 0)
                {
                    Mbox.Show("Não há itens no Grid!!!");
                    gridConsultaCCe.Focus();
                    return;
                }

                //Verifica se tem linha selecionada no grid !!!
                if (gridConsultaCCe.CurrentRow.DataRow == null)
                {
                    Mbox.Show("CC-e inválida!!! Marque no Grid a CC-e que deseja imprimir!!!");
                    gridConsultaCCe.Focus();
                    return;
                }
                // Like the email handler, it disables the whole form and calls DoEvents so the
                // disabled state and status text paint before the lookups run.
                Enabled = false;
                Cursor = Cursors.WaitCursor;
                Refresh();
                Application.DoEvents();
                panelStatusBar.Text = @" Aguarde Imprimindo CC-e... ";
                panelStatusBar.Refresh();
                Cursor = Cursors.WaitCursor;
                // dr supplies ChaveNFe for the note header and SeqEvento for the event. No XML is
                // read in this path.
                var dr = gridConsultaCCe.CurrentRow.DataRow as DataRowView;
                NFSaidaCab cabEvento = NFSaidaCab.Buscar(dr["ChaveNFe"].ToString());
                // The issuer again comes from Geral.Loja and not from the row.
                EmpresaNf infoEmitente = EmpresaNf.GetFindEmpresa(Geral.Loja);
                NFeEventos eventoCCe = NFeEventos.FindCCe(cabEvento.ChaveNFE, Convert.ToInt32(dr["SeqEvento"]));
                Pessoa infoDestinatario = Pessoa.Buscar(cabEvento.CodPessoa);
                var objCce = new rptCCe
                {
                    EventoCce = eventoCCe,
                    SourceCabNFe = {DataSource = cabEvento},
                    SourceEmitente = {DataSource = infoEmitente},
                    SourceDestinatario = {DataSource = infoDestinatario}
                };
                // ShowDialog blocks until the preview closes. The form is re-enabled only after
                // that.
                var frmRpt = new SelroVia._FormsReport.frmRptPrint(objCce) {Text = "CC-e NFe -  " + cabEvento.NumNF};
                frmRpt.ShowDialog();
                // Runs only after the preview window closes, because ShowDialog blocks until then.
                Enabled = true;
                Cursor = Cursors.Default;
                Refresh();
                panelStatusBar.Text = string.Empty;
            }
            catch (Exception ex)
            {
                // Errors from the lookups, the report or the preview come here. The form is
                // restored and the exception text is shown.
                Enabled = true;
                Cursor = Cursors.Default;
                Refresh();
                panelStatusBar.Text = string.Empty;
                Mbox.Show("Erro - Descrição do Erro " + ex.Message + "!!!");
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent does not assign components, so it stays null and this call is
            // skipped. base.Dispose still runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCCePesquisa));
            Janus.Windows.GridEX.GridEXLayout gridConsultaCCe_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference gridConsultaCCe_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridConsultaCCe_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            this.txtNomePessoa = new DevExpress.XtraEditors.TextEdit();
            this.panelStatusBar = new DevComponents.DotNetBar.PanelEx();
            this.txtDataInicial = new DevExpress.XtraEditors.DateEdit();
            this.SkinLabel38 = new System.Windows.Forms.Label();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.txtNumeroNota = new DevExpress.XtraEditors.TextEdit();
            this.txtDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.barTop = new DevComponents.DotNetBar.Bar();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.btnConsultarNota = new DevComponents.DotNetBar.ButtonItem();
            this.btnEnviarEmail = new DevComponents.DotNetBar.ButtonItem();
            this.btnImprimirCCe = new DevComponents.DotNetBar.ButtonItem();
            this.gridConsultaCCe = new Janus.Windows.GridEX.GridEX();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomePessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataInicial.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataInicial.Properties)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroNota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFinal.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsultaCCe)).BeginInit();
            this.SuspendLayout();
            // 
            // txtNomePessoa
            // 
            this.txtNomePessoa.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNomePessoa.Location = new System.Drawing.Point(531, 10);
            this.txtNomePessoa.Name = "txtNomePessoa";
            this.txtNomePessoa.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomePessoa.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNomePessoa.Properties.Appearance.Options.UseBackColor = true;
            this.txtNomePessoa.Properties.Appearance.Options.UseForeColor = true;
            this.txtNomePessoa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNomePessoa.Size = new System.Drawing.Size(235, 20);
            this.txtNomePessoa.TabIndex = 3;
            this.txtNomePessoa.Tag = "SO";
            // 
            // panelStatusBar
            // 
            this.panelStatusBar.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelStatusBar.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelStatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelStatusBar.Location = new System.Drawing.Point(0, 511);
            this.panelStatusBar.Name = "panelStatusBar";
            this.panelStatusBar.Size = new System.Drawing.Size(997, 38);
            this.panelStatusBar.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelStatusBar.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelStatusBar.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelStatusBar.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelStatusBar.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelStatusBar.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelStatusBar.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelStatusBar.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelStatusBar.Style.GradientAngle = 90;
            this.panelStatusBar.TabIndex = 302;
            // 
            // txtDataInicial
            // 
            this.txtDataInicial.EditValue = null;
            this.txtDataInicial.EnterMoveNextControl = true;
            this.txtDataInicial.Location = new System.Drawing.Point(68, 10);
            this.txtDataInicial.Name = "txtDataInicial";
            this.txtDataInicial.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDataInicial.Properties.Mask.IgnoreMaskBlank = false;
            this.txtDataInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.txtDataInicial.Properties.Mask.ShowPlaceHolders = false;
            this.txtDataInicial.Properties.MaxValue = new DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.txtDataInicial.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.txtDataInicial.Size = new System.Drawing.Size(111, 20);
            this.txtDataInicial.TabIndex = 0;
            this.txtDataInicial.Tag = "DO";
            // 
            // SkinLabel38
            // 
            this.SkinLabel38.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel38.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel38.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel38.Location = new System.Drawing.Point(489, 13);
            this.SkinLabel38.Name = "SkinLabel38";
            this.SkinLabel38.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel38.Size = new System.Drawing.Size(48, 17);
            this.SkinLabel38.TabIndex = 293;
            this.SkinLabel38.Text = "Pessoa";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.txtNomePessoa);
            this.panelEx1.Controls.Add(this.txtDataInicial);
            this.panelEx1.Controls.Add(this.SkinLabel38);
            this.panelEx1.Controls.Add(this.txtNumeroNota);
            this.panelEx1.Controls.Add(this.txtDataFinal);
            this.panelEx1.Controls.Add(this.label1);
            this.panelEx1.Controls.Add(this.label2);
            this.panelEx1.Controls.Add(this.label4);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 57);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(997, 39);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 303;
            // 
            // txtNumeroNota
            // 
            this.txtNumeroNota.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNumeroNota.EnterMoveNextControl = true;
            this.txtNumeroNota.Location = new System.Drawing.Point(365, 10);
            this.txtNumeroNota.Name = "txtNumeroNota";
            this.txtNumeroNota.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txtNumeroNota.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNumeroNota.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumeroNota.Properties.Appearance.Options.UseForeColor = true;
            this.txtNumeroNota.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNumeroNota.Size = new System.Drawing.Size(116, 20);
            this.txtNumeroNota.TabIndex = 2;
            this.txtNumeroNota.TabStop = false;
            this.txtNumeroNota.Tag = "SO";
            // 
            // txtDataFinal
            // 
            this.txtDataFinal.EditValue = null;
            this.txtDataFinal.EnterMoveNextControl = true;
            this.txtDataFinal.Location = new System.Drawing.Point(203, 10);
            this.txtDataFinal.Name = "txtDataFinal";
            this.txtDataFinal.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDataFinal.Properties.Mask.IgnoreMaskBlank = false;
            this.txtDataFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.txtDataFinal.Properties.Mask.ShowPlaceHolders = false;
            this.txtDataFinal.Properties.MaxValue = new DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.txtDataFinal.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.txtDataFinal.Size = new System.Drawing.Size(111, 20);
            this.txtDataFinal.TabIndex = 1;
            this.txtDataFinal.Tag = "DO";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(321, 13);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label1.Size = new System.Drawing.Size(50, 17);
            this.label1.TabIndex = 291;
            this.label1.Text = "Nº Nota";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(12, 13);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label2.Size = new System.Drawing.Size(65, 17);
            this.label2.TabIndex = 287;
            this.label2.Text = "Data CC-e";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Cursor = System.Windows.Forms.Cursors.Default;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(181, 13);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label4.Size = new System.Drawing.Size(23, 17);
            this.label4.TabIndex = 288;
            this.label4.Text = "até";
            // 
            // barTop
            // 
            this.barTop.AccessibleDescription = "Navigation (bar3)";
            this.barTop.AccessibleName = "Navigation";
            this.barTop.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.barTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barTop.DockLine = 1;
            this.barTop.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.barTop.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.btnConsultarNota,
            this.btnEnviarEmail,
            this.btnImprimirCCe});
            this.barTop.Location = new System.Drawing.Point(0, 0);
            this.barTop.Name = "barTop";
            this.barTop.Size = new System.Drawing.Size(997, 57);
            this.barTop.Stretch = true;
            this.barTop.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barTop.TabIndex = 301;
            this.barTop.TabStop = false;
            this.barTop.Text = "Navigation";
            // 
            // labelItem1
            // 
            this.labelItem1.BeginGroup = true;
            this.labelItem1.Name = "labelItem1";
            // 
            // btnConsultarNota
            // 
            this.btnConsultarNota.BeginGroup = true;
            this.btnConsultarNota.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnConsultarNota.GlobalName = "bStop";
            this.btnConsultarNota.Image = global::Balcao.Properties.Resources.Pesquisar;
            this.btnConsultarNota.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnConsultarNota.Name = "btnConsultarNota";
            this.btnConsultarNota.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F7);
            this.btnConsultarNota.Text = "Consultar \r\nCC-e";
            this.btnConsultarNota.Click += new System.EventHandler(this.btnConsultarNota_Click);
            // 
            // btnEnviarEmail
            // 
            this.btnEnviarEmail.BeginGroup = true;
            this.btnEnviarEmail.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnEnviarEmail.Enabled = false;
            this.btnEnviarEmail.Image = ((System.Drawing.Image)(resources.GetObject("btnEnviarEmail.Image")));
            this.btnEnviarEmail.Name = "btnEnviarEmail";
            this.btnEnviarEmail.Text = "Enviar CC-e\r\nCliente";
            this.btnEnviarEmail.Click += new System.EventHandler(this.btnEnviarEmail_Click);
            // 
            // btnImprimirCCe
            // 
            this.btnImprimirCCe.BeginGroup = true;
            this.btnImprimirCCe.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnImprimirCCe.Enabled = false;
            this.btnImprimirCCe.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimirCCe.Image")));
            this.btnImprimirCCe.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnImprimirCCe.Name = "btnImprimirCCe";
            this.btnImprimirCCe.Text = "Imprimir\r\nCC-e";
            this.btnImprimirCCe.Click += new System.EventHandler(this.btnImprimirCCe_Click);
            // 
            // gridConsultaCCe
            // 
            this.gridConsultaCCe.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gridConsultaCCe.AlternatingColors = true;
            this.gridConsultaCCe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsultaCCe.DynamicFiltering = true;
            this.gridConsultaCCe.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnter;
            this.gridConsultaCCe.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.gridConsultaCCe.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.gridConsultaCCe.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.gridConsultaCCe.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridConsultaCCe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridConsultaCCe.GridLines = Janus.Windows.GridEX.GridLines.Horizontal;
            this.gridConsultaCCe.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.gridConsultaCCe.GroupByBoxVisible = false;
            this.gridConsultaCCe.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.Modern;
            this.gridConsultaCCe.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Office2003;
            this.gridConsultaCCe.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            gridConsultaCCe_Layout_0.Description = "tes";
            gridConsultaCCe_Layout_0.IsCurrentLayout = true;
            gridConsultaCCe_Layout_0.Key = "Grid1";
            gridConsultaCCe_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("gridConsultaCCe_Layout_0_Reference_0.Instance")));
            gridConsultaCCe_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("gridConsultaCCe_Layout_0_Reference_1.Instance")));
            gridConsultaCCe_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            gridConsultaCCe_Layout_0_Reference_0,
            gridConsultaCCe_Layout_0_Reference_1});
            gridConsultaCCe_Layout_0.LayoutString = resources.GetString("gridConsultaCCe_Layout_0.LayoutString");
            this.gridConsultaCCe.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridConsultaCCe_Layout_0});
            this.gridConsultaCCe.Location = new System.Drawing.Point(0, 96);
            this.gridConsultaCCe.Name = "gridConsultaCCe";
            this.gridConsultaCCe.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridConsultaCCe.ScrollBars = Janus.Windows.GridEX.ScrollBars.Both;
            this.gridConsultaCCe.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridConsultaCCe.SelectedFormatStyle.BackgroundImage")));
            this.gridConsultaCCe.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.VisibleSize;
            this.gridConsultaCCe.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridConsultaCCe.SelectedInactiveFormatStyle.BackgroundImage")));
            this.gridConsultaCCe.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.VisibleSize;
            this.gridConsultaCCe.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.gridConsultaCCe.Size = new System.Drawing.Size(997, 415);
            this.gridConsultaCCe.TabIndex = 304;
            this.gridConsultaCCe.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridConsultaCCe.UseGroupRowSelector = true;
            this.gridConsultaCCe.VisualStyle = Janus.Windows.GridEX.VisualStyle.Standard;
            this.gridConsultaCCe.DoubleClick += new System.EventHandler(this.gridConsultaCCe_DoubleClick);
            this.gridConsultaCCe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsultaCCe_KeyDown);
            // 
            // frmCCePesquisa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(997, 549);
            this.Controls.Add(this.gridConsultaCCe);
            this.Controls.Add(this.panelStatusBar);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.barTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCCePesquisa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consulta CC-e";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmCCePesquisa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtNomePessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataInicial.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataInicial.Properties)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFinal.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsultaCCe)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
