/*
 * Shows the prescriptions for a date range in a master-detail grid, with each prescription's
 * products under the "Produtos" relation. One shared instance is created on first read of
 * Instancia, and the constructor preloads the last seven days as the range. Pesquisar loads data
 * from SobreReceitasSngpc. The three check boxes filter on the hidden ReceitaEnviada column
 * through the auto-filter row. Imprimir opens a landscape A4 preview that includes the detail
 * rows.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using EvveTia.Classes.Sngpc;

namespace Balcao.SNGPC
{
    public partial class UcGridReceitasSngpc : XtraUserControl
    {
        /// <summary>
        /// Backing field for Instancia; it stays null until the first read.
        /// </summary>
        public static UcGridReceitasSngpc _instancia;
        private SimpleButton btnImprimir;
        private SimpleButton btnPesquisar;
        private LabelControl labelControl2;
        private DateEdit dteDFinal;
        private LabelControl labelControl1;
        private DateEdit dteDInicial;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private GridColumn colTipoSexo;
        private GridColumn colNomeVendedor;
        private GridColumn colNomePasciente;
        private GridColumn colNomeComprador;
        private GridColumn colPrescritor;
        private GridColumn colDataReceita;
        private GridColumn colTipoReceita;
        private GridColumn colNumeroReceita;
        private GridColumn colIdReceita;
        private GridView dgvReceita;
        private GridControl dgcReceita;
        private BindingSource receitaBindingSource;
        private GridView dgvProdutos;
        private GridColumn colCodProduto;
        private GridColumn colLoteProduto;
        private GridColumn colNomeProduto;
        private GridColumn colQtdeProduto;
        private LabelControl labelControl3;
        private CheckEdit cheEnviadas;
        private CheckEdit cheNaoEnviadas;
        private CheckEdit cheTodas;
        private GridColumn colIdVendedor;
        private GridColumn colIdPrevenda;

        /// <summary>
        /// Builds the control on the first read and returns that same object on every later read.
        /// </summary>
        public static UcGridReceitasSngpc Instancia
        {
            get
            {
                if (_instancia != null) return _instancia;
                _instancia = new UcGridReceitasSngpc();
                return _instancia;
            }
        }

        /// <summary>
        /// With no access modifier this constructor is private, so code outside the class must go
        /// through Instancia. Setting cheTodas.Checked runs cheTodas_CheckedChanged, which clears
        /// the filter while the grid is still empty.
        /// </summary>
        UcGridReceitasSngpc()
        {
            InitializeComponent();

            dteDFinal.DateTime = DateTime.Now;
            dteDInicial.DateTime = DateTime.Now.AddDays(-7);
            cheTodas.Checked = true;
        }

        /// <summary>
        /// Compares each item's caption with the localized text for gridStringId. It removes the
        /// first match and returns at once, so the loop never goes on over a collection it has just
        /// changed.
        /// </summary>
        private void FindRemoveItem(GridViewMenu menu, GridStringId gridStringId)
        {
            foreach (DXMenuItem item in menu.Items)
            {
                if (item.Caption != GridLocalizer.Active.GetLocalizedString(gridStringId)) continue;
                menu.Items.Remove(item);
                return;
            }
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            // If reading the editors throws, the catch searches the last seven days ending now.
            try
            {
                var dataini = Convert.ToDateTime(dteDInicial.DateTime);
                var datafin = Convert.ToDateTime(dteDFinal.DateTime);

                dgcReceita.DataSource = SobreReceitasSngpc.BuscaReceitasPorPeriodoComProdutos(dataini, datafin);
                dgvReceita.BestFitColumns();
            }
            catch
            {
                var dataini = DateTime.Now.AddDays(-7);
                var datafin = DateTime.Now;

                dgcReceita.DataSource = SobreReceitasSngpc.BuscaReceitasPorPeriodoComProdutos(dataini, datafin);
                dgvReceita.BestFitColumns();
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Skips the preview when the view has no rows.
            if (dgvReceita.RowCount > 0)
            {
                dgvReceita.ShowPrintPreview();
            }
        }

        private void dgvReceita_PrintInitialize(object sender, PrintInitializeEventArgs e)
        {
            // Any other printing system type leaves the page settings untouched.
            if (!(e.PrintingSystem is DevExpress.XtraPrinting.PrintingSystemBase printingSystem))
                return;

            printingSystem.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            printingSystem.PageSettings.BottomMargin = 0;
            printingSystem.PageSettings.TopMargin = 0;
            printingSystem.PageSettings.LeftMargin = 0;
            printingSystem.PageSettings.RightMargin = 0;
            printingSystem.PageSettings.Landscape = true;
        }

        /// <summary>
        /// The three boxes act like radio buttons: checking one unchecks the other two. Those
        /// handlers then return early because their box is now false, so only the checked box sets
        /// the filter. Writing true into the auto-filter row cell of ReceitaEnviada shows only the
        /// rows whose value is true.
        /// </summary>
        private void cheEnviadas_CheckedChanged(object sender, EventArgs e)
        {
            if (!cheEnviadas.Checked) return;
            cheNaoEnviadas.Checked = false;
            cheTodas.Checked = false;
            dgvReceita.SetRowCellValue(GridControl.AutoFilterRowHandle, dgvReceita.Columns["ReceitaEnviada"], true);
        }

        private void cheNaoEnviadas_CheckedChanged(object sender, EventArgs e)
        {
            if (!cheNaoEnviadas.Checked) return;
            cheEnviadas.Checked = false;
            cheTodas.Checked = false;
            dgvReceita.SetRowCellValue(GridControl.AutoFilterRowHandle, dgvReceita.Columns["ReceitaEnviada"], false);
        }

        /// <summary>
        /// Clears the whole ActiveFilter, so criteria typed into the auto-filter row for other
        /// columns are dropped as well.
        /// </summary>
        private void cheTodas_CheckedChanged(object sender, EventArgs e)
        {
            if (!cheTodas.Checked) return;
            cheEnviadas.Checked = false;
            cheNaoEnviadas.Checked = false;

            dgvReceita.ActiveFilter.Clear();
        }

        private void dgvReceita_DoubleClick(object sender, EventArgs e)
        {

        }

        private void dgvReceita_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Removes the customize entry only from the footer summary menu.
            if (e.MenuType == GridMenuType.Summary)
                FindRemoveItem(e.Menu, GridStringId.MenuFooterCustomizeText);
        }
    }
}
