/*
 * A Windows Forms screen for registering employees. On load it fills a company lookup and a fixed
 * two-value status lookup, then keeps every employee in an in-memory list. Typing or clicking
 * Consultar filters that list into the grid, and double-clicking a row copies it into the edit
 * fields and into FuncAtu. On save, FuncAtu's code decides whether a new code is drawn or the
 * shown one is reused; the record is rewritten through Gerenciador, then the list is reloaded and
 * the form cleared. Load must run before any search, because the filter reads the list that Load
 * fills.
 */
using DevExpress.XtraEditors;
using System;
using EvveTia.Classes.AcessoDados;
using System.Windows.Forms;
using System.Collections.Generic;
using EvveTia.Classes.Geral;
using EvveTia;
using System.Linq;
using SelroVia._ClassesUtil;
using Gerenciador = EvveTia.Classes.AcessoDados.Gerenciador;

namespace Balcao.Ponto
{
    /// <summary>
    /// Edit form whose state lives in the controls plus two fields: the loaded employee list and
    /// the record currently being edited.
    /// </summary>
    public class FrmCadFuncionario : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Filled by CarregarCadastro and replaced whole on each reload; it stays null until Load
        /// has run.
        /// </summary>
        List<Funcionario> lstFuncionario;
        /// <summary>
        /// Only its CodFuncionario is read on save: zero means a new record, and any other value
        /// means the code shown in txtCodFunc is kept.
        /// </summary>
        Funcionario FuncAtu = new Funcionario();

        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;
        private DevComponents.DotNetBar.Bar bar3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPesquisaDados;
        private DevComponents.DotNetBar.ButtonItem btnNovo;
        private DevComponents.DotNetBar.ButtonItem btnGravar;
        private DevComponents.DotNetBar.ButtonItem btnConsultar;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        public DevExpress.XtraEditors.TextEdit txtCpf;
        public DevExpress.XtraEditors.TextEdit txtNome;
        private DevExpress.XtraEditors.LookUpEdit cmbEmpresa;
        private System.Windows.Forms.Label lblEmpresaOrigem;
        public System.Windows.Forms.Label SkinLabel39;
        public System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private Janus.Windows.GridEX.GridEX gridVendedor;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        public System.Windows.Forms.Label label1;
        public DevExpress.XtraEditors.TextEdit txtCargo;
        public System.Windows.Forms.Label label3;
        public DevExpress.XtraEditors.TextEdit txtHorEnt;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        public DevExpress.XtraEditors.TextEdit txtIntervalo;
        public DevExpress.XtraEditors.TextEdit txtCodFunc;
        public System.Windows.Forms.Label label6;
        public DevExpress.XtraEditors.TextEdit txtHorSai;
        public DevExpress.XtraEditors.TextEdit txtLocal;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.LookUpEdit cmbStatus;
        public System.Windows.Forms.Label label9;
        public DevExpress.XtraEditors.DateEdit dtDataAdm;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls only; the data they show arrives in the Load handler.
        /// </summary>
        public FrmCadFuncionario()
        {
            InitializeComponent();
        }
        
        #region Métodos da Tela
        
        /// <summary>
        /// Fills both lookups before CarregarCadastro, so the company lookup already has rows when
        /// the employee list is read.
        /// </summary>
        private void FrmCadFuncionario_Load(object sender, EventArgs e)
        {
            // The double-click handler casts this DataSource back to List<EmpresaNf>, so the cast
            // assumes Buscar returns that list type.
            cmbEmpresa.Properties.DataSource = EmpresaNf.Buscar();
            cmbEmpresa.Properties.DisplayMember = "NomeFant";
            // Selects the first company so the lookup is not blank; an empty company list leaves
            // it empty and save validation then stops.
            cmbEmpresa.ItemIndex = 0;

            // Index 0 is the default status for both a fresh form and LimparCampos.
            cmbStatus.Properties.DataSource = new List<string>(new string[] { "Ativo", "Inativo" });
            cmbStatus.ItemIndex = 0;

            // Fills lstFuncionario; the grid has no rows until a search or LimparCampos binds one.
            CarregarCadastro();
        }
        
