namespace SelroVia._FormsPessoa
{
    partial class FrmPesquisaPessoa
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
            this.pessoaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Dgv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodPessoa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCpf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndereco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelCelular = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelFixo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeCidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataNascimento = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.Dgc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pessoaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // Dgc
            // 
            this.Dgc.DataSource = this.pessoaBindingSource;
            this.Dgc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dgc.Location = new System.Drawing.Point(0, 0);
            this.Dgc.MainView = this.Dgv;
            this.Dgc.Name = "Dgc";
            this.Dgc.Size = new System.Drawing.Size(1223, 565);
            this.Dgc.TabIndex = 0;
            this.Dgc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.Dgv});
            // 
            // pessoaBindingSource
            // 
            this.pessoaBindingSource.DataSource = typeof(EvveTia.Classes.Geral.Pessoa);
            // 
            // Dgv
            // 
            this.Dgv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodPessoa,
            this.colNome,
            this.colCpf,
            this.colEndereco,
            this.colTelCelular,
            this.colTelFixo,
            this.colNomeCidade,
            this.colRG,
            this.colDataNascimento});
            this.Dgv.GridControl = this.Dgc;
            this.Dgv.GroupPanelText = "Selecione a linha e aperte \"Enter\" ou \"Click duas vezes\" sobre ela para selecionar ou aperte \"Esc\" para cancelar e sair";
            this.Dgv.Name = "Dgv";
            this.Dgv.OptionsBehavior.Editable = false;
            this.Dgv.OptionsFind.AlwaysVisible = true;
            this.Dgv.OptionsView.ColumnAutoWidth = false;
            this.Dgv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Dgv_KeyPress);
            this.Dgv.DoubleClick += new System.EventHandler(this.Dgv_DoubleClick);
            // 
            // colCodPessoa
            // 
            this.colCodPessoa.Caption = "Código";
            this.colCodPessoa.FieldName = "CodPessoa";
            this.colCodPessoa.Name = "colCodPessoa";
            this.colCodPessoa.Visible = true;
            this.colCodPessoa.VisibleIndex = 0;
            // 
            // colNome
            // 
            this.colNome.FieldName = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 1;
            // 
            // colCpf
            // 
            this.colCpf.FieldName = "Cpf";
            this.colCpf.Name = "colCpf";
            this.colCpf.Visible = true;
            this.colCpf.VisibleIndex = 2;
            // 
            // colEndereco
            // 
            this.colEndereco.Caption = "Endereço";
            this.colEndereco.FieldName = "Endereco";
            this.colEndereco.Name = "colEndereco";
            this.colEndereco.Visible = true;
            this.colEndereco.VisibleIndex = 4;
            // 
            // colTelCelular
            // 
            this.colTelCelular.FieldName = "TelCelular";
            this.colTelCelular.Name = "colTelCelular";
            this.colTelCelular.Visible = true;
            this.colTelCelular.VisibleIndex = 3;
            // 
            // colTelFixo
            // 
            this.colTelFixo.FieldName = "TelFixo";
            this.colTelFixo.Name = "colTelFixo";
            this.colTelFixo.Visible = true;
            this.colTelFixo.VisibleIndex = 7;
            // 
            // colNomeCidade
            // 
            this.colNomeCidade.FieldName = "NomeCidade";
            this.colNomeCidade.Name = "colNomeCidade";
            this.colNomeCidade.Visible = true;
            this.colNomeCidade.VisibleIndex = 6;
            // 
            // colRG
            // 
            this.colRG.FieldName = "RG";
            this.colRG.Name = "colRG";
            this.colRG.Visible = true;
            this.colRG.VisibleIndex = 5;
            // 
            // colDataNascimento
            // 
            this.colDataNascimento.Caption = "Nascimento";
            this.colDataNascimento.FieldName = "DataNascimento";
            this.colDataNascimento.Name = "colDataNascimento";
            this.colDataNascimento.Visible = true;
            this.colDataNascimento.VisibleIndex = 8;
            this.colDataNascimento.Width = 111;
            // 
            // FrmPesquisaPessoa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1223, 565);
            this.Controls.Add(this.Dgc);
            this.KeyPreview = true;
            this.Name = "FrmPesquisaPessoa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pesquisa de Pessoa";
            this.Load += new System.EventHandler(this.FrmPesquisaPessoa_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmPesquisaPessoa_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.Dgc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pessoaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl Dgc;
        private System.Windows.Forms.BindingSource pessoaBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCodPessoa;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colCpf;
        private DevExpress.XtraGrid.Columns.GridColumn colEndereco;
        private DevExpress.XtraGrid.Columns.GridColumn colTelCelular;
        private DevExpress.XtraGrid.Columns.GridColumn colTelFixo;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeCidade;
        private DevExpress.XtraGrid.Columns.GridColumn colRG;
        private DevExpress.XtraGrid.Columns.GridColumn colDataNascimento;
        public DevExpress.XtraGrid.Views.Grid.GridView Dgv;
    }
}
