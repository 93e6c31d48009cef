/*
 * Registers an incoming electronic invoice (NF-e) from its 44-character access key. Pressing Enter
 * in the key box checks the key's length and check digit, then hands off to LeituraChaveNFe. If
 * the key is already stored, LeituraChaveNFe loads the note from the database. Otherwise it
 * imports the XML through the portal dialog, saves it, and calls itself again to load the saved
 * note. Before a stored note is shown, items without a product correlation must be resolved, and a
 * note not yet checked must pass the conference dialog. CarregarDadosNotaFiscal fills the fields
 * and grids and locks editing for closed notes, while LimparCampos and BloquearDesbloquearCampos
 * return the screen to a fresh, editable state.
 */
using EvveTia;
using Balcao.Balcao;
using DevComponents.DotNetBar.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using EvveTia.Classes.Produtos;
using EvveTia.Classes.Notas;
using EvveTia.Classes.XmlNFe;
using EvveTia.Classes.Geral;
using System.Web;

namespace Balcao.Notas
{
    public partial class frmPedidoEntradaNF : DevExpress.XtraEditors.XtraForm
    {
        #region Controles
        public DevExpress.XtraEditors.DateEdit txtFaturaVencimento;
        public System.Windows.Forms.Label label11;
        public System.Windows.Forms.Label SkinLabel46;
        public System.Windows.Forms.Label label10;
        public System.Windows.Forms.Label SkinLabel40;
        public DevExpress.XtraEditors.DateEdit txtDataLanc;
        public DevExpress.XtraEditors.TextEdit txtFornNome;
        public DevExpress.XtraEditors.TextEdit txtTotalNF;
        public DevExpress.XtraEditors.TextEdit txtStatusNF;
        /// <summary>
        /// Holds "0" while no note is loaded, and the key handler only acts in that state.
        /// LimparCampos writes "0" and CarregarDadosNotaFiscal writes the loaded note's launch
        /// number.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit txtNumLanc;
        public DevExpress.XtraEditors.DateEdit txtDataEmissao;
        public DevExpress.XtraEditors.TextEdit txtEmpresaNome;
        public DevExpress.XtraEditors.TextEdit txtNumNF;
        public System.Windows.Forms.Label SkinLabel29;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label SkinLabel47;
        public System.Windows.Forms.Label SkinLabel28;
        public System.Windows.Forms.Label label28;
        public System.Windows.Forms.Label SkinLabel30;
        public System.Windows.Forms.Label SkinLabel1;
        public System.Windows.Forms.Label label12;
        public DevComponents.DotNetBar.ButtonItem btnExcluirNota;
        public System.Windows.Forms.Label label3;
        public DevExpress.XtraEditors.TextEdit txtDataHGrav;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label5;
        /// <summary>
        /// The text of this box is the state shared by the loading methods: LeituraChaveNFe,
        /// VerificaCorrelacaoProduto and ImportaXmlViaPortal all read the key from here rather than
        /// from each other.
        /// </summary>
        public DevExpress.XtraEditors.ButtonEdit txtChaveNFe;
        #endregion

        #region Construtor       
        public frmPedidoEntradaNF()
        {
            this.InitializeComponent();
            // Whenever the freight box loses focus, a negative value is reset to zero.
            this.txtValorFrete.LostFocus += new System.EventHandler(this.txtValorFrete_LostFocus);
        }
        #endregion

        #region Metodos

        private void GetInfoLoja(int loja)
        {
            this.Text = "ENTRADA NFe";
        }