        /// <summary>
        /// Handles both typing in the search box and the Consultar button. Numeric text is matched
        /// as a prefix of the employee code, so "12" finds 12 and 120; anything else is matched as
        /// an uppercase name prefix. Either way results are ordered by name.
        /// </summary>
        private void FiltrarDados(object sender, EventArgs e)
        {
            List<Funcionario> lstIníciaCom = new List<Funcionario>();
            // Uppercasing lets a name typed in any case match: "ana" becomes "ANA" and finds "ANA
            // PAULA". Numeric text is unchanged by it.
            string strCriterio = txtPesquisaDados.Text.ToUpper();
            
            // Reads lstFuncionario, so it relies on CarregarCadastro having run in Load; a null
            // Nome in any record throws here.
            if (!txtPesquisaDados.Text.IsNumeric())
            {
                lstIníciaCom = lstFuncionario.Where(l => l.Nome.ToUpper().StartsWith(strCriterio)).OrderBy(l => l.Nome).ToList();
            }
            else
            {
                lstIníciaCom = lstFuncionario.Where(l => l.CodFuncionario.ToString().StartsWith(strCriterio)).OrderBy(l => l.Nome).ToList();
            }
            // The grid's own sort keys are cleared so the name ordering from the query is what
            // shows.
            gridVendedor.RootTable.SortKeys.Clear();
            gridVendedor.DataSource = lstIníciaCom;
        }
        
        private void btnNovo_Click(object sender, EventArgs e)
        {
            LimparCampos();
        }
        
        /// <summary>
        /// Resets the form for a new entry, including FuncAtu, whose zero code makes the next save
        /// take a new code.
        /// </summary>
        private void LimparCampos()
        {
            txtPesquisaDados.Text = string.Empty;
            txtNome.Text = string.Empty;
            txtCpf.Text = string.Empty;
            txtCargo.Text = string.Empty;
            txtHorSai.Text = string.Empty;
            txtHorEnt.Text = string.Empty;
            txtIntervalo.Text = string.Empty;
            // Binding an empty list clears the grid, so the user must search again to see records.
            gridVendedor.DataSource = new List<Funcionario>();
            cmbStatus.ItemIndex = 0;
            txtNome.Focus();
            // A new entry starts with the current date as the admission date.
            dtDataAdm.DateTime = DateTime.Now;
            FuncAtu = new Funcionario();
        }
        
