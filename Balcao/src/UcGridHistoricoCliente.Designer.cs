using System;
using System.Windows.Forms;
namespace Balcao
{
    public class UcGridHistoricoCliente : DevExpress.XtraEditors.XtraUserControl
    {

        public static UcGridHistoricoCliente _instancia;

        DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        public DevExpress.XtraGrid.GridControl DgcHistorico;
        public DevExpress.XtraGrid.Views.Grid.GridView DgvHistorico;
        DevExpress.XtraGrid.Columns.GridColumn colDataCompra;
        public System.Data.DataTable _dataTable = new System.Data.DataTable();
        private System.ComponentModel.IContainer components = null;

        public UcGridHistoricoCliente()
        {
            InitializeComponent();
        }

        public static UcGridHistoricoCliente Instancia
        {
            get
            {
                if (_instancia != null) return _instancia;
                else
                {
                    _instancia = new UcGridHistoricoCliente();
                    return _instancia;
                }
            }
        }

        // Remove tudo da memória
        public void Fechar()
        {
            _instancia = null;
            this.Dispose(true);
        }

        public void CarregarGrid()
        {
            DgcHistorico.DataSource = null;
            DgcHistorico.DataSource = _dataTable;
            DgvHistorico.RefreshData();
            DgvHistorico.BestFitColumns();
        }

        private void DgvHistorico_DoubleClick(object sender, EventArgs e)
        {
            if (DgvHistorico.RowCount <= 0) return;
            if (DgvHistorico.SelectedRowsCount != 1) return;

            var b = DgvHistorico.GetRowCellValue(DgvHistorico.FocusedRowHandle, "CodProduto");
            FrmPreVenda.Instancia.txtPesquisaProduto.EditValue = b;
            FrmPreVenda.Instancia.txtPesquisaProduto_KeyPress(FrmPreVenda.Instancia.txtPesquisaProduto, new System.Windows.Forms.KeyPressEventArgs((char)(Keys.Enter)));
        }

        private void DgvHistorico_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                DgvHistorico_DoubleClick(DgvHistorico, null);
            }            
        }

        private void DgvHistorico_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                if (FrmPreVenda.Instancia._ucGridItensPreVenda.Visible)
                {
                    FrmPreVenda.Instancia._ucGridItensPreVenda.dgcListaProdutoPreVenda.Focus();
                }

                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                FrmPreVenda.Instancia.txtPesquisaProduto_KeyPress(FrmPreVenda.Instancia.txtPesquisaProduto, new KeyPressEventArgs(Convert.ToChar((int)Keys.Escape)));
                FrmPreVenda.Instancia.txtPesquisaProduto.Focus();
                e.SuppressKeyPress = true;
            } 
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.DgcHistorico = new DevExpress.XtraGrid.GridControl();
            this.DgvHistorico = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDataCompra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.DgcHistorico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvHistorico)).BeginInit();
            this.SuspendLayout();
            // 
            // DgcHistorico
            // 
            this.DgcHistorico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgcHistorico.Location = new System.Drawing.Point(0, 0);
            this.DgcHistorico.MainView = this.DgvHistorico;
            this.DgcHistorico.Name = "DgcHistorico";
            this.DgcHistorico.Size = new System.Drawing.Size(453, 262);
            this.DgcHistorico.TabIndex = 0;
            this.DgcHistorico.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.DgvHistorico});
            // 
            // DgvHistorico
            // 
            this.DgvHistorico.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDataCompra,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.DgvHistorico.GridControl = this.DgcHistorico;
            this.DgvHistorico.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorUnitario", this.gridColumn4, "C2")});
            this.DgvHistorico.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.DgvHistorico.Name = "DgvHistorico";
            this.DgvHistorico.OptionsBehavior.Editable = false;
            this.DgvHistorico.OptionsView.ShowFooter = true;
            this.DgvHistorico.OptionsView.ShowGroupPanel = false;
            this.DgvHistorico.OptionsView.ShowViewCaption = true;
            this.DgvHistorico.ViewCaption = "Histórico de Compras do Cliente (Alt+Z)";
            this.DgvHistorico.KeyDown += DgvHistorico_KeyDown;
            this.DgvHistorico.KeyPress += DgvHistorico_KeyPress;
            this.DgvHistorico.DoubleClick += DgvHistorico_DoubleClick; 
            // 
            // colDataCompra
            // 
            this.colDataCompra.Caption = "Data";
            this.colDataCompra.DisplayFormat.FormatString = "d";
            this.colDataCompra.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataCompra.FieldName = "Data";
            this.colDataCompra.Name = "colDataCompra";
            this.colDataCompra.OptionsColumn.AllowEdit = false;
            this.colDataCompra.Visible = true;
            this.colDataCompra.VisibleIndex = 0;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Cód. Produto";
            this.gridColumn1.FieldName = "CodProduto";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Cód. Pessoa";
            this.gridColumn2.FieldName = "CodPessoa";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Descrição";
            this.gridColumn3.FieldName = "DescricaoProduto";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Valor";
            this.gridColumn4.DisplayFormat.FormatString = "C2";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.FieldName = "ValorUnitario";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorUnitario", "Total = {0:C2}")});
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 173;
            // 
            // UcGridHistoricoCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.DgcHistorico);
            this.Name = "UcGridHistoricoCliente";
            this.Size = new System.Drawing.Size(453, 262);
            ((System.ComponentModel.ISupportInitialize)(this.DgcHistorico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvHistorico)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
