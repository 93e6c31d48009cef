namespace Balcao
{
    partial class UcEstoqueLoja
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.dgcEstoqueLojas = new DevExpress.XtraGrid.GridControl();
            this.dgvEstoqueLojas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodEmpresa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeEmpresa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtdeProximoVencimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ssm = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::Balcao.Balcao.WaitForm1), true, true, typeof(System.Windows.Forms.UserControl));
            ((System.ComponentModel.ISupportInitialize)(this.dgcEstoqueLojas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEstoqueLojas)).BeginInit();
            this.SuspendLayout();
            // 
            // dgcEstoqueLojas
            // 
            this.dgcEstoqueLojas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcEstoqueLojas.Location = new System.Drawing.Point(0, 0);
            this.dgcEstoqueLojas.MainView = this.dgvEstoqueLojas;
            this.dgcEstoqueLojas.Name = "dgcEstoqueLojas";
            this.dgcEstoqueLojas.Size = new System.Drawing.Size(545, 327);
            this.dgcEstoqueLojas.TabIndex = 1;
            this.dgcEstoqueLojas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvEstoqueLojas});
            this.dgcEstoqueLojas.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgcEstoqueLojas_MouseClick);
            // 
            // dgvEstoqueLojas
            // 
            this.dgvEstoqueLojas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodEmpresa,
            this.colNomeEmpresa,
            this.colQuantidade,
            this.colQtdeProximoVencimento});
            this.dgvEstoqueLojas.GridControl = this.dgcEstoqueLojas;
            this.dgvEstoqueLojas.Name = "dgvEstoqueLojas";
            this.dgvEstoqueLojas.OptionsBehavior.Editable = false;
            this.dgvEstoqueLojas.OptionsCustomization.AllowSort = false;
            this.dgvEstoqueLojas.OptionsView.ShowFooter = true;
            this.dgvEstoqueLojas.OptionsView.ShowGroupPanel = false;
            this.dgvEstoqueLojas.OptionsView.ShowViewCaption = true;
            this.dgvEstoqueLojas.ViewCaption = "Estoque Lojas";
            // 
            // colCodEmpresa
            // 
            this.colCodEmpresa.Caption = "Cód. Empresa";
            this.colCodEmpresa.FieldName = "CodEmpresa";
            this.colCodEmpresa.Name = "colCodEmpresa";
            this.colCodEmpresa.Visible = true;
            this.colCodEmpresa.VisibleIndex = 0;
            // 
            // colNomeEmpresa
            // 
            this.colNomeEmpresa.Caption = "Empresa";
            this.colNomeEmpresa.FieldName = "NomeEmpresa";
            this.colNomeEmpresa.Name = "colNomeEmpresa";
            this.colNomeEmpresa.Visible = true;
            this.colNomeEmpresa.VisibleIndex = 1;
            // 
            // colQuantidade
            // 
            this.colQuantidade.Caption = "Quantidade";
            this.colQuantidade.FieldName = "Quantidade";
            this.colQuantidade.Name = "colQuantidade";
            this.colQuantidade.Visible = true;
            this.colQuantidade.VisibleIndex = 2;
            // 
            // colQtdeProximoVencimento
            // 
            this.colQtdeProximoVencimento.Caption = "Qtde. Próx. Vencimento";
            this.colQtdeProximoVencimento.FieldName = "QuantEstVenc";
            this.colQtdeProximoVencimento.Name = "colQtdeProximoVencimento";
            this.colQtdeProximoVencimento.Visible = true;
            this.colQtdeProximoVencimento.VisibleIndex = 3;
            // 
            // ssm
            // 
            this.ssm.ClosingDelay = 500;
            // 
            // UcEstoqueLoja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgcEstoqueLojas);
            this.Name = "UcEstoqueLoja";
            this.Size = new System.Drawing.Size(545, 327);
            ((System.ComponentModel.ISupportInitialize)(this.dgcEstoqueLojas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEstoqueLojas)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        public DevExpress.XtraGrid.GridControl dgcEstoqueLojas;
        public DevExpress.XtraGrid.Views.Grid.GridView dgvEstoqueLojas;
        private DevExpress.XtraGrid.Columns.GridColumn colCodEmpresa;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeEmpresa;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantidade;
        private DevExpress.XtraGrid.Columns.GridColumn colQtdeProximoVencimento;
        private DevExpress.XtraSplashScreen.SplashScreenManager ssm;
    }
}
