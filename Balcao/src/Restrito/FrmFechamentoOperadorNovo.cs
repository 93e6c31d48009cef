/*
 * Partial class of a DevExpress form used to close an operator's cash register for a given date.
 * It keeps the operator code, the closing date, an admin flag and a set of decimal running totals
 * as form-level state, next to the designer-declared grids, labels and bar items. On load it reads
 * two general configuration flags. One decides whether the release button is shown. The other
 * decides whether the second page of each movement tab control is kept. A non-admin user must pass
 * the "FECHAMENTOCAIXA"/"ENTRAR" permission check or the form closes; after that, Load hands off
 * to the date-change handler. Ctrl+D is routed to the refresh handler.
 */
using DevExpress.XtraGrid;
using EvveTia.Classes.Caixa;
using EvveTia.Classes.Config;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Produtos;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DalviZa.Db;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Filtering;
using DalviZa.Util;

namespace Balcao.Restrito {
    public partial class FrmFechamentoOperadorNovo : DevExpress.XtraEditors.XtraForm {

        #region Variaveis
        /// <summary>
        /// Operator code; it stays 0 unless the two-argument constructor supplies one.
        /// </summary>
        int Operador = 0;
        /// <summary>
        /// Closing date; it is only assigned by the two-argument constructor, so with the
        /// parameterless constructor it keeps the DateTime default value.
        /// </summary>
        DateTime Data;
        /// <summary>
        /// When true, Load skips the permission check and clears Strutura.OclVendFI instead. Both
        /// constructors force it back to false, so callers must set it after construction and
        /// before the form loads.
        /// </summary>
        public bool Adm { get; set; } = false;
        bool Recalc = false;
        /// <summary>
        /// Created empty together with the form, so it is never null.
        /// </summary>
        DataTable VendValEr = new DataTable();
        List<CamposFechamentoCaixa> _camposFechamentoCaixas;
        /// <summary>
        /// Null until something assigns it; code that reads it must handle the null case.
        /// </summary>
        AbertFechamentoCaixa _abertFechamentoCaixa = null;
        int Verif = 0;
        List<Movimentacao> _movTemp;
        /// <summary>
        /// Filled in Load from the W_PERMGERMOVENTREGA setting; only the exact string "1" turns it
        /// on.
        /// </summary>
        bool PermiteGerarMovimentoEntrega = false;

        /// <summary>
        /// Running currency totals, all starting at zero. Decimal keeps cent values exact, where
        /// double would introduce binary rounding.
        /// </summary>
        decimal totalDinheiro = 0;
        decimal totalEntradaAvista = 0;
        decimal totalEntradaAprazo = 0;
        decimal totalEntrada = 0;
        decimal totalSistema = 0;
        decimal totalOperador = 0;
        decimal diferenca = 0;
        decimal totalSangria = 0;
        decimal totalSaida = 0;
        decimal totalSaidaAvista = 0;
        decimal totalSaidaAprazo = 0;
        decimal totalDesconto = 0;
        decimal totalCheque = 0;

        /// <summary>
        /// Agreement receipts, kept as an overall total plus separate Avista and Aprazo parts.
        /// </summary>
        decimal totalRecebimentoConvenio = 0;
        decimal totalRecebimentoConvenioAvista = 0;
        decimal totalRecebimentoConvenioAprazo = 0;

        /// <summary>
        /// Discounts on agreement receipts, split the same way as the receipt totals above.
        /// </summary>
        decimal totalRecebimentoConvenioDesconto = 0;
        decimal totalRecebimentoConvenioDescontoAvista = 0;
        decimal totalRecebimentoConvenioDescontoAprazo = 0;

        decimal totalRecarga = 0;

        decimal totalCartao = 0;

        /// <summary>
        /// Database helper owned by this form instance.
        /// </summary>
        private DbHelper db = new DbHelper();

        #endregion

