namespace SelroVia._FormsConvenio
{
    partial class FrmPesquisarPessoas
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPesquisarPessoas));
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
            this.txtCriterioPesquisa = new DevExpress.XtraEditors.TextEdit();
            this.cmbFiltro = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pessoaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCriterioPesquisa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltro.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // Dgc
            // 
            this.Dgc.DataSource = this.pessoaBindingSource;
            this.Dgc.Location = new System.Drawing.Point(0, 38);
            this.Dgc.MainView = this.Dgv;
            this.Dgc.Name = "Dgc";
            this.Dgc.Size = new System.Drawing.Size(972, 430);
            this.Dgc.TabIndex = 1;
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
            this.Dgv.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.Dgv.GridControl = this.Dgc;
            this.Dgv.GroupPanelText = "Selecione a linha e aperte \"Enter\" ou \"Click duas vezes\" sobre ela para selecion" +
    "ar ou aperte \"Esc\" para cancelar e sair";
            this.Dgv.Name = "Dgv";
            this.Dgv.OptionsBehavior.Editable = false;
            this.Dgv.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.False;
            this.Dgv.OptionsFind.AllowFindPanel = false;
            this.Dgv.OptionsFind.FindDelay = 500;
            this.Dgv.OptionsFind.FindFilterColumns = "Nome;CodPessoa";
            this.Dgv.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Dgv.OptionsView.ColumnAutoWidth = false;
            this.Dgv.ColumnFilterChanged += new System.EventHandler(this.Dgv_ColumnFilterChanged);
            this.Dgv.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.Dgv_CustomRowFilter);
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
            this.colNome.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.BeginsWith;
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
            // txtCriterioPesquisa
            // 
            this.txtCriterioPesquisa.EnterMoveNextControl = true;
            this.txtCriterioPesquisa.Location = new System.Drawing.Point(12, 10);
            this.txtCriterioPesquisa.Name = "txtCriterioPesquisa";
            this.txtCriterioPesquisa.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCriterioPesquisa.Properties.Appearance.Options.UseFont = true;
            this.txtCriterioPesquisa.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtCriterioPesquisa.Properties.NullValuePrompt = "Digite o nome ou o código do cliente...";
            this.txtCriterioPesquisa.Properties.ShowNullValuePromptWhenFocused = true;
            this.txtCriterioPesquisa.Size = new System.Drawing.Size(381, 20);
            this.txtCriterioPesquisa.TabIndex = 0;
            this.txtCriterioPesquisa.TextChanged += new System.EventHandler(this.txtCriterioPesquisa_TextChanged);
            this.txtCriterioPesquisa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCriterioPesquisa_KeyDown);
            this.txtCriterioPesquisa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCriterioPesquisa_KeyPress);
            // 
            // cmbFiltro
            // 
            this.cmbFiltro.Location = new System.Drawing.Point(399, 10);
            this.cmbFiltro.Name = "cmbFiltro";
            this.cmbFiltro.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFiltro.Properties.Appearance.Options.UseFont = true;
            this.cmbFiltro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFiltro.Properties.NullValuePrompt = "Selecione um filtro";
            this.cmbFiltro.Properties.NullValuePromptShowForEmptyValue = true;
            this.cmbFiltro.Properties.ShowNullValuePromptWhenFocused = true;
            this.cmbFiltro.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbFiltro.Size = new System.Drawing.Size(151, 20);
            this.cmbFiltro.TabIndex = 2;
            // 
            // FrmPesquisarPessoas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(972, 468);
            this.Controls.Add(this.cmbFiltro);
            this.Controls.Add(this.txtCriterioPesquisa);
            this.Controls.Add(this.Dgc);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FrmPesquisaPessoa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PESQUISAR CLIENTE";
            this.Load += new System.EventHandler(this.FrmPesquisaPessoa_Load);
            this.Shown += new System.EventHandler(this.FrmPesquisaPessoa_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmPesquisaPessoa_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.Dgc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pessoaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCriterioPesquisa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltro.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl Dgc;
        private DevExpress.XtraGrid.Views.Grid.GridView Dgv;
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
        private DevExpress.XtraEditors.TextEdit txtCriterioPesquisa;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFiltro;
    }
}
