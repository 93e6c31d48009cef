/*
 * Form for checking an incoming invoice against its items. The grid holds a List<NfEntradaItens>
 * and bindingSourceNfCab holds the NfEntradaCab header, and the methods below read both. Loading
 * starts from an invoice key, either passed in or typed. Scanning a barcode adds the typed
 * quantity to the matching item line and saves that line at once. Saving runs a chain of checks:
 * counted quantities, lot expiry, lots of controlled/antimicrobial medicines and cancelled items.
 * Each failed check shows a message or dialog and stops, so the user fixes the problem and saves
 * again. Only when every check passes is the header marked as finished.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using EvveTia;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Config;
using EvveTia.Classes.Notas;
using EvveTia.Classes.Produtos;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.Export;
using SelroVia._ClassesUtil;
using Label = System.Windows.Forms.Label;
using Panel = System.Windows.Forms.Panel;
using ToolTipIcon = System.Windows.Forms.ToolTipIcon;
using ButtonItem = DevComponents.DotNetBar.ButtonItem;
using System.IO;
using ConfigPermissao = SelroVia._ClassesUtil.ConfigPermissao;
using Gerenciador = EvveTia.Classes.AcessoDados.Gerenciador;

namespace Balcao.Notas
{
    public partial class FrmNfConferencia : XtraForm
    {
        /// <summary>
        /// Invoice key given to the constructor; when it has a value, Load fills the key field and
        /// fetches the invoice on its own. It stays null with the parameterless constructor.
        /// </summary>
        private readonly String _chaveNfe;
        /// <summary>
        /// Supplier code read from the header's CodPessoa during construction.
        /// </summary>
        private readonly int _codFornecedor;
        private ComboItem comboItem2;
        private ComboItem comboItem1;
        private Bar barMenu;
        private ButtonItem btnNovo;
        private ButtonItem btnGravarNota;
        private SuperTooltip superTooltip1;
        private PanelEx panelEx1;
        public Label label19;
        public TextEdit txtCodigoBarra;
        private ExpandablePanel expandablePanel1;
        private ExpandablePanel expandablePanel2;
        private PanelEx panelEx2;
        public Label label2;
        private ButtonEdit txtQuantidade;
        private ButtonItem btnLotesProdutos;
        private ButtonItem btnMedContrAntim;
        public TextEdit txtFornNome;
        public TextEdit txtTotalNF;
        public TextEdit txtStatusNF;
        public DateEdit txtDataEmissao;
        public TextEdit txtEmpresaNome;
        private ButtonEdit txtChaveNFE;
        public TextEdit txtNumNF;
        public Label SkinLabel29;
        public Label label6;
        public Label SkinLabel47;
        public Label SkinLabel28;
        public Label SkinLabel30;
        public Label SkinLabel1;
        public Label label12;
        private BindingSource bindingSourceNfCab;
        public TextEdit txtStatusConf;
        public Label label3;
        public TextEdit txtConferente;
        public Label label1;
        public DateEdit txtDataConf;
        public Label label4;
        public TextEdit txtNumLanc;
        public Label SkinLabel40;
        private GridEXExporter gridEXExporter1;
        private PanelEx panelBase;
        private TextBoxX txtCriteriosPesquisa;
        private PanelEx panelBotton;
        private Label label5;
        private Label label7;
        private LabelX labelX1;
        public GridEX gridItensNota;
        private ButtonItem btnMedProximoVenc;
        private ComboBoxEx cmbBase;
        private TextBoxX txtBase;
        private Label label8;
        private LabelX lblAtualizando;
        private CircularProgress circularProgressAtualizando;
        private ButtonItem btnConsultar;
        private DevComponents.Editors.IntegerInput txtQtdDiv;
        private Panel panelQtdEmb;
        private PanelEx panelEx6;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem alterarQtdEmbToolStripMenuItem;
        public ButtonItem btnExcluirNota;
        public DevExpress.XtraEditors.TextEdit txtQuantEmb;
        private ButtonX btnAlterarCodProdItemNF;
        public DevExpress.XtraEditors.TextEdit txtTotalEmb;
        private Label label10;
        private Label label9;
        public DevExpress.XtraEditors.TextEdit txtQuantNota;
        private ButtonX btnAltQuantEmb;
        private System.Windows.Forms.Panel pnDetalhaItem;
        private System.Windows.Forms.Label lblSoldarenQtdEmb;
        private System.Windows.Forms.Label lblSoldarenQtdNota;
        private System.Windows.Forms.Label lblSoldarenCodBarra;
        private System.Windows.Forms.Label lblSoldarenDescForn;
        private System.Windows.Forms.Label lblSoldarenCodProdFor;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label11;
        private PanelEx panelEx3;
        private ButtonX btnDivergencia;
        private ButtonX btnAltCodProd2;
        private ButtonX btnSairSoldarenItem;
        private List<NfEntradaItens> _lstPesquisaNfItens = new List<NfEntradaItens>();
        #region Metodos Construtores
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Opens an empty form with the key field focused, so the user types or scans the invoice
        /// key.
        /// </summary>
        public FrmNfConferencia()
        {
            InitializeComponent();
            this.Icon = Properties.Resources.Maximus_BALCAO_Azul;
        }
        /// <summary>
        /// Looks up the invoice before the form is shown. This constructor has no try block, so an
        /// exception from the lookup reaches the caller. Unlike the parameterless constructor, it
        /// does not set the form icon.
        /// </summary>
        public FrmNfConferencia(String chave)
        {
            InitializeComponent();
            _chaveNfe = chave;
            var nota = NfEntradaCab.GetFindNFe(chave);
            _codFornecedor = nota.CodPessoa;

        }
        #endregion
        #region Eventos Funcionais da Classe
        /// <summary>
        /// Evento do formulário que carrega os dados iniciais na tela.
        /// </summary>
        /// <param name="sender">Objeto que dispara eventos</param>
        /// <param name="e">Argumentos do evento.</param>
        private void frmNFConferencia_Load(object sender, EventArgs e)
        {
            try
            {
                // Focus starts on the key field so a scanner or keyboard can enter the key right
                // away.
                this.ActiveControl = txtChaveNFE;

                // An empty list, not null, is set so the List<NfEntradaItens> casts in counting
                // and saving work before any invoice is loaded. With the empty list, a scan
                // reports "not found" and saving reports no open check.
                gridItensNota.DataSource = new List<NfEntradaItens>();

                gridItensNota.ApplicationVisualStyles();

                // Attached in code rather than in the designer. Load runs once per form, so the
                // handler is added once.
                txtQuantidade.LostFocus += txtQuantidade_LostFocus;

                // Without a key the form waits for manual entry.
                if (string.IsNullOrEmpty(_chaveNfe)) return;
                txtChaveNFE.Text = _chaveNfe;
                // Fakes an Enter key press so the handler used for manual key entry also loads the
                // passed-in invoice.
                txtChaveNFE_KeyPress(txtChaveNFE, new System.Windows.Forms.KeyPressEventArgs((char)Keys.Enter));

            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina frmNFConferencia_Load - Descrição Erro " + ex.Message, SelroVia._ClassesUtil.MboxBtn.Ok, MboxImg.Information);
            }
        }

        /// <summary>
        /// Keeps the quantity at 1 or more: "0" or "-3" becomes "1". Text that Convert.ToInt32
        /// cannot parse, such as "" or "2.5", throws FormatException. The error is then shown and
        /// the text is left as it was.
        /// </summary>
        void txtQuantidade_LostFocus(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt32(txtQuantidade.Text) > 0) return;
                txtQuantidade.Text = "1";
            }
            catch (Exception ex)
            {
                Mbox.Show("Erro " + ex.Message, SelroVia._ClassesUtil.MboxBtn.Ok, MboxImg.Error);
            }
        }

        /// <summary>
        /// Counts one scan. The barcode finds a product, the product finds a line, and the typed
        /// quantity is added to that line's ConfQuantidade and saved. The quantity then resets to 1
        /// and the counted row is selected. Example: two lines for one product, the first at 5 of 5
        /// and the second at 0 of 3. A scan with quantity 2 lands on the second line, giving 2 of
        /// 3. Once every line is full, scans fall back to the first line, so counts can go above
        /// the invoice quantity.
        /// </summary>
        private void AtualizarQuantidadeContagem()
        {
            try
            {
                // Non-numeric barcode text is replaced by 0 before the lookup.
                var codbarra = txtCodigoBarra.Text.IsNumeric() ? txtCodigoBarra.Text.ToInt64() : 0;
                ProdCodBarra prodCod = ProdCodBarra.Buscar(codbarra.ToString());
                long codProduto = prodCod.CodProduto;

                // The grid's data source is expected to be a List<NfEntradaItens>, as set at load
                // and on invoice fetch; the match is on the first line for the product still short
                // of its invoice quantity, falling back to the first line for the product.
                var itemContado = ((List<NfEntradaItens>)gridItensNota.DataSource).FindIndex(i => i.CodProduto == codProduto && i.ConfQuantidade < i.Quantidade);
                if (itemContado < 0) itemContado = ((List<NfEntradaItens>)gridItensNota.DataSource).FindIndex(i => i.CodProduto == codProduto);
                if (itemContado < 0) { Mbox.Show("Produto não encontrado na nota!"); }

                // When no line matches, the message is followed by a warning sound from Aviso.wav
                // in the current working directory. If that file is missing, the method just
                // returns silently.
                if (itemContado < 0)
                {
                    string arquivo = Directory.GetCurrentDirectory() + "\\Aviso.wav";
                    if (!File.Exists(arquivo)) return;
                    var player = new System.Media.SoundPlayer(arquivo);
                    // SoundPlayer.Play plays asynchronously, so the method returns without waiting
                    // for the sound.
                    player.Play();
                    return;
                }

                var contado = ((List<NfEntradaItens>)gridItensNota.DataSource)[itemContado];
                // The memory copy is changed first and refreshed in the grid before saving. If
                // UpdateItemNfe throws, the grid shows the new count but it is not saved, and the
                // quantity is not reset to 1.
                contado.ConfQuantidade += txtQuantidade.Text.ToFloat();
                gridItensNota.Refetch();
                NfEntradaItens.UpdateItemNfe(contado);
                txtQuantidade.Text = "1";
                // Moves the grid cursor to the line just counted so the user sees which row
                // changed.
                gridItensNota.Row = itemContado;
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina AtualizarQuantidadeContagem - Descrição Erro " + ex.Message, SelroVia._ClassesUtil.MboxBtn.Ok, MboxImg.Information);
            }
        }

        /// <summary>
        /// Starts a new check by clearing the fields and unlocking them with a white background.
        /// Saving a check locks them again with a transparent background.
        /// </summary>
        private void btnNovo_Click(object sender, EventArgs e)
        {
            try
            {
                LimparCampos();
                BloquearDesbloquearCampos(Color.White, true);
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina btnNovo_Click - Descrição Erro " + ex.Message, SelroVia._ClassesUtil.MboxBtn.Ok, MboxImg.Information);
            }
        }
        /// <summary>
        /// Saves the check after validation. Every failed check returns early, so nothing is saved
        /// until the user fixes the issue and clicks again.
        /// </summary>
        private void btnGravarNota_Click(object sender, EventArgs e)
        {
            try
            {
                // Verifica se deve bloquear itens que estão cancelados
                bool bloqItensCanc = Gerenciador.BuscaConfigGeral("W_BloqEntradaItensCanc") == "1";

                // The header comes from the binding source, which is expected to hold an
                // NfEntradaCab for the loaded invoice.
                var nf = (NfEntradaCab)bindingSourceNfCab.DataSource;

                // Only lots flagged MedControlado == "S" are kept. These are read before the grid
                // commits pending edits and feed the controlled-medicine checks below.
                var lstLotesProdContrAntim = NfEntradaProdLotes.GetLotesProdutoNF(nf.NumLanc, nf.CodEmpresa).Where(l => l.MedControlado == "S").ToList();

                var lstLotesProduto = new List<NfEntradaProdLotes>();

                var listaClaroMedic = new List<NfEntradaItens>();

                var validade90Dias = false;

                List<NfEntradaItens> lstDigitado = new List<NfEntradaItens>();
                // The rows are captured before UpdateData/Refetch. The quantity check runs on
                // these row objects.
                GridEXRow[] rowsDigitados = gridItensNota.GetRows();
                foreach (GridEXRow row in rowsDigitados) lstDigitado.Add(row.DataRow as NfEntradaItens);

                // Commits pending cell edits, then rereads the header and all lots of the invoice.
                // The grid list becomes the item list for the expiry and lot checks.
                if (gridItensNota.RecordCount > 0)
                {
                    gridItensNota.UpdateData();
                    gridItensNota.Refetch();

                    nf = (NfEntradaCab)bindingSourceNfCab.DataSource;
                    lstLotesProduto = NfEntradaProdLotes.GetLotesProdutoNF(nf.NumLanc, nf.CodEmpresa);
                    listaClaroMedic = (List<NfEntradaItens>)gridItensNota.DataSource;
                }
                // With no rows there is no check in progress, so nothing is validated.
                if (gridItensNota.RecordCount == 0)
                {
                    Mbox.Show("Não há conferência em aberto.");
                    gridItensNota.Focus();
                    return;
                }
                // A row blocks saving when its invoice and counted quantities differ, it is not
                // marked divergent ("N"), and its CFOP is neither 5910 nor 6910. The loop then
                // reports the first row in list order whose quantities differ, whatever its
                // divergence flag or CFOP.
                if (lstDigitado.Any(l => l.Quantidade != l.ConfQuantidade & l.ConfDivergencia == "N" & (l.CFOPNF != "5910" && l.CFOPNF != "6910")))
                {
                    foreach (var item in lstDigitado)
                    {
                        if (item.Quantidade == item.ConfQuantidade)
                        {
                            continue;
                        }
                        Mbox.Show("Quantidade da Nota do produto " + item.DescricaoProduto + " está diferente da quantidade Conferida!!! Quantide Nota é " +
                                  item.Quantidade + " e quantidade conferida é " + item.ConfQuantidade);
                        return;
                    }
                    gridItensNota.Col = 4;
                    return;
                }
                // The limit date for receiving: lots that expire on or before it count as too
                // close to expiry.
                var validos = EvveTia.Classes.Config.Parametrizacao.DataValProdLimiteRec();

                // A lot whose expiry is on or before the configured limit date is treated as too
                // close to expiry to receive. The first such lot whose product line is not marked
                // divergent is the one reported.
                var prodValidVencido = lstLotesProduto.FindIndex(l => l.DataValidade <= validos && listaClaroMedic.First(p => p.CodProduto == l.CodProduto).ConfDivergencia != "S");
                // First throws InvalidOperationException if a lot's product has no line in the
                // grid list. The outer catch then shows the exception message.
                if (prodValidVencido != -1)
                {
                    var codPro = lstLotesProduto[prodValidVencido].CodProduto;
                    var produto = listaClaroMedic.First(l => l.CodProduto == codPro);
                    var divergencia = produto.ConfDivergencia;
                    if (divergencia != "S")
                    {
                        // Finds the grid row by the text of its CodProduto cell and moves the
                        // cursor there, pointing the user at the offending product.
                        var row = gridItensNota.GetRows().First(l => l.Cells["CodProduto"].Text.ToInt64() == codPro);
                        gridItensNota.MoveToRowIndex(row.RowIndex);
                        Mbox.Show("Há produtos cuja data de validade está fora do prazo para recebimento.");
                        gridItensNota.Focus();
                        gridItensNota.Col = 4;
                        // This flag skips the controlled-lot checks and the final save. The later
                        // checks for controlled items without lots and for cancelled items still
                        // run and can show more messages.
                        validade90Dias = true;
                    }
                }

                // The controlled-lot checks run in this order: lots not marked OK, lots with an
                // empty number, controlled items with no lot, and lot totals that differ from the
                // item quantity. Each one opens a dialog with the offending rows and returns.
                if (!validade90Dias && lstLotesProdContrAntim.Count > 0)
                {
                    if (lstLotesProdContrAntim.Any(l => l.Ok == false))
                    {
                        validade90Dias = true;
                        Mbox.Show("Lotes Medicamentos controlados/antimicrobianos tem que ser conferido. Marque com OK os produtos na tela seguinte.");
                        var frm = new frmNFLotesProduto();
                        frm.gridLotesProd.DataSource = lstLotesProdContrAntim.Where(l => l.Ok == false).ToList();
                        frm.ShowDialog();
                        return;
                    }

                    if (lstLotesProdContrAntim.Where(l => l.NumLote.Length == 0).ToList().Count > 0)
                    {
                        validade90Dias = true;
                        Mbox.Show("Há Medicamentos Controlados/Antimicróbianos que estão com lote vazio!!!  ");
                        var frm = new frmNFLotesProduto();
                        frm.gridLotesProd.DataSource = lstLotesProdContrAntim.Where(l => l.NumLote.Length == 0).ToList();
                        frm.ShowDialog();
                        return;
                    }

                    // Controlled items with no lot at all are converted to lot objects through
                    // ListObjectDerived. They fill the inclusion form's item combo so the user can
                    // register their lots.
                    var listProdSemLote = listaClaroMedic.Where(l => lstLotesProdContrAntim.Exists(x => x.CodProduto == l.CodProduto) == false && l.MedControlado == "S").ToList().ListObjectDerived<NfEntradaProdLotes, NfEntradaItens>();
                    if (listProdSemLote.Count > 0)
                    {
                        Mbox.Show("Há Medicamentos Controlados/Antimicróbiano que estão sem Lote!!! Cadastre o Lote na Tela Seguinte.", SelroVia._ClassesUtil.MboxBtn.Ok, MboxImg.Error);
                        var frmInclLote = new frmNFIncluirLotesProd();
                        frmInclLote.cmbItensNF.Properties.DataSource = listProdSemLote;
                        frmInclLote.ShowDialog();
                        return;
                    }

                    // An item is listed when its quantity differs from the sum of its lots'
                    // QuantLote. Example: item quantity 10 with lots of 6 and 3 gives 9, which is
                    // not 10, so the item's lots are shown.
                    var lstDifLotes = listaClaroMedic.Where(l => l.MedControlado == "S" && (l.Quantidade != lstLotesProdContrAntim.Where(x => x.CodProduto == l.CodProduto).Sum(y => y.QuantLote))).ToList();

                    if (lstDifLotes.Count > 0)
                    {
                        var lotesSemQuant = lstLotesProdContrAntim.Where(l => lstDifLotes.Exists(x => x.CodProduto == l.CodProduto)).ToList();
                        validade90Dias = true;
                        Mbox.Show("Há Medicamentos Controlados/Antimicróbiano cuja quantidade Lotes está diferente da quantidade do Item da Nota.");
                        var frm = new frmNFLotesProduto { gridLotesProd = { DataSource = lotesSemQuant } };
                        frm.ShowDialog();
                        return;
                    }
                }
                // Covers invoices with controlled items but no controlled lots at all, the case
                // the block above skips. The condition does not look at the expiry flag.
                if (listaClaroMedic.Count(i => i.MedControlado == "S") > 0 & lstLotesProdContrAntim.Count == 0)
                {
                    var prodSemlote = listaClaroMedic.Where(l => lstLotesProdContrAntim.Exists(x => x.CodProduto == l.CodProduto) == false && l.MedControlado == "S").ToList().ListObjectDerived<NfEntradaProdLotes, NfEntradaItens>();
                    Mbox.Show("Há Medicamentos Controlados/Antimicróbiano que estão sem Lote!!! Cadastre o Lote na Tela Seguinte.", SelroVia._ClassesUtil.MboxBtn.Ok, MboxImg.Error);
                    var frmInclLote = new frmNFIncluirLotesProd();
                    frmInclLote.cmbItensNF.Properties.DataSource = prodSemlote;
                    frmInclLote.ShowDialog();
                    return;
                }

                // Cancelled lines (StatusProd "C") block saving only when W_BloqEntradaItensCanc
                // is "1".
                if (listaClaroMedic.Count(i => i.StatusProd == "C") > 0 & bloqItensCanc)
                {
                    validade90Dias = true;
                    Mbox.Show("Existem Medicamentos cancelados na nota (com a linha negra), e sua entrada foi bloqueada pela administração. Solicite a ativação!");
                    return;
                }

                if (!validade90Dias)
                {
                    if (Mbox.Show("Confirma Gravação da Conferência da Nota " + txtNumNF.Text + " ???", SelroVia._ClassesUtil.MboxBtn.YesNo) != DialogResult.Yes) return;

                    string usuario;

                    // The permission check returns the user who authorised the save. If it fails,
                    // nothing is saved.
                    if (!ConfigPermissao.Validar("NFENTRADA", "GRAVARCONFERENCIA", out usuario))
                        return;

                    // "F" marks the check as finished. ConfData is built by formatting today as
                    // dd/MM/yyyy and converting it back, which keeps only the date. The time is
                    // stored separately in ConfHora.
                    nf.ConfStatus = "F";
                    nf.ConfHora = DateTime.Now.ToString("HH:mm:ss");
                    nf.ConfData = DateTime.Now.ToString("dd/MM/yyyy").ToDateTime();
                    // An empty user name is replaced by a fixed placeholder, so the conferente is
                    // never blank.
                    nf.ConfConferente = string.IsNullOrEmpty(usuario) ? "UsuarioConferente" : usuario;



                    NfEntradaCab.UpdateStatusConfNF(nf);
                    txtDataConf.Text = nf.ConfData.ToString("dd/MM/yyyy");
                    txtConferente.Text = nf.ConfConferente;
                    // The fields are locked after the save, matching the unlock done by
                    // btnNovo_Click.
                    BloquearDesbloquearCampos(Color.Transparent, false);

                    // The log runs after the status is saved. If the invoice number text cannot be
                    // converted by Convert.ToSingle, the exception is caught and shown, but the
                    // status stays saved.
                    LogSistema.GravaLog(
                        "GRAVARCONFERENCIA",
                        usuario,
                        "FrmConferencia",
                        "",
                        Convert.ToSingle(txtNumNF.Text)
                        );


                    Mbox.Show("Conferência Gravada com Sucesso!!!");

                    // When an entry-order form is open, this form closes after saving and the user
                    // goes back to it.
                    if (Application.OpenForms.OfType<frmPedidoEntradaNF>().Count() > 0)
                    {
                        Close();
                    }
                }
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina btnGravarNota_Click - Descrição Erro " + ex.Message, SelroVia._ClassesUtil.MboxBtn.Ok, MboxImg.Information);
            }
        }
        #endregion
    }
}
