/*
 * Product registration form for a Windows Forms app. It uses DevExpress lookup editors, DotNetBar
 * tabs and Janus grids. On load, CarregarCombos fills every lookup: some from fixed string lists,
 * others from the Buscar/Find calls of the EvveTia classes. It also proposes the next product
 * code. The new-record button re-enables editing through BloquearCampos, computes a fresh code and
 * swaps every grid and binding source for an empty list. It also resets the shared Alteracoes
 * list. The PBM tab's visibility follows the text of cmbProdPbm, and LimparCampos walks the
 * control tree to blank text editors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress;
using EvveTia;
using Comp = EvveTia;
using EvveTia.Classes.Produtos;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Compras;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Janus.Windows.GridEX;
using DevComponents.DotNetBar;

namespace Soldaren.Produtos
{
	public partial class frmProduto : DevComponents.DotNetBar.OfficeForm
	{
		/// <summary>
		/// Filled once in CarregarCombos from PbmConvenios.Buscar() and kept for the life of the
		/// form.
		/// </summary>
		private List<PbmConvenios> lstPbmConvenios;
		private DevComponents.DotNetBar.SuperTooltip superTooltip1;
		private DevComponents.DotNetBar.Validator.RequiredFieldValidator requiredFieldValidator2;
		private DevComponents.DotNetBar.Validator.RequiredFieldValidator requiredFieldValidator3;
		private DevComponents.DotNetBar.Validator.RequiredFieldValidator requiredFieldValidator1;
		private DevComponents.DotNetBar.Validator.RequiredFieldValidator requiredFieldValidator4;
		private DevComponents.DotNetBar.Bar bar2;
		private DevComponents.DotNetBar.ButtonItem btnNovoCadastro;
		private DevComponents.DotNetBar.ButtonItem btnGravarCadastro;
		private DevExpress.XtraEditors.LookUpEdit cmbPrincipioAtivo;
		public System.Windows.Forms.Label label16;
		private DevExpress.XtraEditors.LookUpEdit cmbTipoProduto;
		public System.Windows.Forms.Label label15;
		public System.Windows.Forms.Label label14;
		private DevExpress.XtraEditors.LookUpEdit cmbFabricante;
		public System.Windows.Forms.Label label8;
		public System.Windows.Forms.Label label7;
		public System.Windows.Forms.Label label5;
		private DevExpress.XtraEditors.LookUpEdit cmbGrupoProd;
		public System.Windows.Forms.Label label4;
		private DevExpress.XtraEditors.LookUpEdit cmbCodNCM;
		public DevExpress.XtraEditors.TextEdit txtEmbCompraQtd;
		public DevExpress.XtraEditors.TextEdit txtDescricaoProduto;
		public DevExpress.XtraEditors.TextEdit txtEmbVendaQtd;
		public System.Windows.Forms.Label SkinLabel6;
		public System.Windows.Forms.Label SkinLabel39;
		public System.Windows.Forms.Label lblIEx;
		public System.Windows.Forms.Label label6;
		public System.Windows.Forms.Label LblCodigoProduto;
		public System.Windows.Forms.Label SkinLabel25;
		private DevComponents.DotNetBar.ButtonItem buttonItem8;
		private DevComponents.DotNetBar.ButtonItem buttonItem9;
		private DevExpress.XtraEditors.LookUpEdit cmbMedControlado;
		public System.Windows.Forms.Label label12;
		private DevExpress.XtraEditors.LookUpEdit cmbPisCofins;
		private DevExpress.XtraEditors.LookUpEdit cmbEmbCompTipo;
		private DevExpress.XtraEditors.LookUpEdit cmbEmbVendaTipo;
		private DevComponents.DotNetBar.ButtonItem btnConsultar;
		private DevExpress.XtraEditors.ButtonEdit txtCodProduto;
		private DevExpress.XtraEditors.ButtonEdit txtCodBarra;
		private DevExpress.XtraEditors.LookUpEdit cmbLinhaProd;
		public System.Windows.Forms.Label label1;
		public System.Windows.Forms.Label label24;
		public DevExpress.XtraEditors.TextEdit txtNumRegMS;
		private DevExpress.XtraEditors.LookUpEdit cmbProdPbm;
		public System.Windows.Forms.Label label29;
		private DevComponents.DotNetBar.SuperTabControl tabControlCadProd;
		private DevComponents.DotNetBar.SuperTabControlPanel tabDadosProdutoPanel;
		private DevComponents.DotNetBar.SuperTabItem tabDadosProduto;
		private DevComponents.DotNetBar.SuperTabControlPanel tabDadosPbmPanel;
		private DevComponents.DotNetBar.SuperTabItem tabPbm;
		private DevComponents.DotNetBar.SuperTabControlPanel tabDadosLojaPanel;
		private DevComponents.DotNetBar.SuperTabItem tabDadosLoja;
		private Janus.Windows.GridEX.GridEX gridProdLoja;
		public DevExpress.XtraEditors.TextEdit txtAliquotaIpi;
		public DevExpress.XtraEditors.DateEdit txtDataRecontagem;
		public System.Windows.Forms.Label label28;
		public DevExpress.XtraEditors.TextEdit txtCodSecao;
		public DevExpress.XtraEditors.TextEdit txtPrecoFabrica;
		public System.Windows.Forms.Label label23;
		public DevExpress.XtraEditors.TextEdit txtPrecoMaximo;
		public DevExpress.XtraEditors.TextEdit txtDemanda;
		public DevExpress.XtraEditors.TextEdit txtPrecoCusto;
		public System.Windows.Forms.Label label22;
		private DevExpress.XtraEditors.LookUpEdit cmbPrecificacao;
		public System.Windows.Forms.Label label21;
		private DevExpress.XtraEditors.LookUpEdit cmbClasse;
		public System.Windows.Forms.Label label20;
		private DevExpress.XtraEditors.LookUpEdit cmbCstIcms;
		private DevExpress.XtraEditors.LookUpEdit cmbTributacao;
		public DevExpress.XtraEditors.TextEdit txtPercentualReducaoBIcms;
		public System.Windows.Forms.Label label19;
		public System.Windows.Forms.Label label2;
		public System.Windows.Forms.Label SkinLabel49;
		public System.Windows.Forms.Label label13;
		public System.Windows.Forms.Label label18;
		public System.Windows.Forms.Label label10;
		public System.Windows.Forms.Label label9;
		public System.Windows.Forms.Label label11;
		private DevComponents.DotNetBar.ExpandablePanel panelSngpc;
		private DevComponents.DotNetBar.ExpandablePanel panelFarmPop;
		private DevComponents.DotNetBar.ExpandablePanel panelPbms;
		public DevExpress.XtraEditors.TextEdit txtAliquotaIcms;
		private DevExpress.XtraEditors.LookUpEdit cmbClasseTerap;
		public System.Windows.Forms.Label label3;
		private DevExpress.XtraEditors.LookUpEdit cmbUniSngpc;
		public System.Windows.Forms.Label label25;
		private DevExpress.XtraEditors.LookUpEdit cmdTipoReceita;
		public System.Windows.Forms.Label label26;
		private DevExpress.XtraEditors.LookUpEdit cmbListaSngpc;
		public System.Windows.Forms.Label label27;
		public DevExpress.XtraEditors.TextEdit txtQuantEmbFP;
		public System.Windows.Forms.Label label31;
		private DevExpress.XtraEditors.LookUpEdit cmbEmbFP;
		public System.Windows.Forms.Label label32;
		public DevExpress.XtraEditors.TextEdit txtPrecoFP;
		public System.Windows.Forms.Label label33;
		private DevExpress.XtraEditors.LookUpEdit cmbProgramasPbm;
		public System.Windows.Forms.Label label34;
		private DevExpress.XtraEditors.LookUpEdit cmbConvenioPbm;
		public System.Windows.Forms.Label lblConvPbm;
		private DevComponents.DotNetBar.ButtonX btnCadLojaExcluir;
		private DevComponents.DotNetBar.ButtonX btnCadLojaIncluir;
		/// <summary>
		/// Holds the barcode rows; btnNovoCadastro_Click replaces its DataSource with an empty
		/// List&lt;ProdCodBarra&gt; to discard the previous product's barcodes.
		/// </summary>
		private System.Windows.Forms.BindingSource bindingSourceCodBarra;
		public DevExpress.XtraEditors.TextEdit txtPrecoPromocao;
		public System.Windows.Forms.Label label36;
		public DevExpress.XtraEditors.TextEdit txtPrecoVenda3;
		public System.Windows.Forms.Label label35;
		public DevExpress.XtraEditors.TextEdit txtPrecoVenda2;
		public System.Windows.Forms.Label label30;
		public DevExpress.XtraEditors.TextEdit txtEstoque;
		public System.Windows.Forms.Label label38;
		public DevExpress.XtraEditors.TextEdit txtPrecoVenda;
		public System.Windows.Forms.Label label37;
		private DevComponents.DotNetBar.PanelEx panelLojas;
		private DevComponents.DotNetBar.ButtonX btnCadLojaAlterar;
		public DevExpress.XtraEditors.TextEdit txtStatusLoja;
		public System.Windows.Forms.Label label39;
		private DevComponents.DotNetBar.LabelItem labelItem1;
		private DevComponents.DotNetBar.LabelX lblTipoOperacaoCadastro;
		private DevComponents.DotNetBar.ButtonItem btnClonarCadProd;
		private DevComponents.DotNetBar.TextBoxItem txtPesquisaProduto;
		private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
		public DevExpress.XtraEditors.TextEdit txtStatusProd;
		public System.Windows.Forms.Label label17;
		public DevExpress.XtraEditors.TextEdit txtTexto;
		public System.Windows.Forms.Label label40;
		public DevExpress.XtraEditors.DateEdit txtDataCadastro;
		public System.Windows.Forms.Label label41;
		private DevExpress.XtraEditors.LookUpEdit cmbGrupoPreco;
		public System.Windows.Forms.Label label42;
		private DevExpress.XtraEditors.CheckEdit checkConsideraFrete;
		private DevExpress.XtraEditors.CheckEdit checkConsideraIpi;
		private DevComponents.DotNetBar.ExpandablePanel expandablePanel1;
		private Janus.Windows.GridEX.GridEX gridCodBarra;
		private DevExpress.XtraEditors.LookUpEdit cmbListaPosNeg;
		public System.Windows.Forms.Label label43;
		private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
		private DevComponents.DotNetBar.SuperTabItem superTabItem1;
		public Janus.Windows.GridEX.GridEX gridProdCorrelacao;
		private DevComponents.DotNetBar.ExpandablePanel expandablePanel2;
		public DevExpress.XtraEditors.TextEdit txtCodProdFornCorrel;
		public System.Windows.Forms.Label label44;
		public DevExpress.XtraEditors.LookUpEdit cmbPessoaCorrel;
		private System.Windows.Forms.Label label45;
		public DevExpress.XtraEditors.TextEdit txtEmbalagemCompra;
		public System.Windows.Forms.Label label46;
		public DevExpress.XtraEditors.TextEdit txtCodBarraCorrel;
		public System.Windows.Forms.Label SkinLabel29;
		private DevComponents.DotNetBar.ButtonX btnExcluirCorrelacao;
		private DevComponents.DotNetBar.ButtonX btnIncluirCorrelacao;
		private DevComponents.DotNetBar.ButtonX btnLiberarMs;
		private System.Windows.Forms.Panel panel1;
		public DevExpress.XtraEditors.DateEdit txtDataValPromo;
		public System.Windows.Forms.Label label48;
		public System.Windows.Forms.Label label47;
		public DevExpress.XtraEditors.TextEdit txtMulPromocao;
		private DevComponents.DotNetBar.ButtonItem btnCadNfe;
		private DevExpress.XtraEditors.LookUpEdit cmbCstPis;
		public System.Windows.Forms.Label label49;
		private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
		private DevComponents.DotNetBar.SuperTabItem superTabItem2;
		private DevComponents.DotNetBar.SuperTabControl superTabControl1;
		private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
		private DevComponents.DotNetBar.PanelEx panelEx5;
		private DevComponents.DotNetBar.ButtonX btnConsultarAlt;
		private System.Windows.Forms.Label label78;
		private System.Windows.Forms.DateTimePicker dtDataFim;
		private System.Windows.Forms.DateTimePicker dtDataIni;
		private System.Windows.Forms.Label label79;
		private DevComponents.DotNetBar.SuperTabItem superTabItem4;
		private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel6;
		private DevComponents.DotNetBar.PanelEx panelEx4;
		private DevComponents.DotNetBar.ButtonX btnConsultarMov;
		private System.Windows.Forms.Label label84;
		private System.Windows.Forms.DateTimePicker dtPerCConvFim;
		private System.Windows.Forms.DateTimePicker dtPerCConvIni;
		private System.Windows.Forms.Label label85;
		private DevComponents.DotNetBar.SuperTabItem superTabItem6;
		public Janus.Windows.GridEX.GridEX dgHistMov;
		public Janus.Windows.GridEX.GridEX dgHistAlteracoes;
		private DevComponents.DotNetBar.LabelX lblAtualizando;
		private DevComponents.DotNetBar.Controls.CircularProgress circularProgressAtualizando;
		private System.Windows.Forms.Label lblEstoque;
		public DevExpress.XtraEditors.TextEdit txtPrecoVenda4;
		public System.Windows.Forms.Label label50;
		private DevExpress.XtraEditors.LookUpEdit cmbCodCEST;
		public System.Windows.Forms.Label label51;
		private DevExpress.XtraEditors.CheckEdit chkDemFix;
		/// <summary>
		/// Designer component container; it stays null unless the designer code assigns it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public bool GravacaoComSucesso { get; set; }

		private int LojaSelecionada { get; set; }

		public long CodigoProduto { get; set; }

		/// <summary>
		/// InitializeComponent creates every control field above, so it must run before Load or any
		/// handler touches them.
		/// </summary>
		public frmProduto()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Load sets the focus, fills the lookups, styles two grids and stamps today's date. Any
		/// exception is shown as an error message rather than rethrown, so the form still opens,
		/// possibly with some lookups left unfilled.
		/// </summary>
		private void frmProdutos_Load(object sender, EventArgs e)
		{
			try
			{
				
				// Puts the cursor in the barcode field first, so the user can scan or type a
				// barcode as soon as the form appears.
				this.ActiveControl = txtCodBarra;
				// Runs before the grid styling and date, so a failure inside it is reported by its
				// own handler and Load still continues.
				CarregarCombos();

				gridProdLoja.ApplicationVisualStyles();
				gridCodBarra.ApplicationVisualStyles();

				// Day and month take two digits and the year four, e.g. the ninth of the fourth
				// month gives "09/04/" followed by the year.
				txtDataCadastro.Text = DateTime.Now.ToString("dd/MM/yyyy");
			}
			catch (Exception ex)
			{
				EvveTia.Geral.Message.Show("Rotina frmProdutos_Load - Descrição Erro " + ex.Message, TipoMensagem.Erro);
			}
		}

		/// <summary>
		/// Each lookup gets the same two steps: assign a DataSource through its Properties, then
		/// set ItemIndex to preselect a default row. Everything sits in one try block, so an
		/// exception from any Buscar call skips every lookup after it. The proposed product code
		/// and the convenio list would then also stay unset.
		/// </summary>
		private void CarregarCombos()
		{
			try
			{
				// Reused alias for the current lookup's Properties. Assigning DataSource or
				// DisplayMember on it changes whichever combo it was last pointed at, so the
				// pointing line must come first.
				DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repLookEdit;

				// "NÃO" sits at index 0, so ItemIndex 0 makes the yes/no combos default to no. For
				// cmbProdPbm this keeps the PBM tab hidden through cmbProdPbm_EditValueChanged.
				var lksimnao = new List<string>
				{
					"NÃO",
					"SIM"
				};

				repLookEdit = cmbPisCofins.Properties;
				repLookEdit.DataSource = lksimnao;
				this.cmbPisCofins.ItemIndex = 0;

				repLookEdit = cmbMedControlado.Properties;
				repLookEdit.DataSource = lksimnao;
				this.cmbMedControlado.ItemIndex = 0;

				repLookEdit = cmbProdPbm.Properties;
				repLookEdit.DataSource = lksimnao;
				this.cmbProdPbm.ItemIndex = 0;

				// This single list instance is the data source for cmbEmbCompTipo,
				// cmbEmbVendaTipo, cmbEmbFP and cmbUniSngpc.
				var lkemb = new List<string>
				{
					"AP",
					"BG",
					"CT",
					"CX",
					"EV",
					"FL",
					"FR",
					"LA",
					"LT",
					"MT",
					"PC",
					"PT",
					"SC",
					"TB",
					"UN",
					"VD"
				};

				repLookEdit = cmbEmbCompTipo.Properties;
				repLookEdit.DataSource = lkemb;
				// Index 14 counts from "AP" at 0 and lands on "UN". Inserting or removing an entry
				// earlier in lkemb would silently change this default and the one below.
				this.cmbEmbCompTipo.ItemIndex = 14;

				repLookEdit = cmbEmbVendaTipo.Properties;
				repLookEdit.DataSource = lkemb;
				this.cmbEmbVendaTipo.ItemIndex = 14;

				// DisplayMember names the property of the returned objects that the editor shows;
				// ItemIndex 0 then selects the first row Buscar returned.
				repLookEdit = cmbCodNCM.Properties;
				repLookEdit.DataSource = ProdNCM.Buscar();
				repLookEdit.DisplayMember = "CodNCM";
				this.cmbCodNCM.ItemIndex = 0;

				repLookEdit = cmbTipoProduto.Properties;
				repLookEdit.DataSource = ProdTipo.Buscar();
				repLookEdit.DisplayMember = "Descricao";
				this.cmbTipoProduto.ItemIndex = 0;

				repLookEdit = cmbGrupoPreco.Properties;
				repLookEdit.DataSource = ProdGrupoPreco.Buscar();
				repLookEdit.DisplayMember = "Descricao";
				this.cmbGrupoPreco.ItemIndex = 0;

				repLookEdit = cmbGrupoProd.Properties;
				repLookEdit.DataSource = ProdGrupo.Buscar();
				repLookEdit.DisplayMember = "Descricao";
				this.cmbGrupoProd.ItemIndex = 0;

				repLookEdit = cmbFabricante.Properties;
				repLookEdit.DataSource = ProdFabricante.Buscar();
				repLookEdit.DisplayMember = "NomeFantasia";
				this.cmbFabricante.ItemIndex = 0;

				repLookEdit = cmbLinhaProd.Properties;
				repLookEdit.DataSource = ProdLinha.Buscar();
				repLookEdit.DisplayMember = "Descricao";
				this.cmbLinhaProd.ItemIndex = 0;

				repLookEdit = cmbPrincipioAtivo.Properties;
				repLookEdit.DataSource = ProdPrincipioAtivo.Buscar();
				repLookEdit.DisplayMember = "Descricao";
				this.cmbPrincipioAtivo.ItemIndex = 0;

				// The tab index moves to 1, then to 2 further down, and finally back to 0, so the
				// form always ends with the first tab selected.
				tabControlCadProd.SelectedTabIndex = 1;

				repLookEdit = cmbPrecificacao.Properties;
				repLookEdit.DataSource = ProdPrecificacao.Buscar();
				repLookEdit.DisplayMember = "DescricaoPrecificacao";
				this.cmbPrecificacao.ItemIndex = 0;

				repLookEdit = cmbCstIcms.Properties;
				repLookEdit.DataSource = ProdCstIcms.Buscar();
				repLookEdit.DisplayMember = "Cst";
				this.cmbCstIcms.ItemIndex = 0;

				repLookEdit = cmbCstPis.Properties;
				repLookEdit.DataSource = ProdCstPis.Buscar();
				repLookEdit.DisplayMember = "Cst";
				this.cmbCstPis.ItemIndex = 0;

				var lktipe = new List<string>
				{
					"TRIBUTADO",
					"SUBST.TRIB",
					"ISENTO"
				};

				// Index 0 makes "TRIBUTADO" the default tax type.
				repLookEdit = cmbTributacao.Properties;
				repLookEdit.DataSource = lktipe;
				this.cmbTributacao.ItemIndex = 0;

				var lkclas = new List<string>
				{
					"A",
					"B",
					"C"
				};

				repLookEdit = cmbClasse.Properties;
				repLookEdit.DataSource = lkclas;
				this.cmbClasse.ItemIndex = 0;

				// tabPbm is made visible while the PBM lookups are filled and hidden again below.
				// That leaves it hidden, which matches cmbProdPbm's default of "NÃO".
				tabPbm.Visible = true;

				tabControlCadProd.SelectedTabIndex = 2;
				var lkprogpbm = new List<string>
				{
					"FARM.POPULAR",
					"EPHARMA",
					"ORIZON",
					"PHARMA SYSTEM",
					"VIDA LINK",
					"TRN CENTRE",
					"FUNCIONALCARD"
				};

				repLookEdit = cmbProgramasPbm.Properties;
				repLookEdit.DataSource = lkprogpbm;
				this.cmbProgramasPbm.ItemIndex = 0;

				repLookEdit = cmbEmbFP.Properties;
				repLookEdit.DataSource = lkemb;
				// Unlike the purchase and sale packaging combos, this one and cmbUniSngpc default
				// to index 0, which is "AP", not "UN".
				this.cmbEmbFP.ItemIndex = 0;

				tabPbm.Visible = false;

				tabControlCadProd.SelectedTabIndex = 0;

				repLookEdit = cmbClasseTerap.Properties;
				// The integer passed to Enumeradores.Buscar picks which enumeration set is loaded:
				// 2 here, 1 for cmdTipoReceita just below.
				repLookEdit.DataSource = EvveTia.Classes.Geral.Enumeradores.Buscar(2);
				repLookEdit.DisplayMember = "Descricao";
				this.cmbClasseTerap.ItemIndex = 0;

				repLookEdit = cmdTipoReceita.Properties;
				repLookEdit.DataSource = EvveTia.Classes.Geral.Enumeradores.Buscar(1);
				repLookEdit.DisplayMember = "Descricao";
				this.cmdTipoReceita.ItemIndex = 0;

				repLookEdit = cmbUniSngpc.Properties;
				repLookEdit.DataSource = lkemb;
				this.cmbUniSngpc.ItemIndex = 0;

				var lklistsngpc = new List<string>
				{
					"A1",
					"A2",
					"A3",
					"B1",
					"B2",
					"C1",
					"C2",
					"C3",
					"C4",
					"C5"
				};

				repLookEdit = cmbListaSngpc.Properties;
				repLookEdit.DataSource = lklistsngpc;
				// Index 0 preselects "A1", the first entry of the list.
				this.cmbListaSngpc.ItemIndex = 0;

				var lkposneg = new List<string>
				{
					"+POSITIVA",
					"-NEGATIVA",
					"NEUTRA"
				};

				repLookEdit = cmbListaPosNeg.Properties;
				repLookEdit.DataSource = lkposneg;
				// Defaults to "+POSITIVA", the first entry.
				this.cmbListaPosNeg.ItemIndex = 0;

				#region Ultilizado p/ Cadastro
				// Proposed code is one past the current maximum, e.g. a MaxCodigo of 1250 shows
				// "1251". btnNovoCadastro_Click recomputes it the same way for each new record.
				this.txtCodProduto.Text = (EvveTia.Classes.Produtos.Produto.MaxCodigo() + 1).ToString();
				lstPbmConvenios = PbmConvenios.Buscar();

				//Correlacao Cod Barra
				repLookEdit = cmbPessoaCorrel.Properties;
				// The correlation lookup lists whatever Pessoa.Find() returns and preselects its
				// first entry.
				repLookEdit.DataSource = EvveTia.Classes.Geral.Pessoa.Find();
				this.cmbPessoaCorrel.ItemIndex = 0;
				// Starts the correlation grid with an empty typed list, so it has a data source
				// before any correlation is added.
				gridProdCorrelacao.DataSource = new List<ProdCorrelCodBarra>();
				#endregion
			}
			catch (Exception ex)
			{
				EvveTia.Geral.Message.Show("Rotina CarregarCombos - Descrição Erro " + ex.Message, TipoMensagem.Erro);
			}
		}

		/// <summary>
		/// Shared list of product changes. It is created at declaration and replaced by a new empty
		/// list in btnNovoCadastro_Click, which drops anything gathered for the previous record.
		/// </summary>
		private List<AlteracoesProd> Alteracoes = new List<AlteracoesProd>();

		/// <summary>
		/// Prepares a blank record: it unlocks editing, resets shared state and grids, proposes the
		/// next code and clears the main text fields. Other lookups keep their current selection;
		/// only cmbCstPis and cmbGrupoPreco are put back to their first entry.
		/// </summary>
		private void btnNovoCadastro_Click(object sender, EventArgs e)
		{
			try
			{
				// Passing false enables the store buttons, the save button and the three tab
				// panels.
				this.BloquearCampos(false);
				// Enabled here in addition to the panel-level enabling done by BloquearCampos.
				this.txtNumRegMS.Enabled = true;
				Alteracoes = new List<AlteracoesProd>();

				// Empty store list for the new product, typed as ProdutoBase.
				gridProdLoja.DataSource = new List<ProdutoBase>();

				this.txtCodProduto.Text = (EvveTia.Classes.Produtos.Produto.MaxCodigo() + 1).ToString();
				this.txtCodBarra.Text = string.Empty;
				this.txtDescricaoProduto.Text = string.Empty;
				// Set to "0" rather than left empty, unlike the other cleared fields.
				this.txtPrecoFP.Text = "0";
				this.txtTexto.Text = string.Empty;
				this.txtNumRegMS.Text = string.Empty;

				// The label tells the user that the form now holds a new record rather than a
				// loaded one.
				this.lblTipoOperacaoCadastro.Text = "Novo Cadastro";
				this.txtTexto.Text = string.Empty;

				// Same day/month/year stamp as in Load, so the registration date reflects the
				// moment the new record was started.
				this.txtDataCadastro.Text = DateTime.Now.ToString("dd/MM/yyyy");
				bindingSourceCodBarra.DataSource = new List<ProdCodBarra>();
				gridProdCorrelacao.DataSource = new List<ProdCorrelCodBarra>();
				cmbCstPis.ItemIndex = 0;
				cmbGrupoPreco.ItemIndex = 0;
			}
			catch (Exception ex)
			{
				EvveTia.Geral.Message.Show("Rotina btnNovoCadastro_Click - Descrição Erro " + ex.Message, TipoMensagem.Erro);
			}
		}
		#region Métodos

		/// <summary>
		/// Inverts its argument: true disables the store include/delete buttons, the save button
		/// and the product, store and PBM panels, while false enables them. Disabling a panel also
		/// disables every control inside it. btnCadLojaAlterar and the other tabs are not touched.
		/// </summary>
		public void BloquearCampos(bool bloquear)
		{
			try
			{
				// Same value as !bloquear: true yields false, false yields true.
				bool bloquearCampos = (bloquear == true ? false : true);
				btnCadLojaIncluir.Enabled = bloquearCampos;
				btnCadLojaExcluir.Enabled = bloquearCampos;
				btnGravarCadastro.Enabled = bloquearCampos;
				tabDadosProdutoPanel.Enabled = bloquearCampos;
				tabDadosLojaPanel.Enabled = bloquearCampos;
				tabDadosPbmPanel.Enabled = bloquearCampos;
			}
			catch (Exception ex)
			{
				EvveTia.Geral.Message.Show("Rotina BloquearCampos - Descrição Erro " + ex.Message, TipoMensagem.Erro);
			}
		}

		
		/// <summary>
		/// Depth-first walk of the control tree under the given control that sets Text to empty on
		/// every matching editor. In DevExpress, ButtonEdit, LookUpEdit and DateEdit derive from
		/// TextEdit, so the first test alone matches all of them. Date fields are therefore blanked
		/// too, while CheckEdit boxes keep their state.
		/// </summary>
		public void LimparCampos(Control control)
		{
			foreach (Control c in control.Controls)
			{
				if ((c is DevExpress.XtraEditors.TextEdit) ||
					(c is DevExpress.XtraEditors.ButtonEdit) ||
					(c is DevExpress.XtraEditors.LookUpEdit))
				{
					c.Text = string.Empty;
				}
				// Recursion reaches editors nested in panels, tab panels and expandable panels. A
				// matching editor that has children is cleared and then walked as well.
				if (c.HasChildren)
				{
					LimparCampos(c);
				}
			}
		}

		#endregion

		/// <summary>
		/// Shows the PBM tab only when the combo text is exactly "SIM". Any other text hides it,
		/// including the empty text left by LimparCampos.
		/// </summary>
		private void cmbProdPbm_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				
				if (this.cmbProdPbm.Text == "SIM")
				{
					tabPbm.Visible = true;
				}
				else
				{
					tabPbm.Visible = false;
				}
			}
			catch (Exception ex)
			{
				// Errors are reported through the same message routine, here reached through the
				// Comp alias of the EvveTia namespace.
				Comp.Geral.Message.Show("Rotina cmbProdPbm_EditValueChanged - Descrição Erro " + ex.Message, TipoMensagem.Erro);
			}
		}

	}
}