        private void gridVendedor_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            // Rows with no cells are ignored, and FuncAtu keeps its previous record.
            if (e.Row.Cells.Count > 0)
            {
                // FuncAtu now points at the grid's own row object, and its nonzero code makes the
                // next save reuse the shown code.
                FuncAtu = ((Funcionario)e.Row.DataRow);
                // FindIndex returns -1 when the company is not in the loaded list, which leaves
                // the lookup with no selection.
                cmbEmpresa.ItemIndex = ((List<EmpresaNf>)cmbEmpresa.Properties.DataSource).FindIndex(l=>l.CodEmpresa==FuncAtu.CodEmpresa);
                // txtCodFunc is disabled in the designer, so only this handler and nothing the
                // user types sets the code that an update saves.
                txtCodFunc.Text = FuncAtu.CodFuncionario.ToString();
                txtNome.Text = FuncAtu.Nome;
                txtCpf.Text = FuncAtu.CPF;
                txtCargo.Text = FuncAtu.Cargo;
                // Local is stored as a number and shown as text; save parses it back with
                // Convert.ToInt32.
                txtLocal.Text = FuncAtu.Local.ToString();
                // Status is kept as the list index: 0 is "Ativo", 1 is "Inativo", matching the
                // order of the list built in Load.
                cmbStatus.ItemIndex = FuncAtu.Status;
                dtDataAdm.DateTime = FuncAtu.DataAdm;

                // Unreadable entry or exit times fall back to "00:00" rather than stopping the
                // load.
                try
                {
                    txtHorEnt.Text = FuncAtu.HoraEnt.ToString();
                }
                catch
                {
                    txtHorEnt.Text = "00:00";
                }

                try
                {
                    txtHorSai.Text = FuncAtu.HoraSai.ToString();
                }
                catch
                {
                    txtHorSai.Text = "00:00";
                }

                // The interval is a whole number; its label calls it hours.
                txtIntervalo.Text = FuncAtu.Intervalo.ToString();
            }
        }
        
        /// <summary>
        /// Returns true when a field is invalid, the reverse of what the name suggests; it shows a
        /// message, focuses the first bad field and stops there.
        /// </summary>
        private bool ValidarCampos()
        {
            // Checks follow the on-screen order, so only the first failing field is reported and
            // focused.
            if (cmbEmpresa.Text == string.Empty)
            {
                Mbox.Show("Nome Empresa inválido!!!");
                cmbEmpresa.Focus();
                return true;
            }
            if (txtNome.Text == string.Empty)
            {
                Mbox.Show("Nome Vendedor inválido!!!");
                txtNome.Focus();
                return true;
            }
            if (txtHorEnt.Text == string.Empty)
            {
                Mbox.Show("Hora Entrada inválido!!!");
                txtHorEnt.Focus();
                return true;
            }
            if (txtHorSai.Text == string.Empty)
            {
                Mbox.Show("Hora Saída inválido!!!");
                txtHorSai.Focus();
                return true;
            }
            // Only text that parses as an int passes, apart from whitespace-only text. For
            // example, "A1" is rejected, while "  " passes here and is saved as 0.
            if (txtLocal.Text == string.Empty || (txtLocal.Text.Trim() != "" && !int.TryParse(txtLocal.Text, out _)))
            {
                Mbox.Show("Local deve ser informado, se não houver, informe 0!!!");
                txtLocal.Focus();
                return true;
            }
            return false;
        }
        
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (!ValidarCampos())
            {
                // Builds a fresh object instead of editing FuncAtu. A code of 0 in FuncAtu takes
                // Funcionario.MaxCodigo(), otherwise txtCodFunc is parsed. Times are split on ':',
                // so "08:30" gives 8 hours 30 minutes.
                Funcionario FunAtu = new Funcionario
                {
                    CodEmpresa = ((EmpresaNf)cmbEmpresa.GetSelectedDataRow()).CodEmpresa,
                    
                    Nome = txtNome.Text,
                 
                    CPF = txtCpf.Text,
                    Cargo = txtCargo.Text,
                    CodFuncionario = FuncAtu.CodFuncionario == 0 ? Funcionario.MaxCodigo() : txtCodFunc.Text.ToInt32(),
                    HoraEnt = new TimeSpan(txtHorEnt.Text.Split(':')[0].ToInt32(), txtHorEnt.Text.Split(':')[1].ToInt32(), 0),
                    HoraSai = new TimeSpan(txtHorSai.Text.Split(':')[0].ToInt32(), txtHorSai.Text.Split(':')[1].ToInt32(), 0),
                    Intervalo =  txtIntervalo.Text.ToInt32(),
                    Local = txtLocal.Text.Trim()=="" ? 0 : Convert.ToInt32(txtLocal.Text),
                    Status = cmbStatus.ItemIndex,
                    DataAdm = dtDataAdm.DateTime
                };
                // The record is replaced by deleting and then inserting, so a failure between the
                // two calls leaves no record for this code; keep the order, since inserting first
                // would be undone by the delete.
                Gerenciador.DeleteAll<Funcionario>(FunAtu);
                Gerenciador.InsertAll<Funcionario>(FunAtu);
                // The message appears before the list reload and the form reset that follow.
                Mbox.Show("Funcionário gravado com sucesso!!!", MboxImg.Information);
                // Saving also finishes with LimparCampos, which resets FuncAtu to a new record, so
                // the next save counts as new unless a row is double-clicked again.
                FuncAtu = FunAtu;
                // The list is reloaded from storage so a later search includes the saved record.
                CarregarCadastro();
                // Also clears the grid, so the saved record appears only after a new search.
                LimparCampos();
            }
        }
        
        /// <summary>
        /// Reloads every employee; the filter works on this in-memory list.
        /// </summary>
        private void CarregarCadastro()
        {
            var cfg = ((EmpresaNf)cmbEmpresa.GetSelectedDataRow());
            // Reads every employee and replaces the previous list, whichever company is selected.
            lstFuncionario = Funcionario.Buscar();
        }
        #endregion

        #region Designer
        /// <summary>
        /// Disposes the designer's component container, then the base form.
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
        /// Besides layout, this wires the events: TextChanged and the Consultar click both go to
        /// FiltrarDados, row double-click goes to the grid handler, Load goes to the form's Load
        /// handler, and Novo and Gravar go to their own click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridVendedor_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference gridVendedor_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCadFuncionario));
            Janus.Windows.Common.Layouts.JanusLayoutReference gridVendedor_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            this.controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
            this.bar3 = new DevComponents.DotNetBar.Bar();
            this.txtPesquisaDados = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnNovo = new DevComponents.DotNetBar.ButtonItem();
            this.btnGravar = new DevComponents.DotNetBar.ButtonItem();
            this.btnConsultar = new DevComponents.DotNetBar.ButtonItem();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.txtCpf = new DevExpress.XtraEditors.TextEdit();
            this.txtNome = new DevExpress.XtraEditors.TextEdit();
            this.cmbEmpresa = new DevExpress.XtraEditors.LookUpEdit();
            this.lblEmpresaOrigem = new System.Windows.Forms.Label();
            this.SkinLabel39 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gridVendedor = new Janus.Windows.GridEX.GridEX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCargo = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txtHorEnt = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.dtDataAdm = new DevExpress.XtraEditors.DateEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.txtLocal = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.txtHorSai = new DevExpress.XtraEditors.TextEdit();
            this.txtCodFunc = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.txtIntervalo = new DevExpress.XtraEditors.TextEdit();
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).BeginInit();
            this.bar3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCpf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEmpresa.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridVendedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCargo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHorEnt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataAdm.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataAdm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHorSai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodFunc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntervalo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // controlContainerItem2
            // 
            this.controlContainerItem2.AllowItemResize = false;
            this.controlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem2.Name = "controlContainerItem2";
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
            this.bar3.IsMaximized = false;
            this.bar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnNovo,
            this.btnGravar,
            this.btnConsultar,
            this.controlContainerItem1});
            this.bar3.Location = new System.Drawing.Point(0, 0);
            this.bar3.Name = "bar3";
            this.bar3.Size = new System.Drawing.Size(626, 57);
            this.bar3.Stretch = true;
            this.bar3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar3.TabIndex = 294;
            this.bar3.TabStop = false;
            this.bar3.Text = "Navigation";
            // 
            // txtPesquisaDados
            // 
            this.txtPesquisaDados.Border.Class = "TextBoxBorder";
            this.txtPesquisaDados.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPesquisaDados.Location = new System.Drawing.Point(292, 16);
            this.txtPesquisaDados.Name = "txtPesquisaDados";
            this.txtPesquisaDados.Size = new System.Drawing.Size(213, 23);
            this.txtPesquisaDados.TabIndex = 336;
            this.txtPesquisaDados.WatermarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(190)))), ((int)(((byte)(223)))));
            this.txtPesquisaDados.WatermarkText = "Informe o Nome ou Código";
            this.txtPesquisaDados.TextChanged += new System.EventHandler(this.FiltrarDados);
            // 
            // btnNovo
            // 
            this.btnNovo.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNovo.GlobalName = "bBack";
            this.btnNovo.Image = global::Balcao.Properties.Resources.novo1;
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Text = "Novo";
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            // 
            // btnGravar
            // 
            this.btnGravar.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnGravar.GlobalName = "bForward";
            this.btnGravar.Image = global::Balcao.Properties.Resources.SaveVST;
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnConsultar
            // 
            this.btnConsultar.BeginGroup = true;
            this.btnConsultar.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnConsultar.GlobalName = "bStop";
            this.btnConsultar.Image = global::Balcao.Properties.Resources.Pesquisa;
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Click += new System.EventHandler(this.FiltrarDados);
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.Control = this.txtPesquisaDados;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // txtCpf
            // 
            this.txtCpf.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCpf.EnterMoveNextControl = true;
            this.txtCpf.Location = new System.Drawing.Point(78, 68);
            this.txtCpf.Name = "txtCpf";
            this.txtCpf.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCpf.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCpf.Properties.Appearance.Options.UseBackColor = true;
            this.txtCpf.Properties.Appearance.Options.UseForeColor = true;
            this.txtCpf.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCpf.Properties.MaxLength = 11;
            this.txtCpf.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCpf.Size = new System.Drawing.Size(162, 20);
            this.txtCpf.TabIndex = 10045;
            this.txtCpf.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            // 
            // txtNome
            // 
            this.txtNome.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNome.EnterMoveNextControl = true;
            this.txtNome.Location = new System.Drawing.Point(78, 39);
            this.txtNome.Name = "txtNome";
            this.txtNome.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtNome.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNome.Properties.Appearance.Options.UseBackColor = true;
            this.txtNome.Properties.Appearance.Options.UseForeColor = true;
            this.txtNome.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNome.Properties.MaxLength = 150;
            this.txtNome.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNome.Size = new System.Drawing.Size(392, 20);
            this.txtNome.TabIndex = 10044;
            this.txtNome.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            // 
            // cmbEmpresa
            // 
            this.cmbEmpresa.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbEmpresa.EnterMoveNextControl = true;
            this.cmbEmpresa.Location = new System.Drawing.Point(78, 8);
            this.cmbEmpresa.Name = "cmbEmpresa";
            this.cmbEmpresa.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.cmbEmpresa.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbEmpresa.Properties.Appearance.Options.UseBackColor = true;
            this.cmbEmpresa.Properties.Appearance.Options.UseForeColor = true;
            this.cmbEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbEmpresa.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodEmpresa", "Código", 40, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NomeFant", "Nome", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cmbEmpresa.Properties.DropDownRows = 4;
            this.cmbEmpresa.Properties.NullText = "";
            this.cmbEmpresa.Properties.PopupFormMinSize = new System.Drawing.Size(40, 40);
            this.cmbEmpresa.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.LiveResize;
            this.cmbEmpresa.Properties.PopupSizeable = false;
            this.cmbEmpresa.Properties.ShowFooter = false;
            this.cmbEmpresa.Properties.ShowHeader = false;
            this.cmbEmpresa.Properties.ShowPopupShadow = false;
            this.cmbEmpresa.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbEmpresa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbEmpresa.Size = new System.Drawing.Size(392, 20);
            this.cmbEmpresa.TabIndex = 10043;
            this.cmbEmpresa.Tag = "NO";
            // 
            // lblEmpresaOrigem
            // 
            this.lblEmpresaOrigem.BackColor = System.Drawing.Color.Transparent;
            this.lblEmpresaOrigem.ForeColor = System.Drawing.Color.Black;
            this.lblEmpresaOrigem.Location = new System.Drawing.Point(12, 11);
            this.lblEmpresaOrigem.Name = "lblEmpresaOrigem";
            this.lblEmpresaOrigem.Size = new System.Drawing.Size(52, 21);
            this.lblEmpresaOrigem.TabIndex = 10050;
            this.lblEmpresaOrigem.Text = "Empresa";
            // 
            // SkinLabel39
            // 
            this.SkinLabel39.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel39.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel39.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel39.Location = new System.Drawing.Point(12, 42);
            this.SkinLabel39.Name = "SkinLabel39";
            this.SkinLabel39.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel39.Size = new System.Drawing.Size(47, 17);
            this.SkinLabel39.TabIndex = 10048;
            this.SkinLabel39.Text = "Nome";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(11, 71);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label2.Size = new System.Drawing.Size(42, 17);
            this.label2.TabIndex = 10051;
            this.label2.Text = "CPF";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gridVendedor);
            this.panel1.Controls.Add(this.panelEx1);
            this.panel1.Location = new System.Drawing.Point(0, 244);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(626, 241);
            this.panel1.TabIndex = 10059;
            // 
            // gridVendedor
            // 
            this.gridVendedor.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gridVendedor.AlternatingColors = true;
            this.gridVendedor.BackColor = System.Drawing.Color.White;
            this.gridVendedor.CardViewGridlines = Janus.Windows.GridEX.CardViewGridlines.FieldsOnly;
            this.gridVendedor.CardWidth = 200;
            this.gridVendedor.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DisplayedCellsAndHeader;
            this.gridVendedor.ColumnSetHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gridVendedor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridVendedor.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.MoveToNextCell;
            this.gridVendedor.ExpandableCards = false;
            this.gridVendedor.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridVendedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridVendedor.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.gridVendedor.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.DashDotDotDot;
            this.gridVendedor.GroupByBoxVisible = false;
            this.gridVendedor.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.VisualStyle;
            this.gridVendedor.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Office2003;
            gridVendedor_Layout_0.Description = "tes";
            gridVendedor_Layout_0.IsCurrentLayout = true;
            gridVendedor_Layout_0.Key = "Grid1";
            gridVendedor_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("gridVendedor_Layout_0_Reference_0.Instance")));
            gridVendedor_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("gridVendedor_Layout_0_Reference_1.Instance")));
            gridVendedor_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            gridVendedor_Layout_0_Reference_0,
            gridVendedor_Layout_0_Reference_1});
            gridVendedor_Layout_0.LayoutString = resources.GetString("gridVendedor_Layout_0.LayoutString");
            this.gridVendedor.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridVendedor_Layout_0});
            this.gridVendedor.Location = new System.Drawing.Point(0, 25);
            this.gridVendedor.Name = "gridVendedor";
            this.gridVendedor.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.gridVendedor.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridVendedor.SelectedFormatStyle.BackgroundImage")));
            this.gridVendedor.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridVendedor.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridVendedor.SelectedInactiveFormatStyle.BackgroundImage")));
            this.gridVendedor.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridVendedor.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.gridVendedor.Size = new System.Drawing.Size(626, 216);
            this.gridVendedor.TabIndex = 335;
            this.gridVendedor.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridVendedor.UseGroupRowSelector = true;
            this.gridVendedor.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.gridVendedor.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this.gridVendedor_RowDoubleClick);
            // 
            // panelEx1
            // 
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Top;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(626, 25);
            this.panelEx1.TabIndex = 334;
            this.panelEx1.Text = "Lista de Funcionários";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(260, 71);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label1.Size = new System.Drawing.Size(42, 17);
            this.label1.TabIndex = 10060;
            this.label1.Text = "Cargo";
            // 
            // txtCargo
            // 
            this.txtCargo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCargo.EnterMoveNextControl = true;
            this.txtCargo.Location = new System.Drawing.Point(308, 68);
            this.txtCargo.Name = "txtCargo";
            this.txtCargo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCargo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCargo.Properties.Appearance.Options.UseBackColor = true;
            this.txtCargo.Properties.Appearance.Options.UseForeColor = true;
            this.txtCargo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCargo.Properties.MaxLength = 11;
            this.txtCargo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCargo.Size = new System.Drawing.Size(162, 20);
            this.txtCargo.TabIndex = 10061;
            this.txtCargo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Cursor = System.Windows.Forms.Cursors.Default;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(12, 100);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label3.Size = new System.Drawing.Size(42, 17);
            this.label3.TabIndex = 10062;
            this.label3.Text = "Horário";
            // 
            // txtHorEnt
            // 
            this.txtHorEnt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtHorEnt.EnterMoveNextControl = true;
            this.txtHorEnt.Location = new System.Drawing.Point(78, 97);
            this.txtHorEnt.Name = "txtHorEnt";
            this.txtHorEnt.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtHorEnt.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtHorEnt.Properties.Appearance.Options.UseBackColor = true;
            this.txtHorEnt.Properties.Appearance.Options.UseForeColor = true;
            this.txtHorEnt.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHorEnt.Properties.DisplayFormat.FormatString = "t";
            this.txtHorEnt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtHorEnt.Properties.Mask.EditMask = "t";
            this.txtHorEnt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txtHorEnt.Properties.MaxLength = 11;
            this.txtHorEnt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtHorEnt.Size = new System.Drawing.Size(66, 20);
            this.txtHorEnt.TabIndex = 10063;
            this.txtHorEnt.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Cursor = System.Windows.Forms.Cursors.Default;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(150, 100);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label4.Size = new System.Drawing.Size(18, 17);
            this.label4.TabIndex = 10065;
            this.label4.Text = "a";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Cursor = System.Windows.Forms.Cursors.Default;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(260, 100);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label5.Size = new System.Drawing.Size(97, 17);
            this.label5.TabIndex = 10067;
            this.label5.Text = "Intervalo em Horas";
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
            this.superTabControl1.Location = new System.Drawing.Point(0, 59);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(626, 179);
            this.superTabControl1.TabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControl1.TabIndex = 10069;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem1});
            this.superTabControl1.Text = "Metas";
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.dtDataAdm);
            this.superTabControlPanel1.Controls.Add(this.label9);
            this.superTabControlPanel1.Controls.Add(this.cmbStatus);
            this.superTabControlPanel1.Controls.Add(this.label8);
            this.superTabControlPanel1.Controls.Add(this.txtLocal);
            this.superTabControlPanel1.Controls.Add(this.label7);
            this.superTabControlPanel1.Controls.Add(this.txtHorSai);
            this.superTabControlPanel1.Controls.Add(this.txtCodFunc);
            this.superTabControlPanel1.Controls.Add(this.label6);
            this.superTabControlPanel1.Controls.Add(this.txtIntervalo);
            this.superTabControlPanel1.Controls.Add(this.lblEmpresaOrigem);
            this.superTabControlPanel1.Controls.Add(this.label2);
            this.superTabControlPanel1.Controls.Add(this.label5);
            this.superTabControlPanel1.Controls.Add(this.SkinLabel39);
            this.superTabControlPanel1.Controls.Add(this.cmbEmpresa);
            this.superTabControlPanel1.Controls.Add(this.label4);
            this.superTabControlPanel1.Controls.Add(this.txtNome);
            this.superTabControlPanel1.Controls.Add(this.txtHorEnt);
            this.superTabControlPanel1.Controls.Add(this.txtCpf);
            this.superTabControlPanel1.Controls.Add(this.label3);
            this.superTabControlPanel1.Controls.Add(this.label1);
            this.superTabControlPanel1.Controls.Add(this.txtCargo);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 25);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(626, 154);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.superTabItem1;
            // 
            // dtDataAdm
            // 
            this.dtDataAdm.EditValue = null;
            this.dtDataAdm.EnterMoveNextControl = true;
            this.dtDataAdm.Location = new System.Drawing.Point(98, 125);
            this.dtDataAdm.Name = "dtDataAdm";
            this.dtDataAdm.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.dtDataAdm.Properties.Appearance.Options.UseBackColor = true;
            this.dtDataAdm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDataAdm.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtDataAdm.Properties.Mask.IgnoreMaskBlank = false;
            this.dtDataAdm.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtDataAdm.Properties.Mask.ShowPlaceHolders = false;
            this.dtDataAdm.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dtDataAdm.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtDataAdm.Size = new System.Drawing.Size(142, 20);
            this.dtDataAdm.TabIndex = 10081;
            this.dtDataAdm.Tag = "DO";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Cursor = System.Windows.Forms.Cursors.Default;
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Location = new System.Drawing.Point(12, 128);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label9.Size = new System.Drawing.Size(80, 17);
            this.label9.TabIndex = 10080;
            this.label9.Text = "Data Admissão";
            // 
            // cmbStatus
            // 
            this.cmbStatus.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbStatus.EnterMoveNextControl = true;
            this.cmbStatus.Location = new System.Drawing.Point(476, 97);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.cmbStatus.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbStatus.Properties.Appearance.Options.UseBackColor = true;
            this.cmbStatus.Properties.Appearance.Options.UseForeColor = true;
            this.cmbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbStatus.Properties.NullText = "";
            this.cmbStatus.Properties.ShowFooter = false;
            this.cmbStatus.Properties.ShowHeader = false;
            this.cmbStatus.Properties.ShowPopupShadow = false;
            this.cmbStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbStatus.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbStatus.Size = new System.Drawing.Size(128, 20);
            this.cmbStatus.TabIndex = 10079;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Cursor = System.Windows.Forms.Cursors.Default;
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(431, 100);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label8.Size = new System.Drawing.Size(39, 17);
            this.label8.TabIndex = 10074;
            this.label8.Text = "Status";
            // 
            // txtLocal
            // 
            this.txtLocal.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtLocal.EnterMoveNextControl = true;
            this.txtLocal.Location = new System.Drawing.Point(534, 68);
            this.txtLocal.Name = "txtLocal";
            this.txtLocal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtLocal.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtLocal.Properties.Appearance.Options.UseBackColor = true;
            this.txtLocal.Properties.Appearance.Options.UseForeColor = true;
            this.txtLocal.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLocal.Properties.MaxLength = 30;
            this.txtLocal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtLocal.Size = new System.Drawing.Size(89, 20);
            this.txtLocal.TabIndex = 10073;
            this.txtLocal.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Cursor = System.Windows.Forms.Cursors.Default;
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(476, 71);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label7.Size = new System.Drawing.Size(40, 17);
            this.label7.TabIndex = 10072;
            this.label7.Text = "Local";
            // 
            // txtHorSai
            // 
            this.txtHorSai.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtHorSai.EnterMoveNextControl = true;
            this.txtHorSai.Location = new System.Drawing.Point(174, 97);
            this.txtHorSai.Name = "txtHorSai";
            this.txtHorSai.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtHorSai.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtHorSai.Properties.Appearance.Options.UseBackColor = true;
            this.txtHorSai.Properties.Appearance.Options.UseForeColor = true;
            this.txtHorSai.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHorSai.Properties.DisplayFormat.FormatString = "t";
            this.txtHorSai.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtHorSai.Properties.Mask.EditMask = "t";
            this.txtHorSai.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txtHorSai.Properties.MaxLength = 11;
            this.txtHorSai.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtHorSai.Size = new System.Drawing.Size(66, 20);
            this.txtHorSai.TabIndex = 10071;
            this.txtHorSai.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            // 
            // txtCodFunc
            // 
            this.txtCodFunc.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCodFunc.Enabled = false;
            this.txtCodFunc.EnterMoveNextControl = true;
            this.txtCodFunc.Location = new System.Drawing.Point(534, 39);
            this.txtCodFunc.Name = "txtCodFunc";
            this.txtCodFunc.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCodFunc.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCodFunc.Properties.Appearance.Options.UseBackColor = true;
            this.txtCodFunc.Properties.Appearance.Options.UseForeColor = true;
            this.txtCodFunc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodFunc.Properties.MaxLength = 30;
            this.txtCodFunc.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCodFunc.Size = new System.Drawing.Size(89, 20);
            this.txtCodFunc.TabIndex = 10070;
            this.txtCodFunc.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Cursor = System.Windows.Forms.Cursors.Default;
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(476, 42);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label6.Size = new System.Drawing.Size(64, 17);
            this.label6.TabIndex = 10069;
            this.label6.Text = "Cod. Func";
            // 
            // txtIntervalo
            // 
            this.txtIntervalo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtIntervalo.EnterMoveNextControl = true;
            this.txtIntervalo.Location = new System.Drawing.Point(363, 97);
            this.txtIntervalo.Name = "txtIntervalo";
            this.txtIntervalo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtIntervalo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtIntervalo.Properties.Appearance.Options.UseBackColor = true;
            this.txtIntervalo.Properties.Appearance.Options.UseForeColor = true;
            this.txtIntervalo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIntervalo.Properties.MaxLength = 30;
            this.txtIntervalo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtIntervalo.Size = new System.Drawing.Size(62, 20);
            this.txtIntervalo.TabIndex = 10068;
            this.txtIntervalo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            // 
            // superTabItem1
            // 
            this.superTabItem1.AttachedControl = this.superTabControlPanel1;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.Text = "Dados Cadastro";
            // 
            // FrmCadFuncionario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(626, 494);
            this.Controls.Add(this.superTabControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.bar3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmCadFuncionario";
            this.Text = "Cadastro de Funcionário";
            this.Load += new System.EventHandler(this.FrmCadFuncionario_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).EndInit();
            this.bar3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCpf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEmpresa.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridVendedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCargo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHorEnt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtDataAdm.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataAdm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHorSai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodFunc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntervalo.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
