/*
 * Maintains cost centres and, when one is marked as a cashier payment method, a FormaPagto row
 * that shares its code; a second tab edits card brands directly in a grid. CarregarCadastro fills
 * lstProdGrupo and lstFormasPagto and binds the combos, and FiltrarDados filters lstProdGrupo in
 * memory into gridGrupo. A double-click copies a row into the editor and switches from Gravar to
 * Alterar. Both save paths validate, write the cost centre before its payment method, reload the
 * lists, clear the editor and search for the saved code so the grid shows it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EvveTia;
using EvveTia.Classes.Financeiro;
using EvveTia.Classes.Geral;
using DevComponents.DotNetBar;
using Janus.Windows.GridEX;
using NFCe.Classes.Cupom;
using Comp = EvveTia;


namespace Soldaren.Financeiro {
    /// <summary>
    /// Cadastro de Grupos -> tipo receita despesa que grava direto no grupo
    /// </summary>
    public class frmCadCentroCusto : OfficeForm {
        /// <summary>
        /// Cost centres from the last CarregarCadastro; searches filter this list instead of
        /// querying again, so it is only as fresh as the last load or save.
        /// </summary>
        private List<EvveTia.Classes.Financeiro.CentroCusto> lstProdGrupo;
        /// <summary>
        /// Payment methods as of the last load, matched to a cost centre by Codigo equal to
        /// CodCusto when a row is opened and when Alterar chooses between update and insert.
        /// </summary>
        private List<FormaPagto> lstFormasPagto;
        #region Editor

        private DevComponents.DotNetBar.Bar bar3;
        private DevComponents.DotNetBar.ButtonItem btnNovo;
        private DevComponents.DotNetBar.ButtonItem btnGravar;
        private DevComponents.DotNetBar.ButtonItem btnAlterar;
        private DevComponents.DotNetBar.ButtonItem btnConsultar;
        private ExpandablePanel expPanelCadastro;
        /// <summary>
        /// Holds at most five characters.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit txtCodGrupo;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        public DevExpress.XtraEditors.TextEdit txtDescricao;
        public System.Windows.Forms.Label SkinLabel39;
        public System.Windows.Forms.Label lblCodigo;
        private ControlContainerItem controlContainerItem1;
        private PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPesquisaDados;
        private ControlContainerItem controlContainerItem2;
        private PanelEx panelEx2;
        private GridEX gridGrupo;
        private LabelX labelX1;
        /// <summary>
        /// Items are Debito then Credito, and the selected index is what is stored as Tipo, so
        /// index 1 is the type that exposes the payment-method box.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbTipo;
        public System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkRecLiq;
        /// <summary>
        /// Left editable rather than a drop-down list so a new agrupador can be typed, which Gravar
        /// then offers to register.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbAgrupador;
        public System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkFormaPagto;
        private System.Windows.Forms.Panel pnFormaPagto;
        public System.Windows.Forms.Label label7;
        /// <summary>
        /// Items TEF and POS; the selected index 0 or 1 is stored as TipoTef and restored by index
        /// when a row is opened.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbTipoTef;
        public System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbBandeira;
        public System.Windows.Forms.Label label5;
        public DevExpress.XtraEditors.TextEdit txtTaxa;
        public System.Windows.Forms.Label label4;
        /// <summary>
        /// Mask 00 with two characters caps the prazo at 99.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit txtPrazo;
        public System.Windows.Forms.Label label3;
        private SuperTabControl superTabControl1;
        private SuperTabControlPanel superTabControlPanel2;
        private GridEX dgBandeiras;
        private PanelEx panelEx3;
        private PanelEx panelEx5;
        private LabelX labelX2;
        private SuperTabItem superTabItem2;
        private SuperTabControlPanel superTabControlPanel1;
        private SuperTabItem superTabItem1;
        /// <summary>
        /// Stays null unless the designer adds components; Dispose checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// Construtor
        /// </summary>
        public frmCadCentroCusto() {
            // Builds the controls and wires every event handler; the lists and combos are filled
            // later by the Load handler.
            InitializeComponent();
        }


        private void frmProdGrupo_Load(object sender, EventArgs e) {
            // Focus starts on the description because the code is filled in automatically below.
            ActiveControl = txtDescricao;
            CarregarCadastro();
            // The TEF type starts at its first entry, as LimparCampos leaves it: with none chosen
            // the payment method would be saved with TipoTef -1, which FormaPagto.Lista cannot read.
            cmbTipoTef.SelectedIndex = 0;
            gridGrupo.ApplicationVisualStyles();
            // Suggests the next code as the highest stored one plus one, e.g. 41 after 40.
            txtCodGrupo.Text = (EvveTia.Classes.Financeiro.CentroCusto.MaxCodigo() + 1).ToString();
        }

        /// <summary>
        /// Validar os campos digitados para pode gerar o centro de custo
        /// </summary>
        private bool ValidarCampos() {
            // Inverted result: true means a field is invalid and focus was moved to it; callers
            // proceed only on false.
            if (txtCodGrupo.Text == "O" || txtCodGrupo.Text == string.Empty) {
                EvveTia.Geral.Message.Show("Código Grupo inválido!!!", TipoMensagem.Informacao);
                txtCodGrupo.Focus();
                return true;
            } else if (txtDescricao.Text == string.Empty) {
                Comp.Geral.Message.Show("Descrição inválida!!!", TipoMensagem.Informacao);
                txtDescricao.Focus();
                return true;
            }
            return false;
        }

        private void CarregarCadastro() {
            lstProdGrupo = EvveTia.Classes.Financeiro.CentroCusto.Listar();
            lstFormasPagto = FormaPagto.Lista();
            // DisplayMember and ValueMember are set before DataSource so the combo binds with its
            // final members and SelectedValue compares against CodEnum.
            cmbAgrupador.DisplayMember = "Descricao";
            cmbAgrupador.ValueMember = "CodEnum";
            cmbAgrupador.DataSource = Enumeradores.Buscar((int)Comp.Classes.Geral.EnumeradoresTipo.AgruopadoresCentroCusto);
            cmbBandeira.DisplayMember = "Descricao";
            cmbBandeira.ValueMember = "CodBandeira";
            cmbBandeira.DataSource = FormaPagto.BuscarBandeiras();
            dgBandeiras.DataSource = FormaPagto.BuscarBandeiras();
        }

        /// <summary>
        /// Handles both the search box's TextChanged and the Consultar button, so the whole filter
        /// is recomputed on every keystroke.
        /// </summary>
        private void FiltrarDados(object sender, EventArgs e) {

            List<EvveTia.Classes.Financeiro.CentroCusto> lst = new List<CentroCusto>();
            // Descriptions are uppercased too, so matching ignores case; codes are unaffected. An
            // empty box matches every record in either branch, since any string starts with the
            // empty string.
            var strCriterio = txtPesquisaDados.Text.ToUpper();
            // The search box can fire TextChanged before the list is loaded, so an empty list
            // stands in.
            if (lstProdGrupo == null) lstProdGrupo = new List<EvveTia.Classes.Financeiro.CentroCusto>();


            // Numeric text filters by code prefix, anything else by description prefix; e.g. "1"
            // matches codes 1, 10 and 125. Both are ordered by description.
            if (!txtPesquisaDados.Text.IsNumeric()) {

                lst = (from l in lstProdGrupo
                       where l.Descricao.ToUpper().StartsWith(strCriterio)

                       orderby l.Descricao
                       select l).ToList<EvveTia.Classes.Financeiro.CentroCusto>();
            } else {
                lst = (from l in lstProdGrupo
                       where l.CodCusto.ToString().StartsWith(strCriterio)

                       orderby l.Descricao
                       select l).ToList<EvveTia.Classes.Financeiro.CentroCusto>();
            }


            // Sort keys are cleared so the grid keeps the description order produced by the query.
            gridGrupo.RootTable.SortKeys.Clear();
            gridGrupo.DataSource = lst;
        }

        /// <summary>
        /// Saves a new record. Nothing is written when ValidarCampos reports an invalid field, and
        /// if the cost centre insert throws, the payment method, message and reload below do not
        /// run.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e) {
            if (!ValidarCampos()) {
                // An agrupador typed into the combo that matches no existing description is
                // offered for registration; if the user declines, SelectedValue stays null and
                // Convert.ToInt32 below stores 0.
                if (!string.IsNullOrEmpty(cmbAgrupador.Text))
                    if (((List<Enumeradores>)cmbAgrupador.DataSource).FindIndex(i => i.Descricao == cmbAgrupador.Text) < 0)
                        if (EvveTia.Geral.Message.Show("O agrupador digitado não existe, deseja cadastrar o mesmo?", TipoMensagem.Pergunta, Comp.Mensagem.Pergunta) == (byte)ButoesMensagem.Sim) {
                            var enm = new Enumeradores {
                                Numero = (int)Comp.Classes.Geral.EnumeradoresTipo.AgruopadoresCentroCusto,
                                DescrEnum = "AGRUPCENTROCUST",
                                CodEnum = Enumeradores.MaxCodEnum((int)EnumeradoresTipo.AgruopadoresCentroCusto).ToString(),
                                Descricao = cmbAgrupador.Text
                            };
                            Enumeradores.Gravar(enm);
                            // Clearing DataSource first forces the combo to rebind to the reloaded
                            // list, so the new entry can be selected by its CodEnum.
                            cmbAgrupador.DataSource = null;
                            cmbAgrupador.DataSource = Enumeradores.Buscar((int)Comp.Classes.Geral.EnumeradoresTipo.AgruopadoresCentroCusto);
                            Application.DoEvents();
                            // CodEnum is a string, so the value must be set as text; it selects
                            // the new entry only if the refreshed list contains it.
                            cmbAgrupador.SelectedValue = enm.CodEnum;
                        }
                // Tipo is the combo index: 0 for Debito, 1 for Credito, -1 if none is selected.
                // CmpRecLiq becomes 1 when ticked and 0 otherwise, the same encoding the row
                // double-click reads back.
                var cpt = new CentroCusto {
                    CodCusto = txtCodGrupo.Text.ToInt32(),
                    Descricao = txtDescricao.Text,
                    Tipo = cmbTipo.SelectedIndex,
                    Agrupador = Convert.ToInt32(cmbAgrupador.SelectedValue),
                    CmpRecLiq = Convert.ToInt32(chkRecLiq.Checked),
                };
                // The cost centre is inserted before the payment method, and both share the same
                // code, so a payment method is always keyed by its cost centre's CodCusto.
                Gerenciador.Insert<EvveTia.Classes.Financeiro.CentroCusto>(cpt);
                // The payment method is written only when the box is ticked; it is visible only
                // for Tipo index 1 (Credito).
                if (chkFormaPagto.Checked) {
                    // A brand left unselected gives CodBand 0, because Convert.ToInt32(null)
                    // returns 0.
                    var fp = new FormaPagto {
                        Codigo = txtCodGrupo.Text.ToInt32(),
                        Descricao = txtDescricao.Text,
                        PrazoPgto = txtPrazo.Text.ToInt32(),
                        Taxa = txtTaxa.Text.ToDouble(),
                        CodBand = Convert.ToInt32(cmbBandeira.SelectedValue),
                        TipoTef = cmbTipoTef.SelectedIndex,

                    };
                    FormaPagto.InserirFormaPagto(fp);
                }
                Comp.Geral.Message.Show("Grupo Cadastrado com Sucesso!!!", TipoMensagem.Sucesso);
                // Reloading refreshes lstFormasPagto too, which btnAlterar relies on to choose
                // between update and insert.
                CarregarCadastro();
                // The code is read before LimparCampos blanks it, then fed to the search box so
                // the grid shows the saved record.
                var strGrupo = txtCodGrupo.Text;
                LimparCampos();

                txtPesquisaDados.Text = strGrupo;
                txtCodGrupo.Focus();

            }

        }

        /// <summary>
        /// Resets only the text fields, brand, TEF type and grid. cmbTipo, cmbAgrupador, chkRecLiq,
        /// chkFormaPagto, the code field's enabled state and the Gravar/Alterar buttons keep their
        /// values; btnNovo resets the buttons and the code field.
        /// </summary>
        private void LimparCampos() {
            txtPesquisaDados.Text = string.Empty;
            txtDescricao.Text = string.Empty;
            // If the search box held text, clearing it already ran FiltrarDados and bound every
            // record. This line replaces that with an empty list, so the grid stays empty until
            // the callers search for the saved code.
            gridGrupo.DataSource = new List<EvveTia.Classes.Financeiro.CentroCusto>();
            // The code is left blank here; btnNovo and Load refill it, so saving right after
            // Gravar fails validation until Novo is pressed.
            txtCodGrupo.Text = "";
            txtPrazo.Text = "0";
            txtTaxa.Text = "0.00";
            cmbBandeira.SelectedValue = 0;
            cmbTipoTef.SelectedIndex = 0;
        }

        /// <summary>
        /// Opens a record for editing. The cast assumes gridGrupo is bound to CentroCusto objects,
        /// as FiltrarDados and LimparCampos leave it; rows with no cells are ignored.
        /// </summary>
        private void gridGrupo_RowDoubleClick(object sender, RowActionEventArgs e) {

            if (e.Row.Cells.Count > 0) {
                var prodGrupo = (EvveTia.Classes.Financeiro.CentroCusto)e.Row.DataRow;
                txtCodGrupo.Text = prodGrupo.CodCusto.ToString();
                txtDescricao.Text = prodGrupo.Descricao;
                // When the index changes this raises cmbTipo_SelectedIndexChanged, so the
                // payment-method box is shown only for index 1 before its Checked state is set
                // below.
                cmbTipo.SelectedIndex = prodGrupo.Tipo;
                // Agrupador is stored as int but the combo's ValueMember CodEnum is compared as
                // text, hence ToString.
                cmbAgrupador.SelectedValue = prodGrupo.Agrupador.ToString();
                // From here only Alterar saves, until btnNovo switches back.
                btnGravar.Enabled = false;
                btnAlterar.Enabled = true;
                txtCodGrupo.Enabled = false;
                // Editing an existing record locks the code so Alterar updates the same key that
                // was loaded.
                txtCodGrupo.BackColor = Color.Transparent;
                // Any stored value other than 1 leaves the box unticked.
                chkRecLiq.Checked = prodGrupo.CmpRecLiq == 1 ? true : false;
                // A cost centre counts as a payment method when a FormaPagto has the same Codigo.
                int idx = lstFormasPagto.FindIndex(i => i.Codigo == prodGrupo.CodCusto);
                // When Checked changes this raises chkFormaPagto_CheckedChanged, which shows or
                // hides the detail panel.
                chkFormaPagto.Checked = idx >= 0;
                if (idx >= 0) {
                    txtPrazo.Text = lstFormasPagto[idx].PrazoPgto.ToString();
                    // "F" gives two decimals with the current culture, e.g. 2.5 shows as 2.50,
                    // matching the txtTaxa mask.
                    txtTaxa.Text = lstFormasPagto[idx].Taxa.ToString("F");
                    cmbBandeira.SelectedValue = lstFormasPagto[idx].CodBand;
                    // With two items in the combo, SelectedIndex accepts only -1, 0 or 1.
                    cmbTipoTef.SelectedIndex = lstFormasPagto[idx].TipoTef;
                } else {
                    txtPrazo.Text = "0";
                    txtTaxa.Text = "0.00";
                    cmbBandeira.SelectedValue = 0;
                    cmbTipoTef.SelectedIndex = 0;
                }

            }
        }

        /// <summary>
        /// Besides clearing the editor, restores Gravar mode and unlocks the code field that the
        /// double-click locked.
        /// </summary>
        private void btnNovo_Click(object sender, EventArgs e) {
            LimparCampos();
            btnGravar.Enabled = true;
            btnAlterar.Enabled = false;
            // A new record starts with the next free code and an unlocked code field.
            txtCodGrupo.Text = (EvveTia.Classes.Financeiro.CentroCusto.MaxCodigo() + 1).ToString();

            txtCodGrupo.Enabled = true;
        }

        /// <summary>
        /// Rewrites the record under the code loaded by the double-click; the code field is
        /// disabled from then on, so the key cannot change between opening and saving.
        /// </summary>
        private void btnAlterar_Click(object sender, EventArgs e) {
            if (!ValidarCampos()) {
                var cpt = new CentroCusto {
                    CodCusto = txtCodGrupo.Text.ToInt32(),
                    Descricao = txtDescricao.Text,
                    Tipo = cmbTipo.SelectedIndex,
                    Agrupador = Convert.ToInt32(cmbAgrupador.SelectedValue),
                    CmpRecLiq = Convert.ToInt32(chkRecLiq.Checked),
                };
                // The cost centre is updated even when the payment-method part below is skipped.
                EvveTia.Gerenciador.Update<EvveTia.Classes.Financeiro.CentroCusto>(cpt);
                // Unticking the box leaves any existing payment method for this code untouched.
                if (chkFormaPagto.Checked) {
                    var fp = new FormaPagto {
                        Codigo = txtCodGrupo.Text.ToInt32(),
                        Descricao = txtDescricao.Text,
                        PrazoPgto = txtPrazo.Text.ToInt32(),
                        Taxa = txtTaxa.Text.ToDouble(),
                        CodBand = Convert.ToInt32(cmbBandeira.SelectedValue),
                        TipoTef = cmbTipoTef.SelectedIndex,
                    };
                    // lstFormasPagto reflects the last load; a code with no payment method yet
                    // gets an insert instead of an update.
                    int idx = lstFormasPagto.FindIndex(i => i.Codigo == fp.Codigo);
                    if (idx >= 0) {
                        FormaPagto.AlterarFormaPagto(fp);
                    } else {
                        FormaPagto.InserirFormaPagto(fp);
                    }
                }
                Comp.Geral.Message.Show("Grupo Alterado com Sucesso!!!", TipoMensagem.Sucesso);
                CarregarCadastro();
                var strGrupo = txtCodGrupo.Text;
                LimparCampos();

                txtPesquisaDados.Text = strGrupo;
                txtCodGrupo.Focus();
            }

        }

        /// <summary>
        /// Hiding the box does not untick it. If Tipo moves away from Credito while it is ticked,
        /// Checked stays true, the panel stays visible, and Gravar and Alterar still write the
        /// payment method.
        /// </summary>
        private void cmbTipo_SelectedIndexChanged(object sender, EventArgs e) {
            chkFormaPagto.Visible = cmbTipo.SelectedIndex == 1;
        }

        /// <summary>
        /// Runs for user clicks and for the double-click's programmatic Checked change alike.
        /// </summary>
        private void chkFormaPagto_CheckedChanged(object sender, EventArgs e) {
            pnFormaPagto.Visible = chkFormaPagto.Checked;
        }

        private void dgBandeiras_CellUpdated(object sender, ColumnActionEventArgs e) {
            // Only the third column is editable here; cells[0] holds the brand code that
            // identifies the row to update.
            if (e.Column.Index == 2) {
                // Each committed edit is written at once through AlterarBandeira, keyed by the
                // code in the first cell; this tab has no separate save step, and the brand combo
                // keeps its old list until the next CarregarCadastro.
                FormaPagto.AlterarBandeira(Convert.ToInt32(dgBandeiras.CurrentRow.Cells[0].Value), Convert.ToString(dgBandeiras.CurrentRow.Cells[2].Value));
            }
        }

        /// <summary>
        /// Releases the designer components, then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Besides sizes and styles, it wires the search box's TextChanged and the
        /// Consultar click to FiltrarDados, and connects the buttons, grid events, cmbTipo,
        /// chkFormaPagto and Load. It starts with Alterar disabled and the payment-method box and
        /// panel hidden.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadCentroCusto));
            Janus.Windows.GridEX.GridEXLayout gridGrupo_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference gridGrupo_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridGrupo_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            Janus.Windows.GridEX.GridEXLayout dgBandeiras_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference dgBandeiras_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference dgBandeiras_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            this.bar3 = new DevComponents.DotNetBar.Bar();
            this.txtPesquisaDados = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnNovo = new DevComponents.DotNetBar.ButtonItem();
            this.btnGravar = new DevComponents.DotNetBar.ButtonItem();
            this.btnAlterar = new DevComponents.DotNetBar.ButtonItem();
            this.btnConsultar = new DevComponents.DotNetBar.ButtonItem();
            this.controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
            this.expPanelCadastro = new DevComponents.DotNetBar.ExpandablePanel();
            this.chkFormaPagto = new System.Windows.Forms.CheckBox();
            this.pnFormaPagto = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbTipoTef = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbBandeira = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtTaxa = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPrazo = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.chkRecLiq = new System.Windows.Forms.CheckBox();
            this.cmbAgrupador = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbTipo = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCodGrupo = new DevExpress.XtraEditors.ButtonEdit();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.SkinLabel39 = new System.Windows.Forms.Label();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.gridGrupo = new Janus.Windows.GridEX.GridEX();
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.dgBandeiras = new Janus.Windows.GridEX.GridEX();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.superTabItem2 = new DevComponents.DotNetBar.SuperTabItem();
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).BeginInit();
            this.bar3.SuspendLayout();
            this.expPanelCadastro.SuspendLayout();
            this.pnFormaPagto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrazo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodGrupo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridGrupo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgBandeiras)).BeginInit();
            this.panelEx5.SuspendLayout();
            this.SuspendLayout();
            // 
            // bar3
            // 
            this.bar3.AccessibleDescription = "Navigation (bar3)";
            this.bar3.AccessibleName = "Navigation";
            this.bar3.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.bar3.Controls.Add(this.txtPesquisaDados);
            this.bar3.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar3.DockLine = 1;
            this.bar3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnNovo,
            this.btnGravar,
            this.btnAlterar,
            this.btnConsultar,
            this.controlContainerItem2});
            this.bar3.Location = new System.Drawing.Point(0, 0);
            this.bar3.Name = "bar3";
            this.bar3.Size = new System.Drawing.Size(814, 57);
            this.bar3.Stretch = true;
            this.bar3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar3.TabIndex = 293;
            this.bar3.TabStop = false;
            this.bar3.Text = "Navigation";
            // 
            // txtPesquisaDados
            // 
            this.txtPesquisaDados.Border.Class = "TextBoxBorder";
            this.txtPesquisaDados.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPesquisaDados.Location = new System.Drawing.Point(385, 16);
            this.txtPesquisaDados.Name = "txtPesquisaDados";
            this.txtPesquisaDados.Size = new System.Drawing.Size(187, 23);
            this.txtPesquisaDados.TabIndex = 336;
            this.txtPesquisaDados.WatermarkColor = System.Drawing.Color.FromArgb(149, 190, 223);
            this.txtPesquisaDados.WatermarkText = "Informe o Descrição ou Código Condição";
            this.txtPesquisaDados.TextChanged += new System.EventHandler(this.FiltrarDados);
            // 
            // btnNovo
            // 
            this.btnNovo.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNovo.GlobalName = "bBack";
            this.btnNovo.Image = global::Soldaren.Properties.Resources.novo;
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Text = "Novo";
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            // 
            // btnGravar
            // 
            this.btnGravar.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnGravar.GlobalName = "bForward";
            this.btnGravar.Image = global::Soldaren.Properties.Resources.SaveVST;
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnAlterar
            // 
            this.btnAlterar.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnAlterar.Enabled = false;
            this.btnAlterar.Image = global::Soldaren.Properties.Resources.Edit48x48;
            this.btnAlterar.Name = "btnAlterar";
            this.btnAlterar.Text = "Alterar";
            this.btnAlterar.Click += new System.EventHandler(this.btnAlterar_Click);
            // 
            // btnConsultar
            // 
            this.btnConsultar.BeginGroup = true;
            this.btnConsultar.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnConsultar.GlobalName = "bStop";
            this.btnConsultar.Image = global::Soldaren.Properties.Resources.Pesquisa;
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Click += new System.EventHandler(this.FiltrarDados);
            // 
            // controlContainerItem2
            // 
            this.controlContainerItem2.AllowItemResize = false;
            this.controlContainerItem2.Control = this.txtPesquisaDados;
            this.controlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem2.Name = "controlContainerItem2";
            // 
            // expPanelCadastro
            // 
            this.expPanelCadastro.CanvasColor = System.Drawing.SystemColors.Control;
            this.expPanelCadastro.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expPanelCadastro.Controls.Add(this.chkFormaPagto);
            this.expPanelCadastro.Controls.Add(this.pnFormaPagto);
            this.expPanelCadastro.Controls.Add(this.chkRecLiq);
            this.expPanelCadastro.Controls.Add(this.cmbAgrupador);
            this.expPanelCadastro.Controls.Add(this.label2);
            this.expPanelCadastro.Controls.Add(this.cmbTipo);
            this.expPanelCadastro.Controls.Add(this.label1);
            this.expPanelCadastro.Controls.Add(this.txtCodGrupo);
            this.expPanelCadastro.Controls.Add(this.panelEx4);
            this.expPanelCadastro.Controls.Add(this.txtDescricao);
            this.expPanelCadastro.Controls.Add(this.SkinLabel39);
            this.expPanelCadastro.Controls.Add(this.lblCodigo);
            this.expPanelCadastro.Dock = System.Windows.Forms.DockStyle.Top;
            this.expPanelCadastro.Location = new System.Drawing.Point(0, 0);
            this.expPanelCadastro.Name = "expPanelCadastro";
            this.expPanelCadastro.Size = new System.Drawing.Size(814, 129);
            this.expPanelCadastro.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expPanelCadastro.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expPanelCadastro.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expPanelCadastro.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expPanelCadastro.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expPanelCadastro.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.expPanelCadastro.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expPanelCadastro.Style.GradientAngle = 90;
            this.expPanelCadastro.TabIndex = 299;
            this.expPanelCadastro.TitleHeight = 0;
            this.expPanelCadastro.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expPanelCadastro.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expPanelCadastro.TitleStyle.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopLeft;
            this.expPanelCadastro.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expPanelCadastro.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expPanelCadastro.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expPanelCadastro.TitleStyle.GradientAngle = 90;
            this.expPanelCadastro.TitleText = "         Dados Cadastro";
            // 
            // chkFormaPagto
            // 
            this.chkFormaPagto.AutoSize = true;
            this.chkFormaPagto.BackColor = System.Drawing.Color.Transparent;
            this.chkFormaPagto.Location = new System.Drawing.Point(396, 59);
            this.chkFormaPagto.Name = "chkFormaPagto";
            this.chkFormaPagto.Size = new System.Drawing.Size(169, 17);
            this.chkFormaPagto.TabIndex = 336;
            this.chkFormaPagto.Text = "Forma de pagamento no caixa";
            this.chkFormaPagto.UseVisualStyleBackColor = false;
            this.chkFormaPagto.Visible = false;
            this.chkFormaPagto.CheckedChanged += new System.EventHandler(this.chkFormaPagto_CheckedChanged);
            // 
            // pnFormaPagto
            // 
            this.pnFormaPagto.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.pnFormaPagto.Controls.Add(this.label7);
            this.pnFormaPagto.Controls.Add(this.cmbTipoTef);
            this.pnFormaPagto.Controls.Add(this.label6);
            this.pnFormaPagto.Controls.Add(this.cmbBandeira);
            this.pnFormaPagto.Controls.Add(this.label5);
            this.pnFormaPagto.Controls.Add(this.txtTaxa);
            this.pnFormaPagto.Controls.Add(this.label4);
            this.pnFormaPagto.Controls.Add(this.txtPrazo);
            this.pnFormaPagto.Controls.Add(this.label3);
            this.pnFormaPagto.Location = new System.Drawing.Point(0, 82);
            this.pnFormaPagto.Name = "pnFormaPagto";
            this.pnFormaPagto.Size = new System.Drawing.Size(780, 38);
            this.pnFormaPagto.TabIndex = 335;
            this.pnFormaPagto.Visible = false;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Cursor = System.Windows.Forms.Cursors.Default;
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(7, 16);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label7.Size = new System.Drawing.Size(174, 21);
            this.label7.TabIndex = 337;
            this.label7.Text = "Informações especificas de cartão:";
            // 
            // cmbTipoTef
            // 
            this.cmbTipoTef.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoTef.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbTipoTef.FormattingEnabled = true;
            this.cmbTipoTef.Items.AddRange(new object[] {
            "TEF",
            "POS"});
            this.cmbTipoTef.Location = new System.Drawing.Point(656, 13);
            this.cmbTipoTef.Name = "cmbTipoTef";
            this.cmbTipoTef.Size = new System.Drawing.Size(65, 21);
            this.cmbTipoTef.TabIndex = 336;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Cursor = System.Windows.Forms.Cursors.Default;
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(626, 17);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label6.Size = new System.Drawing.Size(55, 17);
            this.label6.TabIndex = 335;
            this.label6.Text = "Tipo";
            // 
            // cmbBandeira
            // 
            this.cmbBandeira.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbBandeira.FormattingEnabled = true;
            this.cmbBandeira.Items.AddRange(new object[] {
            "Debito",
            "Credito"});
            this.cmbBandeira.Location = new System.Drawing.Point(453, 13);
            this.cmbBandeira.Name = "cmbBandeira";
            this.cmbBandeira.Size = new System.Drawing.Size(167, 21);
            this.cmbBandeira.TabIndex = 334;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Cursor = System.Windows.Forms.Cursors.Default;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(401, 17);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label5.Size = new System.Drawing.Size(55, 17);
            this.label5.TabIndex = 331;
            this.label5.Text = "Bandeira";
            // 
            // txtTaxa
            // 
            this.txtTaxa.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTaxa.EnterMoveNextControl = true;
            this.txtTaxa.Location = new System.Drawing.Point(347, 14);
            this.txtTaxa.Name = "txtTaxa";
            this.txtTaxa.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTaxa.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTaxa.Properties.Appearance.Options.UseBackColor = true;
            this.txtTaxa.Properties.Appearance.Options.UseForeColor = true;
            this.txtTaxa.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTaxa.Properties.DisplayFormat.FormatString = "N2";
            this.txtTaxa.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTaxa.Properties.EditFormat.FormatString = "N2";
            this.txtTaxa.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTaxa.Properties.Mask.EditMask = "f2";
            this.txtTaxa.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTaxa.Properties.MaxLength = 6;
            this.txtTaxa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTaxa.Size = new System.Drawing.Size(48, 20);
            this.txtTaxa.TabIndex = 296;
            this.txtTaxa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Cursor = System.Windows.Forms.Cursors.Default;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(287, 17);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label4.Size = new System.Drawing.Size(64, 17);
            this.label4.TabIndex = 295;
            this.label4.Text = "Taxa Adm.";
            // 
            // txtPrazo
            // 
            this.txtPrazo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPrazo.EnterMoveNextControl = true;
            this.txtPrazo.Location = new System.Drawing.Point(224, 14);
            this.txtPrazo.Name = "txtPrazo";
            this.txtPrazo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPrazo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPrazo.Properties.Appearance.Options.UseBackColor = true;
            this.txtPrazo.Properties.Appearance.Options.UseForeColor = true;
            this.txtPrazo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrazo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPrazo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPrazo.Properties.Mask.EditMask = "00";
            this.txtPrazo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPrazo.Properties.MaxLength = 2;
            this.txtPrazo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPrazo.Size = new System.Drawing.Size(48, 20);
            this.txtPrazo.TabIndex = 294;
            this.txtPrazo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Cursor = System.Windows.Forms.Cursors.Default;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(186, 17);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label3.Size = new System.Drawing.Size(38, 17);
            this.label3.TabIndex = 293;
            this.label3.Text = "Prazo";
            // 
            // chkRecLiq
            // 
            this.chkRecLiq.AutoSize = true;
            this.chkRecLiq.BackColor = System.Drawing.Color.Transparent;
            this.chkRecLiq.Location = new System.Drawing.Point(258, 59);
            this.chkRecLiq.Name = "chkRecLiq";
            this.chkRecLiq.Size = new System.Drawing.Size(116, 17);
            this.chkRecLiq.TabIndex = 334;
            this.chkRecLiq.Text = "Compõe receita liq.";
            this.chkRecLiq.UseVisualStyleBackColor = false;
            // 
            // cmbAgrupador
            // 
            this.cmbAgrupador.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbAgrupador.FormattingEnabled = true;
            this.cmbAgrupador.Items.AddRange(new object[] {
            "Debito",
            "Credito"});
            this.cmbAgrupador.Location = new System.Drawing.Point(73, 57);
            this.cmbAgrupador.Name = "cmbAgrupador";
            this.cmbAgrupador.Size = new System.Drawing.Size(167, 21);
            this.cmbAgrupador.TabIndex = 333;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(7, 61);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label2.Size = new System.Drawing.Size(55, 17);
            this.label2.TabIndex = 332;
            this.label2.Text = "Agrupador";
            // 
            // cmbTipo
            // 
            this.cmbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.Items.AddRange(new object[] {
            "Debito",
            "Credito"});
            this.cmbTipo.Location = new System.Drawing.Point(601, 30);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.Size = new System.Drawing.Size(120, 21);
            this.cmbTipo.TabIndex = 331;
            this.cmbTipo.SelectedIndexChanged += new System.EventHandler(this.cmbTipo_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(568, 33);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label1.Size = new System.Drawing.Size(55, 17);
            this.label1.TabIndex = 330;
            this.label1.Text = "Tipo";
            // 
            // txtCodGrupo
            // 
            this.txtCodGrupo.EditValue = "";
            this.txtCodGrupo.EnterMoveNextControl = true;
            this.txtCodGrupo.Location = new System.Drawing.Point(45, 31);
            this.txtCodGrupo.Name = "txtCodGrupo";
            this.txtCodGrupo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodGrupo.Properties.MaxLength = 5;
            this.txtCodGrupo.Size = new System.Drawing.Size(120, 20);
            this.txtCodGrupo.TabIndex = 0;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx4.Location = new System.Drawing.Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(814, 25);
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 329;
            this.panelEx4.Text = " Dados Cadastro";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDescricao.EnterMoveNextControl = true;
            this.txtDescricao.Location = new System.Drawing.Point(241, 31);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDescricao.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDescricao.Properties.Appearance.Options.UseBackColor = true;
            this.txtDescricao.Properties.Appearance.Options.UseForeColor = true;
            this.txtDescricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.Properties.MaxLength = 30;
            this.txtDescricao.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDescricao.Size = new System.Drawing.Size(311, 20);
            this.txtDescricao.TabIndex = 1;
            this.txtDescricao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            // 
            // SkinLabel39
            // 
            this.SkinLabel39.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel39.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel39.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel39.Location = new System.Drawing.Point(175, 34);
            this.SkinLabel39.Name = "SkinLabel39";
            this.SkinLabel39.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel39.Size = new System.Drawing.Size(55, 17);
            this.SkinLabel39.TabIndex = 292;
            this.SkinLabel39.Text = "Descrição";
            // 
            // lblCodigo
            // 
            this.lblCodigo.BackColor = System.Drawing.Color.Transparent;
            this.lblCodigo.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblCodigo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCodigo.Location = new System.Drawing.Point(6, 34);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCodigo.Size = new System.Drawing.Size(76, 17);
            this.lblCodigo.TabIndex = 294;
            this.lblCodigo.Text = "Código";
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx1.Location = new System.Drawing.Point(0, 129);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(814, 25);
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 331;
            this.panelEx1.Text = " Lista ";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.labelX1);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx2.Location = new System.Drawing.Point(0, 506);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(814, 27);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 332;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Image = ((System.Drawing.Image)(resources.GetObject("labelX1.Image")));
            this.labelX1.Location = new System.Drawing.Point(6, 3);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(315, 20);
            this.labelX1.TabIndex = 10016;
            this.labelX1.Text = "Para alterar um Item dê dois cliques no item no Grid acima.";
            // 
            // gridGrupo
            // 
            this.gridGrupo.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gridGrupo.AlternatingColors = true;
            this.gridGrupo.BackColor = System.Drawing.Color.White;
            this.gridGrupo.CardViewGridlines = Janus.Windows.GridEX.CardViewGridlines.FieldsOnly;
            this.gridGrupo.CardWidth = 200;
            this.gridGrupo.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DisplayedCellsAndHeader;
            this.gridGrupo.ColumnSetHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gridGrupo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridGrupo.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.gridGrupo.ExpandableCards = false;
            this.gridGrupo.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridGrupo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridGrupo.GridLines = Janus.Windows.GridEX.GridLines.Both;
            this.gridGrupo.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.gridGrupo.GroupByBoxVisible = false;
            this.gridGrupo.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.Square;
            this.gridGrupo.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Outlook2003;
            gridGrupo_Layout_0.Description = "tes";
            gridGrupo_Layout_0.IsCurrentLayout = true;
            gridGrupo_Layout_0.Key = "Grid1";
            gridGrupo_Layout_0_Reference_0.Instance = resources.GetObject("gridGrupo_Layout_0_Reference_0.Instance");
            gridGrupo_Layout_0_Reference_1.Instance = resources.GetObject("gridGrupo_Layout_0_Reference_1.Instance");
            gridGrupo_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            gridGrupo_Layout_0_Reference_0,
            gridGrupo_Layout_0_Reference_1});
            gridGrupo_Layout_0.LayoutString = resources.GetString("gridGrupo_Layout_0.LayoutString");
            this.gridGrupo.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridGrupo_Layout_0});
            this.gridGrupo.Location = new System.Drawing.Point(0, 154);
            this.gridGrupo.Name = "gridGrupo";
            this.gridGrupo.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.gridGrupo.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridGrupo.SelectedFormatStyle.BackgroundImage")));
            this.gridGrupo.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridGrupo.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridGrupo.SelectedInactiveFormatStyle.BackgroundImage")));
            this.gridGrupo.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridGrupo.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.gridGrupo.Size = new System.Drawing.Size(814, 352);
            this.gridGrupo.TabIndex = 333;
            this.gridGrupo.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridGrupo.UseGroupRowSelector = true;
            this.gridGrupo.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.gridGrupo.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this.gridGrupo_RowDoubleClick);
            // 
            // superTabControl1
            // 
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Controls.Add(this.superTabControlPanel2);
            this.superTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl1.Location = new System.Drawing.Point(0, 57);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(814, 558);
            this.superTabControl1.TabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControl1.TabIndex = 335;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem1,
            this.superTabItem2});
            this.superTabControl1.Text = "superTabControl1";
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.gridGrupo);
            this.superTabControlPanel1.Controls.Add(this.panelEx1);
            this.superTabControlPanel1.Controls.Add(this.expPanelCadastro);
            this.superTabControlPanel1.Controls.Add(this.panelEx2);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 25);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(814, 533);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.superTabItem1;
            // 
            // superTabItem1
            // 
            this.superTabItem1.AttachedControl = this.superTabControlPanel1;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.Text = "Dados Gerais";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.dgBandeiras);
            this.superTabControlPanel2.Controls.Add(this.panelEx3);
            this.superTabControlPanel2.Controls.Add(this.panelEx5);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(814, 558);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.superTabItem2;
            // 
            // dgBandeiras
            // 
            this.dgBandeiras.AlternatingColors = true;
            this.dgBandeiras.BackColor = System.Drawing.Color.White;
            this.dgBandeiras.CardViewGridlines = Janus.Windows.GridEX.CardViewGridlines.FieldsOnly;
            this.dgBandeiras.CardWidth = 200;
            this.dgBandeiras.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DisplayedCellsAndHeader;
            this.dgBandeiras.ColumnSetHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dgBandeiras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgBandeiras.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dgBandeiras.ExpandableCards = false;
            this.dgBandeiras.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dgBandeiras.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dgBandeiras.GridLines = Janus.Windows.GridEX.GridLines.Both;
            this.dgBandeiras.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dgBandeiras.GroupByBoxVisible = false;
            this.dgBandeiras.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.Square;
            this.dgBandeiras.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Outlook2003;
            dgBandeiras_Layout_0.Description = "tes";
            dgBandeiras_Layout_0.IsCurrentLayout = true;
            dgBandeiras_Layout_0.Key = "Grid1";
            dgBandeiras_Layout_0_Reference_0.Instance = resources.GetObject("dgBandeiras_Layout_0_Reference_0.Instance");
            dgBandeiras_Layout_0_Reference_1.Instance = resources.GetObject("dgBandeiras_Layout_0_Reference_1.Instance");
            dgBandeiras_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            dgBandeiras_Layout_0_Reference_0,
            dgBandeiras_Layout_0_Reference_1});
            dgBandeiras_Layout_0.LayoutString = resources.GetString("dgBandeiras_Layout_0.LayoutString");
            this.dgBandeiras.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            dgBandeiras_Layout_0});
            this.dgBandeiras.Location = new System.Drawing.Point(0, 25);
            this.dgBandeiras.Name = "dgBandeiras";
            this.dgBandeiras.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.dgBandeiras.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgBandeiras.SelectedFormatStyle.BackgroundImage")));
            this.dgBandeiras.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgBandeiras.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgBandeiras.SelectedInactiveFormatStyle.BackgroundImage")));
            this.dgBandeiras.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgBandeiras.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.dgBandeiras.Size = new System.Drawing.Size(814, 506);
            this.dgBandeiras.TabIndex = 336;
            this.dgBandeiras.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dgBandeiras.UseGroupRowSelector = true;
            this.dgBandeiras.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dgBandeiras.CellUpdated += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dgBandeiras_CellUpdated);
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(814, 25);
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 334;
            this.panelEx3.Text = "Bandeiras de cartão";
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.labelX2);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx5.Location = new System.Drawing.Point(0, 531);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(814, 27);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 335;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Image = ((System.Drawing.Image)(resources.GetObject("labelX2.Image")));
            this.labelX2.Location = new System.Drawing.Point(6, 3);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(417, 20);
            this.labelX2.TabIndex = 10016;
            this.labelX2.Text = "So pode ser alterado o cnpj da Administradora. Para alterar e so digitar o valor";
            // 
            // superTabItem2
            // 
            this.superTabItem2.AttachedControl = this.superTabControlPanel2;
            this.superTabItem2.GlobalItem = false;
            this.superTabItem2.Name = "superTabItem2";
            this.superTabItem2.Text = "Bandeiras Cartão";
            // 
            // frmCadCentroCusto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 615);
            this.Controls.Add(this.superTabControl1);
            this.Controls.Add(this.bar3);
            this.EnableGlass = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCadCentroCusto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro Centro Custo";
            this.Load += new System.EventHandler(this.frmProdGrupo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).EndInit();
            this.bar3.ResumeLayout(false);
            this.expPanelCadastro.ResumeLayout(false);
            this.expPanelCadastro.PerformLayout();
            this.pnFormaPagto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrazo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodGrupo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridGrupo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgBandeiras)).EndInit();
            this.panelEx5.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
