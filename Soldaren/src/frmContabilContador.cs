/*
 * Maintains accountant records tied to companies, with one accountant allowed per company on
 * insert. On load it fills the state, city and company lookups and caches every accountant in
 * lstContador. FiltrarDados binds filtered, sorted copies of that cache to the grid, and it runs
 * from both the search box and the Consultar button. A row double-click copies a record into the
 * fields and switches to edit mode; Novo switches back to insert mode. Both save handlers validate
 * with ValidarGravacaoAlteracao, ask for confirmation, call the data layer, then reload the cache,
 * refilter by the saved name and reset the form.
 */
namespace Soldaren
{
    using Comp = EvveTia;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using Janus.Windows.GridEX;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// The form keeps no mode flag. Insert or edit mode is shown only by which of btnGravar and
    /// btnAlterar is enabled and by whether txtEmpresa is enabled. btnNovo_Click and
    /// gridEmpresa_RowDoubleClick are the only places that switch these together.
    /// </summary>
    public class frmContabilContador : OfficeForm
    {
        private IContainer components = null;
        private Bar bar3;
        private ButtonItem btnAlterar;
        private ButtonItem btnConsultar;
        private ButtonItem btnGravar;
        private ButtonItem btnNovo;
        private ControlContainerItem controlContainerItem1;
        private ExpandablePanel expandablePanel1;
        private GridEX gridContador;
        public Label label1;
        private Label label2;
        public Label label4;
        public Label label5;
        public Label label7;
        public Label label8;
        public Label label9;
        /// <summary>
        /// Replaced as a whole by CarregarListaContador and null until the first successful load.
        /// FiltrarDados only reads it and binds new filtered lists, so the grid shows a snapshot
        /// until the next filter runs.
        /// </summary>
        private List<Comp.Classes.Geral.ContabilContador> lstContador;
        private PanelEx panelEx1;
        private PanelEx panelEx4;
        public Label SkinLabel23;
        public Label SkinLabel24;
        public Label SkinLabel25;
        public Label SkinLabel26;
        public Label SkinLabel31;
        public Label SkinLabel39;
        public Label SkinLabel6;
        public TextEdit txtBairroDistrito;
        public TextEdit txtCEP;
        /// <summary>
        /// Both save paths store the city code from this lookup's selected row, not from its typed
        /// text. Its data source is replaced every time the state changes.
        /// </summary>
        private LookUpEdit txtCidade;
        public TextEdit txtCNPJ;
        public TextEdit txtCPF;
        public TextEdit txtCRC;
        public TextEdit txtEmail;
        /// <summary>
        /// Its selected row's CodEmpresa is the key for the duplicate check on insert and for
        /// identifying the record on update.
        /// </summary>
        private LookUpEdit txtEmpresa;
        public TextEdit txtEndereco;
        public TextEdit txtFax;
        public TextEdit txtFornecedorCNPJCPF2;
        public TextEdit txtNomeContador;
        public TextEdit txtNumeroCasa;
        /// <summary>
        /// Both TextChanged and the Consultar button route to FiltrarDados, so assigning Text from
        /// code also refilters the grid.
        /// </summary>
        private TextBoxX txtPesquisaDados;
        /// <summary>
        /// Its display text is passed straight to the city search whenever the value changes.
        /// </summary>
        private LookUpEdit txtSiglaEstado;
        public TextEdit txtTelefone;

        /// <summary>
        /// Event wiring happens in InitializeComponent; data is loaded later, in the Load handler,
        /// not here.
        /// </summary>
        public frmContabilContador()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Sends an update for the accountant of the company selected in the locked lookup. The
        /// record is built from the current field contents, not from the grid row that was
        /// double-clicked, so any edit made in the fields is what gets sent.
        /// </summary>
        private void btnAlterar_Click(object sender, EventArgs e)
        {
            try
            {
                // Read before validation on purpose: the record to update is matched by this code,
                // and the company lookup is disabled after a grid double-click, so the company
                // cannot be changed while editing.
                int codEmpresa = Convert.ToInt32(this.txtEmpresa.Properties.GetDataSourceValue("CodEmpresa", this.txtEmpresa.ItemIndex));
                // ValidarGravacaoAlteracao returns true when something is wrong, so the negation
                // means "valid". It runs before the confirmation prompt, so the user is only asked
                // once the fields pass.
                if (!this.ValidarGravacaoAlteracao() && (Comp.Geral.Message.Show("Confirma Alterar o Contador " + this.txtNomeContador.Text + " ???", Comp.TipoMensagem.Pergunta, Comp.Mensagem.SimNao) == Convert.ToByte(Comp.ButoesMensagem.Sim)))
                {
                    // A new object is filled rather than the grid's object, so the cached
                    // lstContador entry is not touched until the list is reloaded.
                    Comp.Classes.Geral.ContabilContador contabilContador = new Comp.Classes.Geral.ContabilContador();
                    contabilContador.Bairro = this.txtBairroDistrito.Text;
                    contabilContador.CEP = this.txtCEP.Text;
                    contabilContador.CNPJ = this.txtCNPJ.Text;
                    contabilContador.CPF = this.txtCPF.Text;
                    // The form has no field for Complemento, so both save paths send it as an
                    // empty string.
                    contabilContador.Complemento = string.Empty;
                    contabilContador.CRC = this.txtCRC.Text;
                    // The city code comes from the lookup's current ItemIndex, not from the typed
                    // text. If the text matches no row, ItemIndex is -1 and this conversion
                    // throws, which ends in the error message below.
                    contabilContador.CodCidade = Convert.ToInt32(this.txtCidade.Properties.GetDataSourceValue("CodMunicipio", this.txtCidade.ItemIndex).ToString());
                    contabilContador.CodEmpresa = codEmpresa;
                    contabilContador.Endereco = this.txtEndereco.Text;
                    contabilContador.NomeContador = this.txtNomeContador.Text;
                    contabilContador.NumeroCasa = this.txtNumeroCasa.Text;
                    contabilContador.Telefone = this.txtTelefone.Text;
                    contabilContador.Fax = this.txtFax.Text;
                    contabilContador.Email = this.txtEmail.Text;
                    // Only a positive result counts as success. On zero the form stays as it is
                    // and shows nothing, so the user's entries remain for another try.
                    if (Comp.Classes.Geral.ContabilContador.UpdateContador(contabilContador) > 0)
                    {
                        Comp.Geral.Message.Show("Dados Contador Alterado com Sucesso!!!");
                        // The cache is reloaded before the search box is set, because setting the
                        // text fires FiltrarDados through TextChanged and that reads lstContador.
                        this.CarregarListaContador();
                        this.txtPesquisaDados.Text = this.txtNomeContador.Text;
                        this.FiltrarDados(sender, e);
                        // Resetting the form last clears the fields and switches back to insert
                        // mode. The search text was already copied from the name field, so the
                        // grid keeps showing the saved entry.
                        this.btnNovo_Click(sender, e);
                    }
                }
            }
            catch (Exception exception1)
            {
                // Any exception from the conversions or the data-layer call lands here. The fields
                // and mode are left as they were, so the user can correct and retry.
                Comp.Geral.Message.Show("Rotina btnAlterar_Click - Descrição Erro " + exception1.Message, Comp.TipoMensagem.Erro);
            }
        }

