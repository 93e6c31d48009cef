/*
 * Searches outgoing electronic invoices, lists them in a grid, and then either closes, opens the
 * chosen invoice in the invoice form, prints its DANFE, or emails its files, depending on the
 * form's settings. The caller sets CodEmpresa for the company to search and TipoConsulta, which
 * starts at 1; any other value enables the print and email buttons and makes Enter or double-click
 * open the row instead of closing. btnConsultarNota_Click fills the grid with NFSaidaCab rows, and
 * every later action reads those rows back from the grid. The print and email actions only act on
 * notes with status "F" that carry stored authorization data.
 */
using EvveTia;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Notas;
using EvveTia.Classes.Notas.NFE;
using EvveTia.Classes.Notas.NFE.FuncoesDiversas;
using EvveTia.Reports;
using DevComponents.DotNetBar;
using DevExpress.XtraEditors;
using Janus.Windows.GridEX;
using SelroVia._ClassesUtil;
using SelroVia._FormsReport;
using NFeLib.NFE.BaseNF;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Balcao.Notas
{
    public partial class frmPesquisaNFeSaida : XtraForm
    {
        public frmPesquisaNFeSaida()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form loads. It applies the grid's visual style and unlocks the output
        /// buttons only when TipoConsulta is 2.
        /// </summary>
        private void frmPesquisaNFeSaida_Load(object sender, EventArgs e)
        {
            try
            {
                this.ActiveControl = txtNumeroNota;
                gridConsultaNota.ApplicationVisualStyles();

                // Focus goes to the start date, the first field in tab order, even though
                // ActiveControl was just set to the note number box.
                txtDataInicial.Focus();

                if (TipoConsulta == 2)
                {
                    btnImprimirDanfe.Enabled = true;
                    btnEnviarEmail.Enabled = true;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// With TipoConsulta 1, Enter closes the form. Otherwise Enter opens the current row in the
        /// invoice form, following the same path as gridConsultaNota_DoubleClick.
        /// </summary>
        private void gridConsultaNota_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (TipoConsulta == 1)
                    { this.Close(); }
                    else
                    {
                        var linha = gridConsultaNota.CurrentRow;
                        if (linha != null)
                        {
                            // The cast relies on the grid being bound to a List<NFSaidaCab> by
                            // btnConsultarNota_Click.
                            var notaSaida = (NFSaidaCab)linha.DataRow;
                            var listaItens = NFSaidaItens.Buscar(notaSaida);
                            // When frmNFe._instancia is null, the invoice form is given this
                            // form's MDI parent and shown before its data is loaded. Otherwise the
                            // open form is brought forward and reloaded with the chosen note.
                            if (frmNFe._instancia == null)
                            {
                                frmNFe.Instancia.MdiParent = this.MdiParent;
                                frmNFe.Instancia.Show();
                                frmNFe.Instancia.CarregarDadosNotaFiscal(notaSaida, listaItens);
                            }
                            else
                            {
                                frmNFe.Instancia.BringToFront();
                                frmNFe.Instancia.CarregarDadosNotaFiscal(notaSaida, listaItens);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Repeats the Enter-key behaviour of gridConsultaNota_KeyDown for a double-click.
        /// </summary>
        private void gridConsultaNota_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (TipoConsulta == 1)
                { this.Close(); }
                else
                {
                    var linha = gridConsultaNota.CurrentRow;
                    if (linha != null)
                    {
                        var notaSaida = (NFSaidaCab)linha.DataRow;
                        var listaItens = NFSaidaItens.Buscar(notaSaida);
                        if (frmNFe._instancia == null)
                        {
                            frmNFe.Instancia.MdiParent = this.MdiParent;
                            frmNFe.Instancia.Show();
                            frmNFe.Instancia.CarregarDadosNotaFiscal(notaSaida, listaItens);
                        }
                        else
                        {
                            frmNFe.Instancia.BringToFront();
                            frmNFe.Instancia.CarregarDadosNotaFiscal(notaSaida, listaItens);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #region Métodos

        /// <summary>
        /// Runs the search and binds the result to the grid. The button is disabled while the
        /// search runs and is re-enabled on both the success path and the error path.
        /// </summary>
        private void btnConsultarNota_Click(object sender, EventArgs e)
        {
            try
            {
                btnConsultarNota.Enabled = false;
                this.Cursor = Cursors.WaitCursor;

                List<NFSaidaCab> lst = new List<NFSaidaCab>();

                // A date box whose text is not a valid date falls back to today, formatted as
                // dd/MM/yyyy so the value carries no time of day. The note number and person name
                // get a trailing "%": typing 12 sends "12%", and an empty box sends "%" alone.
                lst = NFSaidaCab.ConsultaNFe(!(txtDataInicial.Text.IsDate()) ? System.DateTime.Now.ToString("dd/MM/yyyy").ToDateTime() : txtDataInicial.Text.ToDateTime(),
                    !(txtDataFinal.Text.IsDate()) ? System.DateTime.Now.ToString("dd/MM/yyyy").ToDateTime() : txtDataFinal.Text.ToDateTime(),
                    CodEmpresa,
                    txtNumeroNota.Text == string.Empty ? "%" : txtNumeroNota.Text + "%",
                    txtNomePessoa.Text == string.Empty ? "%" : txtNomePessoa.Text + "%");

                // Clears any sort left over from an earlier search, so the new list first shows in
                // the order ConsultaNFe returned it.
                gridConsultaNota.RootTable.SortKeys.Clear();

                gridConsultaNota.DataSource = lst;

                btnConsultarNota.Enabled = true;
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                btnConsultarNota.Enabled = true;
                this.Cursor = Cursors.Default;
                Mbox.Show("Erro " + ex.Message);
            }
        }

        /// <summary>
        /// Sends the XML and a PDF DANFE to each recipient for the checked rows that have status
        /// "F" and non-empty InfProtAut. Both files are written to an NFe folder under the current
        /// directory.
        /// </summary>
        private void btnEnviarEmail_Click(object sender, EventArgs e)
        {
            try
            {
                List<NFSaidaCab> lista = gridConsultaNota.GetCheckedRows().OfType<GridEXRow>().ToList().Select(l => (NFSaidaCab)l.DataRow).ToList();
                EmpresaNf empresa = EmpresaNf.GetFindEmpresa(CodEmpresa);
                NFeConfig config = NFeConfig.Config(empresa.CodEmpresa, 0);

                var diretorio = Directory.GetCurrentDirectory();
                var pathDi = diretorio + "\\NFe";
                if (!Directory.Exists(pathDi))
                { Directory.CreateDirectory(pathDi); }

                // If no checked row qualifies, the method returns before the form is disabled, so
                // nothing has to be restored.
                if(lista.Where(l => l.Status == "F" && l.InfProtAut.Length > 0).ToList().Count == 0)
                {
                    Mbox.Show("Não há itens marcados !!! Marque apenas NFe com Status 'F' ");
                    gridConsultaNota.Focus();
                    return;
                }

                // The form stays disabled for the whole loop. It is re-enabled after the loop and
                // also in the outer catch.
                this.Enabled = false;
                this.Cursor = Cursors.WaitCursor;
                Refresh();

                var cont = 0;
                var erros = string.Empty;
                foreach (var item in lista.Where(l => l.Status == "F" && l.InfProtAut.Length > 0).ToList())
                {
                    cont += 1;
                    // Lets pending window messages run, so the status text and cursor repaint
                    // between notes.
                    Application.DoEvents();
                    panelStatusBar.Text = " Enviando Email " + cont + " de " + lista.Count;
                    panelStatusBar.Refresh();
                    this.Cursor = Cursors.WaitCursor;

                    var listaItens = NFSaidaItens.Buscar(item);
                    var pessoa = Pessoa.Buscar(item.CodPessoa);
                    var transporte = NFeTransporte.FindLanc(item);
                    Pessoa transportadora = null;
                    if (transporte != null)
                    { transportadora = Pessoa.Buscar(transporte.CodPessoa); }

                    // Builds the NFe object from the stored data, then attaches the signature
                    // saved in SignatureAut instead of signing it again.
                    var nfe = NFeXml.GerarNFe(config, empresa, pessoa, item, listaItens, "1", null, transporte, transportadora, null, "55", null);
                    nfe.Signature = EvveTia.Classes.Notas.NFE.FuncoesDiversas.FuncoesNFe.DeserializarNFe<NFeLib.NFE.BaseNF.AssinaturaDig.Signature>(item.SignatureAut);

                    // Wraps the stored protocol from InfProtAut in a receipt object holding
                    // exactly one protNFe. XmlNFeProcessada can then join it with the NFe.
                    NFeLib.NFE.BaseNF.Servicos.Autorizacao.retConsReciNFe retAut = new NFeLib.NFE.BaseNF.Servicos.Autorizacao.retConsReciNFe
                    {
                        protNFe = new List<NFeLib.NFE.BaseNF.Protocolo.protNFe>
                {
                    EvveTia.Classes.Notas.NFE.FuncoesDiversas.FuncoesNFe.DeserializarNFe<NFeLib.NFE.BaseNF.Protocolo.protNFe>(item.InfProtAut)
                }
                    };
                    // The file is named after the access key. A ChaveNFE of K becomes "<current
                    // dir>\NFe\K-nfe-proc.xml", and the PDF below uses the same name with ".pdf".
                    nfeProc.XmlNFeProcessada(retAut, nfe, config.NFeVersao).Save(pathDi + @"\" + item.ChaveNFE + "-nfe-proc.xml");

                    rptNFe report = new rptNFe
                    {
                        Transportadora = transportadora,
                        TransporteVolumes = transporte,
                    };
                    report.SourceCabNFe.DataSource = item;
                    report.SourceItensNFe.DataSource = listaItens;
                    report.SourceEmitente.DataSource = empresa;
                    report.SourceDestinatario.DataSource = pessoa;
                    report.ExportToPdf(pathDi + @"\" + item.ChaveNFE + "-nfe-proc.pdf");

                    // The inner try limits a failure to this one note. Its message is added to
                    // erros and the loop moves on to the next note.
                    try
                    {
                        if (pessoa.Email.ValidaEmail())
                        {
                            var email = new EvveTia.Classes.Gerenciadores.Email();
                            var emailDesti = EvveTia.Classes.Geral.Email.Buscar(empresa.CodEmpresa);
                            email.SetarConfig(emailDesti.Endereco, emailDesti.Senha, emailDesti.Smtp, emailDesti.Nome, emailDesti.SSL, emailDesti.Porta);
                            // Both attachments are passed as one string, with the XML and PDF
                            // paths separated by ";". The sender settings come from the Email
                            // record of the issuing company.
                            email.EnviarEmail(pessoa.Email, "XML NFE", "Segue em anexo o Xml da NFe " + item.NumNF , pathDi + @"\" + item.ChaveNFE + "-nfe-proc.xml" + ";" + pathDi + @"\" + item.ChaveNFE + "-nfe-proc.pdf");
                        }
                        else erros += "NFe " + item.NumNF + ": Email do destinatário inválido ou não cadastrado\n";
                    }
                    catch (Exception ex)
                    {
                        erros += "NFe " + item.NumNF + ": " + ex.Message + "\n";
                    }
                }

                this.Enabled = true;
                this.Cursor = Cursors.Default;
                Refresh();
                panelStatusBar.Text = string.Empty;

                // The success message appears only when no note added a line to erros.
                if (erros.Length > 0)
                { Mbox.Show("Erro ao enviar Email:\n" + erros); }
                else
                { Mbox.Show("Notas enviadas com Sucesso !!!", MboxImg.Sucesso); }
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                this.Cursor = Cursors.Default;
                Refresh();
                panelStatusBar.Text = string.Empty;
                Mbox.Show("Erro Rotina btnEnviarEmail_Click " + ex.Message + " !!!");
            }
        }

        /// <summary>
        /// Prints the DANFE for the current grid row, after checking that the grid has rows, that
        /// the row has data, and that the note has status "F" and a non-empty NumProtAut.
        /// </summary>
        private void btnImprimirDanfe_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridConsultaNota.RecordCount > 0)
                {
                    if (gridConsultaNota.CurrentRow.DataRow != null)
                    {
                        var notaSaida = gridConsultaNota.CurrentRow.DataRow as NFSaidaCab;
                        var listaItens = NFSaidaItens.Buscar(notaSaida);
                        EmpresaNf empresa = EmpresaNf.GetFindEmpresa(CodEmpresa);
                        Pessoa pessoa = Pessoa.Buscar(notaSaida.CodPessoa);
                        if (notaSaida.Status == "F" && notaSaida.NumProtAut.Length > 0)
                        {
                            this.Enabled = false;
                            this.Cursor = Cursors.Default;
                            Refresh();

                            var transporte = NFeTransporte.FindLanc(notaSaida);
                            Pessoa transportadora = null;
                            if (transporte != null)
                            { transportadora = Pessoa.Buscar(transporte.CodPessoa); }

                            rptNFe report = new rptNFe { Transportadora = transportadora, TransporteVolumes = transporte };
                            report.SourceCabNFe.DataSource = notaSaida;
                            report.SourceItensNFe.DataSource = listaItens;
                            report.SourceEmitente.DataSource = empresa;
                            report.SourceDestinatario.DataSource = pessoa;
                            // ShowDialog blocks until the print preview closes. Only then is this
                            // form re-enabled and focused again.
                            frmRptPrint d = new frmRptPrint(report);
                            d.Text = "Danfe NFe " + notaSaida.NumNF;
                            d.ShowDialog();

                            this.Enabled = true;
                            this.Cursor = Cursors.Default;
                            Refresh();

                            this.Focus();
                        }
                        else
                        { Mbox.Show("Só poderá ser impresso Danfe de NFe que esteja com Status 'F' e esteja autorizada no Sefaz!!!"); }
                    }
                    else
                    { Mbox.Show("Selecione uma Linha válida no Grid para imprimir o Danfe!!!"); }
                }
                else
                { Mbox.Show("Não há dados no Grid!!!"); }
            }
            catch (Exception ex)
            {
                // Re-enables the form in case the exception happened after it was disabled above.
                this.Enabled = true;
                this.Cursor = Cursors.Default;
                Refresh();
                Mbox.Show("Erro Rotina btnImprimirDanfe_Click " + ex.Message + " !!!");
            }
        }

        #endregion
    }
}
