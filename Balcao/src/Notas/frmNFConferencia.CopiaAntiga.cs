/*
 * Lets an operator check a received purchase invoice item by item and then close that check. Each
 * scanned barcode is resolved to a product, and the typed quantity is added to the counted
 * quantity of the matching invoice line, which is written to the database at once. Saving runs a
 * chain of validations: count differences, lot expiry, controlled-medication lots and cancelled
 * items. Only if all pass does it mark the header finished. The grid's DataSource is a
 * List<NfEntradaItens> that the counting and saving code both cast and change in place, and
 * bindingSourceNfCab holds the NfEntradaCab header that saving reads and updates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using EvveTia;
using EvveTia.Classes;
using System.IO;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports;
using DevExpress.XtraBars;

using Janus.Data;
using Balcao.Vendas;
using DevExpress.XtraEditors.Repository;
using System.Linq;
using EvveTia.Classes.Config;
using EvveTia.Classes.Config.UnidadeMedida;
using EvveTia.Classes.Config.Parametro;
using EvveTia.Classes.Produtos;
using EvveTia.Classes.Config.Empresa;
using EvveTia.Classes.Notas;


namespace Balcao.Notas
{
    public partial class frmNFConferencia : DevComponents.DotNetBar.OfficeForm
    {

        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem1;

        #region CABECALHO

        /// <summary>
        /// Set only by the keyed constructor; Load copies it into the key box when it is not empty.
        /// </summary>
        private string ChaveNFE;
        /// <summary>
        /// Taken from the CodPessoa of the header found by the access key.
        /// </summary>
        private int CodFornecedor;
        List<NfEntradaItens> lstPesquisaNFItens = new List<NfEntradaItens>();
        

        private DevComponents.DotNetBar.Bar barMenu;
        private DevComponents.DotNetBar.ButtonItem btnNovo;
        private DevComponents.DotNetBar.ButtonItem btnGravarNota;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        private IContainer components = null;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        public Label label19;
        public DevExpress.XtraEditors.TextEdit txtCodigoBarra;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanel1;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanel2;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        public Label label2;
        private DevExpress.XtraEditors.ButtonEdit txtQuantidade;
        private DevComponents.DotNetBar.ButtonItem btnLotesProdutos;
        private DevComponents.DotNetBar.ButtonItem btnMedContrAntim;
        public DevExpress.XtraEditors.TextEdit txtFornNome;
        public DevExpress.XtraEditors.TextEdit txtTotalNF;
        public DevExpress.XtraEditors.TextEdit txtStatusNF;
        public DevExpress.XtraEditors.DateEdit txtDataEmissao;
        public DevExpress.XtraEditors.TextEdit txtEmpresaNome;
        private DevExpress.XtraEditors.ButtonEdit txtChaveNFE;
        public DevExpress.XtraEditors.TextEdit txtNumNF;
        public Label SkinLabel29;
        public Label label6;
        public Label SkinLabel47;
        public Label SkinLabel28;
        public Label SkinLabel30;
        public Label SkinLabel1;
        public Label label12;
        private BindingSource bindingSourceNfCab;
        public DevExpress.XtraEditors.TextEdit txtStatusConf;
        public Label label3;
        public DevExpress.XtraEditors.TextEdit txtConferente;
        public Label label1;
        public DevExpress.XtraEditors.DateEdit txtDataConf;
        public Label label4;
        public DevExpress.XtraEditors.TextEdit txtNumLanc;
        public Label SkinLabel40;
        private Janus.Windows.GridEX.Export.GridEXExporter gridEXExporter1;
        private DevComponents.DotNetBar.PanelEx panelBase;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCriteriosPesquisa;
        private DevComponents.DotNetBar.PanelEx panelBotton;
        private Label label5;
        private Label label7;
        private DevComponents.DotNetBar.LabelX labelX1;
        public Janus.Windows.GridEX.GridEX gridItensNota;
        private DevComponents.DotNetBar.ButtonItem btnMedProximoVenc;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbBase;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBase;
        private Label label8;
        private DevComponents.DotNetBar.LabelX lblAtualizando;
        private DevComponents.DotNetBar.Controls.CircularProgress circularProgressAtualizando;
        private DevComponents.DotNetBar.ButtonItem btnConsultar;
        private DevComponents.Editors.IntegerInput txtQtdDiv;
        private Panel panelQtdEmb;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem alterarQtdEmbToolStripMenuItem;
        public DevComponents.DotNetBar.ButtonItem btnExcluirNota;
        public DevExpress.XtraEditors.TextEdit txtQuantEmb;
        private DevComponents.DotNetBar.ButtonX btnAlterarCodProdItemNF;
        public DevExpress.XtraEditors.TextEdit txtTotalEmb;
        private Label label10;
        private Label label9;
        public DevExpress.XtraEditors.TextEdit txtQuantNota;
        private DevComponents.DotNetBar.ButtonX btnAltQuantEmb;
        private Panel pnDetalhaItem;
        private Label lblSoldarenQtdEmb;
        private Label lblSoldarenQtdNota;
        private Label lblSoldarenCodBarra;
        private Label lblSoldarenDescForn;
        private Label lblSoldarenCodProdFor;
        private Label label16;
        private Label label15;
        private Label label14;
        private Label label13;
        private Label label11;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.ButtonX btnDivergencia;
        private DevComponents.DotNetBar.ButtonX btnAltCodProd2;
        private DevComponents.DotNetBar.ButtonX btnSairSoldarenItem;

        public frmNFConferencia()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Looks up the header by key before the form is shown. This runs outside any try, so if
        /// GetFindNFe returns null, reading CodPessoa throws out of the constructor.
        /// </summary>
        public frmNFConferencia(string Chave)
        {
            InitializeComponent();
            this.ChaveNFE = Chave;
            NfEntradaCab _Cab = NfEntradaCab.GetFindNFe(Chave);
            this.CodFornecedor = _Cab.CodPessoa;
        }
        private void frmNFConferencia_Load(object sender, EventArgs e)
        {
            try
            {
                this.ActiveControl = this.txtChaveNFE;
                // Starts the grid with an empty list so the later casts of DataSource to
                // List<NfEntradaItens> have a list to work on before any invoice is loaded.
                gridItensNota.DataSource = new List<EvveTia.Classes.Notas.NfEntradaItens>();
                Extension.ApplicationVisualStyles(this.gridItensNota);
                // Wired here rather than in the designer, so the zero or negative guard applies to
                // the quantity box from the first load.
                txtQuantidade.LostFocus += new EventHandler(txtQuantidade_LostFocus);
                if (!string.IsNullOrEmpty(ChaveNFE))
                {
                    this.txtChaveNFE.Text = ChaveNFE;
                    // Char 13 is carriage return, so this calls the key box's KeyPress handler as
                    // if the user had typed the key and pressed Enter.
                    txtChaveNFE_KeyPress(txtChaveNFE, new KeyPressEventArgs((Convert.ToChar(13))));
                }
            }
            catch (Exception f)
            {
                Geral.Messa.Show("Rotina frmNFConferencia_Load - Descrição Erro " + f.Message, TipoMensagem.Erro);
            }
        }
        


        #endregion
        
        #region EventosControles

        /// <summary>
        /// Resets a zero or negative quantity to 1: "0" or "-3" becomes "1". Text that is not an
        /// integer, such as "abc", makes Convert.ToInt32 throw; the error is shown and the text is
        /// left as it is.
        /// </summary>
        private void txtQuantidade_LostFocus(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt32(txtQuantidade.Text) <= 0)
                {
                    txtQuantidade.Text = "1";
                }
            }
            catch (Exception f)
            {
                System.Windows.Forms.MessageBox.Show("Erro " + f.Message, "Atenção", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Applies one scan to the grid: barcode to product code, product code to invoice line,
        /// then adds the typed quantity to that line's ConfQuantidade and saves the line.
        /// </summary>
        private void AtualizarQuantidadeContagem()
        {
            try
            {
                // A barcode that is not numeric becomes 0 and is still looked up, as the text "0".
                long Barra = Extension.IsNumeric(txtCodigoBarra.Text) ? Extension.ToInt64(txtCodigoBarra.Text) : 0;
                long CodProduto = 0;

                //Busca Produto pelo Cod Barras
                ProdCodBarra barra = ProdCodBarra.Buscar(Barra.ToString());
                CodProduto = barra.CodProduto;


                // Matching is by product code, so any barcode registered to the product counts
                // toward the same invoice line. When a product appears on several lines, the count
                // goes to the first line not yet fully counted.
                int index = ((List<NfEntradaItens>)gridItensNota.DataSource).FindIndex(i => i.CodProduto == CodProduto && i.ConfQuantidade < i.Quantidade);
                // Example: a product on two lines with quantities 10 and 5, where the first is
                // counted 10/10. The first search picks the second line. If both are full, this
                // fallback picks the first line, so the overcount is recorded there.
                if (index < 0)
                    index = ((List<NfEntradaItens>)gridItensNota.DataSource).FindIndex(i => i.CodProduto == CodProduto);
                if (index < 0)
                {
                    // The message is shown here and the else branch below also plays the warning
                    // sound, so a missing product gets both.
                    Geral.Messa.Show("Produto não encontrado na nota!", TipoMensagem.Erro);
                }
                if (index >= 0)
                {
                    NfEntradaItens novo = ((List<NfEntradaItens>)gridItensNota.DataSource)[index];
                    // Adds the quantity box value, so scanning once with quantity 3 adds 3 to
                    // ConfQuantidade.
                    novo.ConfQuantidade += Extension.ToFloat(txtQuantidade.Text);
                    // The grid is bound to the same objects, so Refetch is needed for the changed
                    // count to show.
                    gridItensNota.Refetch();

                    //Atualiza Quantidade na Tabela 
                    EvveTia.Classes.Notas.NfEntradaItens.UpdateItemNfe(novo);
                    // Back to 1 so the next scan counts a single unit unless the operator changes
                    // it.
                    txtQuantidade.Text = "1";
                    // Selects the counted row so the operator sees which line took the scan.
                    gridItensNota.Row = index;

                }
                else
                {
                    // Built from the process working directory, which may differ from the
                    // executable's folder; if no file is there, no sound plays.
                    string caminhoSom = Directory.GetCurrentDirectory() + @"\Aviso.wav";
                    if (File.Exists(caminhoSom))
                    {
                        System.Media.SoundPlayer player = new System.Media.SoundPlayer(caminhoSom);
                        player.Play();
                    }

                }

            }

            catch (Exception f)
            {
                Geral.Messa.Show("Rotina AtualizarQuantidadeContagem - Descrição Erro " + f.Message, TipoMensagem.Erro);
            }
        }
        #endregion

        #region BOTÕES LOCAL


        /// <summary>
        /// Clears the form and unlocks the fields with a white background; this reverses the
        /// locking done after a successful save.
        /// </summary>
        private void btnNovo_Click(object sender, EventArgs e)
        {
            try
            {
                //desbloqueia campos para limpar

                LimparCampos();
                BloquearDesbloquearCampos(Color.White, true);
            }
            catch (Exception f)
            {
                Geral.Messa.Show("Rotina btnNovo_Click - Descrição Erro " + f.Message, TipoMensagem.Erro);
            }
        }


        /// <summary>
        /// Runs the checks in a fixed order. Most failures show a message or a lot dialog and
        /// return at once. The expiry check only sets bNaoGravarConf, which skips the
        /// controlled-lot block but still lets the later lot-less and cancelled-item checks run.
        /// The header is written only if no check stopped it and the user confirms and has
        /// permission.
        /// </summary>
        private void btnGravarNota_Click(object sender, EventArgs e)
        {
            try
            {
                //Verifica Parametro de bloqueio de Itens Canceladors
                bool bBloqueio = (Gerenciador.BuscaConfigGeral("W_BloqEntradaItensCanc") == "1");

                //Verifica Lotes de Medicamentos Controlados.
                NfEntradaCab objCab = (NfEntradaCab)this.bindingSourceNfCab.DataSource;

                // Controlled-medication lots are read before the grid is flushed; only lots with
                // MedControlado "S" are kept.
                List<NfEntradaProdLotes> lstLotesProdContrAntim = NfEntradaProdLotes.GetLotesProdutoNF(objCab.NumLanc, objCab.CodEmpresa).Where(l => l.MedControlado == "S").ToList();
                List<NfEntradaProdLotes> lstProvNFLotes = new List<NfEntradaProdLotes>();
                List<NfEntradaItens> lstItens = new List<NfEntradaItens>();
                bool bNaoGravarConf = false;
                

                if (gridItensNota.RecordCount > 0)
                {
                    // UpdateData commits any pending cell edit so divergence flags typed into the
                    // grid are in the objects before they are checked.
                    gridItensNota.UpdateData();
                    gridItensNota.Refetch();

                    objCab = (NfEntradaCab)this.bindingSourceNfCab.DataSource;

                    // All lots of the invoice, not only controlled ones, are used for the expiry
                    // check.
                    lstProvNFLotes = NfEntradaProdLotes.GetLotesProdutoNF(objCab.NumLanc, objCab.CodEmpresa);
                    // This is the same list instance the grid shows, not a copy of it.
                    lstItens = (List<NfEntradaItens>)gridItensNota.DataSource;
                }

                if (gridItensNota.RecordCount == 0)
                {
                    Geral.Messa.Show("Não há Conferência em Aberto!!!", TipoMensagem.Erro);
                    this.gridItensNota.Focus();
                    return;
                }
                // Example: Quantidade 12 and ConfQuantidade 10 stop the save while ConfDivergencia
                // is "N"; setting it to "S" lets the line through.
                if (lstItens.Where(l => l.Quantidade != l.ConfQuantidade && l.ConfDivergencia == "N").ToList().Count > 0)
                {
                    // The grid row is found by comparing the cells' display text, and the first
                    // such row is selected.
                    gridItensNota.MoveToRowIndex(gridItensNota.GetRows().Where(l => l.Cells["Quantidade"].Text != l.Cells["ConfQuantidade"].Text && l.Cells["ConfDivergencia"].Value.ToString() == "N").First().RowIndex);
                    NfEntradaItens itens = (NfEntradaItens)gridItensNota.CurrentRow.DataRow;
                    Geral.Messa.Show("Quantidade da Nota está diferente da quantidade Conferida!!! Quantide Nota é " + itens.Quantidade + " e quantidade conferida é " + itens.ConfQuantidade, TipoMensagem.Erro);

                    // Puts the cursor on grid column 4 of the offending row.
                    gridItensNota.Col = 4;
                    return;
                }
                

                // Lots whose expiry falls on or before this date are treated as outside the
                // receiving window.
                DateTime dataLimiteRec = Parametrizacao.DataValProdLimiteRec();
                // A lot whose expiry is on or before the receiving limit blocks the save unless
                // its item is flagged as a divergence. The first such lot whose item is not
                // flagged is reported.
                Predicate<NfEntradaProdLotes> loteForaPrazo = l => l.DataValidade <= dataLimiteRec && (!lstItens.Exists(i => i.CodProduto == l.CodProduto) || lstItens.First(i => i.CodProduto == l.CodProduto).ConfDivergencia != "S");
                // A lot with no matching invoice item also satisfies the predicate. FindIndex and
                // Find use the same predicate, so they pick the same lot.
                int indexLote = lstProvNFLotes.FindIndex(loteForaPrazo);
                if (indexLote != -1)
                {
                    long CodProd = lstProvNFLotes.Find(loteForaPrazo).CodProduto;
                    NfEntradaItens Itens = lstItens.Where(l => l.CodProduto == CodProd).First();

                    if (Itens.ConfDivergencia != "S")
                    {
                        gridItensNota.MoveToRowIndex(gridItensNota.GetRows().Where(l => Extension.ToInt64(l.Cells["CodProduto"].Text) == CodProd).First().RowIndex);
                        Geral.Messa.Show("Há produtos em que a Data Validade está fora do Prazo para Recebimento!!!", TipoMensagem.Erro);
                        this.gridItensNota.Focus();
                        gridItensNota.Col = 4;
                        // No return here: the flag skips the controlled-lot block, but the
                        // lot-less and cancelled-item checks below still run before the save is
                        // refused.
                        bNaoGravarConf = true;
                    }
                }

                // Controlled lots are checked in this order: all marked Ok, none with an empty lot
                // number, every controlled item has a lot, and lot totals match item quantities.
                // The first failure opens a dialog and returns.
                if ((!bNaoGravarConf) && (lstLotesProdContrAntim.Count > 0))
                {
                    if (lstLotesProdContrAntim.Where(l => l.Ok == false).ToList().Count > 0)
                    {
                        bNaoGravarConf = true;

                        Geral.Messa.Show("Lotes Medicamentos Controlados/Antimicróbianos tem que ser Conferido!!! Marque com OK os Produtos na Tela seguinte.  ", TipoMensagem.Erro);

                        frmNFLotesProduto Fr = new frmNFLotesProduto();

                        // The dialog receives only the lots still not marked Ok, so the operator
                        // confirms just those.
                        Fr.gridLotesProd.DataSource = lstLotesProdContrAntim.Where(l => l.Ok == false).ToList();
                        Fr.ShowDialog();
                        return;
                    }
                    else if (lstLotesProdContrAntim.Where(l => l.NumLote.Length == 0).ToList().Count > 0)
                    {
                        bNaoGravarConf = true;

                        Geral.Messa.Show("Há Medicamentos Controlados/Antimicróbianos que estão com lote vazio!!!  ", TipoMensagem.Erro);

                        frmNFLotesProduto Fr = new frmNFLotesProduto();

                        Fr.gridLotesProd.DataSource = lstLotesProdContrAntim.Where(l => l.NumLote.Length == 0).ToList();
                        Fr.ShowDialog();
                        return;
                    }

                    
                    List<NfEntradaProdLotes> lstLotesAdicionais = new List<NfEntradaProdLotes>();
                    // Controlled items with no controlled lot at all are turned into
                    // NfEntradaProdLotes objects by Extension.ListObjectDerived and offered in the
                    // lot-entry dialog.
                    lstLotesAdicionais = Extension.ListObjectDerived<NfEntradaProdLotes, NfEntradaItens>(lstItens.Where(l => !lstLotesProdContrAntim.Exists(x => x.CodProduto == l.CodProduto) && l.MedControlado == "S").ToList());

                    if (lstLotesAdicionais.Count > 0)
                    {
                        bNaoGravarConf = true;

                        Geral.Messa.Show("Há Medicamentos Controlados/Antimicróbiano que estão sem Lote!!! Cadastre o Lote na Tela Seguinte.", TipoMensagem.Erro);

                        frmNFIncluirLotesProd Fr = new frmNFIncluirLotesProd();


                        Fr.cmbItensNF.Properties.DataSource = lstLotesAdicionais;
                        Fr.ShowDialog();
                        return;
                    }


                    // Aqui verifica se o lançamneto de lote está correto
                    List<NfEntradaItens> lstDifLotes = lstItens.Where(l => l.MedControlado == "S" &&
                                                                            l.Quantidade != lstLotesProdContrAntim.
                                                                                Where(x => x.CodProduto == l.CodProduto).
                                                                                Sum(y => y.QuantLote)
                                                                  ).ToList();
                    if (lstDifLotes.Count > 0)
                    {
                        // Only the lots of the mismatched products are shown for correction.
                        List<NfEntradaProdLotes> lstDifLancamentoLotes = lstLotesProdContrAntim.Where(l => lstDifLotes.Exists(x => x.CodProduto == l.CodProduto)).ToList();

                        bNaoGravarConf = true;

                        Geral.Messa.Show("Há Medicamentos Controlados/Antimicróbiano cuja quantidade Lotes está diferente da quantidade do Item da Nota.", TipoMensagem.Erro);
                        // Mostra Tela para corrigir problema de Lote que está com quantidade diferente.
                        frmNFLotesProduto Fr = new frmNFLotesProduto();
                        Fr.gridLotesProd.DataSource = lstDifLancamentoLotes;
                        Fr.ShowDialog();
                        return;
                    }
                }

                // Reached when no controlled lot exists but some item is controlled. This check
                // does not test bNaoGravarConf, so it can still open the dialog after an expiry
                // failure. With the lot list empty, the Exists filter keeps every controlled item.
                if ((lstItens.Count(i => i.MedControlado == "S") > 0) & (lstLotesProdContrAntim.Count == 0))
                {
                    // Mostra tela para cadastrar Lote que não tem Cadastrado
                    List<NfEntradaProdLotes> lstLotesAdicionais = new List<NfEntradaProdLotes>();
                    lstLotesAdicionais = Extension.ListObjectDerived<NfEntradaProdLotes, NfEntradaItens>(lstItens.Where(l => !lstLotesProdContrAntim.Exists(x => x.CodProduto == l.CodProduto) && l.MedControlado == "S").ToList());


                    bNaoGravarConf = true;

                    Geral.Messa.Show("Há Medicamentos Controlados/Antimicróbiano que estão sem Lote!!! Cadastre o Lote na Tela Seguinte.", TipoMensagem.Erro);

                    frmNFIncluirLotesProd Fr = new frmNFIncluirLotesProd();
                    Fr.cmbItensNF.Properties.DataSource = lstLotesAdicionais;
                    Fr.ShowDialog();
                    return;
                }

                // Items with StatusProd "C" block the save only when the W_BloqEntradaItensCanc
                // parameter is "1".
                if ((lstItens.Count(i => i.StatusProd == "C") > 0) & (bBloqueio))
                {
                    bNaoGravarConf = true;
                    Geral.Messa.Show("Existem Medicamentos cancelados na nota (com a linha negra), e sua entrada foi bloqueada pela administração. Solicite a ativação!", TipoMensagem.Erro);
                    return;
                }



                if (!bNaoGravarConf)
                {
                    // The save goes ahead only when the dialog result, cast to int, equals 2.
                    if ((int)Geral.Messa.Show("Confirma Gravação da Conferência da Nota " + this.txtNumNF.Text + " ???", TipoMensagem.Interrogacao, Mensagem.PerguntaSimNao) == 2)
                    {
                        string UsuarioPermissao = "";
                        // Validar fills UsuarioPermissao with the authorising user by ref; if it
                        // is left empty, the literal "UsuarioConferente" is stored as the checker.
                        if (EvveTia.ConfigPermissao.Validar("NFENTRADA", "GRAVARCONFERENCIA", ref UsuarioPermissao))
                        {
                            // Status "F" closes the check. The date is built from the formatted
                            // "dd/MM/yyyy" text, so it holds no time part; the time goes
                            // separately into ConfHora as "HH:mm:ss".
                            objCab.ConfStatus = "F";
                            objCab.ConfHora = DateTime.Now.ToString("HH:mm:ss");
                            objCab.ConfData = Extension.ToDateTime(DateTime.Now.ToString("dd/MM/yyyy"));
                            objCab.ConfConferente = string.IsNullOrEmpty(UsuarioPermissao) ? "UsuarioConferente" : UsuarioPermissao;

                            //Atualiza Dados da Nota
                            NfEntradaCab.UpdateStatusConfNF(objCab);

                            this.txtDataConf.Text = objCab.ConfData.ToString("dd/MM/yyyy");
                            this.txtConferente.Text = objCab.ConfConferente;

                            // Locks the fields with a transparent background, the reverse of
                            // btnNovo_Click.
                            BloquearDesbloquearCampos(Color.Transparent, false);

                            //GRAVA LOG SISTEMA
                            LogSistema.GravaLog("GRAVARCONFERENCIA", UsuarioPermissao, "FrmConferencia", "", Convert.ToSingle(this.txtNumNF.Text));

                            Geral.Messa.Show("Conferência Gravada com Sucesso!!!", TipoMensagem.Sucesso);

                            // The form closes itself only when an frmPedidoEntradaNF is open;
                            // otherwise it stays open with the fields locked.
                            if (Application.OpenForms.OfType<frmPedidoEntradaNF>().Count() > 0)
                            {
                                this.Close();
                            }
                        }

                    }

                }
               
            }

            catch (Exception f)
            {
                Geral.Messa.Show("Rotina btnGravarNota_Click - Descrição Erro " + f.Message, TipoMensagem.Erro);
            }
        }
        #endregion

        #region EVENTOS DOS BOTÕES KEYDOWN

        /// <summary>
        /// Escape closes the form. F12, after a permission check, toggles the invoice-quantity
        /// columns so counting can be done without seeing the expected amounts.
        /// </summary>
        private void frmConferenciaNFE_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)       //Sai Metodo Mesmo
                {
                    this.Close();
                }

                if (e.KeyCode == Keys.F12)       //Mostra ou esconde as colunas de quantidade da nota-fiscal
                {
                    string UsuarioPermissao = "";
                    if (EvveTia.ConfigPermissao.Validar("NFENTRADA", "F12CONFERENCIA", ref UsuarioPermissao))
                    {
                        // The visibility of Quantidade decides the direction for all three
                        // columns. The description column is widened to 371 while they are hidden
                        // and set back to 299 when they are shown.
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

            }
            catch (Exception f)
            {
                System.Windows.Forms.MessageBox.Show("Erro " + f.Message, "Atenção", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        #endregion

    }
}