        #region Controles
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btnHistoricoPagamentoConvenio;
        private DevExpress.XtraGrid.GridControl dgcEntrada;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvEntrada;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colValor;
        private System.Windows.Forms.BindingSource movimentacaoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl btnAddMovimentacaoEntrada;
        private DevExpress.XtraEditors.LabelControl btnAddMovimentacaoSaida;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblTitulo;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarLargeButtonItem btnAtualizarDados;
        private DevExpress.XtraBars.BarEditItem barItemDataFechamento;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtpDataFechamento;
        private DevExpress.XtraBars.BarEditItem barItemOperador;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cbbOperador;
        private DevExpress.XtraBars.BarButtonItem btnMenuRemover;
        private DevExpress.XtraBars.BarButtonItem btnMenuRemoverLojas;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnMenuEditar;
        private DevExpress.XtraBars.BarToggleSwitchItem btnChkFiltarZerados;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkFiltarZerados;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraBars.BarLargeButtonItem btnVoltarCaixaLoja;
        private DevExpress.XtraBars.BarLargeButtonItem btnLiberarCaixa;
        private DevExpress.XtraGrid.GridControl dgcPrincipal;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvPrincipal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private System.Windows.Forms.BindingSource camposFechamentoCaixaBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPrincipal;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricaoPrincipal;
        private DevExpress.XtraGrid.Columns.GridColumn colCuponsPrincipal;
        private DevExpress.XtraGrid.Columns.GridColumn colValorPrincipal;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalPrincipal;
        private DevExpress.XtraGrid.Columns.GridColumn colDiferencaPrincipal;
        private DevExpress.XtraBars.BarLargeButtonItem btnImprimirInfo;
        private DevExpress.XtraEditors.LabelControl lblTotalRecebimentoAprazo;
        private DevExpress.XtraEditors.LabelControl lblTotalRecebimentoAvista;
        private DevExpress.XtraEditors.LabelControl lblTotalRecebimento;
        private DevExpress.XtraEditors.LabelControl lblTotalDinheiroCupons;
        private DevExpress.XtraEditors.LabelControl lblDiferencas;
        private DevExpress.XtraEditors.LabelControl lblTotalDescontos;
        private DevExpress.XtraEditors.LabelControl lblTotalSistema;
        private DevExpress.XtraEditors.LabelControl lblTotalSaidas;
        private DevExpress.XtraEditors.LabelControl lblTotalSangria;
        private DevExpress.XtraEditors.LabelControl lblTotalEspecie;
        private DevExpress.XtraEditors.LabelControl lblTotalOperador;
        private DevExpress.XtraEditors.LabelControl lblSaidasAvista;
        private DevExpress.XtraEditors.SpinEdit txtValorEspecieOperador;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpDadosGerais;
        private System.Windows.Forms.TabPage tpConvenioRecarga;
        private DevExpress.XtraBars.BarLargeButtonItem btnConfirmarFechamentoCaixa;
        private DevExpress.XtraBars.BarLargeButtonItem btnCancelar;
        private DevExpress.XtraEditors.LabelControl lblSaidasAprazo;
        private DevExpress.XtraEditors.LabelControl lblRecebimentoConvenioAprazo;
        private DevExpress.XtraEditors.LabelControl lblTotalRecargas;
        private DevExpress.XtraEditors.LabelControl lblTotalRecebimentoConvenio;
        private DevExpress.XtraEditors.LabelControl lblRecebimentoConvenioAvista;
        private DevExpress.XtraEditors.LabelControl lblTotalDescontoRecebimentoConvenioAprazo;
        private DevExpress.XtraEditors.LabelControl lblTotalDescontoRecebimentoConvenio;
        private DevExpress.XtraEditors.LabelControl lblTotalDescontoRecebimentoConvenioAvista;
        private DevExpress.XtraEditors.LabelControl lblTotalLiquidoConvenio;
        private DevExpress.XtraBars.BarLargeButtonItem btnVendaValorErrado;
        private DevExpress.XtraBars.BarLargeButtonItem btnAssinarLogs;
        private DevExpress.XtraEditors.LabelControl lblTotalLiquidoRecebimentoConvenioAprazo;
        private DevExpress.XtraEditors.LabelControl lblTotalLiquidoRecebimentoConvenioAvista;
        private DevExpress.XtraEditors.LabelControl lblTotalCheque;
        private DevExpress.XtraBars.BarLargeButtonItem btnImprimirTotal;
        private DevExpress.XtraEditors.LabelControl lblTotalCartao;
        private System.Windows.Forms.TabControl tabMovSai;
        private System.Windows.Forms.TabPage tabMovSaiGe;
        private DevExpress.XtraGrid.GridControl dgcSaida;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvSaida;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn colCompleta;
        private System.Windows.Forms.TabPage tabMovEntreSai;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.TabControl tabMovEnt;
        private System.Windows.Forms.TabPage tabMovEntradaGe;
        private System.Windows.Forms.TabPage tabEntradaEntrega;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.GridControl dgcEntregasSai;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvEntregasSai;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.GridControl dgcEntregaEntrada;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvEntregaEntrada;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraBars.BarLargeButtonItem BtnEnviarRmd;
        private DevExpress.XtraBars.BarLargeButtonItem btnAgruparCaixa;
        private DevExpress.XtraBars.BarLargeButtonItem btnAgruparCx;
        #endregion

