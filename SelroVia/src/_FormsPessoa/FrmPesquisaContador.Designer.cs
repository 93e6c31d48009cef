namespace SelroVia._FormsPessoa
{
    partial class FrmPesquisaContador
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Dgc = new DevExpress.XtraGrid.GridControl();
            this.contabilContadorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Dgv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEndereco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeContador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.Dgc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contabilContadorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // Dgc
            // 
            this.Dgc.DataSource = this.contabilContadorBindingSource;
            this.Dgc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dgc.Location = new System.Drawing.Point(0, 0);
            this.Dgc.MainView = this.Dgv;
            this.Dgc.Name = "Dgc";
            this.Dgc.Size = new System.Drawing.Size(748, 288);
            this.Dgc.TabIndex = 0;
            this.Dgc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.Dgv});
            // 
            // contabilContadorBindingSource
            // 
            this.contabilContadorBindingSource.DataSource = typeof(EvveTia.Classes.Geral.ContabilContador);
            // 
            // Dgv
            // 
            this.Dgv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEndereco,
            this.colNomeContador,
            this.colEmail});
            this.Dgv.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.Dgv.GridControl = this.Dgc;
            this.Dgv.GroupPanelText = "Selecione a linha e aperte \"Enter\" ou \"Click duas vezes\" sobre ela para selecionar ou aperte \"Esc\" para cancelar e sair";
            this.Dgv.Name = "Dgv";
            this.Dgv.OptionsBehavior.Editable = false;
            this.Dgv.OptionsFind.AlwaysVisible = true;
            this.Dgv.OptionsFind.FindDelay = 500;
            this.Dgv.OptionsFind.FindFilterColumns = "NomeEmpresa;NomeContador";
            this.Dgv.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.Dgv.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Dgv.OptionsView.ColumnAutoWidth = false;
            this.Dgv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Dgv_KeyPress);
            this.Dgv.DoubleClick += new System.EventHandler(this.Dgv_DoubleClick);
            // 
            // colEndereco
            // 
            this.colEndereco.Caption = "Nome Empresa";
            this.colEndereco.FieldName = "NomeEmpresa";
            this.colEndereco.Name = "colEndereco";
            this.colEndereco.Visible = true;
            this.colEndereco.VisibleIndex = 0;
            // 
            // colNomeContador
            // 
            this.colNomeContador.Caption = "Nome Contador";
            this.colNomeContador.FieldName = "NomeContador";
            this.colNomeContador.Name = "colNomeContador";
            this.colNomeContador.Visible = true;
            this.colNomeContador.VisibleIndex = 1;
            // 
            // colEmail
            // 
            this.colEmail.Caption = "Email";
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 2;
            // 
            // FrmPesquisaContador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(748, 288);
            this.Controls.Add(this.Dgc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "FrmPesquisaContador";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PESQUISAR CONTADOR";
            this.Load += new System.EventHandler(this.FrmPesquisaPessoa_Load);
            this.Shown += new System.EventHandler(this.FrmPesquisaPessoa_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmPesquisaPessoa_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.Dgc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contabilContadorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl Dgc;
        private DevExpress.XtraGrid.Views.Grid.GridView Dgv;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeContador;
        private DevExpress.XtraGrid.Columns.GridColumn colEndereco;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private System.Windows.Forms.BindingSource contabilContadorBindingSource;
    }
}
