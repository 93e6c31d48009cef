namespace SelroVia._FormsPessoa
{
    partial class FrmPesquisaPessoaBalcao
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

        #region Código gerado pelo Windows Form Designer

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPesquisaPessoaBalcao));
            this.colNomeConvenio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeneficio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodPessoa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Dgc = new DevExpress.XtraGrid.GridControl();
            this.pessoaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Dgv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndereco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBairro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCpf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelCelular = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeCidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelFixo = new DevExpress.XtraGrid.Columns.GridColumn();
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
            // colNomeConvenio
            // 
            this.colNomeConvenio.Caption = "Nome Convênio";
            this.colNomeConvenio.FieldName = "NomeConvenio";
            this.colNomeConvenio.Name = "colNomeConvenio";
            this.colNomeConvenio.Visible = true;
            this.colNomeConvenio.VisibleIndex = 3;
            this.colNomeConvenio.Width = 150;
            // 
            // colBeneficio
            // 
            this.colBeneficio.Caption = "Beneficio";
            this.colBeneficio.FieldName = "Beneficio";
            this.colBeneficio.Name = "colBeneficio";
            this.colBeneficio.OptionsColumn.AllowEdit = false;
            // 
            // colCodPessoa
            // 
            this.colCodPessoa.Caption = "Código";
            this.colCodPessoa.FieldName = "CodPessoa";
            this.colCodPessoa.Name = "colCodPessoa";
            this.colCodPessoa.Visible = true;
            this.colCodPessoa.VisibleIndex = 0;
            // 
            // Dgc
            // 
            this.Dgc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.pessoaBindingSource.DataSourceChanged += new System.EventHandler(this.pessoaBindingSource_DataSourceChanged);
            // 
            // Dgv
            // 
            this.Dgv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodPessoa,
            this.colNome,
            this.colNomeConvenio,
            this.colEndereco,
            this.colBairro,
            this.colCpf,
            this.colTelCelular,
            this.colRG,
            this.colNomeCidade,
            this.colTelFixo,
            this.colDataNascimento,
            this.colBeneficio});
            this.Dgv.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colNomeConvenio;
            gridFormatRule1.Name = "regraConvenio";
            formatConditionRuleExpression1.Appearance.BackColor = System.Drawing.Color.Yellow;
            formatConditionRuleExpression1.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            formatConditionRuleExpression1.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression1.Appearance.Options.UseFont = true;
            formatConditionRuleExpression1.Expression = "Len([NomeConvenio]) > 1";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            gridFormatRule2.ApplyToRow = true;
            gridFormatRule2.Column = this.colBeneficio;
            gridFormatRule2.Name = "regraBeneficio";
            formatConditionRuleExpression2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            formatConditionRuleExpression2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            formatConditionRuleExpression2.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            formatConditionRuleExpression2.Appearance.ForeColor = System.Drawing.Color.White;
            formatConditionRuleExpression2.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression2.Appearance.Options.UseFont = true;
            formatConditionRuleExpression2.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression2.Expression = "[Beneficio] > 0";
            gridFormatRule2.Rule = formatConditionRuleExpression2;
            this.Dgv.FormatRules.Add(gridFormatRule1);
            this.Dgv.FormatRules.Add(gridFormatRule2);
            this.Dgv.GridControl = this.Dgc;
            this.Dgv.GroupPanelText = "Selecione a linha e aperte \"Enter\" ou \"Click duas vezes\" sobre ela para selecionar" +
    " ou aperte \"Esc\" para cancelar e sair";
            this.Dgv.Name = "Dgv";
            this.Dgv.OptionsBehavior.Editable = false;
            this.Dgv.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.False;
            this.Dgv.OptionsFind.AllowFindPanel = false;
            this.Dgv.OptionsFind.FindDelay = 500;
            this.Dgv.OptionsFind.FindFilterColumns = "Nome;CodPessoa";
            this.Dgv.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Dgv.OptionsView.ColumnAutoWidth = false;
            this.Dgv.ColumnFilterChanged += new System.EventHandler(this.Dgv_ColumnFilterChanged);
            this.Dgv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Dgv_KeyPress);
            this.Dgv.DoubleClick += new System.EventHandler(this.Dgv_DoubleClick);
            // 
            // colNome
            // 
            this.colNome.FieldName = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 1;
            this.colNome.Width = 200;
            // 
            // colEndereco
            // 
            this.colEndereco.Caption = "Endereço";
            this.colEndereco.FieldName = "Endereco";
            this.colEndereco.Name = "colEndereco";
            this.colEndereco.Visible = true;
            this.colEndereco.VisibleIndex = 2;
            this.colEndereco.Width = 250;
            // 
            // colBairro
            // 
            this.colBairro.Caption = "Bairro";
            this.colBairro.FieldName = "Bairro";
            this.colBairro.Name = "colBairro";
            this.colBairro.OptionsColumn.AllowEdit = false;
            this.colBairro.Visible = true;
            this.colBairro.VisibleIndex = 4;
            this.colBairro.Width = 100;
            // 
            // colCpf
            // 
            this.colCpf.FieldName = "Cpf";
            this.colCpf.Name = "colCpf";
            this.colCpf.Visible = true;
            this.colCpf.VisibleIndex = 5;
            // 
            // colTelCelular
            // 
            this.colTelCelular.FieldName = "TelCelular";
            this.colTelCelular.Name = "colTelCelular";
            this.colTelCelular.Visible = true;
            this.colTelCelular.VisibleIndex = 6;
            // 
            // colRG
            // 
            this.colRG.FieldName = "RG";
            this.colRG.Name = "colRG";
            this.colRG.Visible = true;
            this.colRG.VisibleIndex = 7;
            // 
            // colNomeCidade
            // 
            this.colNomeCidade.FieldName = "NomeCidade";
            this.colNomeCidade.Name = "colNomeCidade";
            this.colNomeCidade.Visible = true;
            this.colNomeCidade.VisibleIndex = 8;
            // 
            // colTelFixo
            // 
            this.colTelFixo.FieldName = "TelFixo";
            this.colTelFixo.Name = "colTelFixo";
            this.colTelFixo.Visible = true;
            this.colTelFixo.VisibleIndex = 9;
            // 
            // colDataNascimento
            // 
            this.colDataNascimento.Caption = "Nascimento";
            this.colDataNascimento.FieldName = "DataNascimento";
            this.colDataNascimento.Name = "colDataNascimento";
            this.colDataNascimento.Visible = true;
            this.colDataNascimento.VisibleIndex = 10;
            this.colDataNascimento.Width = 111;
            // 
            // txtCriterioPesquisa
            // 
            this.txtCriterioPesquisa.EnterMoveNextControl = true;
            this.txtCriterioPesquisa.Location = new System.Drawing.Point(12, 10);
            this.txtCriterioPesquisa.Name = "txtCriterioPesquisa";
            this.txtCriterioPesquisa.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCriterioPesquisa.Properties.Appearance.Options.UseFont = true;
            this.txtCriterioPesquisa.Properties.NullValuePrompt = "Digite o nome ou o código do cliente...";
            this.txtCriterioPesquisa.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtCriterioPesquisa.Properties.ShowNullValuePromptWhenFocused = true;
            this.txtCriterioPesquisa.Size = new System.Drawing.Size(381, 20);
            this.txtCriterioPesquisa.TabIndex = 0;
            this.txtCriterioPesquisa.TextChanged += new System.EventHandler(this.txtCriterioPesquisa_TextChanged);
            this.txtCriterioPesquisa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCriterioPesquisa_KeyDown);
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
            this.cmbFiltro.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbFiltro.Size = new System.Drawing.Size(232, 20);
            this.cmbFiltro.TabIndex = 2;
            this.cmbFiltro.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbFiltro_KeyPress);
            // 
            // FrmPesquisaPessoaBalcao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(972, 468);
            this.Controls.Add(this.cmbFiltro);
            this.Controls.Add(this.txtCriterioPesquisa);
            this.Controls.Add(this.Dgc);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FrmPesquisaPessoaBalcao";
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
    }
}
