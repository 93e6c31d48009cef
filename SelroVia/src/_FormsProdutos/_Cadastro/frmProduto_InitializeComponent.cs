using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Validator;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace SelroVia._FormsProdutos._Cadastro
{
    public partial class frmProduto
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            this.bindingSourceCodBarra = new System.Windows.Forms.BindingSource(this.components);
            this.colValorNovo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.buttonItem8 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem9 = new DevComponents.DotNetBar.ButtonItem();
            this.txtCodProduto = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chkPagaComissao = new DevExpress.XtraEditors.CheckEdit();
            this.barManagerComandos = new DevExpress.XtraBars.BarManager(this.components);
            this.barComandos = new DevExpress.XtraBars.Bar();
            this.btnNovoProduto = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnGravarProduto = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnProcuraProduto = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnClonarProduto = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnCadastroNfe = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnConsultaTributaria = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnChkConsultarPeloCodigoIMendes = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.txtPesquisarProduto = new DevExpress.XtraBars.BarEditItem();
            this.btnTxtPesquisarProduto = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.hlblTipoOperacaoCadastro = new DevExpress.XtraBars.BarHeaderItem();
            this.btnChkFiltrarCancelados = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.btnFiltrarCancelado = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barToggleSwitchItem2 = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.cbbMolecula = new DevExpress.XtraEditors.LookUpEdit();

            this.checkGeraEtiqueta = new DevExpress.XtraEditors.CheckEdit();
            this.gridCodBarra = new Janus.Windows.GridEX.GridEX();
            this.cmbPrecificacao = new DevExpress.XtraEditors.LookUpEdit();
            this.prodPrecificacaoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.checkFracionado = new DevExpress.XtraEditors.CheckEdit();
            this.txtCodBarra = new DevExpress.XtraEditors.ButtonEdit();
            this.cmbPisCofins = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbTipoProduto = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbCodCEST = new DevExpress.XtraEditors.LookUpEdit();
            this.prodCESTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtDescricaoProduto = new DevExpress.XtraEditors.TextEdit();
            this.cmbStatusProd = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbLinhaProd = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbGrupoProd = new DevExpress.XtraEditors.LookUpEdit();
            this.checkConsideraFrete = new DevExpress.XtraEditors.CheckEdit();
            this.cmbListaPosNeg = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbProdPbm = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbMedControlado = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbFabricante = new DevExpress.XtraEditors.LookUpEdit();
            this.checkConsideraIpi = new DevExpress.XtraEditors.CheckEdit();
            this.cmbPrincipioAtivo = new DevExpress.XtraEditors.LookUpEdit();
            this.txtNumRegMS = new DevExpress.XtraEditors.TextEdit();
            this.cmbEmbCompTipo = new DevExpress.XtraEditors.LookUpEdit();
            this.txtEmbCompraQtd = new DevExpress.XtraEditors.TextEdit();
            this.txtDataCadastro = new DevExpress.XtraEditors.DateEdit();
            this.cmbEmbVendaTipo = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbGrupoPreco = new DevExpress.XtraEditors.LookUpEdit();
            this.txtEmbVendaQtd = new DevExpress.XtraEditors.TextEdit();
            this.txtTexto = new DevExpress.XtraEditors.TextEdit();
            this.cmbCodNCM = new DevExpress.XtraEditors.LookUpEdit();
            this.prodNCMBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem68 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem69 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem70 = new DevExpress.XtraLayout.LayoutControlItem();



            // validação;
            this.requiredFieldValidator2 = new RequiredFieldValidator("Your error message here.");
            this.requiredFieldValidator3 = new RequiredFieldValidator("Your error message here.");
            this.requiredFieldValidator1 = new RequiredFieldValidator("Your error message here.");
            this.requiredFieldValidator4 = new RequiredFieldValidator("Your error message here.");
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.dgcAlteracaoProduto = new DevExpress.XtraGrid.GridControl();
            this.alteracoesProdBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dgvAlteracaoProduto = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumLanc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodEmpresa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumNF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataAlt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHoraAlt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioAlt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescCampo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValorAntigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.btnConsultarAlt = new DevComponents.DotNetBar.ButtonX();
            this.label78 = new System.Windows.Forms.Label();
            this.dtDataFim = new System.Windows.Forms.DateTimePicker();
            this.dtDataIni = new System.Windows.Forms.DateTimePicker();
            this.label79 = new System.Windows.Forms.Label();
            this.dgHistMov = new Janus.Windows.GridEX.GridEX();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.lblEstoque = new System.Windows.Forms.Label();
            this.lblAtualizando = new DevComponents.DotNetBar.LabelX();
            this.circularProgressAtualizando = new DevComponents.DotNetBar.Controls.CircularProgress();
            this.btnConsultarMov = new DevComponents.DotNetBar.ButtonX();
            this.label84 = new System.Windows.Forms.Label();
            this.dtPerCConvFim = new System.Windows.Forms.DateTimePicker();
            this.dtPerCConvIni = new System.Windows.Forms.DateTimePicker();
            this.label85 = new System.Windows.Forms.Label();
            this.gridProdCorrelacao = new Janus.Windows.GridEX.GridEX();
            this.txtCodProdFornCorrel = new DevExpress.XtraEditors.TextEdit();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.btnRemoverCorrelacao = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddCorrelacao = new DevExpress.XtraEditors.SimpleButton();
            this.cmbPessoaCorrel = new DevExpress.XtraEditors.LookUpEdit();
            this.txtEmbalagemCompra = new DevExpress.XtraEditors.TextEdit();
            this.txtCodBarraCorrel = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem60 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem62 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem63 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem66 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem65 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem64 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dgPromocoes = new Janus.Windows.GridEX.GridEX();
            this.chkDemFix = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.dgcProdutoLoja = new DevExpress.XtraGrid.GridControl();
            this.produtoBaseBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dgvProdutoLoja = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEmpresa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrFabrica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrCusto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrMaximo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrVenda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrVenda2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrVenda3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrVenda4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrPromocao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtdeEstoque = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDemanda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTributacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAliqIcms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCstIcms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPerRedBaseIcms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAliqIPI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDtRecontagem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClasse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusCompra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEditarItenLoja = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirItenLoja = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoverItenLoja = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoverPromocao = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddPromocao = new DevExpress.XtraEditors.SimpleButton();
            this.txtDataValPromo = new DevExpress.XtraEditors.DateEdit();
            this.txtMulPromocao = new DevExpress.XtraEditors.TextEdit();
            this.cbbZonaPreco = new DevExpress.XtraEditors.LookUpEdit();
            this.zonaPrecoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cmbStatusLoja = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbCstPis = new DevExpress.XtraEditors.LookUpEdit();
            this.txtEstoque = new DevExpress.XtraEditors.TextEdit();
            this.cmbClasse = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbCstIcms = new DevExpress.XtraEditors.LookUpEdit();
            this.txtDemanda = new DevExpress.XtraEditors.TextEdit();
            this.txtDataRecontagem = new DevExpress.XtraEditors.DateEdit();
            this.txtCodSecao = new DevExpress.XtraEditors.TextEdit();
            this.cmbTributacao = new DevExpress.XtraEditors.LookUpEdit();
            this.txtAliquotaIcms = new DevExpress.XtraEditors.SpinEdit();
            this.txtPercentualReducaoBIcms = new DevExpress.XtraEditors.SpinEdit();
            this.txtAliquotaIpi = new DevExpress.XtraEditors.SpinEdit();
            this.txtPrecoFabrica = new DevExpress.XtraEditors.SpinEdit();
            this.txtPrecoCusto = new DevExpress.XtraEditors.SpinEdit();
            this.txtPrecoMaximo = new DevExpress.XtraEditors.SpinEdit();
            this.txtPrecoVenda = new DevExpress.XtraEditors.SpinEdit();
            this.txtPrecoVenda2 = new DevExpress.XtraEditors.SpinEdit();
            this.txtPrecoVenda3 = new DevExpress.XtraEditors.SpinEdit();
            this.txtPrecoVenda4 = new DevExpress.XtraEditors.SpinEdit();
            this.txtPrecoPromocao = new DevExpress.XtraEditors.SpinEdit();
            this.txtLucro = new DevExpress.XtraEditors.SpinEdit();
            this.txtDesconto = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciGridPromocoes = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem67 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.cmbConvenioPbm = new DevExpress.XtraEditors.LookUpEdit();
            this.lblConvPbm = new System.Windows.Forms.Label();
            this.cmbProgramasPbm = new DevExpress.XtraEditors.LookUpEdit();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.txtQuantEmbFP = new DevExpress.XtraEditors.TextEdit();
            this.prodFpopularBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label31 = new System.Windows.Forms.Label();
            this.cmbEmbFP = new DevExpress.XtraEditors.LookUpEdit();
            this.label32 = new System.Windows.Forms.Label();

            this.xtcProduto = new XtraTabControl();
            this.xtpDadosProduto = new XtraTabPage();
            this.xtpDadosLoja = new XtraTabPage();
            this.xtpPbm = new XtraTabPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cgFpop = new DevExpress.XtraEditors.GroupControl();
            this.btnSalvarProdFp = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditarProdFp = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeletarProdFp = new DevExpress.XtraEditors.SimpleButton();
            this.btnNovoProdFp = new DevExpress.XtraEditors.SimpleButton();
            this.cbbLojaFp = new DevExpress.XtraEditors.LookUpEdit();
            this.empresaNfBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.dgcFPop = new DevExpress.XtraGrid.GridControl();
            this.dgvFPop = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodEmpresa1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantEmb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPreco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.seValorFP = new DevExpress.XtraEditors.SpinEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPrecoFP = new DevExpress.XtraEditors.SpinEdit();
            this.xtpCorrelacao = new XtraTabPage();
            this.xtpAlteracaoMovimentacao = new XtraTabPage();
            this.xtpAltMovPrincipal = new XtraTabControl();
            this.xtpAlteracao = new XtraTabPage();
            this.xtpMovimentacao = new XtraTabPage();
            this.xtpDemostrativoCompra = new XtraTabPage();
            this.ucProdutoDemostrativoComprasProduto1 = new _Compras.UcProdutoDemostrativoComprasProduto();
            this.barToggleSwitchItem1 = new DevExpress.XtraBars.BarToggleSwitchItem();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCodBarra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodProduto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPagaComissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerComandos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTxtPesquisarProduto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbMolecula.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGeraEtiqueta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCodBarra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrecificacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodPrecificacaoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFracionado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodBarra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPisCofins.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoProduto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCodCEST.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodCESTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoProduto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatusProd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLinhaProd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGrupoProd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkConsideraFrete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbListaPosNeg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProdPbm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMedControlado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFabricante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkConsideraIpi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrincipioAtivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumRegMS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEmbCompTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmbCompraQtd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataCadastro.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataCadastro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEmbVendaTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGrupoPreco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmbVendaQtd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTexto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCodNCM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodNCMBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcAlteracaoProduto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alteracoesProdBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAlteracaoProduto)).BeginInit();
            this.panelEx5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgHistMov)).BeginInit();
            this.panelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridProdCorrelacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodProdFornCorrel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPessoaCorrel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmbalagemCompra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodBarraCorrel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPromocoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDemFix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcProdutoLoja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.produtoBaseBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProdutoLoja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataValPromo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataValPromo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMulPromocao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbZonaPreco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zonaPrecoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatusLoja.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCstPis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEstoque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClasse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCstIcms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDemanda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataRecontagem.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataRecontagem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodSecao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTributacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAliquotaIcms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentualReducaoBIcms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAliquotaIpi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecoFabrica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecoCusto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecoMaximo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecoVenda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecoVenda2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecoVenda3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecoVenda4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecoPromocao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLucro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGridPromocoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConvenioPbm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProgramasPbm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantEmbFP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodFpopularBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEmbFP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcProduto)).BeginInit();
            this.xtcProduto.SuspendLayout();
            this.xtpDadosProduto.SuspendLayout();
            this.xtpDadosLoja.SuspendLayout();
            this.xtpPbm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cgFpop)).BeginInit();
            this.cgFpop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbLojaFp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresaNfBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcFPop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFPop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seValorFP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecoFP.Properties)).BeginInit();
            this.xtpCorrelacao.SuspendLayout();
            this.xtpAlteracaoMovimentacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtpAltMovPrincipal)).BeginInit();
            this.xtpAltMovPrincipal.SuspendLayout();
            this.xtpAlteracao.SuspendLayout();
            this.xtpMovimentacao.SuspendLayout();
            this.xtpDemostrativoCompra.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingSourceCodBarra
            // 
            this.bindingSourceCodBarra.DataSource = typeof(EvveTia.Classes.Produtos.ProdCodBarra);
            // 
            // colValorNovo
            // 
            this.colValorNovo.Caption = "V. NOVO";
            this.colValorNovo.FieldName = "ValorNovo";
            this.colValorNovo.Name = "colValorNovo";
            this.colValorNovo.ToolTip = "VALOR NOVO";
            this.colValorNovo.Visible = true;
            this.colValorNovo.VisibleIndex = 6;
            // 
            // superTooltip1
            // 
            this.superTooltip1.DefaultTooltipSettings = new DevComponents.DotNetBar.SuperTooltipInfo("", "", "", null, null, DevComponents.DotNetBar.eTooltipColor.Gray);
            this.superTooltip1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            // 
            // buttonItem8
            // 
            this.buttonItem8.BeginGroup = true;
            this.buttonItem8.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem8.GlobalName = "bStop";
            this.buttonItem8.Name = "buttonItem8";
            this.buttonItem8.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.buttonItem8.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F12);
            this.buttonItem8.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem9});
            this.buttonItem8.Text = "Consultar";
            // 
            // buttonItem9
            // 
            this.buttonItem9.BeginGroup = true;
            this.buttonItem9.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem9.Name = "buttonItem9";
            this.buttonItem9.Text = "&Cancelar";
            // 
            // txtCodProduto
            // 
            this.txtCodProduto.Enabled = false;
            this.txtCodProduto.EnterMoveNextControl = true;
            this.txtCodProduto.Location = new System.Drawing.Point(12, 28);
            this.txtCodProduto.Name = "txtCodProduto";
            this.txtCodProduto.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtCodProduto.Properties.Appearance.Options.UseBackColor = true;
            this.txtCodProduto.Properties.Mask.EditMask = "f0";
            this.txtCodProduto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCodProduto.Properties.MaxLength = 8;
            this.txtCodProduto.Size = new System.Drawing.Size(333, 20);
            this.txtCodProduto.StyleController = this.layoutControl1;
            this.txtCodProduto.TabIndex = 0;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.chkPagaComissao);
            this.layoutControl1.Controls.Add(this.cbbMolecula);
            this.layoutControl1.Controls.Add(this.checkGeraEtiqueta);
            this.layoutControl1.Controls.Add(this.gridCodBarra);
            this.layoutControl1.Controls.Add(this.cmbPrecificacao);
            this.layoutControl1.Controls.Add(this.checkFracionado);
            this.layoutControl1.Controls.Add(this.txtCodProduto);
            this.layoutControl1.Controls.Add(this.txtCodBarra);
            this.layoutControl1.Controls.Add(this.cmbPisCofins);
            this.layoutControl1.Controls.Add(this.cmbTipoProduto);
            this.layoutControl1.Controls.Add(this.cmbCodCEST);
            this.layoutControl1.Controls.Add(this.txtDescricaoProduto);
            this.layoutControl1.Controls.Add(this.cmbStatusProd);
            this.layoutControl1.Controls.Add(this.cmbLinhaProd);
            this.layoutControl1.Controls.Add(this.cmbGrupoProd);
            this.layoutControl1.Controls.Add(this.checkConsideraFrete);
            this.layoutControl1.Controls.Add(this.cmbListaPosNeg);
            this.layoutControl1.Controls.Add(this.cmbProdPbm);
            this.layoutControl1.Controls.Add(this.cmbMedControlado);
            this.layoutControl1.Controls.Add(this.cmbFabricante);
            this.layoutControl1.Controls.Add(this.checkConsideraIpi);
            this.layoutControl1.Controls.Add(this.cmbPrincipioAtivo);
            this.layoutControl1.Controls.Add(this.txtNumRegMS);
            this.layoutControl1.Controls.Add(this.cmbEmbCompTipo);
            this.layoutControl1.Controls.Add(this.txtEmbCompraQtd);
            this.layoutControl1.Controls.Add(this.txtDataCadastro);
            this.layoutControl1.Controls.Add(this.cmbEmbVendaTipo);
            this.layoutControl1.Controls.Add(this.cmbGrupoPreco);
            this.layoutControl1.Controls.Add(this.txtEmbVendaQtd);
            this.layoutControl1.Controls.Add(this.txtTexto);
            this.layoutControl1.Controls.Add(this.cmbCodNCM);


            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1370, 646);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // chkPagaComissao
            // 
            this.chkPagaComissao.Location = new System.Drawing.Point(617, 308);
            this.chkPagaComissao.MenuManager = this.barManagerComandos;
            this.chkPagaComissao.Name = "chkPagaComissao";
            this.chkPagaComissao.Properties.Caption = "SIM";
            this.chkPagaComissao.Size = new System.Drawing.Size(151, 19);
            this.chkPagaComissao.StyleController = this.layoutControl1;
            this.chkPagaComissao.TabIndex = 457;
            // 
            // barManagerComandos
            // 
            this.barManagerComandos.AllowCustomization = false;
            this.barManagerComandos.AllowMoveBarOnToolbar = false;
            this.barManagerComandos.AllowQuickCustomization = false;
            this.barManagerComandos.AllowShowToolbarsPopup = false;
            this.barManagerComandos.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barComandos});
            this.barManagerComandos.DockControls.Add(this.barDockControlTop);
            this.barManagerComandos.DockControls.Add(this.barDockControlBottom);
            this.barManagerComandos.DockControls.Add(this.barDockControlLeft);
            this.barManagerComandos.DockControls.Add(this.barDockControlRight);
            this.barManagerComandos.Form = this;
            this.barManagerComandos.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnNovoProduto,
            this.btnGravarProduto,
            this.btnProcuraProduto,
            this.btnClonarProduto,
            this.btnCadastroNfe,
            this.txtPesquisarProduto,
            this.hlblTipoOperacaoCadastro,
            this.btnConsultaTributaria,
            this.btnChkConsultarPeloCodigoIMendes,
            
            this.barCheckItem1,
            this.btnFiltrarCancelado,
            this.barEditItem1,
            this.barToggleSwitchItem2,
            this.btnChkFiltrarCancelados});
            this.barManagerComandos.MaxItemId = 15;
            this.barManagerComandos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnTxtPesquisarProduto,
            this.repositoryItemTextEdit1,
            this.repositoryItemCheckEdit1,
            this.repositoryItemTextEdit2});
            // 
            // barComandos
            // 
            this.barComandos.BarName = "Tools";
            this.barComandos.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.barComandos.DockCol = 0;
            this.barComandos.DockRow = 0;
            this.barComandos.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barComandos.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNovoProduto),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGravarProduto),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnProcuraProduto),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnClonarProduto),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCadastroNfe),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnConsultaTributaria),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnChkConsultarPeloCodigoIMendes),
            new DevExpress.XtraBars.LinkPersistInfo(this.txtPesquisarProduto),
            new DevExpress.XtraBars.LinkPersistInfo(this.hlblTipoOperacaoCadastro),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, this.btnChkFiltrarCancelados, "", false, false, true, 0)});
            this.barComandos.OptionsBar.AllowQuickCustomization = false;
            this.barComandos.OptionsBar.DisableClose = true;
            this.barComandos.OptionsBar.DisableCustomization = true;
            this.barComandos.OptionsBar.DrawBorder = false;
            this.barComandos.OptionsBar.DrawDragBorder = false;
            this.barComandos.OptionsBar.UseWholeRow = true;
            this.barComandos.Text = "Tools";
            // 
            // btnNovoProduto
            // 
            this.btnNovoProduto.Caption = "NOVO (F5)";
            this.btnNovoProduto.Id = 0;
            this.btnNovoProduto.ImageOptions.SvgImage = global::SelroVia.Properties.Resources.actions_add;
            this.btnNovoProduto.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F5));
            this.btnNovoProduto.Name = "btnNovoProduto";
            this.btnNovoProduto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNovoProduto_ItemClick);
            // 
            // btnGravarProduto
            // 
            this.btnGravarProduto.Caption = "GRAVAR (F2)";
            this.btnGravarProduto.Id = 1;
            this.btnGravarProduto.ImageOptions.SvgImage = global::SelroVia.Properties.Resources.save;
            this.btnGravarProduto.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F2));
            this.btnGravarProduto.Name = "btnGravarProduto";
            this.btnGravarProduto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGravarProduto_ItemClick);
            // 
            // btnProcuraProduto
            // 
            this.btnProcuraProduto.Caption = "CONSULTAR (F8)";
            this.btnProcuraProduto.Id = 2;
            this.btnProcuraProduto.ImageOptions.SvgImage = global::SelroVia.Properties.Resources.enablesearch;
            this.btnProcuraProduto.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F8));
            this.btnProcuraProduto.Name = "btnProcuraProduto";
            this.btnProcuraProduto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProcuraProduto_ItemClick);
            // 
            // btnClonarProduto
            // 
            this.btnClonarProduto.Caption = "CLONAR (F11)";
            this.btnClonarProduto.Id = 3;
            this.btnClonarProduto.ImageOptions.SvgImage = global::SelroVia.Properties.Resources.linktoprevious;
            this.btnClonarProduto.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F11));
            this.btnClonarProduto.Name = "btnClonarProduto";
            this.btnClonarProduto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClonarProduto_ItemClick);
            // 
            // btnCadastroNfe
            // 
            this.btnCadastroNfe.Caption = "CAD. NFE (F4)";
            this.btnCadastroNfe.Id = 4;
            this.btnCadastroNfe.ImageOptions.SvgImage = global::SelroVia.Properties.Resources.nfe_icon;
            this.btnCadastroNfe.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F4));
            this.btnCadastroNfe.Name = "btnCadastroNfe";
            this.btnCadastroNfe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCadastroNfe_ItemClick);
            // 
            // btnConsultaTributaria
            // 
            this.btnConsultaTributaria.Caption = "CONSULTA TRIBUTÁRIA";
            this.btnConsultaTributaria.Id = 7;
            this.btnConsultaTributaria.ImageOptions.Image = global::SelroVia.Properties.Resources.pageinfo_32x32;
            this.btnConsultaTributaria.Name = "btnConsultaTributaria";
            this.btnConsultaTributaria.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnConsultaTributaria.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnConsultaTributaria.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConsultaTributaria_ItemClick);
            // 
            // btnChkConsultarPeloCodigoIMendes
            // 
            this.btnChkConsultarPeloCodigoIMendes.Caption = "CONSULTAR PELO CÓD. IMENDES";
            this.btnChkConsultarPeloCodigoIMendes.Id = 9;
            this.btnChkConsultarPeloCodigoIMendes.Name = "btnChkConsultarPeloCodigoIMendes";
            this.btnChkConsultarPeloCodigoIMendes.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // txtPesquisarProduto
            // 
            this.txtPesquisarProduto.Caption = "PESQUISA PRODUTO";
            this.txtPesquisarProduto.Edit = this.btnTxtPesquisarProduto;
            this.txtPesquisarProduto.Id = 5;
            this.txtPesquisarProduto.Name = "txtPesquisarProduto";
            this.txtPesquisarProduto.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.txtPesquisarProduto.Size = new System.Drawing.Size(300, 0);
            toolTipTitleItem1.Text = "PESQUISA PRODUTO";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "PODE SER USADO O CÓDIGO DO PRODUTO, CÓDIGO DE BARRAS (EAN) OU A DESCRIÇÃO. CASO U" +
    "SE A DESCRICAO OU O PRODUTO NÃO SEJA ENCONTRADO ABRIRA A TELA DE BUSCA.";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "MAXIMUS GESTÃO";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.txtPesquisarProduto.SuperTip = superToolTip1;
            // 
            // btnTxtPesquisarProduto
            // 
            this.btnTxtPesquisarProduto.AutoHeight = false;
            this.btnTxtPesquisarProduto.Name = "btnTxtPesquisarProduto";
            this.btnTxtPesquisarProduto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnTxtPesquisarProduto_KeyDown);
            // 
            // hlblTipoOperacaoCadastro
            // 
            this.hlblTipoOperacaoCadastro.Caption = "NOVO CADASTRO";
            this.hlblTipoOperacaoCadastro.Id = 6;
            this.hlblTipoOperacaoCadastro.Name = "hlblTipoOperacaoCadastro";
            // 
            // btnChkFiltrarCancelados
            // 
            this.btnChkFiltrarCancelados.Caption = "FILTRAR CANCELADOS";
            this.btnChkFiltrarCancelados.Id = 14;
            this.btnChkFiltrarCancelados.Name = "btnChkFiltrarCancelados";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManagerComandos;
            this.barDockControlTop.Size = new System.Drawing.Size(1376, 63);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 756);
            this.barDockControlBottom.Manager = this.barManagerComandos;
            this.barDockControlBottom.Size = new System.Drawing.Size(1376, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 63);
            this.barDockControlLeft.Manager = this.barManagerComandos;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 693);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1376, 63);
            this.barDockControlRight.Manager = this.barManagerComandos;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 693);
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.BindableChecked = true;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
        }
    }
}