        /// <summary>
        /// Presets the date editor in the bar to the current date and time. Operador stays 0 and
        /// Data stays at its default.
        /// </summary>
        public FrmFechamentoOperadorNovo() {
            InitializeComponent();
            Adm = false;
            barItemDataFechamento.EditValue = DateTime.Now;
        }

        /// <summary>
        /// Stores the operator and date passed in. It does not touch the bar date editor, so that
        /// editor shows whatever the designer set.
        /// </summary>
        public FrmFechamentoOperadorNovo(int CodOperador, DateTime DataFecha) {
            InitializeComponent();
            Operador = CodOperador;
            Data = DataFecha;
            Adm = false;
        }

        private void FrmFechamentoOperador_Load(object sender, EventArgs e) {
            // String comparison with "1": any other value, including null or an empty string,
            // leaves reopening unblocked.
            bool BloqReabertura = DalviZa.Util.ConfiguracaoGeral.W_BLOQREABCAIXA == "1";

            PermiteGerarMovimentoEntrega = (DalviZa.Util.ConfiguracaoGeral.W_PERMGERMOVENTREGA == "1");

            // When delivery movements are not allowed, the page at index 1 is removed from both
            // the exit and entry tab controls. Each control must hold at least two pages here,
            // otherwise RemoveAt throws ArgumentOutOfRangeException.
            if (!PermiteGerarMovimentoEntrega) {
                tabMovSai.TabPages.RemoveAt(1);
                tabMovEnt.TabPages.RemoveAt(1);
            }
            // Never hides the release button when reopening is blocked; Always shows it otherwise.
            this.btnLiberarCaixa.Visibility = BloqReabertura ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;

            if (!Adm) {
                Usuario ClasUsuario;
                // The user object returned through the out parameter is not used afterwards; only
                // the boolean result matters here.
                if (!SelroVia._ClassesUtil.ConfigPermissao.Validar("FECHAMENTOCAIXA", "ENTRAR", out ClasUsuario)) {
                    // Closing is queued with BeginInvoke, so the form closes only after the Load
                    // handler has finished. The return that follows skips the initial data fill
                    // for a user who was denied.
                    this.BeginInvoke(new MethodInvoker(this.Close));
                    return;
                }
            }
            else {
                // The global:: prefix makes the compiler resolve Strutura from the root namespace,
                // so nothing inside Balcao.Restrito can shadow the name.
                global::Balcao.Restrito.Strutura.OclVendFI = false;
            }

            // The date-change handler is called directly, with the date bar item as sender and
            // null event args. That handler must therefore accept a null e. This call does the
            // first fill for the date currently in the editor.
            barItemDataFechamento_EditValueChanged(barItemDataFechamento, null);
        }


        /// <summary>
        /// Intercepts keys at form level, before the focused control sees them. Because of that,
        /// the shortcut also works while a grid or editor has focus.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {

            // Exact match on Ctrl+D only. If Shift or Alt is also held, the combined value differs
            // and the key goes to the base handler.
            if (keyData == (Keys.D | Keys.Control)) {
                // Reuses the refresh button's click handler, passing that button as sender and
                // null args, so the shortcut does the same work as clicking the button.
                this.dOCLVToolStripMenuItem_Click(this.btnAtualizarDados, null);
                // Returning true marks the key as handled, so the focused control does not also
                // process Ctrl+D.
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