        private void frmEntradaPedido_Load(Object sender, EventArgs e)
        {
            try
            {             
                GetInfoLoja(Geral.Loja);
                string msg;
                // Checks the permission for the "ENTRADANFE" / "ENTRAR" pair before any setup
                // runs.
                if (!SelroVia._ClassesUtil.ConfigPermissao.Validar("ENTRADANFE", "ENTRAR", out msg))
                {
                    // Closing is posted through BeginInvoke, so it runs from the message queue
                    // after the Load handler has returned, not in the middle of it.
                    this.BeginInvoke((MethodInvoker)this.Close);
                    return;
                }              
                Extension.ApplicationVisualStyles(gridPedidos);
                Extension.ApplicationVisualStyles(this.gridItensNota);
                Extension.ApplicationVisualStyles(this.gridFatura);

                // Puts the screen into the empty state, including txtNumLanc = "0", which the
                // Enter handler on the key box requires.
                this.LimparCampos();
                this.cmbTpEtq.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                SelroVia._ClassesUtil.Mbox.Show("Rotina frmEntradaPedido_Load - Descrição Erro " + ex.Message,
                                    SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Erro);
            }
        }

        private void txtValorFrete_LostFocus(object sender, EventArgs e)
        {
            try
            {
                // For example, "-5" becomes "0". Any exception from the conversion is swallowed,
                // so non-numeric text stays as typed.
                if(Extension.ToDecimal(txtValorFrete.Text) < 0) { txtValorFrete.Text = "0"; }
            }
            catch { }
        }

