using Balcao.ApiWsPbmBalcao;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace Balcao
{
    public class UcGridItensPreVenda : DevExpress.XtraEditors.XtraUserControl
    {

        public static UcGridItensPreVenda _instancia;
        public DevExpress.XtraGrid.GridControl dgcListaProdutoPreVenda;
        public DevExpress.XtraGrid.Views.Grid.GridView dgvListaProdutoPreVenda;
        DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        DevExpress.XtraGrid.Columns.GridColumn colQuantidade;
        DevExpress.XtraGrid.Columns.GridColumn colLote;
        DevExpress.XtraGrid.Columns.GridColumn colPrecoVenda;
        DevExpress.XtraGrid.Columns.GridColumn colDesconto;
        DevExpress.XtraGrid.Columns.GridColumn colTotalItem;
        DevExpress.XtraGrid.Columns.GridColumn colCodProduto;
        DevExpress.XtraGrid.Columns.GridColumn colPromocao;
        DevExpress.XtraGrid.Columns.GridColumn colPbm;
        System.Windows.Forms.BindingSource itensPreVendaBindingSource;
        private System.ComponentModel.IContainer components = null;
        

        public UcGridItensPreVenda()
        {
            InitializeComponent();
        }

        public static UcGridItensPreVenda Instancia
        {
            get
            {
                if (_instancia != null) return _instancia;
                else
                {
                    _instancia = new UcGridItensPreVenda();
                    return _instancia;
                }
            }
        }



        /// <summary>
        /// Carrega a lista de itens passada como parametro
        /// </summary>
        public void CarregarListaItensPreVenda(List<ProdAutorizacao> prods)
        {
            itensPreVendaBindingSource.DataSource = null;
            itensPreVendaBindingSource.DataSource = prods;
            dgcListaProdutoPreVenda.Refresh();
            dgcListaProdutoPreVenda.Update();
            dgcListaProdutoPreVenda.RefreshDataSource();
            dgvListaProdutoPreVenda.BestFitColumns();
        }

        private void DgvListaProdutoPreVenda_Click(object sender, EventArgs e)
        {
            FrmPreVenda.Instancia.LinhaAtual =  dgvListaProdutoPreVenda.FocusedRowHandle;
        }

        private void dgvListaProdutoPreVenda_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (!(dgvListaProdutoPreVenda.GetRow(e.FocusedRowHandle) is ProdAutorizacao))
                return;

            FrmPreVenda.Instancia.flowLayoutPanel1.Visible = false;
            FrmPreVenda.Instancia.LinhaAtual = e.FocusedRowHandle;
        }

        private void dgvListaProdutoPreVenda_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                FrmPreVenda.Instancia.SetarCampos(sender);
                FrmPreVenda.Instancia.txtQuantidade_KeyDown(FrmPreVenda.Instancia.txtQuantidade, new KeyEventArgs(Keys.Delete));
                FrmPreVenda.Instancia.LinhaAtual = dgvListaProdutoPreVenda.FocusedRowHandle;
            }            
        }

        private void dgvListaProdutoPreVenda_KeyPress(object sender, KeyPressEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            switch (e.KeyChar)
            {
                case (char)Keys.Enter:
                    FrmPreVenda.Instancia.LinhaAtual = dgvListaProdutoPreVenda.FocusedRowHandle;
                    FrmPreVenda.Instancia.SetarCampos(sender);
                    if (view != null) FrmPreVenda.Instancia.SelecionarCampoModificacao(view.FocusedColumn.Name);
                    break;
                case (char)Keys.Escape:
                    FrmPreVenda.Instancia.txtPesquisaProduto_KeyPress(FrmPreVenda.Instancia.txtPesquisaProduto, new KeyPressEventArgs(Convert.ToChar((int)Keys.Escape)));
                    FrmPreVenda.Instancia.txtPesquisaProduto.Focus();
                    break;
            }
        }

        private void dgvListaProdutoPreVenda_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {            
            if (e.Button != System.Windows.Forms.MouseButtons.Left) return;

            FrmPreVenda.Instancia.SetarCampos(sender);
            FrmPreVenda.Instancia.SelecionarCampoModificacao(e.Column.Name);            
        }

        private void dgvListaProdutoPreVenda_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            var prod = dgvListaProdutoPreVenda.GetRow(e.RowHandle) as ProdAutorizacao;
            if (prod != null)
                if (dgvListaProdutoPreVenda.IsValidRowHandle(e.RowHandle))
                    if (prod.Controlado)
                    {
                            e.Appearance.BackColor = System.Drawing.Color.Black;
                            e.Appearance.ForeColor = System.Drawing.Color.White;
                            e.HighPriority = true;
                        }
                        else
                        {
                            e.Appearance.BackColor = System.Drawing.Color.Empty;
                            e.Appearance.ForeColor = System.Drawing.Color.Empty;
                        }                    
        }

        //Remove tudo da memória
        public void Fechar()
        {
            _instancia = null;
            this.Dispose(true);
        }

        private bool RetornoColunaSelecionadaCorreta()
        {
            switch (dgvListaProdutoPreVenda.FocusedColumn.Name)
            {
                case "colCodProduto":
                    return true;
                case "colDescricao":
                    return true;
                default:
                    return false;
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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            this.colLote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPromocao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecoVenda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPbm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dgcListaProdutoPreVenda = new DevExpress.XtraGrid.GridControl();
            this.itensPreVendaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dgvListaProdutoPreVenda = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colQuantidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDesconto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgcListaProdutoPreVenda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itensPreVendaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaProdutoPreVenda)).BeginInit();
            this.SuspendLayout();
            // 
            // colLote
            // 
            this.colLote.Caption = "LOTE";
            this.colLote.FieldName = "Lote";
            this.colLote.MinWidth = 40;
            this.colLote.Name = "colLote";
            // 
            // colPromocao
            // 
            this.colPromocao.Caption = "PROMO.";
            this.colPromocao.FieldName = "BProdPreco.PrecoPromocao";
            this.colPromocao.Name = "colPromocao";
            // 
            // colPrecoVenda
            // 
            this.colPrecoVenda.Caption = "PREÇO";
            this.colPrecoVenda.DisplayFormat.FormatString = "N2";
            this.colPrecoVenda.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrecoVenda.FieldName = "ValorBase";
            this.colPrecoVenda.MinWidth = 60;
            this.colPrecoVenda.Name = "colPrecoVenda";
            this.colPrecoVenda.OptionsColumn.AllowMove = false;
            this.colPrecoVenda.Visible = true;
            this.colPrecoVenda.VisibleIndex = 3;
            // 
            // colPbm
            // 
            this.colPbm.Caption = "PBM";
            this.colPbm.FieldName = "BProdLoja.Texto";
            this.colPbm.Name = "colPbm";
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "DESCRIÇÃO";
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.OptionsColumn.AllowMove = false;
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 1;
            // 
            // dgcListaProdutoPreVenda
            // 
            this.dgcListaProdutoPreVenda.DataSource = this.itensPreVendaBindingSource;
            this.dgcListaProdutoPreVenda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcListaProdutoPreVenda.Location = new System.Drawing.Point(0, 0);
            this.dgcListaProdutoPreVenda.MainView = this.dgvListaProdutoPreVenda;
            this.dgcListaProdutoPreVenda.Name = "dgcListaProdutoPreVenda";
            this.dgcListaProdutoPreVenda.Size = new System.Drawing.Size(601, 297);
            this.dgcListaProdutoPreVenda.TabIndex = 329;
            this.dgcListaProdutoPreVenda.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvListaProdutoPreVenda});
            // 
            // dgvListaProdutoPreVenda
            // 
            this.dgvListaProdutoPreVenda.Appearance.EvenRow.BackColor = System.Drawing.Color.LightCyan;
            this.dgvListaProdutoPreVenda.Appearance.EvenRow.Options.UseBackColor = true;
            this.dgvListaProdutoPreVenda.Appearance.FocusedRow.BackColor = System.Drawing.Color.Blue;
            this.dgvListaProdutoPreVenda.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.dgvListaProdutoPreVenda.Appearance.FocusedRow.Options.UseBackColor = true;
            this.dgvListaProdutoPreVenda.Appearance.FocusedRow.Options.UseForeColor = true;
            this.dgvListaProdutoPreVenda.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.dgvListaProdutoPreVenda.Appearance.OddRow.Options.UseBackColor = true;
            this.dgvListaProdutoPreVenda.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescricao,
            this.colQuantidade,
            this.colLote,
            this.colPrecoVenda,
            this.colDesconto,
            this.colTotalItem,
            this.colCodProduto,
            this.colPromocao,
            this.colPbm});
            gridFormatRule1.Column = this.colLote;
            gridFormatRule1.ColumnApplyTo = this.colLote;
            gridFormatRule1.Name = "regraProdutoControlado";
            formatConditionRuleExpression1.Appearance.BackColor = System.Drawing.Color.DimGray;
            formatConditionRuleExpression1.Appearance.BackColor2 = System.Drawing.Color.LightCoral;
            formatConditionRuleExpression1.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression1.Expression = "Len([EstAnt]) <= 0";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            gridFormatRule2.Column = this.colLote;
            gridFormatRule2.ColumnApplyTo = this.colLote;
            gridFormatRule2.Name = "regraProdutoEstoqueNegativo";
            formatConditionRuleExpression2.Appearance.BackColor = System.Drawing.Color.LightCoral;
            formatConditionRuleExpression2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            formatConditionRuleExpression2.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression2.Expression = "[EstAnt] < 0 And Len([EstAnt]) > 0";
            gridFormatRule2.Rule = formatConditionRuleExpression2;
            gridFormatRule3.Name = "Format0";
            gridFormatRule3.Rule = null;
            this.dgvListaProdutoPreVenda.FormatRules.Add(gridFormatRule1);
            this.dgvListaProdutoPreVenda.FormatRules.Add(gridFormatRule2);
            this.dgvListaProdutoPreVenda.FormatRules.Add(gridFormatRule3);
            this.dgvListaProdutoPreVenda.GridControl = this.dgcListaProdutoPreVenda;
            this.dgvListaProdutoPreVenda.Name = "dgvListaProdutoPreVenda";
            this.dgvListaProdutoPreVenda.OptionsBehavior.Editable = false;
            this.dgvListaProdutoPreVenda.OptionsCustomization.AllowSort = false;
            this.dgvListaProdutoPreVenda.OptionsDetail.EnableMasterViewMode = false;
            this.dgvListaProdutoPreVenda.OptionsMenu.EnableColumnMenu = false;
            this.dgvListaProdutoPreVenda.OptionsView.ShowGroupPanel = false;
            this.dgvListaProdutoPreVenda.OptionsView.ShowViewCaption = true;
            this.dgvListaProdutoPreVenda.ViewCaption = "Itens da Pré-Venda (Alt+I)";
            this.dgvListaProdutoPreVenda.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.dgvListaProdutoPreVenda_RowCellClick);
            this.dgvListaProdutoPreVenda.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.dgvListaProdutoPreVenda_RowStyle);
            this.dgvListaProdutoPreVenda.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.dgvListaProdutoPreVenda_FocusedRowChanged);
            this.dgvListaProdutoPreVenda.KeyDown += new KeyEventHandler(dgvListaProdutoPreVenda_KeyDown);
            this.dgvListaProdutoPreVenda.KeyPress += new KeyPressEventHandler(this.dgvListaProdutoPreVenda_KeyPress);
            this.dgvListaProdutoPreVenda.Click += new EventHandler(DgvListaProdutoPreVenda_Click);
            // 
            // colQuantidade
            // 
            this.colQuantidade.Caption = "QUANTIDADE";
            this.colQuantidade.FieldName = "Quantidade";
            this.colQuantidade.MinWidth = 60;
            this.colQuantidade.Name = "colQuantidade";
            this.colQuantidade.OptionsColumn.AllowMove = false;
            this.colQuantidade.Visible = true;
            this.colQuantidade.VisibleIndex = 2;
            // 
            // colDesconto
            // 
            this.colDesconto.Caption = "DESCONTO";
            this.colDesconto.DisplayFormat.FormatString = "N2";
            this.colDesconto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDesconto.FieldName = "ValorSubs";
            this.colDesconto.MinWidth = 60;
            this.colDesconto.Name = "colDesconto";
            this.colDesconto.OptionsColumn.AllowMove = false;
            this.colDesconto.Visible = true;
            this.colDesconto.VisibleIndex = 4;
            // 
            // colTotalItem
            // 
            this.colTotalItem.Caption = "TOTAL";
            this.colTotalItem.DisplayFormat.FormatString = "N2";
            this.colTotalItem.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalItem.FieldName = "Total";
            this.colTotalItem.MinWidth = 60;
            this.colTotalItem.Name = "colTotalItem";
            this.colTotalItem.OptionsColumn.AllowMove = false;
            this.colTotalItem.Visible = true;
            this.colTotalItem.VisibleIndex = 5;
            // 
            // colCodProduto
            // 
            this.colCodProduto.Caption = "CÓDIGO";
            this.colCodProduto.FieldName = "Codigo";
            this.colCodProduto.MinWidth = 40;
            this.colCodProduto.Name = "colCodProduto";
            this.colCodProduto.OptionsColumn.AllowMove = false;
            this.colCodProduto.Visible = true;
            this.colCodProduto.VisibleIndex = 0;
            // 
            // UcGridItensPreVenda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgcListaProdutoPreVenda);
            this.Name = "UcGridItensPreVenda";
            this.Size = new System.Drawing.Size(601, 297);
            ((System.ComponentModel.ISupportInitialize)(this.dgcListaProdutoPreVenda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itensPreVendaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaProdutoPreVenda)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
