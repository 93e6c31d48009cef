/*
 * Shows, edits, deletes, prints and pays a store's bills, keeping them in one bound list that
 * feeds both the grid and the detail editors. On load it fills the supplier and cost-centre
 * lookups, then loads every bill, and the search button reloads only the bills between the two
 * filter dates. New and Edit switch into editing mode through HabilitarCampos, where typed values
 * go straight into the current row object. Save then commits that row, writes it through
 * GravarConta and switches back. Delete, Save and Reload each reload the unfiltered list, and Pay
 * hands the checked rows to a separate payment dialog.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DalviZa;
using SelroVia._ClassesUtil;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SelroVia._FormsFinanceiro
{
    /// <summary>
    /// Accounts payable screen for the current store. contasAPagarBindingSource is the single
    /// in-memory list that the grid and every detail editor bind to, so the current row of that
    /// source is the bill shown in the fields above the grid.
    /// </summary>
    public class FrmCadContasAPagar : XtraForm
    {
        /// <summary>
        /// Toolbar that holds the seven command buttons in a fixed order, with customization and
        /// closing turned off.
        /// </summary>
        private Bar bar1;
        private BarLargeButtonItem btnNovo;
        private BarLargeButtonItem btnEditar;
        private BarLargeButtonItem btnDeletar;
        private BarLargeButtonItem btnSalvar;
        private BarLargeButtonItem btnRecarregar;
        /// <summary>
        /// Owns the toolbar and its items, and is also the menu manager of every editor, grid and
        /// lookup on the form.
        /// </summary>
        private BarManager barComandos;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarLargeButtonItem btnImprimir;
        private BarLargeButtonItem btnPagar;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private LabelControl lblInfoLoja;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Bound to DataVencimento, the same property shown in the grid's due-date column.
        /// </summary>
        private DateEdit txtDataVencimento;
        /// <summary>
        /// Bound to DataLancamento, so the emission date typed here is the value the grid shows as
        /// the posting date.
        /// </summary>
        private DateEdit txtDataEmissao;
        /// <summary>
        /// Stores the chosen cost centre's CodCusto into the bill's CentroCusto and displays its
        /// Descricao, while the popup lists CentroCustoFull.
        /// </summary>
        private LookUpEdit cbbCentroCusto;
        /// <summary>
        /// Bound to NumeroLanc and disabled in the designer, and HabilitarCampos never enables it,
        /// so the code can only be read.
        /// </summary>
        private TextEdit txtCodigo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        /// <summary>
        /// Two-decimal mask, bound to Desconto.
        /// </summary>
        private SpinEdit txtDesconto;
        /// <summary>
        /// Bound to ValorTotal, the gross amount that the grid labels "Valor bruto".
        /// </summary>
        private SpinEdit txtValorTotal;
        /// <summary>
        /// Bound to NumParc with an F0 mask, so only whole instalment numbers are shown.
        /// </summary>
        private SpinEdit txtParcela;
        /// <summary>
        /// Bound to ValorLiquido, the net amount that the grid sums in its footer.
        /// </summary>
        private SpinEdit txtValor;
        /// <summary>
        /// Bound to NumeroDuplicata and captioned "Duplicata" in the layout.
        /// </summary>
        private TextEdit txtCodigoBarra;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        /// <summary>
        /// Bound to ChaveNFE, so it holds either the invoice number or its access key.
        /// </summary>
        private TextEdit txtNumeroNota;
        private TextEdit txtNumeroDocumento;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        /// <summary>
        /// Writes the chosen person's CodPessoa into the bill's CodFornecedor and shows the
        /// person's Nome. The popup grid also lists code and CPF/CNPJ.
        /// </summary>
        private SearchLookUpEdit cbbFornecedor;
        private GridView cbbFornecedorDgv;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private TextEdit txtObservacao;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        /// <summary>
        /// Grid bound to contasAPagarBindingSource, with dgv as its only view.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dgc;
        /// <summary>
        /// Read-only view that selects rows through checkboxes and shows a footer with the currency
        /// sum of ValorLiquido.
        /// </summary>
        private GridView dgv;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        /// <summary>
        /// Filled by Pessoa.Buscar() at load and used only as the supplier lookup's list.
        /// </summary>
        private System.Windows.Forms.BindingSource pessoaBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCbbCodPessoa;
        private DevExpress.XtraGrid.Columns.GridColumn colCbbNome;
        private DevExpress.XtraGrid.Columns.GridColumn colCbbCpf;
        /// <summary>
        /// Filled once at load by CentroCusto.Listar(0). Both the detail cost-centre editor and the
        /// filter editor read from it, so they always offer the same entries.
        /// </summary>
        private System.Windows.Forms.BindingSource centroCustoBindingSource;
        private System.Windows.Forms.BindingSource contasAPagarBindingSource;
        private SpinEdit txtAcrescimo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroLanc;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeFornecedor;
        private DevExpress.XtraGrid.Columns.GridColumn colDataVencimento;
        private DevExpress.XtraGrid.Columns.GridColumn colDataLancamento;
        private DevExpress.XtraGrid.Columns.GridColumn colValorTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colDesconto;
        private DevExpress.XtraGrid.Columns.GridColumn colAcrescimos;
        private DevExpress.XtraGrid.Columns.GridColumn colValorLiquido;
        private DevExpress.XtraGrid.Columns.GridColumn colNumDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn IsSelected;
        /// <summary>
        /// Upper bound of the search range, set to today by the constructor.
        /// </summary>
        private DateEdit txtDataFinalFiltro;
        /// <summary>
        /// Lower bound of the search range, set to today by the constructor.
        /// </summary>
        private DateEdit txtDataInicialFiltro;
        /// <summary>
        /// Offers VENCIMENTO, EMISSÃO and LANÇAMENTO, and the text editor is disabled so only those
        /// three can be picked.
        /// </summary>
        private ComboBoxEdit cbbDataReferenciaFiltro;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        /// <summary>
        /// Offers four fixed status values, and typing is disabled so no other text can be entered.
        /// </summary>
        private ComboBoxEdit cbbStatusFiltro;
        /// <summary>
        /// Cost-centre filter that accepts an empty value and matches on CodCusto.
        /// </summary>
        private SearchLookUpEdit cbbCentroCustoFiltro;
        private GridView searchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraGrid.Columns.GridColumn colCentroCustoFull;
        private SimpleButton btnPesquisarFiltro;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        /// <summary>
        /// Created first in InitializeComponent and passed to the bar manager and the three binding
        /// sources.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Construtores
        public FrmCadContasAPagar()
        {
            // Has to run before the next lines, because it creates the filter editors they set.
            InitializeComponent();
            // The filter starts on a one-day range of today, with the first reference date option,
            // "VENCIMENTO".
            txtDataInicialFiltro.DateTime = DateTime.Now;
            txtDataFinalFiltro.DateTime = DateTime.Now;
            cbbDataReferenciaFiltro.SelectedIndex = 0;
        }
        /// <summary>
        /// Called from Load. It swaps the cog images assigned in InitializeComponent for the real
        /// button icons from the ValdaNix resources.
        /// </summary>
        private void CarregarIcones()
        {
            //Botões de comandos
            btnNovo.ImageOptions.LargeImage = ValdaNix.Properties.Resources.add_32px;
            btnEditar.ImageOptions.LargeImage = ValdaNix.Properties.Resources.pencil_32px;
            btnDeletar.ImageOptions.LargeImage = ValdaNix.Properties.Resources.delete_32px;
            btnSalvar.ImageOptions.LargeImage = ValdaNix.Properties.Resources.diskette_32px;
            btnRecarregar.ImageOptions.LargeImage = ValdaNix.Properties.Resources.table_refresh_32px;
            btnImprimir.ImageOptions.LargeImage = ValdaNix.Properties.Resources.printer_32px;
            btnPagar.ImageOptions.LargeImage = ValdaNix.Properties.Resources.cash_stack_32px;

            //Pesquisar
            btnPesquisarFiltro.Image = ValdaNix.Properties.Resources.table_refresh_32px;
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Faz a consulta do banco de dados usando os filtros que o usuário selecinou e armazena no único ponto de memória do sistema (BindingSource).
        /// </summary>
        private void CarregarContasUsandoFiltros(DateTime dataIncial, DateTime dataFinal)
        {
            // Loads only bills in the given date range. The result replaces the whole list, so any
            // unsaved new row and any checkbox state are discarded.
            contasAPagarBindingSource.DataSource = EvveTia.Classes.Financeiro.ContasAPagar.Buscar(dataIncial, dataFinal);
            // Makes the grid redraw from the list that was just assigned.
            dgc.RefreshDataSource();
            // Column widths are fitted again after each refresh so they match the newly loaded
            // values.
            dgv.BestFitColumns(true);
            // The IsSelected column is kept hidden. CheckBoxSelectorField ties the grid's checkbox
            // selector to each row object's IsSelected property, so the ticks live in the data
            // rather than only in the view. Both steps are repeated after every load because the
            // data source has just been replaced.
            dgv.Columns[IsSelected.AbsoluteIndex].Visible = false;
            dgv.OptionsSelection.CheckBoxSelectorField = "IsSelected";
        }
        /// <summary>
        /// Faz a consulta do banco de dados e armazena no único ponto de memória do sistema (BindingSource).
        /// </summary>
        private void CarregarContas()
        {
            // Loads bills without a date range and replaces the whole list, as the filtered load
            // does.
            contasAPagarBindingSource.DataSource = EvveTia.Classes.Financeiro.ContasAPagar.Buscar();
            dgc.RefreshDataSource();
            dgv.BestFitColumns(true);
            // Same hide and checkbox binding as the filtered load. Without it, the checkboxes
            // would stop following IsSelected after a reload.
            dgv.Columns[IsSelected.AbsoluteIndex].Visible = false;
            dgv.OptionsSelection.CheckBoxSelectorField = "IsSelected";
        }
        /// <summary>
        /// Faz o carregamento de informações como parceiros e centro de custos.
        /// </summary>
        private void CarregaInformacoesIniciais()
        {
            //Pega os centro de custos
            centroCustoBindingSource.DataSource = EvveTia.Classes.Financeiro.CentroCusto.Listar(0);

            //Pega os parceiros
            pessoaBindingSource.DataSource = EvveTia.Classes.Geral.Pessoa.Buscar();
        }
        /// <summary>
        /// Habilita os controles da tela
        /// </summary>
        private void HabilitarCampos(bool status = true)
        {
            // Only the editable detail fields are toggled. txtCodigo is left out and stays
            // disabled in both modes.
            txtDesconto.Enabled = status;
            txtValor.Enabled = status;
            cbbFornecedor.Enabled = status;
            cbbCentroCusto.Enabled = status;
            txtAcrescimo.Enabled = status;
            txtValorTotal.Enabled = status;
            txtCodigoBarra.Enabled = status;
            txtDataEmissao.Enabled = status;
            txtDataVencimento.Enabled = status;
            txtNumeroDocumento.Enabled = status;
            txtNumeroNota.Enabled = status;
            txtParcela.Enabled = status;
            txtObservacao.Enabled = status;

            // Editing mode and browsing mode exclude each other. While the fields are enabled,
            // only Save is available.
            btnNovo.Enabled = !status;
            // Reload and Print are not toggled and stay available in both modes.
            btnEditar.Enabled = !status;
            btnDeletar.Enabled = !status;
            btnSalvar.Enabled = status;
            btnPagar.Enabled = !status;

            // The grid is disabled while editing so the current record cannot change under the
            // bound editors mid-entry.
            dgc.Enabled = !status;
        }
        #endregion
        #region Eventos
        /// <summary>
        /// Quando o formulário é carregado.
        /// </summary>
        private void FrmCadContasAPagar_Load(object sender, EventArgs e)
        {
            //Carrega icones nos botões de comandos
            CarregarIcones();
            //Informações iniciais
            lblInfoLoja.Text = $"Contas a pagar (Loja: {GerenciadorStatico.NumeroLoja})";
            // Lookup sources are filled before the bills are loaded, so the supplier and
            // cost-centre editors can resolve the codes bound to the first row into display text.
            CarregaInformacoesIniciais();
            //Carrega as contas a pagar
            CarregarContas();
        }
        #region Botões comandos
        /// <summary>
        /// Evento click do botão novo
        /// </summary>
        private void btnNovo_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Altera o modo para novo
            HabilitarCampos();
            // HabilitarCampos runs first so the editors are already enabled when AddNew appends a
            // blank bill and makes it current, which points every bound field at that new row.
            contasAPagarBindingSource.Position = contasAPagarBindingSource.IndexOf(contasAPagarBindingSource.AddNew());
        }
        /// <summary>
        /// Evento click do botão editar
        /// </summary>
        private void btnEditar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Edit mode starts only when the focused row is a bill. With no rows or a non-data row
            // focused, nothing happens.
            if (!(dgv.GetRow(dgv.FocusedRowHandle) is EvveTia.Classes.Financeiro.ContasAPagar))
            {
                return;
            }

            // The editors push each change into the row object as it is typed, because their
            // bindings use OnPropertyChanged. The bill is therefore changed in memory before Save
            // is pressed.
            HabilitarCampos();
        }
        /// <summary>
        /// Evento click do botão deletar
        /// </summary>
        private void btnDeletar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Uses the grid's focused row, which is not necessarily a checked row.
            if (!(dgv.GetRow(dgv.FocusedRowHandle) is EvveTia.Classes.Financeiro.ContasAPagar conta)) return;
            EvveTia.Classes.Financeiro.ContasAPagar.ExcluirConta(conta);
            // Reloads without dates, so a filtered result on screen is replaced by the full list.
            CarregarContas();
        }
        /// <summary>
        /// Evento click do botão salvar
        /// </summary>
        private void btnSalvar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Works on the binding source's current row, which is the one the editors show. With
            // no current bill it does nothing and the screen stays in editing mode.
            if (!(contasAPagarBindingSource.Current is EvveTia.Classes.Financeiro.ContasAPagar conta)) return;
            // Commits the pending edit, including a row created by AddNew, so the row becomes a
            // normal list item before it is written.
            contasAPagarBindingSource.EndEdit();
            // A CodEmpresa of zero means the company code was never set, as on a new row. It then
            // takes the store number, while an existing nonzero code is kept.
            if (conta.CodEmpresa == 0) conta.CodEmpresa = EvveTia.Classes.Geral.Geral.NumeroLoja;
            EvveTia.Classes.Financeiro.ContasAPagar.GravarConta(conta);
            HabilitarCampos(false);
            // Rereads from storage, so the grid shows the values as they were saved.
            CarregarContas();
        }
        /// <summary>
        /// Evento click do botão recarregar
        /// </summary>
        private void btnRecarregar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Ignores the filter fields and loads every bill.
            CarregarContas();
        }
        /// <summary>
        /// Evento click do botão imprimir
        /// </summary>
        private void btnImprimir_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExportarGrid();
        }
        private void ExportarGrid()
        {
            // This cast relies on the loaders having set DataSource to a List of bills. The type
            // placeholder assigned at design time is not a List.
            List<EvveTia.Classes.Financeiro.ContasAPagar> contasAPagar = (List<EvveTia.Classes.Financeiro.ContasAPagar>)contasAPagarBindingSource.DataSource;
            // An empty list opens no report.
            if (contasAPagar.Count <= 0)
            {
                return;
            }
            else
            {
                // gridRelatorio gets the report definitions whose NumRelatorio is 3, and
                // DgcConsulta gets the very list on screen. The report therefore prints whatever
                // the last load or search produced.
                var frmReport = new _FormsReport.frmViewReport
                {
                    gridRelatorio = { DataSource = ReportView.ListaReportView().Where(l => l.NumRelatorio == 3).ToList() },
                    DgcConsulta = { DataSource = contasAPagar }
                };
                // Organizar runs after both grids have their data and before the dialog is shown.
                frmReport.Organizar();
                frmReport.Text = "CONTAS A PAGAR";
                // Any exception thrown while the report dialog is open is caught and dropped, so
                // the user sees no message and this screen keeps running.
                try
                {
                    frmReport.ShowDialog();
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Evento para desativar o botão enter de confirmação.
        /// </summary>
        private void Args_Showing(object sender, XtraMessageShowingArgs e)
        {
            // Clearing AcceptButton stops the Enter key from confirming the message box by
            // accident.
            e.Form.AcceptButton = null;
        }
        /// <summary>
        /// Evento click do botão pagar
        /// </summary>
        private void btnPagar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Returns the handles of the checked rows. It is empty when nothing is ticked.
            int[] rowHandle = dgv.GetSelectedRows();
            // Each checked handle is turned into its row object by a cast. A handle whose row is
            // not a bill would make the cast throw.
            var pagamentoContas = rowHandle
                .Select(contasSelecionada => (EvveTia.Classes.Financeiro.ContasAPagar)dgv.GetRow(contasSelecionada)).ToList();

            // With no bills checked, the user gets a message and no payment form opens.
            if (pagamentoContas.Count <= 0)
            {
                Mbox.Show("Nenhuma conta foi selecionada", MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
            else
            {
                // All checked bills are passed together so they are paid in one operation. The
                // form is modal, so this screen waits until it closes.
                FrmEfetuarPagamentoContasAPagar frmPag = new FrmEfetuarPagamentoContasAPagar(pagamentoContas);
                // The grid is not reloaded when this dialog closes.
                frmPag.ShowDialog();
            }
        }
        #endregion

        /// <summary>
        /// Evento click do botão pesquisar
        /// </summary>
        private void btnPesquisarFiltro_Click(object sender, EventArgs e)
        {
            // Both bounds come straight from the editors. Left at their constructor values, they
            // make the search load only bills dated today.
            CarregarContasUsandoFiltros(txtDataInicialFiltro.DateTime, txtDataFinalFiltro.DateTime);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components holds the bar manager and binding sources, so disposing it releases them
            // with the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs even when disposing is false, so the base form always releases its own
            // resources.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and bindings. All detail editors and the Save button start disabled,
        /// which matches browse mode. Every detail editor is bound to contasAPagarBindingSource.
        /// The commands have the shortcuts F2 to F7 and Ctrl+P. The cog images set here are
        /// replaced by CarregarIcones when the form loads.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            bar1 = new Bar();
            btnNovo = new BarLargeButtonItem();
            btnEditar = new BarLargeButtonItem();
            btnDeletar = new BarLargeButtonItem();
            btnSalvar = new BarLargeButtonItem();
            btnRecarregar = new BarLargeButtonItem();
            btnImprimir = new BarLargeButtonItem();
            btnPagar = new BarLargeButtonItem();
            barComandos = new BarManager(components);
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            btnPesquisarFiltro = new SimpleButton();
            cbbStatusFiltro = new ComboBoxEdit();
            cbbCentroCustoFiltro = new SearchLookUpEdit();
            centroCustoBindingSource = new System.Windows.Forms.BindingSource(components);
            searchLookUpEdit1View = new GridView();
            colCentroCustoFull = new DevExpress.XtraGrid.Columns.GridColumn();
            txtDataFinalFiltro = new DateEdit();
            txtDataInicialFiltro = new DateEdit();
            cbbDataReferenciaFiltro = new ComboBoxEdit();
            txtAcrescimo = new SpinEdit();
            contasAPagarBindingSource = new System.Windows.Forms.BindingSource(components);
            dgc = new DevExpress.XtraGrid.GridControl();
            dgv = new GridView();
            colNumeroLanc = new DevExpress.XtraGrid.Columns.GridColumn();
            colNomeFornecedor = new DevExpress.XtraGrid.Columns.GridColumn();
            colDataVencimento = new DevExpress.XtraGrid.Columns.GridColumn();
            colDataLancamento = new DevExpress.XtraGrid.Columns.GridColumn();
            colValorTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            colDesconto = new DevExpress.XtraGrid.Columns.GridColumn();
            colAcrescimos = new DevExpress.XtraGrid.Columns.GridColumn();
            colValorLiquido = new DevExpress.XtraGrid.Columns.GridColumn();
            colNumDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            IsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            txtObservacao = new TextEdit();
            cbbFornecedor = new SearchLookUpEdit();
            pessoaBindingSource = new System.Windows.Forms.BindingSource(components);
            cbbFornecedorDgv = new GridView();
            colCbbCodPessoa = new DevExpress.XtraGrid.Columns.GridColumn();
            colCbbNome = new DevExpress.XtraGrid.Columns.GridColumn();
            colCbbCpf = new DevExpress.XtraGrid.Columns.GridColumn();
            txtNumeroNota = new TextEdit();
            txtNumeroDocumento = new TextEdit();
            txtDesconto = new SpinEdit();
            txtValorTotal = new SpinEdit();
            txtParcela = new SpinEdit();
            txtValor = new SpinEdit();
            txtCodigoBarra = new TextEdit();
            txtDataVencimento = new DateEdit();
            txtDataEmissao = new DateEdit();
            cbbCentroCusto = new LookUpEdit();
            txtCodigo = new TextEdit();
            lblInfoLoja = new LabelControl();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)barComandos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbbStatusFiltro.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbbCentroCustoFiltro.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)centroCustoBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDataFinalFiltro.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDataFinalFiltro.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDataInicialFiltro.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDataInicialFiltro.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbbDataReferenciaFiltro.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtAcrescimo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)contasAPagarBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgv).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtObservacao.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbbFornecedor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pessoaBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbbFornecedorDgv).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtNumeroNota.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtNumeroDocumento.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDesconto.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtValorTotal.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtParcela.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtValor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCodigoBarra.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDataVencimento.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDataVencimento.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDataEmissao.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDataEmissao.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbbCentroCusto.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCodigo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem17).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem18).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem19).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem20).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem21).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem22).BeginInit();
            SuspendLayout();
            // 
            // bar1
            // 
            bar1.BarName = "Tools";
            bar1.CanDockStyle = BarCanDockStyle.Top;
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = BarDockStyle.Top;
            bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(btnNovo),
                new LinkPersistInfo(btnEditar),
                new LinkPersistInfo(btnDeletar),
                new LinkPersistInfo(btnSalvar),
                new LinkPersistInfo(btnRecarregar),
                new LinkPersistInfo(btnImprimir),
                new LinkPersistInfo(btnPagar)});
            bar1.OptionsBar.AllowQuickCustomization = false;
            bar1.OptionsBar.DisableClose = true;
            bar1.OptionsBar.DisableCustomization = true;
            bar1.OptionsBar.DrawBorder = false;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.OptionsBar.UseWholeRow = true;
            bar1.Text = "Tools";
            // 
            // btnNovo
            // 
            btnNovo.Caption = "Novo (F2)";
            btnNovo.CaptionAlignment = BarItemCaptionAlignment.Right;
            btnNovo.Id = 0;
            btnNovo.ImageOptions.LargeImage = global::SelroVia.Properties.Resources.cog_32px;
            btnNovo.ItemShortcut = new BarShortcut(System.Windows.Forms.Keys.F2);
            btnNovo.Name = "btnNovo";
            btnNovo.ItemClick += new ItemClickEventHandler(btnNovo_ItemClick);
            // 
            // btnEditar
            // 
            btnEditar.Caption = "Editar (F3)";
            btnEditar.CaptionAlignment = BarItemCaptionAlignment.Right;
            btnEditar.Id = 1;
            btnEditar.ImageOptions.LargeImage = global::SelroVia.Properties.Resources.cog_32px;
            btnEditar.ItemShortcut = new BarShortcut(System.Windows.Forms.Keys.F3);
            btnEditar.Name = "btnEditar";
            btnEditar.ItemClick += new ItemClickEventHandler(btnEditar_ItemClick);
            // 
            // btnDeletar
            // 
            btnDeletar.Caption = "Deletar (F4)";
            btnDeletar.CaptionAlignment = BarItemCaptionAlignment.Right;
            btnDeletar.Id = 2;
            btnDeletar.ImageOptions.LargeImage = global::SelroVia.Properties.Resources.cog_32px;
            btnDeletar.ItemShortcut = new BarShortcut(System.Windows.Forms.Keys.F4);
            btnDeletar.Name = "btnDeletar";
            btnDeletar.ItemClick += new ItemClickEventHandler(btnDeletar_ItemClick);
            // 
            // btnSalvar
            // 
            btnSalvar.Caption = "Salvar (F5)";
            btnSalvar.CaptionAlignment = BarItemCaptionAlignment.Right;
            btnSalvar.Enabled = false;
            btnSalvar.Id = 3;
            btnSalvar.ImageOptions.LargeImage = global::SelroVia.Properties.Resources.cog_32px;
            btnSalvar.ItemShortcut = new BarShortcut(System.Windows.Forms.Keys.F5);
            btnSalvar.Name = "btnSalvar";
            btnSalvar.ItemClick += new ItemClickEventHandler(btnSalvar_ItemClick);
            // 
            // btnRecarregar
            // 
            btnRecarregar.Caption = "Recarregar (F6)";
            btnRecarregar.CaptionAlignment = BarItemCaptionAlignment.Right;
            btnRecarregar.Id = 4;
            btnRecarregar.ImageOptions.LargeImage = global::SelroVia.Properties.Resources.cog_32px;
            btnRecarregar.ItemShortcut = new BarShortcut(System.Windows.Forms.Keys.F6);
            btnRecarregar.Name = "btnRecarregar";
            btnRecarregar.ItemClick += new ItemClickEventHandler(btnRecarregar_ItemClick);
            // 
            // btnImprimir
            // 
            btnImprimir.Caption = "Imprimir (Cltr+P)";
            btnImprimir.CaptionAlignment = BarItemCaptionAlignment.Right;
            btnImprimir.Id = 5;
            btnImprimir.ImageOptions.LargeImage = global::SelroVia.Properties.Resources.cog_32px;
            btnImprimir.ItemShortcut = new BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P);
            btnImprimir.Name = "btnImprimir";
            btnImprimir.ItemClick += new ItemClickEventHandler(btnImprimir_ItemClick);
            // 
            // btnPagar
            // 
            btnPagar.Caption = "Pagar (F7)";
            btnPagar.CaptionAlignment = BarItemCaptionAlignment.Right;
            btnPagar.Id = 6;
            btnPagar.ImageOptions.LargeImage = global::SelroVia.Properties.Resources.cog_32px;
            btnPagar.ItemShortcut = new BarShortcut(System.Windows.Forms.Keys.F7);
            btnPagar.Name = "btnPagar";
            btnPagar.ItemClick += new ItemClickEventHandler(btnPagar_ItemClick);
            // 
            // barComandos
            // 
            barComandos.AllowMoveBarOnToolbar = false;
            barComandos.AllowQuickCustomization = false;
            barComandos.Bars.AddRange(new Bar[] { bar1 });
            barComandos.DockControls.Add(barDockControlTop);
            barComandos.DockControls.Add(barDockControlBottom);
            barComandos.DockControls.Add(barDockControlLeft);
            barComandos.DockControls.Add(barDockControlRight);
            barComandos.Form = this;
            barComandos.Items.AddRange(new BarItem[] {
                btnNovo,
                btnEditar,
                btnDeletar,
                btnSalvar,
                btnRecarregar,
                btnImprimir,
                btnPagar});
            barComandos.MaxItemId = 7;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barComandos;
            barDockControlTop.Size = new System.Drawing.Size(1312, 47);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 639);
            barDockControlBottom.Manager = barComandos;
            barDockControlBottom.Size = new System.Drawing.Size(1312, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 47);
            barDockControlLeft.Manager = barComandos;
            barDockControlLeft.Size = new System.Drawing.Size(0, 592);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(1312, 47);
            barDockControlRight.Manager = barComandos;
            barDockControlRight.Size = new System.Drawing.Size(0, 592);
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(btnPesquisarFiltro);
            layoutControl1.Controls.Add(cbbStatusFiltro);
            layoutControl1.Controls.Add(cbbCentroCustoFiltro);
            layoutControl1.Controls.Add(txtDataFinalFiltro);
            layoutControl1.Controls.Add(txtDataInicialFiltro);
            layoutControl1.Controls.Add(cbbDataReferenciaFiltro);
            layoutControl1.Controls.Add(txtAcrescimo);
            layoutControl1.Controls.Add(dgc);
            layoutControl1.Controls.Add(txtObservacao);
            layoutControl1.Controls.Add(cbbFornecedor);
            layoutControl1.Controls.Add(txtNumeroNota);
            layoutControl1.Controls.Add(txtNumeroDocumento);
            layoutControl1.Controls.Add(txtDesconto);
            layoutControl1.Controls.Add(txtValorTotal);
            layoutControl1.Controls.Add(txtParcela);
            layoutControl1.Controls.Add(txtValor);
            layoutControl1.Controls.Add(txtCodigoBarra);
            layoutControl1.Controls.Add(txtDataVencimento);
            layoutControl1.Controls.Add(txtDataEmissao);
            layoutControl1.Controls.Add(cbbCentroCusto);
            layoutControl1.Controls.Add(txtCodigo);
            layoutControl1.Controls.Add(lblInfoLoja);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 47);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(1312, 592);
            layoutControl1.TabIndex = 4;
            layoutControl1.Text = "layoutControl1";
            // 
            // btnPesquisarFiltro
            // 
            btnPesquisarFiltro.ImageOptions.Image = global::SelroVia.Properties.Resources.cog_32px;
            btnPesquisarFiltro.ImageOptions.ImageToTextAlignment = ImageAlignToText.RightCenter;
            btnPesquisarFiltro.Location = new System.Drawing.Point(1212, 225);
            btnPesquisarFiltro.Name = "btnPesquisarFiltro";
            btnPesquisarFiltro.Size = new System.Drawing.Size(76, 36);
            btnPesquisarFiltro.StyleController = layoutControl1;
            btnPesquisarFiltro.TabIndex = 26;
            btnPesquisarFiltro.Click += new EventHandler(btnPesquisarFiltro_Click);
            // 
            // cbbStatusFiltro
            // 
            cbbStatusFiltro.Location = new System.Drawing.Point(1028, 241);
            cbbStatusFiltro.MenuManager = barComandos;
            cbbStatusFiltro.Name = "cbbStatusFiltro";
            cbbStatusFiltro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cbbStatusFiltro.Properties.Items.AddRange(new object[] {
                "ABERTO",
                "BAIXADO",
                "PAGO BANC",
                "CONFIRMADO"});
            cbbStatusFiltro.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbbStatusFiltro.Size = new System.Drawing.Size(180, 20);
            cbbStatusFiltro.StyleController = layoutControl1;
            cbbStatusFiltro.TabIndex = 25;
            // 
            // cbbCentroCustoFiltro
            // 
            cbbCentroCustoFiltro.Location = new System.Drawing.Point(480, 241);
            cbbCentroCustoFiltro.MenuManager = barComandos;
            cbbCentroCustoFiltro.Name = "cbbCentroCustoFiltro";
            cbbCentroCustoFiltro.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            cbbCentroCustoFiltro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cbbCentroCustoFiltro.Properties.DataSource = centroCustoBindingSource;
            cbbCentroCustoFiltro.Properties.DisplayMember = "CentroCustoFull";
            cbbCentroCustoFiltro.Properties.NullText = "";
            cbbCentroCustoFiltro.Properties.PopupView = searchLookUpEdit1View;
            cbbCentroCustoFiltro.Properties.ValueMember = "CodCusto";
            cbbCentroCustoFiltro.Size = new System.Drawing.Size(544, 20);
            cbbCentroCustoFiltro.StyleController = layoutControl1;
            cbbCentroCustoFiltro.TabIndex = 24;
            // 
            // centroCustoBindingSource
            // 
            centroCustoBindingSource.DataSource = typeof(EvveTia.Classes.Financeiro.CentroCusto);
            // 
            // searchLookUpEdit1View
            // 
            searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colCentroCustoFull });
            searchLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colCentroCustoFull
            // 
            colCentroCustoFull.Caption = "Centro de custo";
            colCentroCustoFull.FieldName = "CentroCustoFull";
            colCentroCustoFull.Name = "colCentroCustoFull";
            colCentroCustoFull.Visible = true;
            colCentroCustoFull.VisibleIndex = 0;
            // 
            // txtDataFinalFiltro
            // 
            txtDataFinalFiltro.EditValue = null;
            txtDataFinalFiltro.Location = new System.Drawing.Point(349, 241);
            txtDataFinalFiltro.MenuManager = barComandos;
            txtDataFinalFiltro.Name = "txtDataFinalFiltro";
            txtDataFinalFiltro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            txtDataFinalFiltro.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            txtDataFinalFiltro.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            txtDataFinalFiltro.Size = new System.Drawing.Size(127, 20);
            txtDataFinalFiltro.StyleController = layoutControl1;
            txtDataFinalFiltro.TabIndex = 23;
            // 
            // txtDataInicialFiltro
            // 
            txtDataInicialFiltro.EditValue = null;
            txtDataInicialFiltro.Location = new System.Drawing.Point(218, 241);
            txtDataInicialFiltro.MenuManager = barComandos;
            txtDataInicialFiltro.Name = "txtDataInicialFiltro";
            txtDataInicialFiltro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            txtDataInicialFiltro.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            txtDataInicialFiltro.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            txtDataInicialFiltro.Size = new System.Drawing.Size(127, 20);
            txtDataInicialFiltro.StyleController = layoutControl1;
            txtDataInicialFiltro.TabIndex = 22;
            // 
            // cbbDataReferenciaFiltro
            // 
            cbbDataReferenciaFiltro.Location = new System.Drawing.Point(24, 241);
            cbbDataReferenciaFiltro.MenuManager = barComandos;
            cbbDataReferenciaFiltro.Name = "cbbDataReferenciaFiltro";
            cbbDataReferenciaFiltro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cbbDataReferenciaFiltro.Properties.Items.AddRange(new object[] {
                "VENCIMENTO",
                "EMISSÃO",
                "LANÇAMENTO"});
            cbbDataReferenciaFiltro.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbbDataReferenciaFiltro.Size = new System.Drawing.Size(190, 20);
            cbbDataReferenciaFiltro.StyleController = layoutControl1;
            cbbDataReferenciaFiltro.TabIndex = 21;
            // 
            // txtAcrescimo
            // 
            txtAcrescimo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", contasAPagarBindingSource, "Acrescimos", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            txtAcrescimo.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtAcrescimo.Enabled = false;
            txtAcrescimo.Location = new System.Drawing.Point(1010, 91);
            txtAcrescimo.MenuManager = barComandos;
            txtAcrescimo.Name = "txtAcrescimo";
            txtAcrescimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            txtAcrescimo.Properties.Mask.EditMask = "N2";
            txtAcrescimo.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtAcrescimo.Size = new System.Drawing.Size(143, 20);
            txtAcrescimo.StyleController = layoutControl1;
            txtAcrescimo.TabIndex = 20;
            // 
            // contasAPagarBindingSource
            // 
            contasAPagarBindingSource.DataSource = typeof(EvveTia.Classes.Financeiro.ContasAPagar);
            // 
            // dgc
            // 
            dgc.DataSource = contasAPagarBindingSource;
            dgc.Location = new System.Drawing.Point(12, 277);
            dgc.MainView = dgv;
            dgc.MenuManager = barComandos;
            dgc.Name = "dgc";
            dgc.Size = new System.Drawing.Size(1288, 303);
            dgc.TabIndex = 19;
            dgc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { dgv });
            // 
            // dgv
            // 
            dgv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                colNumeroLanc,
                colNomeFornecedor,
                colDataVencimento,
                colDataLancamento,
                colValorTotal,
                colDesconto,
                colAcrescimos,
                colValorLiquido,
                colNumDocumento,
                IsSelected});
            dgv.GridControl = dgc;
            dgv.Name = "dgv";
            dgv.OptionsBehavior.Editable = false;
            dgv.OptionsDetail.EnableMasterViewMode = false;
            dgv.OptionsSelection.MultiSelect = true;
            dgv.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            dgv.OptionsView.ShowFooter = true;
            dgv.OptionsView.ShowGroupPanel = false;
            // 
            // colNumeroLanc
            // 
            colNumeroLanc.Caption = "Código";
            colNumeroLanc.FieldName = "NumeroLanc";
            colNumeroLanc.Name = "colNumeroLanc";
            colNumeroLanc.Visible = true;
            colNumeroLanc.VisibleIndex = 1;
            colNumeroLanc.Width = 76;
            // 
            // colNomeFornecedor
            // 
            colNomeFornecedor.Caption = "Fornecedor";
            colNomeFornecedor.FieldName = "NomeFornecedor";
            colNomeFornecedor.Name = "colNomeFornecedor";
            colNomeFornecedor.Visible = true;
            colNomeFornecedor.VisibleIndex = 2;
            colNomeFornecedor.Width = 134;
            // 
            // colDataVencimento
            // 
            colDataVencimento.Caption = "Dt. Vencimento";
            colDataVencimento.FieldName = "DataVencimento";
            colDataVencimento.Name = "colDataVencimento";
            colDataVencimento.Visible = true;
            colDataVencimento.VisibleIndex = 5;
            colDataVencimento.Width = 144;
            // 
            // colDataLancamento
            // 
            colDataLancamento.Caption = "Dt. Lançamento";
            colDataLancamento.FieldName = "DataLancamento";
            colDataLancamento.Name = "colDataLancamento";
            colDataLancamento.Visible = true;
            colDataLancamento.VisibleIndex = 4;
            colDataLancamento.Width = 134;
            // 
            // colValorTotal
            // 
            colValorTotal.Caption = "Valor bruto";
            colValorTotal.FieldName = "ValorTotal";
            colValorTotal.Name = "colValorTotal";
            colValorTotal.Visible = true;
            colValorTotal.VisibleIndex = 6;
            colValorTotal.Width = 144;
            // 
            // colDesconto
            // 
            colDesconto.Caption = "Desconto";
            colDesconto.FieldName = "Desconto";
            colDesconto.Name = "colDesconto";
            colDesconto.Visible = true;
            colDesconto.VisibleIndex = 7;
            colDesconto.Width = 144;
            // 
            // colAcrescimos
            // 
            colAcrescimos.Caption = "Acréscimos";
            colAcrescimos.FieldName = "Acrescimos";
            colAcrescimos.Name = "colAcrescimos";
            colAcrescimos.Visible = true;
            colAcrescimos.VisibleIndex = 8;
            colAcrescimos.Width = 181;
            // 
            // colValorLiquido
            // 
            colValorLiquido.Caption = "Valor liquido";
            colValorLiquido.FieldName = "ValorLiquido";
            colValorLiquido.Name = "colValorLiquido";
            colValorLiquido.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorLiquido", "{0:C2}")});
            colValorLiquido.Visible = true;
            colValorLiquido.VisibleIndex = 9;
            colValorLiquido.Width = 199;
            // 
            // colNumDocumento
            // 
            colNumDocumento.Caption = "N° Documento";
            colNumDocumento.FieldName = "NumDocumento";
            colNumDocumento.Name = "colNumDocumento";
            colNumDocumento.Visible = true;
            colNumDocumento.VisibleIndex = 3;
            colNumDocumento.Width = 134;
            // 
            // IsSelected
            // 
            IsSelected.Name = "IsSelected";
            // 
            // txtObservacao
            // 
            txtObservacao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", contasAPagarBindingSource, "Obs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            txtObservacao.Enabled = false;
            txtObservacao.Location = new System.Drawing.Point(12, 171);
            txtObservacao.MenuManager = barComandos;
            txtObservacao.Name = "txtObservacao";
            txtObservacao.Size = new System.Drawing.Size(1288, 20);
            txtObservacao.StyleController = layoutControl1;
            txtObservacao.TabIndex = 18;
            // 
            // cbbFornecedor
            // 
            cbbFornecedor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", contasAPagarBindingSource, "CodFornecedor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            cbbFornecedor.EditValue = "";
            cbbFornecedor.Enabled = false;
            cbbFornecedor.Location = new System.Drawing.Point(518, 131);
            cbbFornecedor.MenuManager = barComandos;
            cbbFornecedor.Name = "cbbFornecedor";
            cbbFornecedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cbbFornecedor.Properties.DataSource = pessoaBindingSource;
            cbbFornecedor.Properties.DisplayMember = "Nome";
            cbbFornecedor.Properties.PopupView = cbbFornecedorDgv;
            cbbFornecedor.Properties.ValueMember = "CodPessoa";
            cbbFornecedor.Size = new System.Drawing.Size(782, 20);
            cbbFornecedor.StyleController = layoutControl1;
            cbbFornecedor.TabIndex = 17;
            // 
            // pessoaBindingSource
            // 
            pessoaBindingSource.DataSource = typeof(EvveTia.Classes.Geral.Pessoa);
            // 
            // cbbFornecedorDgv
            // 
            cbbFornecedorDgv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                colCbbCodPessoa,
                colCbbNome,
                colCbbCpf});
            cbbFornecedorDgv.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            cbbFornecedorDgv.Name = "cbbFornecedorDgv";
            cbbFornecedorDgv.OptionsSelection.EnableAppearanceFocusedCell = false;
            cbbFornecedorDgv.OptionsView.ShowGroupPanel = false;
            // 
            // colCbbCodPessoa
            // 
            colCbbCodPessoa.Caption = "Código";
            colCbbCodPessoa.FieldName = "CodPessoa";
            colCbbCodPessoa.MaxWidth = 75;
            colCbbCodPessoa.MinWidth = 75;
            colCbbCodPessoa.Name = "colCbbCodPessoa";
            colCbbCodPessoa.Visible = true;
            colCbbCodPessoa.VisibleIndex = 0;
            // 
            // colCbbNome
            // 
            colCbbNome.Caption = "Nome";
            colCbbNome.FieldName = "Nome";
            colCbbNome.MinWidth = 300;
            colCbbNome.Name = "colCbbNome";
            colCbbNome.Visible = true;
            colCbbNome.VisibleIndex = 1;
            colCbbNome.Width = 300;
            // 
            // colCbbCpf
            // 
            colCbbCpf.Caption = "Cpf / Cnpj";
            colCbbCpf.FieldName = "Cpf";
            colCbbCpf.MaxWidth = 150;
            colCbbCpf.MinWidth = 150;
            colCbbCpf.Name = "colCbbCpf";
            colCbbCpf.Visible = true;
            colCbbCpf.VisibleIndex = 2;
            colCbbCpf.Width = 150;
            // 
            // txtNumeroNota
            // 
            txtNumeroNota.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", contasAPagarBindingSource, "ChaveNFE", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            txtNumeroNota.EditValue = "";
            txtNumeroNota.Enabled = false;
            txtNumeroNota.Location = new System.Drawing.Point(212, 131);
            txtNumeroNota.MenuManager = barComandos;
            txtNumeroNota.Name = "txtNumeroNota";
            txtNumeroNota.Size = new System.Drawing.Size(302, 20);
            txtNumeroNota.StyleController = layoutControl1;
            txtNumeroNota.TabIndex = 15;
            // 
            // txtNumeroDocumento
            // 
            txtNumeroDocumento.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", contasAPagarBindingSource, "NumDocumento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            txtNumeroDocumento.Enabled = false;
            txtNumeroDocumento.Location = new System.Drawing.Point(12, 131);
            txtNumeroDocumento.MenuManager = barComandos;
            txtNumeroDocumento.Name = "txtNumeroDocumento";
            txtNumeroDocumento.Size = new System.Drawing.Size(196, 20);
            txtNumeroDocumento.StyleController = layoutControl1;
            txtNumeroDocumento.TabIndex = 14;
            // 
            // txtDesconto
            // 
            txtDesconto.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", contasAPagarBindingSource, "Desconto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            txtDesconto.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtDesconto.Enabled = false;
            txtDesconto.Location = new System.Drawing.Point(863, 91);
            txtDesconto.MenuManager = barComandos;
            txtDesconto.Name = "txtDesconto";
            txtDesconto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            txtDesconto.Properties.Mask.EditMask = "N2";
            txtDesconto.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtDesconto.Size = new System.Drawing.Size(143, 20);
            txtDesconto.StyleController = layoutControl1;
            txtDesconto.TabIndex = 13;
            // 
            // txtValorTotal
            // 
            txtValorTotal.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", contasAPagarBindingSource, "ValorTotal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            txtValorTotal.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtValorTotal.Enabled = false;
            txtValorTotal.Location = new System.Drawing.Point(716, 91);
            txtValorTotal.MenuManager = barComandos;
            txtValorTotal.Name = "txtValorTotal";
            txtValorTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            txtValorTotal.Properties.Mask.EditMask = "N2";
            txtValorTotal.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtValorTotal.Size = new System.Drawing.Size(143, 20);
            txtValorTotal.StyleController = layoutControl1;
            txtValorTotal.TabIndex = 12;
            // 
            // txtParcela
            // 
            txtParcela.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", contasAPagarBindingSource, "NumParc", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            txtParcela.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtParcela.Enabled = false;
            txtParcela.Location = new System.Drawing.Point(569, 91);
            txtParcela.MenuManager = barComandos;
            txtParcela.Name = "txtParcela";
            txtParcela.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            txtParcela.Properties.Mask.EditMask = "F0";
            txtParcela.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtParcela.Size = new System.Drawing.Size(143, 20);
            txtParcela.StyleController = layoutControl1;
            txtParcela.TabIndex = 11;
            // 
            // txtValor
            // 
            txtValor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", contasAPagarBindingSource, "ValorLiquido", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            txtValor.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtValor.Enabled = false;
            txtValor.Location = new System.Drawing.Point(1157, 91);
            txtValor.MenuManager = barComandos;
            txtValor.Name = "txtValor";
            txtValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            txtValor.Properties.Mask.EditMask = "N2";
            txtValor.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtValor.Size = new System.Drawing.Size(143, 20);
            txtValor.StyleController = layoutControl1;
            txtValor.TabIndex = 10;
            // 
            // txtCodigoBarra
            // 
            txtCodigoBarra.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", contasAPagarBindingSource, "NumeroDuplicata", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            txtCodigoBarra.Enabled = false;
            txtCodigoBarra.Location = new System.Drawing.Point(12, 91);
            txtCodigoBarra.MenuManager = barComandos;
            txtCodigoBarra.Name = "txtCodigoBarra";
            txtCodigoBarra.Size = new System.Drawing.Size(553, 20);
            txtCodigoBarra.StyleController = layoutControl1;
            txtCodigoBarra.TabIndex = 9;
            // 
            // txtDataVencimento
            // 
            txtDataVencimento.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", contasAPagarBindingSource, "DataVencimento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            txtDataVencimento.EditValue = null;
            txtDataVencimento.Enabled = false;
            txtDataVencimento.Location = new System.Drawing.Point(1153, 51);
            txtDataVencimento.MenuManager = barComandos;
            txtDataVencimento.Name = "txtDataVencimento";
            txtDataVencimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            txtDataVencimento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            txtDataVencimento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            txtDataVencimento.Size = new System.Drawing.Size(147, 20);
            txtDataVencimento.StyleController = layoutControl1;
            txtDataVencimento.TabIndex = 8;
            // 
            // txtDataEmissao
            // 
            txtDataEmissao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", contasAPagarBindingSource, "DataLancamento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            txtDataEmissao.EditValue = null;
            txtDataEmissao.Enabled = false;
            txtDataEmissao.Location = new System.Drawing.Point(1003, 51);
            txtDataEmissao.MenuManager = barComandos;
            txtDataEmissao.Name = "txtDataEmissao";
            txtDataEmissao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            txtDataEmissao.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            txtDataEmissao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            txtDataEmissao.Size = new System.Drawing.Size(146, 20);
            txtDataEmissao.StyleController = layoutControl1;
            txtDataEmissao.TabIndex = 7;
            // 
            // cbbCentroCusto
            // 
            cbbCentroCusto.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", contasAPagarBindingSource, "CentroCusto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            cbbCentroCusto.Enabled = false;
            cbbCentroCusto.Location = new System.Drawing.Point(153, 51);
            cbbCentroCusto.MenuManager = barComandos;
            cbbCentroCusto.Name = "cbbCentroCusto";
            cbbCentroCusto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cbbCentroCusto.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CentroCustoFull", "Centro de custo")});
            cbbCentroCusto.Properties.DataSource = centroCustoBindingSource;
            cbbCentroCusto.Properties.DisplayMember = "Descricao";
            cbbCentroCusto.Properties.NullText = "";
            cbbCentroCusto.Properties.ValueMember = "CodCusto";
            cbbCentroCusto.Size = new System.Drawing.Size(846, 20);
            cbbCentroCusto.StyleController = layoutControl1;
            cbbCentroCusto.TabIndex = 6;
            // 
            // txtCodigo
            // 
            txtCodigo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", contasAPagarBindingSource, "NumeroLanc", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            txtCodigo.Enabled = false;
            txtCodigo.Location = new System.Drawing.Point(12, 51);
            txtCodigo.MenuManager = barComandos;
            txtCodigo.Name = "txtCodigo";
            txtCodigo.Size = new System.Drawing.Size(137, 20);
            txtCodigo.StyleController = layoutControl1;
            txtCodigo.TabIndex = 5;
            // 
            // lblInfoLoja
            // 
            lblInfoLoja.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblInfoLoja.Appearance.Options.UseFont = true;
            lblInfoLoja.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            lblInfoLoja.Location = new System.Drawing.Point(12, 12);
            lblInfoLoja.Name = "lblInfoLoja";
            lblInfoLoja.Size = new System.Drawing.Size(1288, 19);
            lblInfoLoja.StyleController = layoutControl1;
            lblInfoLoja.TabIndex = 4;
            lblInfoLoja.Text = "Contas a pagar (Loja: 0)";
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem1,
                layoutControlItem2,
                layoutControlItem3,
                layoutControlItem4,
                layoutControlItem5,
                layoutControlItem12,
                layoutControlItem14,
                layoutControlItem15,
                layoutControlItem16,
                layoutControlItem8,
                layoutControlItem9,
                layoutControlItem10,
                layoutControlItem17,
                layoutControlItem7,
                layoutControlItem11,
                layoutControlItem6,
                layoutControlGroup1});
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(1312, 592);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = lblInfoLoja;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(1292, 23);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = txtCodigo;
            layoutControlItem2.Location = new System.Drawing.Point(0, 23);
            layoutControlItem2.MaxSize = new System.Drawing.Size(141, 40);
            layoutControlItem2.MinSize = new System.Drawing.Size(141, 40);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(141, 40);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.Text = "Código";
            layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem2.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = cbbCentroCusto;
            layoutControlItem3.Location = new System.Drawing.Point(141, 23);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(850, 40);
            layoutControlItem3.Text = "Centro de custo";
            layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem3.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = txtDataEmissao;
            layoutControlItem4.Location = new System.Drawing.Point(991, 23);
            layoutControlItem4.MaxSize = new System.Drawing.Size(150, 40);
            layoutControlItem4.MinSize = new System.Drawing.Size(150, 40);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(150, 40);
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem4.Text = "Data emissão";
            layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem4.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = txtDataVencimento;
            layoutControlItem5.Location = new System.Drawing.Point(1141, 23);
            layoutControlItem5.MaxSize = new System.Drawing.Size(151, 40);
            layoutControlItem5.MinSize = new System.Drawing.Size(151, 40);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(151, 40);
            layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem5.Text = "Data vencimento";
            layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem5.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = txtNumeroNota;
            layoutControlItem12.Location = new System.Drawing.Point(200, 103);
            layoutControlItem12.MaxSize = new System.Drawing.Size(306, 40);
            layoutControlItem12.MinSize = new System.Drawing.Size(306, 40);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new System.Drawing.Size(306, 40);
            layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem12.Text = "Número ou Chave da NF-e";
            layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem12.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutControlItem14
            // 
            layoutControlItem14.Control = cbbFornecedor;
            layoutControlItem14.Location = new System.Drawing.Point(506, 103);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.Size = new System.Drawing.Size(786, 40);
            layoutControlItem14.Text = "Fornecedor";
            layoutControlItem14.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem14.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutControlItem15
            // 
            layoutControlItem15.Control = txtObservacao;
            layoutControlItem15.Location = new System.Drawing.Point(0, 143);
            layoutControlItem15.Name = "layoutControlItem15";
            layoutControlItem15.Size = new System.Drawing.Size(1292, 40);
            layoutControlItem15.Text = "Observação";
            layoutControlItem15.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem15.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutControlItem16
            // 
            layoutControlItem16.Control = dgc;
            layoutControlItem16.Location = new System.Drawing.Point(0, 265);
            layoutControlItem16.Name = "layoutControlItem16";
            layoutControlItem16.Size = new System.Drawing.Size(1292, 307);
            layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = txtParcela;
            layoutControlItem8.Location = new System.Drawing.Point(557, 63);
            layoutControlItem8.MaxSize = new System.Drawing.Size(147, 40);
            layoutControlItem8.MinSize = new System.Drawing.Size(147, 40);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(147, 40);
            layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem8.Text = "Parcela";
            layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem8.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = txtValorTotal;
            layoutControlItem9.Location = new System.Drawing.Point(704, 63);
            layoutControlItem9.MaxSize = new System.Drawing.Size(147, 40);
            layoutControlItem9.MinSize = new System.Drawing.Size(147, 40);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(147, 40);
            layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem9.Text = "Valor bruto";
            layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem9.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = txtDesconto;
            layoutControlItem10.Location = new System.Drawing.Point(851, 63);
            layoutControlItem10.MaxSize = new System.Drawing.Size(147, 40);
            layoutControlItem10.MinSize = new System.Drawing.Size(147, 40);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(147, 40);
            layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem10.Text = "Descontos";
            layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem10.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutControlItem17
            // 
            layoutControlItem17.Control = txtAcrescimo;
            layoutControlItem17.Location = new System.Drawing.Point(998, 63);
            layoutControlItem17.MaxSize = new System.Drawing.Size(147, 40);
            layoutControlItem17.MinSize = new System.Drawing.Size(147, 40);
            layoutControlItem17.Name = "layoutControlItem17";
            layoutControlItem17.Size = new System.Drawing.Size(147, 40);
            layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem17.Text = "Acréscimos";
            layoutControlItem17.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem17.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = txtValor;
            layoutControlItem7.Location = new System.Drawing.Point(1145, 63);
            layoutControlItem7.MaxSize = new System.Drawing.Size(147, 40);
            layoutControlItem7.MinSize = new System.Drawing.Size(147, 40);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(147, 40);
            layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem7.Text = "Valor";
            layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem7.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = txtNumeroDocumento;
            layoutControlItem11.Location = new System.Drawing.Point(0, 103);
            layoutControlItem11.MaxSize = new System.Drawing.Size(200, 0);
            layoutControlItem11.MinSize = new System.Drawing.Size(200, 40);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new System.Drawing.Size(200, 40);
            layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem11.Text = "Num. Documento";
            layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem11.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = txtCodigoBarra;
            layoutControlItem6.Location = new System.Drawing.Point(0, 63);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(557, 40);
            layoutControlItem6.Text = "Duplicata";
            layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem6.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem13,
                layoutControlItem18,
                layoutControlItem19,
                layoutControlItem20,
                layoutControlItem21,
                layoutControlItem22});
            layoutControlGroup1.Location = new System.Drawing.Point(0, 183);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(1292, 82);
            layoutControlGroup1.Text = "Filtros de pesquisa";
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.Control = cbbDataReferenciaFiltro;
            layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            layoutControlItem13.MaxSize = new System.Drawing.Size(194, 40);
            layoutControlItem13.MinSize = new System.Drawing.Size(194, 40);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Size = new System.Drawing.Size(194, 40);
            layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem13.Text = "Data de referência";
            layoutControlItem13.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem13.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutControlItem18
            // 
            layoutControlItem18.Control = txtDataInicialFiltro;
            layoutControlItem18.Location = new System.Drawing.Point(194, 0);
            layoutControlItem18.MaxSize = new System.Drawing.Size(131, 40);
            layoutControlItem18.MinSize = new System.Drawing.Size(131, 40);
            layoutControlItem18.Name = "layoutControlItem18";
            layoutControlItem18.Size = new System.Drawing.Size(131, 40);
            layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem18.Text = "Data inicial";
            layoutControlItem18.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem18.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutControlItem19
            // 
            layoutControlItem19.Control = txtDataFinalFiltro;
            layoutControlItem19.Location = new System.Drawing.Point(325, 0);
            layoutControlItem19.MaxSize = new System.Drawing.Size(131, 40);
            layoutControlItem19.MinSize = new System.Drawing.Size(131, 40);
            layoutControlItem19.Name = "layoutControlItem19";
            layoutControlItem19.Size = new System.Drawing.Size(131, 40);
            layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem19.Text = "Data final";
            layoutControlItem19.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem19.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutControlItem20
            // 
            layoutControlItem20.Control = cbbCentroCustoFiltro;
            layoutControlItem20.Location = new System.Drawing.Point(456, 0);
            layoutControlItem20.Name = "layoutControlItem20";
            layoutControlItem20.Size = new System.Drawing.Size(548, 40);
            layoutControlItem20.Text = "Centro de custo";
            layoutControlItem20.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem20.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutControlItem21
            // 
            layoutControlItem21.Control = cbbStatusFiltro;
            layoutControlItem21.Location = new System.Drawing.Point(1004, 0);
            layoutControlItem21.MaxSize = new System.Drawing.Size(184, 40);
            layoutControlItem21.MinSize = new System.Drawing.Size(184, 40);
            layoutControlItem21.Name = "layoutControlItem21";
            layoutControlItem21.Size = new System.Drawing.Size(184, 40);
            layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem21.Text = "Status";
            layoutControlItem21.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem21.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutControlItem22
            // 
            layoutControlItem22.Control = btnPesquisarFiltro;
            layoutControlItem22.Location = new System.Drawing.Point(1188, 0);
            layoutControlItem22.MaxSize = new System.Drawing.Size(80, 40);
            layoutControlItem22.MinSize = new System.Drawing.Size(80, 40);
            layoutControlItem22.Name = "layoutControlItem22";
            layoutControlItem22.Size = new System.Drawing.Size(80, 40);
            layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem22.TextVisible = false;
            // 
            // FrmCadContasAPagar
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1312, 639);
            Controls.Add(layoutControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "FrmCadContasAPagar";
            Text = "FrmCadContasAPagar";
            Load += new EventHandler(FrmCadContasAPagar_Load);
            ((System.ComponentModel.ISupportInitialize)barComandos).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cbbStatusFiltro.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbbCentroCustoFiltro.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)centroCustoBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDataFinalFiltro.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDataFinalFiltro.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDataInicialFiltro.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDataInicialFiltro.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbbDataReferenciaFiltro.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtAcrescimo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)contasAPagarBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgc).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgv).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtObservacao.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbbFornecedor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pessoaBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbbFornecedorDgv).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtNumeroNota.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtNumeroDocumento.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDesconto.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtValorTotal.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtParcela.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtValor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCodigoBarra.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDataVencimento.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDataVencimento.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDataEmissao.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDataEmissao.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbbCentroCusto.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCodigo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem15).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem16).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem17).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem18).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem19).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem20).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem21).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem22).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