        //efetua a leitura da chave de acesso da nota fiscal para na sequencia carregar todos os dados da nf
        private void txtChaveNFe_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only Enter triggers the lookup; other keys are typed normally.
                if (e.KeyChar == (char)Keys.Enter)
                {
                    if (txtChaveNFe.Text.Length == 44)
                    {
                        // A key is only processed while no note is loaded. After a note is shown,
                        // the screen must be cleared before another key is read.
                        if (txtNumLanc.Text == "0")
                        {
                            // Rebuilds the full key from its first 43 characters and compares it
                            // with the typed key. The 44th character must therefore match what
                            // Extension.ChaveNfe appends. A mismatch is ignored without any
                            // message.
                            string cDV = Extension.ChaveNfe(txtChaveNFe.Text.Substring(0, 43));
                            if (cDV == txtChaveNFe.Text)
                            {
                                LeituraChaveNFe();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SelroVia._ClassesUtil.Mbox.Show("Rotina txtChaveNFE_KeyPress - Descrição Erro " + ex.Message,
                             SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Erro);
            }
        }

        //verifica se chave de acesso existe no sistema, caso nao exista importa a nota pelo Portal da NFE
        public void LeituraChaveNFe()
        {
            try
            {
                if (NfEntradaCab.GetExistChaveNfe(txtChaveNFe.Text)) //caso exista a chave carrega nota da base de dados localmente
                {
                    this.AtivarProgressBar(true, "Aguarde carregando nota...");
                    // VerificaCorrelacaoProduto returns false only when nothing is left without
                    // correlation. True means stop, so the else branch clears the key.
                    if (!this.VerificaCorrelacaoProduto(txtChaveNFe.Text))
                    {       
                        var criticas = new FrmCritica(txtChaveNFe.Text) { StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen };
                        criticas.ShowDialog();                        

                        // The header is read only after the critique dialog has closed.
                        NfEntradaCab nfCab = NfEntradaCab.GetFindNFe(txtChaveNFe.Text);
                        if (nfCab.ConfStatus != "F") //nota ainda nao conferida
                        {
                            FrmNfConferencia nfConferencia = new FrmNfConferencia(this.txtChaveNFe.Text);
                            nfConferencia.ShowDialog();

                            // The header is read again after the conference dialog, so the status
                            // that dialog stored decides whether loading continues.
                            nfCab = NfEntradaCab.GetFindNFe(txtChaveNFe.Text);
                            if (nfCab.ConfStatus != "F")
                            {
                                SelroVia._ClassesUtil.Mbox.Show("Nota não foi conferida.", SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Erro);
                                this.txtChaveNFe.Text = string.Empty;
                                // The progress bar is switched off here because this return skips
                                // the common call after the branch.
                                this.AtivarProgressBar(false);
                                this.txtChaveNFe.Focus();
                                return;
                            }
                        }
                        List<NfEntradaItens> lstItensNota = NfEntradaItens.GetItensNfe(nfCab.NumLanc, nfCab.CodEmpresa);
                        List<NfEntradaBoletoItens> lstDuplicataFatura = NfEntradaBoletoItens.GetBoletosNF(nfCab.NumLanc, nfCab.CodEmpresa);
                        List<NfEntradaPedido> lstPedidos = new List<NfEntradaPedido>();
                        // An open note ("A") shows the orders still pending for it; any other
                        // status shows the orders recorded as entered.
                        lstPedidos = nfCab.Status == "A" ?
                                        NfEntradaPedido.GetPedidosNFPendente(nfCab.NumLanc, nfCab.CodEmpresa) :
                                        NfEntradaPedido.GetPedidosNFEntrada(nfCab.NumLanc, nfCab.CodEmpresa);

                        //inicializa os dados da tela de acordo com os dados da nota
                        this.CarregarDadosNotaFiscal(nfCab, lstItensNota, lstDuplicataFatura, lstPedidos);
                    }
                    else
                    {
                        SelroVia._ClassesUtil.Mbox.Show("Existem produtos na nota sem correlação.", SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Alerta);
                        this.txtChaveNFe.Text = string.Empty;
                        this.txtChaveNFe.Focus();
                    }

                    this.AtivarProgressBar(false);
                }
                else  //le o arquivo xml pelo do portal da NFE e gera tabelas notas pedido
                {
                    this.AtivarProgressBar(true, "Importando Nota Via Portal...");
                    // On success this calls LeituraChaveNFe again, which then finds the key stored
                    // and runs the load branch above.
                    this.ImportaXmlViaPortal();
                    this.AtivarProgressBar(false);
                }
            }
            catch (Exception ex)
            {
                SelroVia._ClassesUtil.Mbox.Show("Rotina LeituraChaveNfe - Descrição Erro " + ex.Message,
                                    SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Erro);
            }
        }

        private bool VerificaCorrelacaoProduto(string chaveNfe)
        {
            try
            {
                // Stored correlations are applied to the note's items first, so the next query
                // returns only the items that still lack a product.
                NfEntradaItens.UpdateCorrelacaoNfItens(chaveNfe);
                // The header is looked up by the key box text; both callers pass that same text as
                // chaveNfe.
                NfEntradaCab nfCab = NfEntradaCab.GetFindNFe(this.txtChaveNFe.Text);

                List<EvveTia.Classes.Notas.NfEntradaItens> lstItensSemCorrelacao = NfEntradaItens.GetProdutosSemCorrelacao(chaveNfe);
                var lstItensComCorrelacao = new List<EvveTia.Classes.Notas.NfEntradaItens>();

                if (lstItensSemCorrelacao.Count > 0)
                {
                    // The dialog receives the uncorrelated items and the supplier's code, and the
                    // user maps each item to a product there.
                    frmNFCorrelacProd nfCorrelac = new frmNFCorrelacProd
                    {
                        ItensSemCorrelacao = lstItensSemCorrelacao,
                        CodPessoa = nfCab.CodPessoa
                    };
                    nfCorrelac.ShowDialog();
                    // A refused dialog counts as "stop", and nothing is saved.
                    if (!nfCorrelac.Permitido)
                    {
                        return true;
                    }
                    
                    lstItensComCorrelacao = nfCorrelac.ItensSemCorrelacao;
                    nfCorrelac.Dispose();
                    
                    // Items left with CodProduto 0 are still unresolved. For example, if 3 items
                    // came in and 2 were mapped, those 2 are saved below and true is returned, so
                    // the note is not loaded.
                    if (lstItensComCorrelacao.Count(l => l.CodProduto == 0) > 0) //caso ainda tenha itens sem correlação, descarta e continua na nota.
                    {
                        lstItensComCorrelacao = lstItensComCorrelacao.FindAll(l => l.CodProduto > 0);
                        ProdCorrelCodBarra.SetCorrelacionarProdNF(lstItensComCorrelacao, nfCab.CodPessoa);
                        return true;
                    }

                    // Every item now has a product, so all mappings are saved and loading may
                    // continue.
                    ProdCorrelCodBarra.SetCorrelacionarProdNF(lstItensComCorrelacao, nfCab.CodPessoa);
                    return false;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                SelroVia._ClassesUtil.Mbox.Show("Rotina VerificaCorrelacaoProduto - Descrição Erro " + ex.Message,
                                    SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Erro);
                // Any error is treated as "stop", so a note is never loaded after a failed
                // correlation check.
                return true;
            }
        }

        //faz a leitura do xml da NF pelo Portal da NFE
        private void ImportaXmlViaPortal()
        {
            try
            {
                // Requires the 44-character length again, because this path is reached through
                // LeituraChaveNFe as well.
                if (txtChaveNFe.Text.Length != 44)
                {
                    SelroVia._ClassesUtil.Mbox.Show("Chave de NF-e inválida.", SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Erro);
                    txtChaveNFe.Focus();
                    return;
                }

                // Lets pending paint messages run, such as the progress text just set, before the
                // modal portal dialog opens.
                Application.DoEvents();
                var frmNFe = new frmNfePortal();
                frmNFe.txtChaveAcesso.Text = this.txtChaveNFe.Text;
                frmNFe.ShowDialog();
                frmNFe.Dispose();

                // The parsed XML is taken from the portal dialog after it closes. A null result,
                // or a result missing its header or items, clears the key so the user can retry.
                NfeBaseXml nFeBase = frmNFe.NFBaseXml();
                if (nFeBase == null)
                {
                    SelroVia._ClassesUtil.Mbox.Show("Dados do XML não foram carregados corretamente do Portal da NFE. Tente novamente.",
                                        SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Erro);
                    this.txtChaveNFe.Text = string.Empty;
                    this.txtChaveNFe.Focus();
                    return;
                }
                if (nFeBase.NfeCab == null || nFeBase.NfeItens == null)
                {
                    SelroVia._ClassesUtil.Mbox.Show("Dados do XML não foram carregados corretamente do Portal da NFE. Tente novamente.", SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Erro);
                    this.txtChaveNFe.Text = string.Empty;
                    this.txtChaveNFe.Focus();
                    return;
                }                

                NfeGravarDb gravaNFe = new NfeGravarDb();

                // Saves the parsed note, passing the product barcode list and the CFOP register.
                // Only 1 counts as success, -1 means the portal returned incomplete data, and any
                // other value is reported as a foreign or already imported note.
                int retGravaNFe = gravaNFe.SetGravarNF(nFeBase, Produto.GetListCodBarra(), CfopVinculoNF.GetCadCFOP());
                if (retGravaNFe == 1)
                {
                    // The correlation check runs here and then again inside LeituraChaveNFe. After
                    // the first pass, items resolved here are already stored.
                    if (!this.VerificaCorrelacaoProduto(this.txtChaveNFe.Text)) //caso não exista itens sem correlação continua fluxo de gravação
                    {
                        this.txtChaveNFe.Focus();
                        this.LeituraChaveNFe();
                    }
                    else
                    {
                        SelroVia._ClassesUtil.Mbox.Show("Existem Produtos na Nota sem Correlação!!!",
                                        SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Erro);
                        this.txtChaveNFe.Text = string.Empty;
                        this.txtChaveNFe.Focus();
                    }
                }
                else if (retGravaNFe == -1)
                {
                    SelroVia._ClassesUtil.Mbox.Show("Houve Problema na Importação do Portal Nacional da NFe!!! Portal não retornou as informações corretamente,aumente o tempo de espera e tente novamente.",                                      
                                        SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Erro);
                    this.txtChaveNFe.Text = string.Empty;
                    this.txtChaveNFe.Focus();                    
                }
                else
                {
                    // Unlike the other failure branches, this one leaves the key in the box.
                    SelroVia._ClassesUtil.Mbox.Show("Nota Fiscal não é da Empresa ou NF já foi importada anteriormente!!!",
                            SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Alerta);
                }
            }
            catch (Exception ex)
            {
                SelroVia._ClassesUtil.Mbox.Show("Rotina ImportaXmlViaPortal - Descrição Erro " + ex.Message,
                                    SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Erro);
            }
        }

        //inicializa o Panel Dados da NF + Grid Pedidos/Itens/Duplicatas
        private void CarregarDadosNotaFiscal(NfEntradaCab notaCab, List<NfEntradaItens> lstItensNota, 
                                                List<NfEntradaBoletoItens> lstDuplicataFatura, 
                                                List<NfEntradaPedido> lstPedidos)
        {
            try
            {
                // A status other than "A" or "F" leaves whatever status text was shown before.
                switch (notaCab.Status)
                {
                    case "A":
                        this.txtStatusNF.Text = "Aberta";
                        break;
                    case "F":
                        this.txtStatusNF.Text = "Fechada";
                        break;
                }

                this.txtChaveNFe.Text = notaCab.ChaveNFE;
                // The key box is disabled while a note is displayed, and the Enter handler also
                // refuses because txtNumLanc is no longer "0".
                this.txtChaveNFe.Enabled = false;
                this.txtChaveNFe.BackColor = Color.Transparent;
                this.txtDataEmissao.Text = notaCab.DataEmissao.ToString("dd/MM/yyyy");
                this.txtDataLanc.Text = notaCab.DataLanc.ToString("dd/MM/yyyy");
                this.txtNumNF.Text = notaCab.NumNF;
                this.txtNumLanc.Text = notaCab.NumLanc.ToString();
                this.txtEmpresaNome.Text = notaCab.CodEmpresa + " - " + notaCab.NomeEmpresa;
                this.txtFornNome.Text = notaCab.CodPessoa + " - " + notaCab.NomePessoa;
                
                this.txtTotalNF.Text = notaCab.TotalNF.ToString("0.00");
                this.txtDataHGrav.Text = notaCab.DataHoraAceiteNF;

                // Freight is read separately by the note's key and is not taken from the header
                // object.
                this.txtValorFrete.Text = NFEntradaTransporte.FreteValor(notaCab.ChaveNFE).ToString("0.00");

                // Each item's QuantPedido is the sum of Quantidade over the order lines with the
                // same CodProduto, or 0 if there are none. For example, orders of 5 and 3 for
                // product 10 give 8 on item 10.
                lstItensNota.ForEach(l => l.QuantPedido = lstPedidos.FindIndex(x => x.CodProduto == l.CodProduto) != -1 ?
                                                                        lstPedidos.Where(x => x.CodProduto == l.CodProduto).ToList().Sum(y => y.Quantidade) : 0);

                this.gridPedidos.DataSource = lstPedidos;
                this.bindingSourceNfCab.DataSource = notaCab;
                this.gridItensNota.DataSource = lstItensNota;
                
                // A closed note ("F") is shown read-only. Saving and XML import are disabled,
                // fatura alteration is enabled, and the fatura grid is filled only in this case.
                if (notaCab.Status == "F")
                {
                    this.btnGravarLanc.Enabled = false;
                    this.btnAlterarFatura.Enabled = true;
                    this.btnImportarXml.Enabled = false;

                    this.BloquearDesbloquearCampos(Color.Transparent, false);
                    this.gridFatura.DataSource = lstDuplicataFatura;
                    this.btnLiberarFatura.Enabled = false;
                }

                this.gridItensNota.Focus();
                // All item rows start checked.
                this.gridItensNota.CheckAllRecords();
            }
            catch (Exception ex)
            {
                SelroVia._ClassesUtil.Mbox.Show("Rotina CarregarDadosNotaFiscal - Descrição Erro " + ex.Message,
                                    SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Erro);
            }
        }

        private void LimparCampos()
        {
            try
            {
                // Numeric fields reset to "0" and text or date fields to empty. txtNumLanc = "0"
                // is the marker that lets the key box load a note again.
                this.txtTotalNF.Text = "0";
                this.txtChaveNFe.Text = string.Empty;
                this.txtDataEmissao.Text = string.Empty;
                this.txtDataLanc.Text = string.Empty;
                this.txtNumNF.Text = "0";
                this.txtEmpresaNome.Text = string.Empty;
                this.txtFornNome.Text = string.Empty;
                this.txtStatusNF.Text = string.Empty;
                this.txtNumLanc.Text = "0";
                this.txtFaturaCodBarra.Text = "0";
                this.txtFaturaValor.Text = "0";
                this.txtFaturaDesconto.Text = "0";
                this.txtDataHGrav.Text = string.Empty;
                this.txtFaturaVencimento.Text = string.Empty;
                // The grids and the header binding source get empty objects of their usual types,
                // so their bindings keep a typed source.
                this.gridItensNota.DataSource = new List<NfEntradaItens>();
                this.gridFatura.DataSource = new List<NfEntradaBoletoItens>();
                this.gridPedidos.DataSource = new List<NfEntradaPedido>();
                this.bindingSourceNfCab.DataSource = new NfEntradaCab();

                // Only the fatura panel is re-enabled here; button and field locking is left to
                // BloquearDesbloquearCampos.
                this.panelFatura.Enabled = true;

                this.txtValorFrete.Text = "0";
                this.txtChaveNFe.Focus();
            }
            catch (Exception ex)
            {
                SelroVia._ClassesUtil.Mbox.Show("Rotina LimparCampos - Descrição Erro " + ex.Message,
                                    SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Erro);
            }
        }

        /// <summary>
        /// A single flag enables or disables the key and launch date boxes, the freight box, the
        /// four action buttons and selection in the Quantidade column. The colour is applied only
        /// to the three text boxes.
        /// </summary>
        private void BloquearDesbloquearCampos(Color ColorBackColor, bool TrueFalse)
        {
            try
            {
                this.txtChaveNFe.BackColor = ColorBackColor;
                this.txtChaveNFe.Enabled = TrueFalse;
                this.txtDataLanc.BackColor = ColorBackColor;
                this.txtDataLanc.Enabled = TrueFalse;
                this.btnGravarLanc.Enabled = TrueFalse;
                this.btnExcluirNota.Enabled = TrueFalse;
                this.btnLiberarFatura.Enabled = TrueFalse;
                this.btnImportarXml.Enabled = TrueFalse;
                // Controls whether the Quantidade cells of the item grid can be selected, so a
                // closed note's quantities cannot be edited.
                this.gridItensNota.RootTable.Columns["Quantidade"].Selectable = TrueFalse;
                this.txtValorFrete.BackColor = ColorBackColor;
                this.txtValorFrete.Enabled = TrueFalse;
            }
            catch (Exception ex)
            {
                SelroVia._ClassesUtil.Mbox.Show("Rotina BloquearDesbloquearCampos - Descrição Erro " + ex.Message,
                                    SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Erro);
            }
        }

        #endregion

        #region Eventos

        private void btnNovoLanc_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears the screen first, because the Enter handler only reads a key while
                // txtNumLanc is "0".
                this.LimparCampos();
                this.btnAlterarFatura.Enabled = false;
                // Undoes the locking applied by CarregarDadosNotaFiscal for a closed note, so the
                // next note starts editable.
                this.BloquearDesbloquearCampos(Color.Transparent, true);
                this.txtChaveNFe.Focus();
            }
            catch (Exception ex)
            {
                SelroVia._ClassesUtil.Mbox.Show("Rotina btnNovoLanc_Click - Descrição Erro " + ex.Message,
                                    SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Erro);
            }
        }
        #endregion        
    }
}