        /// <summary>
        /// Inserts a new accountant. Only one accountant is allowed per company, and that rule is
        /// checked against a fresh list from the data layer rather than the cached lstContador.
        /// </summary>
        private void btnGravarNovo_Click(object sender, EventArgs e)
        {
            try
            {
                // Read before the ItemIndex check, but used only in the branch where that check
                // has passed. The lambda below captures this local.
                int codigoEmpresa = Convert.ToInt32(this.txtEmpresa.Properties.GetDataSourceValue("CodEmpresa", this.txtEmpresa.ItemIndex));
                // A negative ItemIndex means no company row is selected, so nothing else is
                // checked or asked.
                if (this.txtEmpresa.ItemIndex < 0)
                {
                    Comp.Geral.Message.Show("Selecione a Empresa!!!", Comp.TipoMensagem.Erro);
                    this.txtEmpresa.Focus();
                }
                else if (!this.ValidarGravacaoAlteracao())
                {
                    // The check runs after field validation and before the confirmation prompt, so
                    // a duplicate is rejected without asking the user anything. It fetches the
                    // whole list and filters it here.
                    if (Comp.Classes.Geral.ContabilContador.ListaContador().Where<Comp.Classes.Geral.ContabilContador>(l => l.CodEmpresa == codigoEmpresa).ToList<Comp.Classes.Geral.ContabilContador>().Count > 0)
                    {
                        Comp.Geral.Message.Show("Já existe um Contador Cadastrador para esta Empresa!!!", Comp.TipoMensagem.Erro);
                        this.txtCNPJ.Focus();
                    }
                    else if (Comp.Geral.Message.Show("Confirma Cadastrar o Contador " + this.txtNomeContador.Text + " ???", Comp.TipoMensagem.Pergunta, Comp.Mensagem.SimNao) == Convert.ToByte(Comp.ButoesMensagem.Sim))
                    {
                        // Fields are copied in a different order from the update path, but the
                        // same set is filled, so both paths send the same shape of record.
                        Comp.Classes.Geral.ContabilContador contabilContador = new Comp.Classes.Geral.ContabilContador();
                        contabilContador.Bairro = this.txtBairroDistrito.Text;
                        contabilContador.CEP = this.txtCEP.Text;
                        contabilContador.CNPJ = this.txtCNPJ.Text;
                        // Unlike the update path, this uses Comp.Extension.ToInt32 on the raw
                        // lookup value, so a missing city follows whatever that helper does rather
                        // than Convert's rules.
                        contabilContador.CodCidade = Comp.Extension.ToInt32(this.txtCidade.Properties.GetDataSourceValue("CodMunicipio", this.txtCidade.ItemIndex));
                        contabilContador.Endereco = this.txtEndereco.Text;
                        contabilContador.CPF = this.txtCPF.Text;
                        contabilContador.CRC = this.txtCRC.Text;
                        contabilContador.NomeContador = this.txtNomeContador.Text;
                        contabilContador.NumeroCasa = this.txtNumeroCasa.Text;
                        contabilContador.Telefone = this.txtTelefone.Text;
                        contabilContador.Fax = this.txtFax.Text;
                        contabilContador.Email = this.txtEmail.Text;
                        contabilContador.CodEmpresa = codigoEmpresa;
                        contabilContador.Complemento = string.Empty;
                        // The same positive-result rule as the update applies. On zero, no message
                        // is shown and the form keeps its contents and insert mode.
                        if (Comp.Classes.Geral.ContabilContador.NewContador(contabilContador) > 0)
                        {
                            Comp.Geral.Message.Show("Dados Contador Cadastrados com Sucesso!!!");
                            this.CarregarListaContador();
                            this.txtPesquisaDados.Text = this.txtNomeContador.Text;
                            this.FiltrarDados(sender, e);
                            this.btnNovo_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception exception1)
            {
                // Exceptions from the company conversion, the duplicate query or the insert all
                // end here without changing the form.
                Comp.Geral.Message.Show("Rotina btnGravarNovo_Click - Descrição Erro " + exception1.Message, Comp.TipoMensagem.Erro);
            }
        }

        /// <summary>
        /// Puts the form into insert mode. It clears every field, re-enables the company lookup and
        /// swaps which of Gravar and Alterar is enabled. The save handlers also call it after a
        /// successful save.
        /// </summary>
        private void btnNovo_Click(object sender, EventArgs e)
        {
            try
            {
                this.txtCRC.Text = string.Empty;
                this.txtNomeContador.Text = string.Empty;
                this.txtCNPJ.Text = string.Empty;
                // The hidden field is cleared along with the visible ones, although no save path
                // reads it.
                this.txtFornecedorCNPJCPF2.Text = string.Empty;
                this.txtCPF.Text = string.Empty;
                this.txtEndereco.Text = string.Empty;
                this.txtNumeroCasa.Text = string.Empty;
                this.txtBairroDistrito.Text = string.Empty;
                this.txtCEP.Text = string.Empty;
                // Setting only the text does not reload the city list. It picks a matching row
                // only if the current state's list contains that name.
                this.txtCidade.Text = "GOIANIA";
                // Closes the city dropdown so the reset never leaves a popup open over the form.
                this.txtCidade.ClosePopup();
                this.txtTelefone.Text = string.Empty;
                this.txtFax.Text = string.Empty;
                this.txtEmail.Text = string.Empty;
                this.txtNomeContador.Focus();
                // The row double-click disables this lookup and makes it transparent. Both are
                // undone here, so a new record can pick any company.
                this.txtEmpresa.Enabled = true;
                this.txtEmpresa.BackColor = Color.White;
                this.btnAlterar.Enabled = false;
                this.btnGravar.Enabled = true;
            }
            catch (Exception exception1)
            {
                // If a step throws, the steps after it are skipped, and the buttons may keep the
                // previous mode.
                Comp.Geral.Message.Show("Rotina btnNovo_Click - Descrição Erro " + exception1.Message, Comp.TipoMensagem.Erro);
            }
        }

        /// <summary>
        /// Fills the in-memory list that FiltrarDados searches. On failure the previous list is
        /// kept and an error is shown.
        /// </summary>
        private void CarregarListaContador()
        {
            try
            {
                this.lstContador = Comp.Classes.Geral.ContabilContador.ListaContador();
            }
            catch (Exception exception1)
            {
                Comp.Geral.Message.Show("Rotina CarregarListaContador - Descrição Erro " + exception1.Message, Comp.TipoMensagem.Erro);
            }
        }

        /// <summary>
        /// The standard pattern: the container is disposed only on explicit disposal and only when
        /// set, and the base form is always disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Used both for the Consultar button and for every keystroke in the search box. Input that
        /// Comp.Extension.IsNumeric accepts is matched as a prefix of the company code, for example
        /// "1" matches codes 1, 10 and 123. Any other input is matched as a case-insensitive prefix
        /// of the accountant name.
        /// </summary>
        private void FiltrarDados(object sender, EventArgs e)
        {
            try
            {
                // Both branches replace this empty list, so it only serves as the starting value.
                List<Comp.Classes.Geral.ContabilContador> list = new List<Comp.Classes.Geral.ContabilContador>();
                // Upper-casing makes name matching case-insensitive; for example, "sil" becomes
                // "SIL" and matches "Silva" through its upper form "SILVA". IsNumeric below is
                // tested on the raw text, not on this value.
                string strCriterio = this.txtPesquisaDados.Text.ToUpper();
                // An empty search box is treated as non-numeric, and every name starts with "", so
                // it lists all entries sorted by name. If lstContador is null because loading
                // failed, the query throws and the error message is shown.
                if (!Comp.Extension.IsNumeric(this.txtPesquisaDados.Text))
                {
                    // The filter compares upper-cased names, but the sort uses the stored
                    // NomeContador as is, so ordering follows the names' original casing.
                    list = (from l in (from l in this.lstContador
                        where l.NomeContador.ToUpper().StartsWith(strCriterio)
                        select l)
                        orderby l.NomeContador
                        select l).ToList<Comp.Classes.Geral.ContabilContador>();
                }
                else
                {
                    // Matching is a string prefix, but sorting is numeric. For example, "1"
                    // matching codes 100, 12 and 1 is shown as 1, 12, 100, while a string sort
                    // would give 1, 100, 12.
                    list = (from l in (from l in this.lstContador
                        where l.CodEmpresa.ToString().StartsWith(strCriterio)
                        select l)
                        orderby l.CodEmpresa
                        select l).ToList<Comp.Classes.Geral.ContabilContador>();
                }
                // Grid sort keys are cleared so the order from the query is what the user sees.
                this.gridContador.RootTable.SortKeys.Clear();
                // A new list is bound on every call, so the grid never holds a reference that a
                // later CarregarListaContador would change.
                this.gridContador.DataSource = list;
            }
            catch (Exception exception1)
            {
                Comp.Geral.Message.Show("Rotina FiltrarDados - Descrição Erro " + exception1.Message, Comp.TipoMensagem.Erro);
            }
        }

        /// <summary>
        /// The state is set before the list and companies are loaded. Setting "GO" fires
        /// txtSiglaEstado_EditValueChanged, which loads the cities, so the following "GOIANIA" can
        /// match a row.
        /// </summary>
        private void frmCadastroEmpresa_Load(object sender, EventArgs e)
        {
            try
            {
                // Set first so the name field has focus when the form appears, even if a later
                // step throws.
                this.ActiveControl = this.txtNomeContador;
                // DisplayMember is set before the source and before "GO", so the text is matched
                // against the Descricao column.
                this.txtSiglaEstado.Properties.DisplayMember = "Descricao";
                this.txtSiglaEstado.Properties.DataSource = Comp.Classes.Geral.DadosGerais.GetUFEstados();
                this.txtSiglaEstado.Text = "GO";
                this.txtCidade.Text = "GOIANIA";
                // Only the cache is filled here; the grid stays unbound until FiltrarDados runs
                // from typing in the search box or from Consultar.
                this.CarregarListaContador();
                // The company popup columns, code and RazaoSocial, are defined in
                // InitializeComponent; here only the rows and the display column are supplied.
                this.txtEmpresa.Properties.DataSource = Comp.Classes.Geral.EmpresaNf.Buscar();
                this.txtEmpresa.Properties.DisplayMember = "RazaoSocial";
                Comp.Extension.ApplicationVisualStyles(this.gridContador);
            }
            catch (Exception exception1)
            {
                Comp.Geral.Message.Show("Rotina frmCadastroEmpresa_Load - Descrição Erro " + exception1.Message, Comp.TipoMensagem.Erro);
            }
        }

        /// <summary>
        /// Loads the clicked row into the form for editing. It locks the company field, because
        /// btnAlterar_Click identifies the record by the selected company, and enables only
        /// Alterar.
        /// </summary>
        private void gridEmpresa_RowDoubleClick(object sender, RowActionEventArgs e)
        {
            try
            {
                if (e.Row.Cells.Count > 0)
                {
                    Comp.Classes.Geral.ContabilContador contabilContador = new Comp.Classes.Geral.ContabilContador();
                    // The row's DataRow is one of the ContabilContador objects bound in
                    // FiltrarDados, so the cast relies on the grid always being bound to that list
                    // type.
                    contabilContador = (Comp.Classes.Geral.ContabilContador) e.Row.DataRow;
                    // The company is chosen by its display text, which moves the lookup's
                    // ItemIndex to the row whose RazaoSocial matches. btnAlterar_Click later reads
                    // CodEmpresa from that index.
                    this.txtEmpresa.Text = contabilContador.NomeEmpresa;
                    this.txtNomeContador.Text = contabilContador.NomeContador;
                    this.txtCNPJ.Text = contabilContador.CNPJ;
                    this.txtCPF.Text = contabilContador.CPF;
                    this.txtCRC.Text = contabilContador.CRC;
                    this.txtEndereco.Text = contabilContador.Endereco;
                    // Only the house number is guarded against null here.
                    this.txtNumeroCasa.Text = contabilContador.NumeroCasa == null ? string.Empty : contabilContador.NumeroCasa;
                    this.txtBairroDistrito.Text = contabilContador.Bairro;
                    this.txtCEP.Text = contabilContador.CEP;
                    // The state lookup is not changed here, so the city name is matched against
                    // whichever state's cities are currently loaded.
                    this.txtCidade.Text = contabilContador.NomeCidade;
                    this.txtCidade.ClosePopup();
                    this.txtTelefone.Text = contabilContador.Telefone;
                    this.txtFax.Text = contabilContador.Fax;
                    this.txtEmail.Text = contabilContador.Email;
                    // The lookup is locked and made transparent to show the company is fixed.
                    // btnNovo_Click reverses both.
                    this.txtEmpresa.Enabled = false;
                    this.txtEmpresa.BackColor = Color.Transparent;
                    this.btnAlterar.Enabled = true;
                    this.btnGravar.Enabled = false;
                }
            }
            catch (Exception exception1)
            {
                Comp.Geral.Message.Show("Rotina gridEmpresa_RowDoubleClick - Descrição Erro " + exception1.Message, Comp.TipoMensagem.Erro);
            }
        }

        /// <summary>
        /// Builds the toolbar, the field panel and the grid, and wires every handler. Novo, Gravar
        /// and Alterar go to their click handlers. Consultar and the search box's TextChanged both
        /// go to FiltrarDados. State changes reload cities, a grid double-click loads a row, and
        /// Load runs the initial setup. The BeginInit and EndInit pairs bracket all property
        /// setting, so the editors apply their settings together. Alterar starts disabled, which
        /// puts the form in insert mode from the start.
        /// </summary>
        private void InitializeComponent()
        {
            GridEXLayout gridContador_Layout_0 = new GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference instance = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmContabilContador));
            Janus.Windows.Common.Layouts.JanusLayoutReference reference2 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            this.bar3 = new Bar();
            this.btnNovo = new ButtonItem();
            this.btnGravar = new ButtonItem();
            this.btnAlterar = new ButtonItem();
            this.btnConsultar = new ButtonItem();
            this.controlContainerItem1 = new ControlContainerItem();
            this.txtPesquisaDados = new TextBoxX();
            this.expandablePanel1 = new ExpandablePanel();
            this.txtSiglaEstado = new LookUpEdit();
            this.SkinLabel31 = new Label();
            this.txtCRC = new TextEdit();
            this.label1 = new Label();
            this.txtEmpresa = new LookUpEdit();
            this.label2 = new Label();
            this.panelEx4 = new PanelEx();
            this.txtFax = new TextEdit();
            this.label9 = new Label();
            this.txtEmail = new TextEdit();
            this.label8 = new Label();
            this.txtCidade = new LookUpEdit();
            this.txtFornecedorCNPJCPF2 = new TextEdit();
            this.txtNumeroCasa = new TextEdit();
            this.label7 = new Label();
            this.txtBairroDistrito = new TextEdit();
            this.txtCNPJ = new TextEdit();
            this.txtNomeContador = new TextEdit();
            this.txtCEP = new TextEdit();
            this.txtTelefone = new TextEdit();
            this.txtEndereco = new TextEdit();
            this.txtCPF = new TextEdit();
            this.SkinLabel6 = new Label();
            this.SkinLabel23 = new Label();
            this.SkinLabel24 = new Label();
            this.SkinLabel26 = new Label();
            this.SkinLabel39 = new Label();
            this.label5 = new Label();
            this.label4 = new Label();
            this.SkinLabel25 = new Label();
            this.panelEx1 = new PanelEx();
            this.gridContador = new GridEX();
            ((ISupportInitialize) this.bar3).BeginInit();
            this.expandablePanel1.SuspendLayout();
            this.txtSiglaEstado.Properties.BeginInit();
            this.txtCRC.Properties.BeginInit();
            this.txtEmpresa.Properties.BeginInit();
            this.txtFax.Properties.BeginInit();
            this.txtEmail.Properties.BeginInit();
            this.txtCidade.Properties.BeginInit();
            this.txtFornecedorCNPJCPF2.Properties.BeginInit();
            this.txtNumeroCasa.Properties.BeginInit();
            this.txtBairroDistrito.Properties.BeginInit();
            this.txtCNPJ.Properties.BeginInit();
            this.txtNomeContador.Properties.BeginInit();
            this.txtCEP.Properties.BeginInit();
            this.txtTelefone.Properties.BeginInit();
            this.txtEndereco.Properties.BeginInit();
            this.txtCPF.Properties.BeginInit();
            ((ISupportInitialize) this.gridContador).BeginInit();
            base.SuspendLayout();
            this.bar3.AccessibleDescription = "Navigation (bar3)";
            this.bar3.AccessibleName = "Navigation";
            this.bar3.AccessibleRole = AccessibleRole.ToolBar;
            this.bar3.Dock = DockStyle.Top;
            this.bar3.DockLine = 1;
            this.bar3.Font = new Font("Segoe UI", 9f);
            this.bar3.Items.AddRange(new BaseItem[]
            {
                this.btnNovo,
                this.btnGravar,
                this.btnAlterar,
                this.btnConsultar,
                this.controlContainerItem1
            });
            this.bar3.Location = new Point(0, 0);
            this.bar3.Name = "bar3";
            this.bar3.Size = new Size(0x3fc, 0x39);
            this.bar3.Stretch = true;
            this.bar3.Style = eDotNetBarStyle.StyleManagerControlled;
            this.bar3.TabIndex = 0x125;
            this.bar3.TabStop = false;
            this.bar3.Text = "Navigation";
            this.btnNovo.ButtonStyle = eButtonStyle.ImageAndText;
            this.btnNovo.GlobalName = "bBack";
            this.btnNovo.Image = Soldaren.Properties.Resources.novo;
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Text = "Novo";
            this.btnNovo.Click += new EventHandler(this.btnNovo_Click);
            this.btnGravar.ButtonStyle = eButtonStyle.ImageAndText;
            this.btnGravar.GlobalName = "bForward";
            this.btnGravar.Image = Soldaren.Properties.Resources.SaveVST;
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new EventHandler(this.btnGravarNovo_Click);
            this.btnAlterar.ButtonStyle = eButtonStyle.ImageAndText;
            this.btnAlterar.Enabled = false;
            this.btnAlterar.Image = Soldaren.Properties.Resources.Edit48x48;
            this.btnAlterar.Name = "btnAlterar";
            this.btnAlterar.Text = "Alterar";
            this.btnAlterar.Click += new EventHandler(this.btnAlterar_Click);
            this.btnConsultar.BeginGroup = true;
            this.btnConsultar.ButtonStyle = eButtonStyle.ImageAndText;
            this.btnConsultar.GlobalName = "bStop";
            this.btnConsultar.Image = Soldaren.Properties.Resources.Pesquisa;
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Click += new EventHandler(this.FiltrarDados);
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.Control = this.txtPesquisaDados;
            this.controlContainerItem1.MenuVisibility = eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            this.txtPesquisaDados.Border.Class = "TextBoxBorder";
            this.txtPesquisaDados.Border.CornerType = eCornerType.Square;
            this.txtPesquisaDados.Location = new Point(385, 0x12);
            this.txtPesquisaDados.Name = "txtPesquisaDados";
            this.txtPesquisaDados.Size = new Size(0xd3, 20);
            this.txtPesquisaDados.TabIndex = 334;
            this.txtPesquisaDados.WatermarkColor = Color.FromArgb(0x95, 190, 0xdf);
            this.txtPesquisaDados.WatermarkText = "Informe o Contador ou Código Empresa";
            this.txtPesquisaDados.TextChanged += new EventHandler(this.FiltrarDados);
            this.expandablePanel1.CanvasColor = SystemColors.Control;
            this.expandablePanel1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.expandablePanel1.Controls.Add(this.txtSiglaEstado);
            this.expandablePanel1.Controls.Add(this.SkinLabel31);
            this.expandablePanel1.Controls.Add(this.txtCRC);
            this.expandablePanel1.Controls.Add(this.label1);
            this.expandablePanel1.Controls.Add(this.txtEmpresa);
            this.expandablePanel1.Controls.Add(this.label2);
            this.expandablePanel1.Controls.Add(this.panelEx4);
            this.expandablePanel1.Controls.Add(this.txtFax);
            this.expandablePanel1.Controls.Add(this.label9);
            this.expandablePanel1.Controls.Add(this.txtEmail);
            this.expandablePanel1.Controls.Add(this.label8);
            this.expandablePanel1.Controls.Add(this.txtCidade);
            this.expandablePanel1.Controls.Add(this.txtFornecedorCNPJCPF2);
            this.expandablePanel1.Controls.Add(this.txtNumeroCasa);
            this.expandablePanel1.Controls.Add(this.label7);
            this.expandablePanel1.Controls.Add(this.txtBairroDistrito);
            this.expandablePanel1.Controls.Add(this.txtCNPJ);
            this.expandablePanel1.Controls.Add(this.txtNomeContador);
            this.expandablePanel1.Controls.Add(this.txtCEP);
            this.expandablePanel1.Controls.Add(this.txtTelefone);
            this.expandablePanel1.Controls.Add(this.txtEndereco);
            this.expandablePanel1.Controls.Add(this.txtCPF);
            this.expandablePanel1.Controls.Add(this.SkinLabel6);
            this.expandablePanel1.Controls.Add(this.SkinLabel23);
            this.expandablePanel1.Controls.Add(this.SkinLabel24);
            this.expandablePanel1.Controls.Add(this.SkinLabel26);
            this.expandablePanel1.Controls.Add(this.SkinLabel39);
            this.expandablePanel1.Controls.Add(this.label5);
            this.expandablePanel1.Controls.Add(this.label4);
            this.expandablePanel1.Controls.Add(this.SkinLabel25);
            this.expandablePanel1.Dock = DockStyle.Top;
            this.expandablePanel1.ExpandButtonVisible = false;
            this.expandablePanel1.Location = new Point(0, 0x39);
            this.expandablePanel1.Name = "expandablePanel1";
            this.expandablePanel1.Size = new Size(0x3fc, 0x6c);
            this.expandablePanel1.Style.Alignment = StringAlignment.Center;
            this.expandablePanel1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.expandablePanel1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.expandablePanel1.Style.Border = eBorderType.SingleLine;
            this.expandablePanel1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.expandablePanel1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.expandablePanel1.Style.GradientAngle = 90;
            this.expandablePanel1.TabIndex = 0x126;
            this.expandablePanel1.TitleHeight = 0;
            this.expandablePanel1.TitleStyle.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.expandablePanel1.TitleStyle.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.expandablePanel1.TitleStyle.BackgroundImagePosition = eBackgroundImagePosition.Center;
            this.expandablePanel1.TitleStyle.Border = eBorderType.RaisedInner;
            this.expandablePanel1.TitleStyle.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.expandablePanel1.TitleStyle.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.expandablePanel1.TitleStyle.GradientAngle = 90;
            this.expandablePanel1.TitleText = "Title Bar";
            this.txtSiglaEstado.Cursor = Cursors.Default;
            this.txtSiglaEstado.EnterMoveNextControl = true;
            this.txtSiglaEstado.Location = new Point(340, 0x51);
            this.txtSiglaEstado.Name = "txtSiglaEstado";
            this.txtSiglaEstado.Properties.Appearance.BackColor = Color.White;
            this.txtSiglaEstado.Properties.Appearance.ForeColor = SystemColors.WindowText;
            this.txtSiglaEstado.Properties.Appearance.Options.UseBackColor = true;
            this.txtSiglaEstado.Properties.Appearance.Options.UseForeColor = true;
            this.txtSiglaEstado.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.txtSiglaEstado.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtSiglaEstado.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Descricao", 10, "UF") });
            this.txtSiglaEstado.Properties.NullText = "";
            this.txtSiglaEstado.Properties.PopupSizeable = false;
            this.txtSiglaEstado.Properties.ShowPopupShadow = false;
            this.txtSiglaEstado.RightToLeft = RightToLeft.No;
            this.txtSiglaEstado.Size = new Size(0x2a, 20);
            this.txtSiglaEstado.TabIndex = 10011;
            this.txtSiglaEstado.EditValueChanged += new EventHandler(this.txtSiglaEstado_EditValueChanged);
            this.SkinLabel31.BackColor = Color.Transparent;
            this.SkinLabel31.Cursor = Cursors.Default;
            this.SkinLabel31.ForeColor = SystemColors.ControlText;
            this.SkinLabel31.Location = new Point(0x141, 0x55);
            this.SkinLabel31.Name = "SkinLabel31";
            this.SkinLabel31.RightToLeft = RightToLeft.No;
            this.SkinLabel31.Size = new Size(0x15, 0x11);
            this.SkinLabel31.TabIndex = 10012;
            this.SkinLabel31.Text = "UF";
            this.txtCRC.Cursor = Cursors.IBeam;
            this.txtCRC.EnterMoveNextControl = true;
            this.txtCRC.Location = new Point(0x1a7, 0x24);
            this.txtCRC.Name = "txtCRC";
            this.txtCRC.Properties.Appearance.BackColor = Color.White;
            this.txtCRC.Properties.Appearance.ForeColor = SystemColors.WindowText;
            this.txtCRC.Properties.Appearance.Options.UseBackColor = true;
            this.txtCRC.Properties.Appearance.Options.UseForeColor = true;
            this.txtCRC.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtCRC.RightToLeft = RightToLeft.No;
            this.txtCRC.Size = new Size(0x7b, 20);
            this.txtCRC.TabIndex = 1;
            this.label1.BackColor = Color.Transparent;
            this.label1.Cursor = Cursors.Default;
            this.label1.ForeColor = SystemColors.ControlText;
            this.label1.Location = new Point(0x182, 0x27);
            this.label1.Name = "label1";
            this.label1.RightToLeft = RightToLeft.No;
            this.label1.Size = new Size(0x25, 15);
            this.label1.TabIndex = 10010;
            this.label1.Text = "CRC";
            this.txtEmpresa.Cursor = Cursors.Default;
            this.txtEmpresa.EnterMoveNextControl = true;
            this.txtEmpresa.Location = new Point(0x35, 0x24);
            this.txtEmpresa.Name = "txtEmpresa";
            this.txtEmpresa.Properties.Appearance.BackColor = SystemColors.Window;
            this.txtEmpresa.Properties.Appearance.ForeColor = SystemColors.WindowText;
            this.txtEmpresa.Properties.Appearance.Options.UseBackColor = true;
            this.txtEmpresa.Properties.Appearance.Options.UseForeColor = true;
            this.txtEmpresa.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.txtEmpresa.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("CodEmpresa", 40, "Código"), new LookUpColumnInfo("RazaoSocial", 100, "Nome Fantasia") });
            this.txtEmpresa.Properties.DropDownRows = 8;
            this.txtEmpresa.Properties.NullText = "";
            this.txtEmpresa.Properties.PopupFormMinSize = new Size(40, 40);
            this.txtEmpresa.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
            this.txtEmpresa.Properties.PopupSizeable = false;
            this.txtEmpresa.Properties.SearchMode = SearchMode.OnlyInPopup;
            this.txtEmpresa.Properties.ShowPopupShadow = false;
            this.txtEmpresa.Properties.TextEditStyle = TextEditStyles.Standard;
            this.txtEmpresa.RightToLeft = RightToLeft.No;
            this.txtEmpresa.Size = new Size(0x149, 20);
            this.txtEmpresa.TabIndex = 0;
            this.txtEmpresa.Tag = "NO";
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(7, 0x27);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x30, 0x11);
            this.label2.TabIndex = 10008;
            this.label2.Text = "Empresa";
            this.panelEx4.CanvasColor = SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Dock = DockStyle.Top;
            this.panelEx4.Font = new Font("Microsoft Sans Serif", 8f);
            this.panelEx4.Location = new Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new Size(0x3fc, 0x21);
            this.panelEx4.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.BackgroundImagePosition = eBackgroundImagePosition.BottomLeft;
            this.panelEx4.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx4.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
            this.panelEx4.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 330;
            this.panelEx4.Text = "            Dados Cadastro";
            this.txtFax.Cursor = Cursors.IBeam;
            this.txtFax.EnterMoveNextControl = true;
            this.txtFax.Location = new Point(830, 0x51);
            this.txtFax.Name = "txtFax";
            this.txtFax.Properties.Appearance.BackColor = Color.White;
            this.txtFax.Properties.Appearance.ForeColor = SystemColors.WindowText;
            this.txtFax.Properties.Appearance.Options.UseBackColor = true;
            this.txtFax.Properties.Appearance.Options.UseForeColor = true;
            this.txtFax.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtFax.RightToLeft = RightToLeft.No;
            this.txtFax.Size = new Size(0x53, 20);
            this.txtFax.TabIndex = 13;
            this.label9.BackColor = Color.Transparent;
            this.label9.Cursor = Cursors.Default;
            this.label9.ForeColor = SystemColors.ControlText;
            this.label9.Location = new Point(0x328, 0x54);
            this.label9.Name = "label9";
            this.label9.RightToLeft = RightToLeft.No;
            this.label9.Size = new Size(0x1e, 0x11);
            this.label9.TabIndex = 0x130;
            this.label9.Text = "Fax";
            this.txtEmail.Cursor = Cursors.IBeam;
            this.txtEmail.EnterMoveNextControl = true;
            this.txtEmail.Location = new Point(0x1a7, 0x3b);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Properties.Appearance.BackColor = Color.White;
            this.txtEmail.Properties.Appearance.ForeColor = SystemColors.WindowText;
            this.txtEmail.Properties.Appearance.Options.UseBackColor = true;
            this.txtEmail.Properties.Appearance.Options.UseForeColor = true;
            this.txtEmail.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtEmail.RightToLeft = RightToLeft.No;
            this.txtEmail.Size = new Size(0xdf, 20);
            this.txtEmail.TabIndex = 5;
            this.label8.BackColor = Color.Transparent;
            this.label8.Cursor = Cursors.Default;
            this.label8.ForeColor = SystemColors.ControlText;
            this.label8.Location = new Point(0x182, 0x3f);
            this.label8.Name = "label8";
            this.label8.RightToLeft = RightToLeft.No;
            this.label8.Size = new Size(0x27, 15);
            this.label8.TabIndex = 0x12e;
            this.label8.Text = "Email";
            this.txtCidade.Cursor = Cursors.Default;
            this.txtCidade.EnterMoveNextControl = true;
            this.txtCidade.Location = new Point(0x1a7, 0x51);
            this.txtCidade.Name = "txtCidade";
            this.txtCidade.Properties.Appearance.BackColor = SystemColors.Window;
            this.txtCidade.Properties.Appearance.ForeColor = SystemColors.WindowText;
            this.txtCidade.Properties.Appearance.Options.UseBackColor = true;
            this.txtCidade.Properties.Appearance.Options.UseForeColor = true;
            this.txtCidade.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.txtCidade.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("CodMunicipio", 40, "Código"), new LookUpColumnInfo("Nome", 100, "Cidade") });
            this.txtCidade.Properties.NullText = "";
            this.txtCidade.Properties.ShowPopupShadow = false;
            this.txtCidade.Properties.TextEditStyle = TextEditStyles.Standard;
            this.txtCidade.RightToLeft = RightToLeft.No;
            this.txtCidade.Size = new Size(0xdf, 20);
            this.txtCidade.TabIndex = 10;
            this.txtCidade.Tag = "NO";
            this.txtFornecedorCNPJCPF2.Cursor = Cursors.IBeam;
            this.txtFornecedorCNPJCPF2.EnterMoveNextControl = true;
            this.txtFornecedorCNPJCPF2.Location = new Point(0x45, 0x6f);
            this.txtFornecedorCNPJCPF2.Name = "txtFornecedorCNPJCPF2";
            this.txtFornecedorCNPJCPF2.Properties.Appearance.BackColor = Color.White;
            this.txtFornecedorCNPJCPF2.Properties.Appearance.ForeColor = SystemColors.WindowText;
            this.txtFornecedorCNPJCPF2.Properties.Appearance.Options.UseBackColor = true;
            this.txtFornecedorCNPJCPF2.Properties.Appearance.Options.UseForeColor = true;
            this.txtFornecedorCNPJCPF2.RightToLeft = RightToLeft.No;
            this.txtFornecedorCNPJCPF2.Size = new Size(10, 20);
            this.txtFornecedorCNPJCPF2.TabIndex = 300;
            this.txtFornecedorCNPJCPF2.Visible = false;
            this.txtNumeroCasa.Cursor = Cursors.IBeam;
            this.txtNumeroCasa.EnterMoveNextControl = true;
            this.txtNumeroCasa.Location = new Point(0x3c3, 0x3b);
            this.txtNumeroCasa.Name = "txtNumeroCasa";
            this.txtNumeroCasa.Properties.Appearance.BackColor = Color.White;
            this.txtNumeroCasa.Properties.Appearance.ForeColor = SystemColors.WindowText;
            this.txtNumeroCasa.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumeroCasa.Properties.Appearance.Options.UseForeColor = true;
            this.txtNumeroCasa.RightToLeft = RightToLeft.No;
            this.txtNumeroCasa.Size = new Size(0x30, 20);
            this.txtNumeroCasa.TabIndex = 7;
            this.label7.BackColor = Color.Transparent;
            this.label7.Cursor = Cursors.Default;
            this.label7.ForeColor = SystemColors.ControlText;
            this.label7.Location = new Point(0x3ae, 0x3f);
            this.label7.Name = "label7";
            this.label7.RightToLeft = RightToLeft.No;
            this.label7.Size = new Size(0x17, 0x11);
            this.label7.TabIndex = 0x12b;
            this.label7.Text = "Nº";
            this.label7.TextAlign = ContentAlignment.TopRight;
            this.txtBairroDistrito.Cursor = Cursors.IBeam;
            this.txtBairroDistrito.EnterMoveNextControl = true;
            this.txtBairroDistrito.Location = new Point(0x35, 0x51);
            this.txtBairroDistrito.Name = "txtBairroDistrito";
            this.txtBairroDistrito.Properties.Appearance.BackColor = Color.White;
            this.txtBairroDistrito.Properties.Appearance.ForeColor = SystemColors.WindowText;
            this.txtBairroDistrito.Properties.Appearance.Options.UseBackColor = true;
            this.txtBairroDistrito.Properties.Appearance.Options.UseForeColor = true;
            this.txtBairroDistrito.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtBairroDistrito.RightToLeft = RightToLeft.No;
            this.txtBairroDistrito.Size = new Size(0x107, 20);
            this.txtBairroDistrito.TabIndex = 8;
            this.txtCNPJ.Cursor = Cursors.IBeam;
            this.txtCNPJ.EnterMoveNextControl = true;
            this.txtCNPJ.Location = new Point(0x35, 0x3b);
            this.txtCNPJ.Name = "txtCNPJ";
            this.txtCNPJ.Properties.Appearance.BackColor = Color.White;
            this.txtCNPJ.Properties.Appearance.ForeColor = SystemColors.WindowText;
            this.txtCNPJ.Properties.Appearance.Options.UseBackColor = true;
            this.txtCNPJ.Properties.Appearance.Options.UseForeColor = true;
            this.txtCNPJ.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtCNPJ.Properties.MaxLength = 14;
            this.txtCNPJ.RightToLeft = RightToLeft.No;
            this.txtCNPJ.Size = new Size(0xa9, 20);
            this.txtCNPJ.TabIndex = 3;
            this.txtNomeContador.Cursor = Cursors.IBeam;
            this.txtNomeContador.EnterMoveNextControl = true;
            this.txtNomeContador.Location = new Point(0x24a, 0x24);
            this.txtNomeContador.Name = "txtNomeContador";
            this.txtNomeContador.Properties.Appearance.BackColor = Color.White;
            this.txtNomeContador.Properties.Appearance.ForeColor = SystemColors.WindowText;
            this.txtNomeContador.Properties.Appearance.Options.UseBackColor = true;
            this.txtNomeContador.Properties.Appearance.Options.UseForeColor = true;
            this.txtNomeContador.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtNomeContador.RightToLeft = RightToLeft.No;
            this.txtNomeContador.Size = new Size(0x1a9, 20);
            this.txtNomeContador.TabIndex = 2;
            this.txtCEP.Cursor = Cursors.IBeam;
            this.txtCEP.EnterMoveNextControl = true;
            this.txtCEP.Location = new Point(0x3ae, 0x51);
            this.txtCEP.Name = "txtCEP";
            this.txtCEP.Properties.Appearance.BackColor = Color.White;
            this.txtCEP.Properties.Appearance.ForeColor = SystemColors.WindowText;
            this.txtCEP.Properties.Appearance.Options.UseBackColor = true;
            this.txtCEP.Properties.Appearance.Options.UseForeColor = true;
            this.txtCEP.RightToLeft = RightToLeft.No;
            this.txtCEP.Size = new Size(0x45, 20);
            this.txtCEP.TabIndex = 14;
            this.txtTelefone.Cursor = Cursors.IBeam;
            this.txtTelefone.EnterMoveNextControl = true;
            this.txtTelefone.Location = new Point(0x2bf, 0x52);
            this.txtTelefone.Name = "txtTelefone";
            this.txtTelefone.Properties.Appearance.BackColor = Color.White;
            this.txtTelefone.Properties.Appearance.ForeColor = SystemColors.WindowText;
            this.txtTelefone.Properties.Appearance.Options.UseBackColor = true;
            this.txtTelefone.Properties.Appearance.Options.UseForeColor = true;
            this.txtTelefone.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtTelefone.RightToLeft = RightToLeft.No;
            this.txtTelefone.Size = new Size(0x65, 20);
            this.txtTelefone.TabIndex = 11;
            this.txtEndereco.Cursor = Cursors.IBeam;
            this.txtEndereco.EnterMoveNextControl = true;
            this.txtEndereco.Location = new Point(0x2bf, 0x3b);
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.Properties.Appearance.BackColor = Color.White;
            this.txtEndereco.Properties.Appearance.ForeColor = SystemColors.WindowText;
            this.txtEndereco.Properties.Appearance.Options.UseBackColor = true;
            this.txtEndereco.Properties.Appearance.Options.UseForeColor = true;
            this.txtEndereco.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtEndereco.RightToLeft = RightToLeft.No;
            this.txtEndereco.Size = new Size(0xef, 20);
            this.txtEndereco.TabIndex = 6;
            this.txtCPF.Cursor = Cursors.IBeam;
            this.txtCPF.EnterMoveNextControl = true;
            this.txtCPF.Location = new Point(0xfd, 0x3b);
            this.txtCPF.Name = "txtCPF";
            this.txtCPF.Properties.Appearance.BackColor = Color.White;
            this.txtCPF.Properties.Appearance.ForeColor = SystemColors.WindowText;
            this.txtCPF.Properties.Appearance.Options.UseBackColor = true;
            this.txtCPF.Properties.Appearance.Options.UseForeColor = true;
            this.txtCPF.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtCPF.RightToLeft = RightToLeft.No;
            this.txtCPF.Size = new Size(0x81, 20);
            this.txtCPF.TabIndex = 4;
            this.SkinLabel6.BackColor = Color.Transparent;
            this.SkinLabel6.Cursor = Cursors.Default;
            this.SkinLabel6.ForeColor = SystemColors.ControlText;
            this.SkinLabel6.Location = new Point(7, 0x3f);
            this.SkinLabel6.Name = "SkinLabel6";
            this.SkinLabel6.RightToLeft = RightToLeft.No;
            this.SkinLabel6.Size = new Size(0x29, 0x11);
            this.SkinLabel6.TabIndex = 0x117;
            this.SkinLabel6.Text = "CNPJ";
            this.SkinLabel23.BackColor = Color.Transparent;
            this.SkinLabel23.Cursor = Cursors.Default;
            this.SkinLabel23.ForeColor = SystemColors.ControlText;
            this.SkinLabel23.Location = new Point(652, 63);
            this.SkinLabel23.Name = "SkinLabel23";
            this.SkinLabel23.RightToLeft = RightToLeft.No;
            this.SkinLabel23.Size = new Size(0x35, 0x11);
            this.SkinLabel23.TabIndex = 0x11a;
            this.SkinLabel23.Text = "Endereço";
            this.SkinLabel24.BackColor = Color.Transparent;
            this.SkinLabel24.Cursor = Cursors.Default;
            this.SkinLabel24.ForeColor = SystemColors.ControlText;
            this.SkinLabel24.Location = new Point(7, 85);
            this.SkinLabel24.Name = "SkinLabel24";
            this.SkinLabel24.RightToLeft = RightToLeft.No;
            this.SkinLabel24.Size = new Size(0x22, 0x11);
            this.SkinLabel24.TabIndex = 0x11b;
            this.SkinLabel24.Text = "Bairro";
            this.SkinLabel26.BackColor = Color.Transparent;
            this.SkinLabel26.Cursor = Cursors.Default;
            this.SkinLabel26.ForeColor = SystemColors.ControlText;
            this.SkinLabel26.Location = new Point(652, 85);
            this.SkinLabel26.Name = "SkinLabel26";
            this.SkinLabel26.RightToLeft = RightToLeft.No;
            this.SkinLabel26.Size = new Size(0x33, 0x11);
            this.SkinLabel26.TabIndex = 0x11f;
            this.SkinLabel26.Text = "Telefone";
            this.SkinLabel39.BackColor = Color.Transparent;
            this.SkinLabel39.Cursor = Cursors.Default;
            this.SkinLabel39.ForeColor = SystemColors.ControlText;
            this.SkinLabel39.Location = new Point(552, 0x27);
            this.SkinLabel39.Name = "SkinLabel39";
            this.SkinLabel39.RightToLeft = RightToLeft.No;
            this.SkinLabel39.Size = new Size(0x23, 0x11);
            this.SkinLabel39.TabIndex = 292;
            this.SkinLabel39.Text = "Nome";
            this.label5.BackColor = Color.Transparent;
            this.label5.Cursor = Cursors.Default;
            this.label5.ForeColor = SystemColors.ControlText;
            this.label5.Location = new Point(227, 0x3f);
            this.label5.Name = "label5";
            this.label5.RightToLeft = RightToLeft.No;
            this.label5.Size = new Size(0x1c, 15);
            this.label5.TabIndex = 295;
            this.label5.Text = "CPF";
            this.label4.BackColor = Color.Transparent;
            this.label4.Cursor = Cursors.Default;
            this.label4.ForeColor = SystemColors.ControlText;
            this.label4.Location = new Point(917, 86);
            this.label4.Name = "label4";
            this.label4.RightToLeft = RightToLeft.No;
            this.label4.Size = new Size(0x1d, 0x11);
            this.label4.TabIndex = 296;
            this.label4.Text = "CEP";
            this.SkinLabel25.BackColor = Color.Transparent;
            this.SkinLabel25.Cursor = Cursors.Default;
            this.SkinLabel25.ForeColor = SystemColors.ControlText;
            this.SkinLabel25.Location = new Point(0x182, 85);
            this.SkinLabel25.Name = "SkinLabel25";
            this.SkinLabel25.RightToLeft = RightToLeft.No;
            this.SkinLabel25.Size = new Size(0x29, 0x11);
            this.SkinLabel25.TabIndex = 0x11d;
            this.SkinLabel25.Text = "Cidade";
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Dock = DockStyle.Top;
            this.panelEx1.Font = new Font("Microsoft Sans Serif", 8f);
            this.panelEx1.Location = new Point(0, 0xa5);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(0x3fc, 0x21);
            this.panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BackgroundImagePosition = eBackgroundImagePosition.BottomLeft;
            this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderSide = eBorderSide.None;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 332;
            this.panelEx1.Text = "            Lista Empresas";
            this.gridContador.AllowEdit = InheritableBoolean.False;
            this.gridContador.AlternatingColors = true;
            this.gridContador.BackColor = Color.FromArgb(0xe3, 0xef, 0xff);
            this.gridContador.BlendColor = Color.White;
            this.gridContador.Dock = DockStyle.Fill;
            this.gridContador.FocusStyle = FocusStyle.Dotted;
            this.gridContador.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.gridContador.GridLines = GridLines.None;
            this.gridContador.GridLineStyle = GridLineStyle.Dotted;
            this.gridContador.GroupByBoxVisible = false;
            this.gridContador.GroupExpandBoxStyle = ExpandBoxStyle.Flat;
            this.gridContador.GroupRowVisualStyle = GroupRowVisualStyle.UseControlStyles;
            gridContador_Layout_0.Description = "tes";
            gridContador_Layout_0.IsCurrentLayout = true;
            gridContador_Layout_0.Key = "Grid1";
            instance.Instance = resources.GetObject("gridContador_Layout_0_Reference_0.Instance");
            reference2.Instance = resources.GetObject("gridContador_Layout_0_Reference_1.Instance");
            gridContador_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] { instance, reference2 });
            gridContador_Layout_0.LayoutString = resources.GetString("gridContador_Layout_0.LayoutString");
            this.gridContador.Layouts.AddRange(new GridEXLayout[] { gridContador_Layout_0 });
            this.gridContador.Location = new Point(0, 0xc6);
            this.gridContador.Name = "gridContador";
            this.gridContador.RowHeaders = InheritableBoolean.True;
            this.gridContador.SelectedFormatStyle.BackgroundImage = (Image) resources.GetObject("gridContador.SelectedFormatStyle.BackgroundImage");
            this.gridContador.SelectedFormatStyle.BackgroundImageDrawMode = BackgroundImageDrawMode.DrawOnce;
            this.gridContador.SelectedInactiveFormatStyle.BackgroundImage = (Image) resources.GetObject("gridContador.SelectedInactiveFormatStyle.BackgroundImage");
            this.gridContador.SelectedInactiveFormatStyle.BackgroundImageDrawMode = BackgroundImageDrawMode.DrawOnce;
            this.gridContador.SelectionMode = Janus.Windows.GridEX.SelectionMode.SingleSelection;
            this.gridContador.Size = new Size(0x3fc, 0x114);
            this.gridContador.TabIndex = 333;
            this.gridContador.TotalRowPosition = TotalRowPosition.BottomFixed;
            this.gridContador.UseGroupRowSelector = true;
            this.gridContador.VisualStyle = VisualStyle.Office2003;
            this.gridContador.RowDoubleClick += new RowActionEventHandler(this.gridEmpresa_RowDoubleClick);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x3fc, 0x1da);
            base.Controls.Add(this.txtPesquisaDados);
            base.Controls.Add(this.gridContador);
            base.Controls.Add(this.panelEx1);
            base.Controls.Add(this.expandablePanel1);
            base.Controls.Add(this.bar3);
            base.EnableGlass = false;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmContabilContador";
            this.Text = "Cadastro Contabilidade Contador";
            base.Load += new EventHandler(this.frmCadastroEmpresa_Load);
            ((ISupportInitialize) this.bar3).EndInit();
            this.expandablePanel1.ResumeLayout(false);
            this.txtSiglaEstado.Properties.EndInit();
            this.txtCRC.Properties.EndInit();
            this.txtEmpresa.Properties.EndInit();
            this.txtFax.Properties.EndInit();
            this.txtEmail.Properties.EndInit();
            this.txtCidade.Properties.EndInit();
            this.txtFornecedorCNPJCPF2.Properties.EndInit();
            this.txtNumeroCasa.Properties.EndInit();
            this.txtBairroDistrito.Properties.EndInit();
            this.txtCNPJ.Properties.EndInit();
            this.txtNomeContador.Properties.EndInit();
            this.txtCEP.Properties.EndInit();
            this.txtTelefone.Properties.EndInit();
            this.txtEndereco.Properties.EndInit();
            this.txtCPF.Properties.EndInit();
            ((ISupportInitialize) this.gridContador).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Returns true when validation fails, after showing a message and focusing the offending
        /// field, so callers proceed only on false. Checks stop at the first failure, in the order
        /// listed here. An exception also returns true, which blocks saving.
        /// </summary>
        private bool ValidarGravacaoAlteracao()
        {
            try
            {
                // The comparisons are exact against an empty string, so text made only of spaces
                // passes every required-field check in this method.
                if (this.txtNomeContador.Text == string.Empty)
                {
                    Comp.Geral.Message.Show("Preecha o campo Razão Social!!!", Comp.TipoMensagem.Erro);
                    this.txtNomeContador.Focus();
                    return true;
                }
                // CNPJ is optional and is validated only when filled. CPF, by contrast, is
                // required and must also pass its check.
                if (this.txtCNPJ.Text != string.Empty)
                {
                    // CNPJ length is already limited to 14 characters by the editor; ValidadeCnpj
                    // decides the rest.
                    if (!Comp.Extension.ValidadeCnpj(this.txtCNPJ.Text))
                    {
                        Comp.Geral.Message.Show("Número CNPJ inválido!!!", Comp.TipoMensagem.Erro);
                        this.txtCNPJ.Focus();
                        return true;
                    }
                }
                if (this.txtCPF.Text == string.Empty)
                {
                    Comp.Geral.Message.Show("Preecha o campo CPF!!!", Comp.TipoMensagem.Erro);
                    this.txtCPF.Focus();
                    return true;
                }
                // Reached only with a non-empty CPF, so ValidadeCpf never sees an empty value from
                // this method.
                if (!Comp.Extension.ValidadeCpf(this.txtCPF.Text))
                {
                    Comp.Geral.Message.Show("Número CPF inválido!!!", Comp.TipoMensagem.Erro);
                    this.txtCPF.Focus();
                    return true;
                }
                if (this.txtCRC.Text == string.Empty)
                {
                    Comp.Geral.Message.Show("Preecha o campo CRC!!!", Comp.TipoMensagem.Erro);
                    this.txtCRC.Focus();
                    return true;
                }
                if (this.txtEndereco.Text == string.Empty)
                {
                    Comp.Geral.Message.Show("Preecha o campo Endereço!!!", Comp.TipoMensagem.Erro);
                    this.txtEndereco.Focus();
                    return true;
                }
                if (this.txtNumeroCasa.Text == string.Empty)
                {
                    Comp.Geral.Message.Show("Preecha o campo Nº Endereço!!!", Comp.TipoMensagem.Erro);
                    this.txtNumeroCasa.Focus();
                    return true;
                }
                if (this.txtBairroDistrito.Text == string.Empty)
                {
                    Comp.Geral.Message.Show("Preecha o campo Bairro Distrito!!!", Comp.TipoMensagem.Erro);
                    this.txtBairroDistrito.Focus();
                    return true;
                }
                // Only the city text is checked here. The save paths separately take the code from
                // the lookup's selected row.
                if (this.txtCidade.Text == string.Empty)
                {
                    Comp.Geral.Message.Show("Preecha o campo Nome Cidade!!!", Comp.TipoMensagem.Erro);
                    this.txtCidade.Focus();
                    return true;
                }
                if (this.txtTelefone.Text == string.Empty)
                {
                    Comp.Geral.Message.Show("Preecha o campo Telefone!!!", Comp.TipoMensagem.Erro);
                    this.txtTelefone.Focus();
                    return true;
                }
                if (this.txtCEP.Text == string.Empty)
                {
                    Comp.Geral.Message.Show("Preecha o campo CEP!!!", Comp.TipoMensagem.Erro);
                    this.txtCEP.Focus();
                    return true;
                }
                // Reaching this line means every check passed; false is the only result that lets
                // a save continue.
                return false;
            }
            catch (Exception exception1)
            {
                Comp.Geral.Message.Show("Rotina ValidarGravacaoAlteracao - Descrição Erro " + exception1.Message, Comp.TipoMensagem.Erro);
                return true;
            }
        }

        /// <summary>
        /// Reloads the cities for the chosen state and selects the first one. The city chosen
        /// before is therefore lost whenever the state changes, including the initial "GO" set
        /// during load.
        /// </summary>
        private void txtSiglaEstado_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                Comp.Classes.Geral.DadosGerais dadosGerais = new Comp.Classes.Geral.DadosGerais();
                dadosGerais.Codigo = this.txtSiglaEstado.Text;
                // Nome is set as the display column so text such as "GOIANIA" from the load and
                // reset paths can match a city row.
                this.txtCidade.Properties.DisplayMember = "Nome";
                // The state's display text, taken from the Descricao column, is passed as the
                // search argument.
                this.txtCidade.Properties.DataSource = Comp.Classes.Geral.Cidades.Buscar(this.txtSiglaEstado.Text);
                this.txtCidade.ItemIndex = 0;
            }
            catch (Exception exception1)
            {
                // If the city search throws, the previous city source and selection stay in place.
                Comp.Geral.Message.Show("Rotina txtSiglaEstado_EditValueChanged - Descrição Erro " + exception1.Message, Comp.TipoMensagem.Erro);
            }
        }
    }
}
