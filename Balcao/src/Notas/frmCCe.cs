/*
 * Lets a user pick an issued invoice by its 44-character key, type correction lines into a grid,
 * send them as an electronic correction letter, and then save, e-mail and print the result. It can
 * also reload an earlier letter from a search and print it again. The screen switches between two
 * states. LimparCampos sets the editable state on load and on "Nova". CarregarDadosCCe, or a
 * successful send, sets the locked state. The button flags, the key box and the grid permissions
 * always change together. The grid is bound to bindingSourceItensCCe, whose List<CCeItens> is
 * joined with '|' when sending and rebuilt by splitting on '|' when loading. Invoice lookups go
 * through NFSaidaCab.Buscar, and the send itself is handed to frmNFeEnviarWS, whose return
 * properties decide whether the form locks.
 */
using EvveTia;
using EvveTia.Classes.Gerenciadores;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Notas;
using EvveTia.Classes.Notas.NFE;
using EvveTia.Classes.Notas.NFE.FuncoesDiversas;
using CCeItens = EvveTia.Classes.Notas.NFE.NFeEventos.CCeItens;
using EvveTia.Reports;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using Janus.Windows.GridEX;
using SelroVia;
using SelroVia._ClassesUtil;
using SelroVia._FormsNotas;
using SelroVia._FormsProdutos;
using SelroVia._FormsReport;
using SelroVia._FormsUtil;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace Balcao.Notas
{
    /// <summary>
    /// Every event handler and helper in this form catches its own exceptions and shows them
    /// through Mbox.Show, prefixed with "Erro Rotina" and the method name.
    /// </summary>
    public class frmCCe : DevExpress.XtraEditors.XtraForm
    {
        private DevComponents.DotNetBar.Bar bar2;
        private DevComponents.DotNetBar.ButtonItem btnEnviarCCe;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        /// <summary>
        /// The key box is the only header field the user can edit, since every other header editor
        /// starts disabled. Sending and printing both read the key again from its text, not from
        /// the other fields.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit txtChaveNFe;
        public System.Windows.Forms.Label SkinLabel30;
        public DevExpress.XtraEditors.TextEdit txtNomeEmpresa;
        public System.Windows.Forms.Label SkinLabel47;
        public DevExpress.XtraEditors.DateEdit txtDataEmissao;
        public System.Windows.Forms.Label SkinLabel1;
        public System.Windows.Forms.Label label6;
        public DevExpress.XtraEditors.TextEdit txtNomeFornecedor;
        public DevExpress.XtraEditors.TextEdit txtNumeroNotaFiscal;
        public System.Windows.Forms.Label SkinLabel29;
        private DevComponents.DotNetBar.ButtonItem btnNovaNota;
        /// <summary>
        /// The grid shows and edits the CC-e lines. Its RootTable edit, add and delete flags are
        /// switched on by LimparCampos and off whenever a letter is loaded or authorised.
        /// </summary>
        private Janus.Windows.GridEX.GridEX gridItensCCe;
        /// <summary>
        /// This binding source carries the state that matters here: after load it holds the
        /// List&lt;CCeItens&gt; that btnEnviarCCe casts back and joins.
        /// </summary>
        private BindingSource bindingSourceItensCCe;
        public DevExpress.XtraEditors.TextEdit txtNumProtAut;
        public Label label14;
        public DevExpress.XtraEditors.DateEdit txtDataAut;
        public Label label1;
        /// <summary>
        /// The sequence number field is state, not just display: btnImprimirCCe parses it with
        /// Extension.ToInt32 to find the event to print. The layout code starts it at "0", but
        /// LimparCampos clears it.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit txtSeqEvento;
        public Label label2;
        private ButtonItem btnImprimirCCe;
        private ButtonItem btnConsultarCCe;
        /// <summary>
        /// The container registers the binding source, so Dispose releases it along with the other
        /// registered components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;        

        public frmCCe()
        {
            // Builds the controls and wires every event. The screen's starting state is only set
            // later, when Load runs LimparCampos.
            InitializeComponent();
        }       

        private void frmNFeCCe_Load(object sender, EventArgs e)
        {
            try
            {
                // The binding source gets no DataSource in the layout code, so this first reset is
                // what binds an empty List<CCeItens> before the user can type lines.
                this.LimparCampos();
            }
            catch (Exception ex)
            {
                Mbox.Show("Erro Rotina frmNFeCCe_Load " + ex.Message);                
            }
        }

        private void btnConsultarCCe_Click(object sender, EventArgs e)
        {
            try
            {                
                frmCCePesquisa pesquisa = new frmCCePesquisa();
                // Type 1 is passed to the search dialog. The row selected when the dialog closes
                // is what gets loaded, so closing with a row still highlighted loads that row.
                pesquisa.TipoConsulta = 1;
                pesquisa.WindowState = FormWindowState.Normal;
                pesquisa.ShowDialog();                

                // No selected row is treated as "letter not found", and the screen is reset.
                GridEXRow rowNfe = pesquisa.gridConsultaCCe.CurrentRow;
                if (rowNfe != null)
                {
                    // The search grid's rows are cast to DataRowView, so they come from a
                    // DataView. CarregarDadosCCe reads columns from it by name, and each of those
                    // columns has to be there.
                    DataRowView drw = (DataRowView)rowNfe.DataRow;
                    this.CarregarDadosCCe(drw);
                }
                else
                {
                    this.LimparCampos();
                    // The reset runs before the message, so the empty screen is already showing
                    // behind the message box.
                    Mbox.Show("CC-e inexistente!!!");
                }
            }
            catch (Exception ex)
            {                
                Mbox.Show("Erro Rotina btnConsultarCCe_Click " + ex.Message);
            }
        }

        /// <summary>
        /// Shows a letter that was already sent, in read-only mode. Sending is disabled and
        /// printing is enabled, because an authorised letter is not sent again from this screen.
        /// </summary>
        public void CarregarDadosCCe(DataRowView drw)
        {
            try
            {               

                // Each column is read by name. A missing column throws into the catch below,
                // leaving the fields set so far filled and the grid and buttons unchanged.
                this.txtChaveNFe.Text = drw["ChaveNFE"].ToString();
                // Convert.ToDateTime throws on DBNull. A row with no emission date or reception
                // date stops the load at that field and reports it through the catch.
                this.txtDataEmissao.Text = Convert.ToDateTime(drw["DataEmissao"]).ToString("dd/MM/yyyy");
                this.txtNumeroNotaFiscal.Text = drw["NumNF"].ToString();           
                this.txtNomeEmpresa.Text = drw["NomeEmpresa"].ToString();           
                this.txtNomeFornecedor.Text = drw["NomePessoa"].ToString();          
                this.txtNumProtAut.Text = drw["NumProtocolo"].ToString();         
                this.txtSeqEvento.Text = drw["SeqEvento"].ToString();                
                // Only the date part of the reception time is shown. The time of day is dropped by
                // the "dd/MM/yyyy" format.
                this.txtDataAut.Text = Convert.ToDateTime(drw["DataHoraRecEvento"]).ToString("dd/MM/yyyy");                

                List<CCeItens> lstItensCCe = new List<CCeItens>();

                // Rebuilds the grid rows from the stored text by splitting on '|', which undoes
                // the join done when the letter is sent. An empty Texto still yields one empty
                // row. The ToUpper means reloaded lines can differ in case from what was typed.
                List<string> lstTexto = drw["Texto"].ToString().Split(new char[] { '|' }).ToList();
                lstTexto.ForEach(l =>
                {
                    lstItensCCe.Add(new CCeItens
                    {
                        Descricao = l.ToUpper()                        
                    });

                });

                // Assigning a new list rebinds the grid, and the lines typed before are discarded.
                this.bindingSourceItensCCe.DataSource = lstItensCCe;

                this.btnEnviarCCe.Enabled = false;
                this.btnImprimirCCe.Enabled = true;

                // The key box is disabled so that the key a later print reads stays the key of the
                // loaded letter.
                this.txtChaveNFe.Enabled = false;
                this.txtChaveNFe.BackColor = Color.Transparent;

                // With editing, adding and deleting off, the grid shows the stored lines read-only
                // until LimparCampos turns them back on.
                this.gridItensCCe.RootTable.AllowEdit = InheritableBoolean.False;
                this.gridItensCCe.RootTable.AllowAddNew = InheritableBoolean.False;
                this.gridItensCCe.RootTable.AllowDelete = InheritableBoolean.False;
            }
            catch (Exception ex)
            {                
                Mbox.Show("Erro Rotina CarregarDadosCCe " + ex.Message);
            }
        }

        #region Navegadores

        private void btnNovaNota_Click(object sender, EventArgs e)
        {
            try
            {
                // Reached with the "Nova" button or its F11 shortcut. It returns the screen to the
                // editable state and discards any lines typed so far.
                this.LimparCampos();
            }
            catch (Exception ex)
            {                
                Mbox.Show("Erro Rotina btnNovaNota_Click " + ex.Message);
            }
        }

        #endregion

        private void txtChaveNFe_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                frmPesquisaNFeSaida pesq = new frmPesquisaNFeSaida();
                pesq.TipoConsulta = 1; //Chave
                pesq.WindowState = FormWindowState.Normal;
                pesq.CodEmpresa = Geral.Loja;
                // ShowDialog blocks until the invoice search closes. Whatever row is current at
                // that moment is loaded, the same rule the CC-e search follows.
                pesq.ShowDialog();

                // The selected row is cast straight to NFSaidaCab, so the search grid must be
                // bound to objects of that type.
                GridEXRow ge = pesq.gridConsultaNota.CurrentRow;
                if (ge != null)
                {                    
                    NFSaidaCab nfeCab = (NFSaidaCab)ge.DataRow;
                    this.CarregarDadosNotaFiscal(nfeCab);
                }
                else
                {
                    this.LimparCampos();
                    Mbox.Show("Nota Fiscal Inexistente!!!");
                    // The second reset runs after the message box closes, so focus goes back to
                    // the key box.
                    this.LimparCampos();
                }
            }
            catch (Exception ex)
            {                
                Mbox.Show("Erro Rotina txtChaveNFe_Properties_ButtonClick " + ex.Message);
            }
        }

        /// <summary>
        /// Fills only the invoice header fields. It leaves the grid, the protocol fields and the
        /// button state as they were, so lines already typed survive choosing a different invoice.
        /// </summary>
        private void CarregarDadosNotaFiscal(NFSaidaCab nfeCab)
        {
            try
            {
                this.txtChaveNFe.Text = nfeCab.ChaveNFE;
                // Here DataEmissao is used as a DateTime directly, unlike the DataRowView path,
                // which has to convert it.
                this.txtDataEmissao.Text = nfeCab.DataEmissao.ToString("dd/MM/yyyy");
                this.txtNumeroNotaFiscal.Text = nfeCab.NumNF;     
                this.txtNomeEmpresa.Text = nfeCab.NomeEmpresa;    
                this.txtNomeFornecedor.Text = nfeCab.NomePessoa;
            }
            catch (Exception ex)
            {                
                Mbox.Show("Erro Rotina CarregarDadosNotaFiscal " + ex.Message);
            }
        }

        /// <summary>
        /// Resets the screen to a new, editable letter. The lines start as an empty
        /// List&lt;CCeItens&gt;, which is the type btnEnviarCCe casts the binding source back to.
        /// </summary>
        private void LimparCampos()
        {
            try
            {                
                this.btnEnviarCCe.Enabled = true;
                // Printing starts disabled again because a new letter has no protocol or sequence
                // number to look up yet.
                this.btnImprimirCCe.Enabled = false;                
                this.txtChaveNFe.Enabled = true;
                this.txtChaveNFe.BackColor = Color.White;

                this.txtChaveNFe.Text = string.Empty;
                this.txtNumeroNotaFiscal.Text = string.Empty;
                this.txtDataEmissao.Text = string.Empty;                
                this.txtNomeEmpresa.Text = string.Empty;                
                this.txtNomeFornecedor.Text = string.Empty;      
                this.txtNumProtAut.Text = string.Empty;                                               
                this.txtSeqEvento.Text = string.Empty;
                this.txtDataAut.Text = string.Empty;

                // A fresh empty list each time means nothing from a previous letter stays in the
                // grid, and its type matches the cast in btnEnviarCCe.
                this.bindingSourceItensCCe.DataSource = new List<CCeItens>();

                this.gridItensCCe.RootTable.AllowEdit = InheritableBoolean.True;
                this.gridItensCCe.RootTable.AllowAddNew = InheritableBoolean.True;
                this.gridItensCCe.RootTable.AllowDelete = InheritableBoolean.True;
                // Focus goes to the key box because it is the first thing the user has to fill on
                // a new letter.
                this.txtChaveNFe.Focus();
            }
            catch (Exception ex)
            {                
                Mbox.Show("Erro Rotina LimparCampos " + ex.Message);
            }
        }       

        private void txtChaveNFe_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)Keys.Enter)
                {
                    // A lookup only runs when Enter is pressed and the text is exactly 44
                    // characters long. Any other length is ignored without a message.
                    if (txtChaveNFe.Text.Length == 44)
                    {
                        // Buscar returns null when no invoice has this key. That null is what
                        // sends the code down the reset-and-message branch.
                        NFSaidaCab nfeCab = NFSaidaCab.Buscar(txtChaveNFe.Text);
                        if (nfeCab != null)
                        {
                            this.CarregarDadosNotaFiscal(nfeCab);
                        }
                        else
                        {
                            this.LimparCampos();
                            Mbox.Show("Nota Fiscal Inexistente!!!");                            
                            this.LimparCampos();
                        }
                        // Focus moves to the form after the lookup, whether it was found or not.
                        base.Focus();
                    }
                }
            }
            catch (Exception ex)
            {                
                Mbox.Show("Erro Rotina txtChaveNFe_KeyPress " + ex.Message);
            }
        }

        /// <summary>
        /// Runs in this order: commit grid edits, check the key, check the line count, check for
        /// blank lines, build the joined text, send through frmNFeEnviarWS, and only if a result
        /// comes back lock the screen, write the XML and PDF, try the e-mail and open the print
        /// preview. Any failed check shows a message, moves focus to the field at fault and leaves
        /// the screen editable.
        /// </summary>
        private void btnEnviarCCe_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the cell being edited and refreshes the grid. Without this, text still
                // being typed in the current row would not be in the bound list when the lines are
                // checked and joined.
                this.gridItensCCe.UpdateData();
                this.gridItensCCe.Refetch();

                // Looks up the invoice again from the key box instead of trusting the fields on
                // screen. A key that was typed but never confirmed with Enter is checked here.
                NFSaidaCab nfCab = NFSaidaCab.Buscar(this.txtChaveNFe.Text); //Busca o cabeçalho da nota fiscal #

                // The key is checked before the lines, so an unknown key is reported even when the
                // grid is also empty.
                if (nfCab == null)
                {
                    Mbox.Show("Chave NFe inválida!!!");
                    this.txtChaveNFe.Focus();
                }
                else if (this.gridItensCCe.RecordCount == 0)
                {
                    Mbox.Show("Não há itens lançados na CC-e!!!");
                    this.gridItensCCe.Focus();
                }
                else 
                {
                    // Relies on the binding source always holding a List<CCeItens>. LimparCampos
                    // and CarregarDadosCCe are the only places that assign it.
                    List<CCeItens> lstItensCCe = (List<CCeItens>)bindingSourceItensCCe.DataSource;   
                
                    // Rejects any line that is blank or only whitespace, since an empty segment
                    // would still take part in the joined correction text. This assumes every
                    // Descricao is non-null; a grid row whose cell was never set would throw here
                    // and end up in the outer catch.
                    if (lstItensCCe.Where(l => l.Descricao.Trim().Length == 0).ToList().Count > 0)
                    {
                        Mbox.Show("Descrição Correção CC-e não pode ser em branco!!!");
                        this.gridItensCCe.Focus();
                    }                        
                    else
                    {                        
                        // The company comes from the invoice's own CodEmpresa, not from
                        // Geral.Loja. The e-mail settings and the report's issuer block therefore
                        // follow the company that issued the invoice.
                        EmpresaNf empresa = EmpresaNf.GetFindEmpresa(nfCab.CodEmpresa); //Busca a empresa campo CodEmpresa o responsável pelo lançamento da Nota Fiscal #                            
                        Pessoa cliente = Pessoa.Buscar(nfCab.CodPessoa); //Retorna os dados do cliente de acordo com CodPessoa do cadastro da Nota Fiscal #

                        // Asks for the sequence number before sending. The same value is shown in
                        // txtSeqEvento once the authority accepts the letter, and btnImprimirCCe
                        // later uses that field to find this event again.
                        int seqEvento = NFeEventos.SeqEventoCCe(nfCab.ChaveNFE);

                        string textoCorrecaoCCe = string.Empty;

                        int itNumItem = 0; //Contador Numero Item #
                        // Joins the lines with '|' and puts no separator after the last one. For
                        // example, three lines "A", "B", "C" give "A|B|C". CarregarDadosCCe splits
                        // the saved text on the same character, so a '|' typed inside a line would
                        // come back as two lines.
                        lstItensCCe.ForEach(l =>
                        {
                            itNumItem = itNumItem + 1;

                            string quebra = itNumItem < lstItensCCe.Count ? "|" : "";

                            textoCorrecaoCCe = textoCorrecaoCCe + l.Descricao + quebra;
                        });

                        // The letter's content reaches the send form through CCeNFe: issuer CNPJ,
                        // sequence number, key and joined text. DadosEnvioNFe gets only the
                        // company and the customer, with the other four arguments null.
                        frmNFeEnviarWS _frm = new frmNFeEnviarWS();

                        _frm.FormParent(this);
                        _frm.DadosEnvioNFe(empresa, cliente, null, null, null, null);
                        _frm.EmitenteNFe = empresa;
                        _frm.CCeNFe(empresa.Cnpj, seqEvento, nfCab.ChaveNFE, textoCorrecaoCCe);
                        _frm.ProcessoNFe = TipoProcessoNFe.CCeNFe;
                        _frm.Text = "Processo Envio Carta Correção(CC-e)";
                        // ShowDialog blocks while the send form does its work. Its outcome is read
                        // only after it closes, from RetornoEnvCCeNFe and EventoCCeNFe.
                        _frm.ShowDialog();

                        // A null return is treated as "nothing was authorised". In that case the
                        // form stays editable, so the user can fix the lines and send again.
                        if (_frm.RetornoEnvCCeNFe != null)
                        {
                            // The form is disabled while the files are written, the e-mail is sent
                            // and the print preview is open. Every exit path, including the outer
                            // catch, has to turn it back on and restore the cursor, or the screen
                            // stays locked.
                            base.Enabled = false;
                            this.Cursor = Cursors.WaitCursor;
                            this.Refresh();

                            //Carregar para imprimir #
                            NFeEventos cce = _frm.EventoCCeNFe;                            

                            this.txtNumProtAut.Text = cce.NumProtocolo;
                            this.txtSeqEvento.Text = seqEvento.ToString();
                            this.txtDataAut.Text = Extension.ToDateTime(cce.DataHoraRecEvento).ToString("dd/MM/yyyy"); ;

                            // Once the letter is authorised, the key and the lines are locked and
                            // only printing is left. This is the same state that CarregarDadosCCe
                            // sets for a letter loaded from a search. LimparCampos is the only
                            // thing that reopens them.
                            this.txtChaveNFe.Enabled = false;
                            this.txtChaveNFe.BackColor = Color.Transparent;

                            this.btnEnviarCCe.Enabled = false;
                            this.btnImprimirCCe.Enabled = true;

                            this.gridItensCCe.RootTable.AllowEdit = InheritableBoolean.False;
                            this.gridItensCCe.RootTable.AllowAddNew = InheritableBoolean.False;
                            this.gridItensCCe.RootTable.AllowDelete = InheritableBoolean.False;

                            //Gerar Arquivos #
                            string dirNFe = Directory.GetCurrentDirectory() + @"\NFe";
                            // Files go under the process's current directory, not the executable's
                            // folder. If the working directory changes, the same letter can end up
                            // in a different NFe folder.
                            if (!Directory.Exists(dirNFe))
                            {
                                Directory.CreateDirectory(dirNFe);
                            }

                            XmlDocument xmldoc = new XmlDocument();
                            // The protocol number names both files, so sending again with the same
                            // protocol overwrites the earlier XML and PDF.
                            xmldoc.LoadXml(cce.InfProtAut);
                            xmldoc.Save(dirNFe + @"\" + cce.NumProtocolo + "-cce-proc.xml");

                            // This report instance exists only to export the PDF that is attached
                            // to the e-mail. The preview below builds its own instance with the
                            // same four inputs.
                            rptCCe rptCCe = new rptCCe();
                            rptCCe.EventoCce = cce;
                            rptCCe.SourceCabNFe.DataSource = nfCab;
                            rptCCe.SourceEmitente.DataSource = empresa;
                            rptCCe.SourceDestinatario.DataSource = cliente;
                            rptCCe.ExportToPdf(dirNFe + @"\" + cce.NumProtocolo + "-cce-proc.pdf");

                            //Envia para o e-mail do destinatario da nota fiscal                             
                            try
                            {
                                // An invalid customer address skips the e-mail without telling the
                                // user. Any error while sending is caught here and dropped, so a
                                // mail failure never undoes or interrupts saving and printing the
                                // letter that has already been authorised.
                                if (Extension.ValidaEmail(cliente.Email))
                                {
                                    EvveTia.Classes.Gerenciadores.Email envEmail = new EvveTia.Classes.Gerenciadores.Email();
                                    // The sender account is read from the company's stored e-mail
                                    // settings, and the message goes to the customer's e-mail
                                    // address.
                                    EvveTia.Classes.Geral.Email email = EvveTia.Classes.Geral.Email.Buscar(empresa.CodEmpresa);
                                    envEmail.SetarConfig(email.Endereco, email.Senha, email.Smtp, email.Nome, email.SSL, email.Porta);
                                    // The attachments are passed as a single string with the XML
                                    // path and the PDF path separated by ';'. Both files must
                                    // already exist, which is why this comes after the XML save
                                    // and the PDF export.
                                    envEmail.EnviarEmail(cliente.Email, "XML CC-e", "Segue em anexo o Xml da CC-e " + nfCab.NumNF, dirNFe + @"\" + cce.NumProtocolo + "-cce-proc.xml;" + dirNFe + @"\" + cce.NumProtocolo + "-cce-proc.pdf");
                                }
                            }
                            catch (Exception ex)
                            {
                                string erroAuto = ex.Message;
                            }

                            //Imprimir CC-e #            
                            rptCCe rptNfeCce = new rptCCe();
                            rptNfeCce.EventoCce = cce;
                            rptNfeCce.SourceCabNFe.DataSource = nfCab;
                            rptNfeCce.SourceEmitente.DataSource = empresa;
                            rptNfeCce.SourceDestinatario.DataSource = cliente;

                            frmRptPrint rptNFePrint = new frmRptPrint(rptNfeCce);
                            rptNFePrint.Text = "CC-e NFe -  " + nfCab.NumNF;
                            // The preview is modal. The form stays disabled with the wait cursor
                            // until the user closes it.
                            rptNFePrint.ShowDialog();

                            // Restores the form exactly as the outer catch does: enabled, default
                            // cursor and focus back on the form.
                            base.Enabled = true;
                            this.Cursor = Cursors.Default;
                            this.Refresh();
                            base.Focus();
                        }
                    }                    
                }                
            }
            catch (Exception ex)
            {
                // Also reached when an authorised send fails partway. The screen may already be
                // locked, and only the enable flag and the cursor are put back.
                base.Enabled = true;
                this.Cursor = Cursors.Default;
                this.Refresh();
                base.Focus();

                Mbox.Show("Erro Rotina btnEnviarCCe_Click " + ex.Message);
            }
        }

        /// <summary>
        /// Reprints a letter without sending anything. It looks up the invoice by the key on
        /// screen, finds the event by that key plus the sequence field, loads the company and
        /// customer, and opens the preview. No files are written and no e-mail is sent on this
        /// path.
        /// </summary>
        private void btnImprimirCCe_Click(object sender, EventArgs e)
        {
            try
            {
                // The key box is disabled in the locked state, so this normally finds the same
                // invoice that was sent or loaded.
                NFSaidaCab nfCab = NFSaidaCab.Buscar(this.txtChaveNFe.Text); //Busca o cabeçalho da nota fiscal #

                if (nfCab == null)
                {
                    Mbox.Show("Chave NFe inválida!!!");
                    this.txtChaveNFe.Focus();
                }
                else
                {                    
                    // The form is disabled for the whole lookup and preview. Both the success path
                    // and the catch turn it back on.
                    base.Enabled = false;
                    this.Cursor = Cursors.WaitCursor;
                    this.Refresh();
                    base.Focus();

                    // Takes the sequence number from the field on screen. That field is filled
                    // either by a successful send or by loading an earlier letter, and printing is
                    // only enabled after one of those.
                    NFeEventos cce = NFeEventos.FindCCe(nfCab.ChaveNFE, EvveTia.Extension.ToInt32(this.txtSeqEvento.Text));

                    // The company and customer are looked up again from the invoice, so the
                    // printout shows their current records.
                    EmpresaNf empresa = EmpresaNf.GetFindEmpresa(nfCab.CodEmpresa); //Busca a empresa campo CodEmpresa o responsável pelo lançamento da Nota Fiscal #                            
                    Pessoa cliente = Pessoa.Buscar(nfCab.CodPessoa); //Retorna os dados do cliente de acordo com CodPessoa do cadastro da Nota Fiscal #
                    // This result and textoCorrecaoCCe are not used by the print below.
                    int seqEvento = NFeEventos.SeqEventoCCe(nfCab.ChaveNFE);
                    string textoCorrecaoCCe = string.Empty;
                    
                    //Imprimir CC-e #            
                    rptCCe rptNfeCce = new rptCCe();
                    rptNfeCce.EventoCce = cce;
                    rptNfeCce.SourceCabNFe.DataSource = nfCab;
                    rptNfeCce.SourceEmitente.DataSource = empresa;
                    rptNfeCce.SourceDestinatario.DataSource = cliente;

                    // The same preview form and title format as after a send, so a reprint looks
                    // the same as the first print.
                    frmRptPrint rptNFePrint = new frmRptPrint(rptNfeCce);
                    rptNFePrint.Text = "CC-e NFe -  " + nfCab.NumNF;
                    rptNFePrint.ShowDialog();

                    base.Enabled = true;
                    this.Cursor = Cursors.Default;
                    this.Refresh();
                    base.Focus();
                }
            }
            catch (Exception ex)
            {
                base.Enabled = true;
                this.Cursor = Cursors.Default;
                this.Refresh();
                base.Focus();

                Mbox.Show("Erro Rotina btnImprimirCCe_Click " + ex.Message);
            }
        }

        /// <summary>
        /// Disposes the component container, which holds the binding source, then lets the base
        /// form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar with "Nova" (F11), Send, Search (F7) and Print, with Print disabled
        /// from the start. It also builds the header panel, where every editor except the key box
        /// is disabled, and the grid, whose column layout is loaded from a resource string. It
        /// wires the Click handlers, the key box's ButtonClick and KeyPress, and the form's Load.
        /// The grid itself allows adding and deleting, while the handlers control editing through
        /// its RootTable flags.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCCe));
            Janus.Windows.GridEX.GridEXLayout gridItensCCe_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference gridItensCCe_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridItensCCe_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridItensCCe_Layout_0_Reference_2 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.TotalRowFormatStyle.BackgroundImage");
            this.bindingSourceItensCCe = new System.Windows.Forms.BindingSource(this.components);
            this.bar2 = new DevComponents.DotNetBar.Bar();
            this.btnNovaNota = new DevComponents.DotNetBar.ButtonItem();
            this.btnEnviarCCe = new DevComponents.DotNetBar.ButtonItem();
            this.btnConsultarCCe = new DevComponents.DotNetBar.ButtonItem();
            this.btnImprimirCCe = new DevComponents.DotNetBar.ButtonItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.txtSeqEvento = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDataAut = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNumProtAut = new DevExpress.XtraEditors.TextEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.txtNumeroNotaFiscal = new DevExpress.XtraEditors.TextEdit();
            this.SkinLabel29 = new System.Windows.Forms.Label();
            this.txtNomeFornecedor = new DevExpress.XtraEditors.TextEdit();
            this.txtDataEmissao = new DevExpress.XtraEditors.DateEdit();
            this.SkinLabel1 = new System.Windows.Forms.Label();
            this.txtNomeEmpresa = new DevExpress.XtraEditors.TextEdit();
            this.SkinLabel47 = new System.Windows.Forms.Label();
            this.txtChaveNFe = new DevExpress.XtraEditors.ButtonEdit();
            this.SkinLabel30 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.gridItensCCe = new Janus.Windows.GridEX.GridEX();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItensCCe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeqEvento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataAut.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataAut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumProtAut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroNotaFiscal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeFornecedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataEmissao.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataEmissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChaveNFe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridItensCCe)).BeginInit();
            this.SuspendLayout();
            // 
            // bar2
            // 
            this.bar2.AccessibleDescription = "Navigation (bar3)";
            this.bar2.AccessibleName = "Navigation";
            this.bar2.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.bar2.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar2.DockLine = 1;
            this.bar2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnNovaNota,
            this.btnEnviarCCe,
            this.btnConsultarCCe,
            this.btnImprimirCCe});
            this.bar2.Location = new System.Drawing.Point(0, 0);
            this.bar2.Name = "bar2";
            this.bar2.Size = new System.Drawing.Size(972, 57);
            this.bar2.Stretch = true;
            this.bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows2000;
            this.bar2.TabIndex = 313;
            this.bar2.TabStop = false;
            this.bar2.Text = "Navigation";
            // 
            // btnNovaNota
            // 
            this.btnNovaNota.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNovaNota.GlobalName = "bBack";
            this.btnNovaNota.Image = global::Balcao.Properties.Resources.novo1;
            this.btnNovaNota.Name = "btnNovaNota";
            this.btnNovaNota.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F11);
            this.btnNovaNota.Text = "Nova";
            this.btnNovaNota.Click += new System.EventHandler(this.btnNovaNota_Click);
            // 
            // btnEnviarCCe
            // 
            this.btnEnviarCCe.BeginGroup = true;
            this.btnEnviarCCe.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnEnviarCCe.Image = ((System.Drawing.Image)(resources.GetObject("btnEnviarCCe.Image")));
            this.btnEnviarCCe.Name = "btnEnviarCCe";
            this.btnEnviarCCe.Text = "Enviar CC-e \r\nSefaz";
            this.btnEnviarCCe.Click += new System.EventHandler(this.btnEnviarCCe_Click);
            // 
            // btnConsultarCCe
            // 
            this.btnConsultarCCe.BeginGroup = true;
            this.btnConsultarCCe.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnConsultarCCe.GlobalName = "bStop";
            this.btnConsultarCCe.Image = global::Balcao.Properties.Resources.Pesquisar;
            this.btnConsultarCCe.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnConsultarCCe.Name = "btnConsultarCCe";
            this.btnConsultarCCe.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F7);
            this.btnConsultarCCe.Text = "Consultar \r\nCC-e";
            this.btnConsultarCCe.Click += new System.EventHandler(this.btnConsultarCCe_Click);
            // 
            // btnImprimirCCe
            // 
            this.btnImprimirCCe.BeginGroup = true;
            this.btnImprimirCCe.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnImprimirCCe.Enabled = false;
            this.btnImprimirCCe.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimirCCe.Image")));
            this.btnImprimirCCe.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnImprimirCCe.Name = "btnImprimirCCe";
            this.btnImprimirCCe.Text = "Imprimir \r\nCC-e";
            this.btnImprimirCCe.Click += new System.EventHandler(this.btnImprimirCCe_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Windows2000;
            this.panelEx1.Controls.Add(this.txtSeqEvento);
            this.panelEx1.Controls.Add(this.label2);
            this.panelEx1.Controls.Add(this.txtDataAut);
            this.panelEx1.Controls.Add(this.label1);
            this.panelEx1.Controls.Add(this.txtNumProtAut);
            this.panelEx1.Controls.Add(this.label14);
            this.panelEx1.Controls.Add(this.txtNumeroNotaFiscal);
            this.panelEx1.Controls.Add(this.SkinLabel29);
            this.panelEx1.Controls.Add(this.txtNomeFornecedor);
            this.panelEx1.Controls.Add(this.txtDataEmissao);
            this.panelEx1.Controls.Add(this.SkinLabel1);
            this.panelEx1.Controls.Add(this.txtNomeEmpresa);
            this.panelEx1.Controls.Add(this.SkinLabel47);
            this.panelEx1.Controls.Add(this.txtChaveNFe);
            this.panelEx1.Controls.Add(this.SkinLabel30);
            this.panelEx1.Controls.Add(this.label6);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 57);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(972, 63);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 314;
            // 
            // txtSeqEvento
            // 
            this.txtSeqEvento.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSeqEvento.EditValue = "0";
            this.txtSeqEvento.Enabled = false;
            this.txtSeqEvento.EnterMoveNextControl = true;
            this.txtSeqEvento.Location = new System.Drawing.Point(946, 10);
            this.txtSeqEvento.Name = "txtSeqEvento";
            this.txtSeqEvento.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtSeqEvento.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtSeqEvento.Properties.Appearance.Options.UseBackColor = true;
            this.txtSeqEvento.Properties.Appearance.Options.UseForeColor = true;
            this.txtSeqEvento.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSeqEvento.Size = new System.Drawing.Size(24, 20);
            this.txtSeqEvento.TabIndex = 339;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(884, 13);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label2.Size = new System.Drawing.Size(64, 17);
            this.label2.TabIndex = 340;
            this.label2.Text = "Seq.Evento";
            // 
            // txtDataAut
            // 
            this.txtDataAut.EditValue = null;
            this.txtDataAut.Enabled = false;
            this.txtDataAut.EnterMoveNextControl = true;
            this.txtDataAut.Location = new System.Drawing.Point(872, 34);
            this.txtDataAut.Name = "txtDataAut";
            this.txtDataAut.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtDataAut.Properties.Appearance.Options.UseBackColor = true;
            this.txtDataAut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDataAut.Properties.Mask.IgnoreMaskBlank = false;
            this.txtDataAut.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txtDataAut.Properties.Mask.ShowPlaceHolders = false;
            this.txtDataAut.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.txtDataAut.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.txtDataAut.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDataAut.Size = new System.Drawing.Size(98, 20);
            this.txtDataAut.TabIndex = 337;
            this.txtDataAut.Tag = "DO";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(797, 37);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label1.Size = new System.Drawing.Size(79, 17);
            this.label1.TabIndex = 338;
            this.label1.Text = "Data.Aut.CC-e";
            // 
            // txtNumProtAut
            // 
            this.txtNumProtAut.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNumProtAut.EditValue = "0";
            this.txtNumProtAut.Enabled = false;
            this.txtNumProtAut.EnterMoveNextControl = true;
            this.txtNumProtAut.Location = new System.Drawing.Point(739, 10);
            this.txtNumProtAut.Name = "txtNumProtAut";
            this.txtNumProtAut.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtNumProtAut.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtNumProtAut.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumProtAut.Properties.Appearance.Options.UseForeColor = true;
            this.txtNumProtAut.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNumProtAut.Size = new System.Drawing.Size(138, 20);
            this.txtNumProtAut.TabIndex = 335;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Cursor = System.Windows.Forms.Cursors.Default;
            this.label14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label14.Location = new System.Drawing.Point(668, 13);
            this.label14.Name = "label14";
            this.label14.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label14.Size = new System.Drawing.Size(76, 17);
            this.label14.TabIndex = 336;
            this.label14.Text = "Prot.Aut.CC-e";
            // 
            // txtNumeroNotaFiscal
            // 
            this.txtNumeroNotaFiscal.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNumeroNotaFiscal.EditValue = "0";
            this.txtNumeroNotaFiscal.Enabled = false;
            this.txtNumeroNotaFiscal.EnterMoveNextControl = true;
            this.txtNumeroNotaFiscal.Location = new System.Drawing.Point(582, 10);
            this.txtNumeroNotaFiscal.Name = "txtNumeroNotaFiscal";
            this.txtNumeroNotaFiscal.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtNumeroNotaFiscal.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtNumeroNotaFiscal.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumeroNotaFiscal.Properties.Appearance.Options.UseForeColor = true;
            this.txtNumeroNotaFiscal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNumeroNotaFiscal.Size = new System.Drawing.Size(80, 20);
            this.txtNumeroNotaFiscal.TabIndex = 313;
            // 
            // SkinLabel29
            // 
            this.SkinLabel29.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel29.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel29.Location = new System.Drawing.Point(537, 13);
            this.SkinLabel29.Name = "SkinLabel29";
            this.SkinLabel29.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel29.Size = new System.Drawing.Size(45, 17);
            this.SkinLabel29.TabIndex = 314;
            this.SkinLabel29.Text = "Nº.Nota";
            // 
            // txtNomeFornecedor
            // 
            this.txtNomeFornecedor.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNomeFornecedor.Enabled = false;
            this.txtNomeFornecedor.Location = new System.Drawing.Point(432, 34);
            this.txtNomeFornecedor.Name = "txtNomeFornecedor";
            this.txtNomeFornecedor.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtNomeFornecedor.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNomeFornecedor.Properties.Appearance.Options.UseBackColor = true;
            this.txtNomeFornecedor.Properties.Appearance.Options.UseForeColor = true;
            this.txtNomeFornecedor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNomeFornecedor.Size = new System.Drawing.Size(358, 20);
            this.txtNomeFornecedor.TabIndex = 311;
            // 
            // txtDataEmissao
            // 
            this.txtDataEmissao.EditValue = null;
            this.txtDataEmissao.Enabled = false;
            this.txtDataEmissao.EnterMoveNextControl = true;
            this.txtDataEmissao.Location = new System.Drawing.Point(432, 10);
            this.txtDataEmissao.Name = "txtDataEmissao";
            this.txtDataEmissao.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtDataEmissao.Properties.Appearance.Options.UseBackColor = true;
            this.txtDataEmissao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDataEmissao.Properties.Mask.IgnoreMaskBlank = false;
            this.txtDataEmissao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txtDataEmissao.Properties.Mask.ShowPlaceHolders = false;
            this.txtDataEmissao.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.txtDataEmissao.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.txtDataEmissao.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDataEmissao.Size = new System.Drawing.Size(96, 20);
            this.txtDataEmissao.TabIndex = 309;
            this.txtDataEmissao.Tag = "DO";
            // 
            // SkinLabel1
            // 
            this.SkinLabel1.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel1.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel1.Location = new System.Drawing.Point(370, 13);
            this.SkinLabel1.Name = "SkinLabel1";
            this.SkinLabel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel1.Size = new System.Drawing.Size(66, 17);
            this.SkinLabel1.TabIndex = 310;
            this.SkinLabel1.Text = "Data Nota";
            // 
            // txtNomeEmpresa
            // 
            this.txtNomeEmpresa.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNomeEmpresa.Enabled = false;
            this.txtNomeEmpresa.Location = new System.Drawing.Point(65, 34);
            this.txtNomeEmpresa.Name = "txtNomeEmpresa";
            this.txtNomeEmpresa.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtNomeEmpresa.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNomeEmpresa.Properties.Appearance.Options.UseBackColor = true;
            this.txtNomeEmpresa.Properties.Appearance.Options.UseForeColor = true;
            this.txtNomeEmpresa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNomeEmpresa.Size = new System.Drawing.Size(300, 20);
            this.txtNomeEmpresa.TabIndex = 308;
            // 
            // SkinLabel47
            // 
            this.SkinLabel47.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel47.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel47.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel47.Location = new System.Drawing.Point(5, 37);
            this.SkinLabel47.Name = "SkinLabel47";
            this.SkinLabel47.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel47.Size = new System.Drawing.Size(79, 17);
            this.SkinLabel47.TabIndex = 307;
            this.SkinLabel47.Text = "Empresa";
            // 
            // txtChaveNFe
            // 
            this.txtChaveNFe.EditValue = "";
            this.txtChaveNFe.EnterMoveNextControl = true;
            this.txtChaveNFe.Location = new System.Drawing.Point(65, 10);
            this.txtChaveNFe.Name = "txtChaveNFe";
            this.txtChaveNFe.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtChaveNFe.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtChaveNFe_Properties_ButtonClick);
            this.txtChaveNFe.Size = new System.Drawing.Size(300, 20);
            this.txtChaveNFe.TabIndex = 0;
            this.txtChaveNFe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChaveNFe_KeyPress);
            // 
            // SkinLabel30
            // 
            this.SkinLabel30.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel30.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel30.Location = new System.Drawing.Point(5, 13);
            this.SkinLabel30.Name = "SkinLabel30";
            this.SkinLabel30.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel30.Size = new System.Drawing.Size(65, 17);
            this.SkinLabel30.TabIndex = 305;
            this.SkinLabel30.Text = "Chave NFe";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Cursor = System.Windows.Forms.Cursors.Default;
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(370, 37);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label6.Size = new System.Drawing.Size(78, 15);
            this.label6.TabIndex = 312;
            this.label6.Text = "Fornecedor";
            // 
            // gridItensCCe
            // 
            this.gridItensCCe.AllowAddNew = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridItensCCe.AllowDelete = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridItensCCe.AlternatingColors = true;
            this.gridItensCCe.BackColor = System.Drawing.Color.White;
            this.gridItensCCe.CellToolTip = Janus.Windows.GridEX.CellToolTip.ShowForTruncatedCellText;
            this.gridItensCCe.DataSource = this.bindingSourceItensCCe;
            this.gridItensCCe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItensCCe.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextField;
            this.gridItensCCe.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.gridItensCCe.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatStyle;
            this.gridItensCCe.FocusCellFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridItensCCe.FocusCellFormatStyle.ImageHorizontalAlignment = Janus.Windows.GridEX.ImageHorizontalAlignment.Center;
            this.gridItensCCe.FocusCellFormatStyle.ImageVerticalAlignment = Janus.Windows.GridEX.ImageVerticalAlignment.Center;
            this.gridItensCCe.FocusCellFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.gridItensCCe.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dotted;
            this.gridItensCCe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridItensCCe.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.gridItensCCe.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.gridItensCCe.GroupByBoxVisible = false;
            this.gridItensCCe.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.WideMetro;
            this.gridItensCCe.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.OutlookGroup;
            this.gridItensCCe.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.gridItensCCe.Hierarchical = true;
            gridItensCCe_Layout_0.DataSource = this.bindingSourceItensCCe;
            gridItensCCe_Layout_0.Description = "tes";
            gridItensCCe_Layout_0.IsCurrentLayout = true;
            gridItensCCe_Layout_0.Key = "Grid1";
            gridItensCCe_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("gridItensCCe_Layout_0_Reference_0.Instance")));
            gridItensCCe_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("gridItensCCe_Layout_0_Reference_1.Instance")));
            gridItensCCe_Layout_0_Reference_2.Instance = ((object)(resources.GetObject("gridItensCCe_Layout_0_Reference_2.Instance")));
            gridItensCCe_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            gridItensCCe_Layout_0_Reference_0,
            gridItensCCe_Layout_0_Reference_1,
            gridItensCCe_Layout_0_Reference_2});
            gridItensCCe_Layout_0.LayoutString = resources.GetString("gridItensCCe_Layout_0.LayoutString");
            this.gridItensCCe.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridItensCCe_Layout_0});
            this.gridItensCCe.Location = new System.Drawing.Point(0, 120);
            this.gridItensCCe.Name = "gridItensCCe";
            this.gridItensCCe.NewRowEnterKeyBehavior = Janus.Windows.GridEX.NewRowEnterKeyBehavior.MoveToNewRecord;
            this.gridItensCCe.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.Default;
            this.gridItensCCe.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.gridItensCCe.SelectedFormatStyle.BackColor = System.Drawing.Color.White;
            this.gridItensCCe.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.White;
            this.gridItensCCe.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridItensCCe.SelectedFormatStyle.BackgroundImage")));
            this.gridItensCCe.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridItensCCe.SelectedFormatStyle.ForeColor = System.Drawing.Color.MediumBlue;
            this.gridItensCCe.SelectedFormatStyle.ImageHorizontalAlignment = Janus.Windows.GridEX.ImageHorizontalAlignment.Center;
            this.gridItensCCe.SelectedFormatStyle.ImageVerticalAlignment = Janus.Windows.GridEX.ImageVerticalAlignment.Center;
            this.gridItensCCe.SelectedFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.gridItensCCe.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridItensCCe.SelectedInactiveFormatStyle.BackgroundImage")));
            this.gridItensCCe.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridItensCCe.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.MediumBlue;
            this.gridItensCCe.SelectedInactiveFormatStyle.ImageHorizontalAlignment = Janus.Windows.GridEX.ImageHorizontalAlignment.Center;
            this.gridItensCCe.SelectedInactiveFormatStyle.ImageVerticalAlignment = Janus.Windows.GridEX.ImageVerticalAlignment.Center;
            this.gridItensCCe.SelectedInactiveFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.gridItensCCe.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.gridItensCCe.Size = new System.Drawing.Size(972, 330);
            this.gridItensCCe.TabIndex = 1;
            this.gridItensCCe.Tag = "gridItensNota";
            this.gridItensCCe.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridItensCCe.TotalRowFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridItensCCe.TotalRowFormatStyle.BackgroundImage")));
            this.gridItensCCe.TotalRowFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridItensCCe.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridItensCCe.UseGroupRowSelector = true;
            this.gridItensCCe.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // frmCCe
            // 
            this.ClientSize = new System.Drawing.Size(972, 450);
            this.Controls.Add(this.gridItensCCe);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.bar2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCCe";
            this.Text = "Carta de Correção Eletrônica(CC-e)";
            this.Load += new System.EventHandler(this.frmNFeCCe_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItensCCe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSeqEvento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataAut.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataAut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumProtAut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroNotaFiscal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeFornecedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataEmissao.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataEmissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChaveNFe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridItensCCe)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
