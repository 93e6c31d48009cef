namespace Soldaren.Geral
{
    partial class FrmPesquisaTarefa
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression3 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            this.colComandoSql = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dgcTarefas = new DevExpress.XtraGrid.GridControl();
            this.dgvTarefas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdTarefa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIniciarEm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepetirTarefaACada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepetirTarefaACadaChave = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsarParametroEmpresaXml = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepetirTarefaAs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParalelismo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsAtivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pessoaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colTentativas = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgcTarefas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTarefas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pessoaBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // colComandoSql
            // 
            this.colComandoSql.Caption = "ComandoSql";
            this.colComandoSql.FieldName = "comando_sql";
            this.colComandoSql.Name = "colComandoSql";
            this.colComandoSql.OptionsColumn.AllowEdit = false;
            this.colComandoSql.Visible = true;
            this.colComandoSql.VisibleIndex = 1;
            this.colComandoSql.Width = 150;
            // 
            // dgcTarefas
            // 
            this.dgcTarefas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcTarefas.Location = new System.Drawing.Point(0, 0);
            this.dgcTarefas.MainView = this.dgvTarefas;
            this.dgcTarefas.Name = "dgcTarefas";
            this.dgcTarefas.Size = new System.Drawing.Size(972, 468);
            this.dgcTarefas.TabIndex = 1;
            this.dgcTarefas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvTarefas});
            // 
            // dgvTarefas
            // 
            this.dgvTarefas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdTarefa,
            this.colNome,
            this.colComandoSql,
            this.colIniciarEm,
            this.colRepetirTarefaACada,
            this.colRepetirTarefaACadaChave,
            this.colUsarParametroEmpresaXml,
            this.colRepetirTarefaAs,
            this.colParalelismo,
            this.colIsAtivo,
            this.colTentativas});
            this.dgvTarefas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            gridFormatRule2.ApplyToRow = true;
            gridFormatRule2.Column = this.colComandoSql;
            gridFormatRule2.Name = "regraConvenio";
            formatConditionRuleExpression3.Appearance.BackColor = System.Drawing.Color.Yellow;
            formatConditionRuleExpression3.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            formatConditionRuleExpression3.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression3.Appearance.Options.UseFont = true;
            formatConditionRuleExpression3.Expression = "Len([NomeConvenio]) > 1";
            gridFormatRule2.Rule = formatConditionRuleExpression3;
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Name = "regraBeneficio";
            formatConditionRuleExpression1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            formatConditionRuleExpression1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            formatConditionRuleExpression1.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            formatConditionRuleExpression1.Appearance.ForeColor = System.Drawing.Color.White;
            formatConditionRuleExpression1.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression1.Appearance.Options.UseFont = true;
            formatConditionRuleExpression1.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression1.Expression = "[Beneficio] > 0";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            this.dgvTarefas.FormatRules.Add(gridFormatRule2);
            this.dgvTarefas.FormatRules.Add(gridFormatRule1);
            this.dgvTarefas.GridControl = this.dgcTarefas;
            this.dgvTarefas.GroupPanelText = "Selecione a linha e aperte \"Enter\" ou \"Click duas vezes\" sobre ela para selecio" +
    "nar ou aperte \"Esc\" para cancelar e sair";
            this.dgvTarefas.Name = "dgvTarefas";
            this.dgvTarefas.OptionsBehavior.Editable = false;
            this.dgvTarefas.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.True;
            this.dgvTarefas.OptionsFind.AllowFindPanel = false;
            this.dgvTarefas.OptionsFind.FindDelay = 500;
            this.dgvTarefas.OptionsFind.FindFilterColumns = "Nome;CodPessoa";
            this.dgvTarefas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvTarefas.OptionsView.ColumnAutoWidth = false;
            this.dgvTarefas.OptionsView.ShowGroupPanel = false;
            this.dgvTarefas.DoubleClick += new System.EventHandler(this.dgvTarefas_DoubleClick);
            // 
            // colIdTarefa
            // 
            this.colIdTarefa.Caption = "IdTarefa";
            this.colIdTarefa.FieldName = "id";
            this.colIdTarefa.MinWidth = 21;
            this.colIdTarefa.Name = "colIdTarefa";
            this.colIdTarefa.OptionsColumn.AllowEdit = false;
            this.colIdTarefa.Width = 93;
            // 
            // colNome
            // 
            this.colNome.Caption = "NomeTarefa";
            this.colNome.FieldName = "nome";
            this.colNome.Name = "colNome";
            this.colNome.OptionsColumn.AllowEdit = false;
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 0;
            this.colNome.Width = 200;
            // 
            // colIniciarEm
            // 
            this.colIniciarEm.Caption = "EniciarEm";
            this.colIniciarEm.FieldName = "iniciar_em";
            this.colIniciarEm.Name = "colIniciarEm";
            this.colIniciarEm.OptionsColumn.AllowEdit = false;
            this.colIniciarEm.Visible = true;
            this.colIniciarEm.VisibleIndex = 2;
            this.colIniciarEm.Width = 250;
            // 
            // colRepetirTarefaACada
            // 
            this.colRepetirTarefaACada.Caption = "RepetirTarefaACada";
            this.colRepetirTarefaACada.FieldName = "repetir_tarefa_a_cada_valor";
            this.colRepetirTarefaACada.Name = "colRepetirTarefaACada";
            this.colRepetirTarefaACada.OptionsColumn.AllowEdit = false;
            this.colRepetirTarefaACada.Visible = true;
            this.colRepetirTarefaACada.VisibleIndex = 3;
            this.colRepetirTarefaACada.Width = 100;
            // 
            // colRepetirTarefaACadaChave
            // 
            this.colRepetirTarefaACadaChave.Caption = "Configuracao";
            this.colRepetirTarefaACadaChave.FieldName = "repetir_tarefa_a_cada_chave";
            this.colRepetirTarefaACadaChave.Name = "colRepetirTarefaACadaChave";
            this.colRepetirTarefaACadaChave.OptionsColumn.AllowEdit = false;
            this.colRepetirTarefaACadaChave.Visible = true;
            this.colRepetirTarefaACadaChave.VisibleIndex = 4;
            // 
            // colUsarParametroEmpresaXml
            // 
            this.colUsarParametroEmpresaXml.Caption = "UsarParametroEmpresaSitePbm";
            this.colUsarParametroEmpresaXml.FieldName = "usar_parametro_empresa_xml";
            this.colUsarParametroEmpresaXml.MinWidth = 21;
            this.colUsarParametroEmpresaXml.Name = "colUsarParametroEmpresaXml";
            this.colUsarParametroEmpresaXml.OptionsColumn.AllowEdit = false;
            this.colUsarParametroEmpresaXml.Visible = true;
            this.colUsarParametroEmpresaXml.VisibleIndex = 5;
            this.colUsarParametroEmpresaXml.Width = 81;
            // 
            // colRepetirTarefaAs
            // 
            this.colRepetirTarefaAs.Caption = "RepetirTarefaAs";
            this.colRepetirTarefaAs.FieldName = "repetir_tarefa_as";
            this.colRepetirTarefaAs.Name = "colRepetirTarefaAs";
            this.colRepetirTarefaAs.OptionsColumn.AllowEdit = false;
            this.colRepetirTarefaAs.Visible = true;
            this.colRepetirTarefaAs.VisibleIndex = 6;
            // 
            // colParalelismo
            // 
            this.colParalelismo.Caption = "Paralelismo";
            this.colParalelismo.FieldName = "paralelismo";
            this.colParalelismo.Name = "colParalelismo";
            this.colParalelismo.OptionsColumn.AllowEdit = false;
            this.colParalelismo.Visible = true;
            this.colParalelismo.VisibleIndex = 7;
            // 
            // colIsAtivo
            // 
            this.colIsAtivo.Caption = "Ativo";
            this.colIsAtivo.FieldName = "is_ativo";
            this.colIsAtivo.Name = "colIsAtivo";
            this.colIsAtivo.OptionsColumn.AllowEdit = false;
            this.colIsAtivo.Visible = true;
            this.colIsAtivo.VisibleIndex = 8;
            // 
            // pessoaBindingSource
            // 
            this.pessoaBindingSource.DataSource = typeof(EvveTia.Classes.Geral.Pessoa);
            // 
            // colTentativas
            // 
            this.colTentativas.Caption = "Tentativas";
            this.colTentativas.FieldName = "tentativas";
            this.colTentativas.Name = "colTentativas";
            this.colTentativas.OptionsColumn.AllowEdit = false;
            this.colTentativas.Visible = true;
            this.colTentativas.VisibleIndex = 9;
            this.colTentativas.Width = 64;
            // 
            // FrmPesquisaTarefa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(972, 468);
            this.Controls.Add(this.dgcTarefas);
            this.KeyPreview = true;
            this.Name = "FrmPesquisaTarefa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PESQUISAR TAREFAS";
            this.Load += new System.EventHandler(this.FrmPesquisaTarefa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgcTarefas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTarefas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pessoaBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colRepetirTarefaACadaChave;
        private DevExpress.XtraGrid.Columns.GridColumn colIniciarEm;
        private DevExpress.XtraGrid.Columns.GridColumn colRepetirTarefaAs;
        private DevExpress.XtraGrid.Columns.GridColumn colIsAtivo;
        private DevExpress.XtraGrid.Columns.GridColumn colParalelismo;
        private DevExpress.XtraGrid.Columns.GridColumn colComandoSql;
        public DevExpress.XtraGrid.GridControl dgcTarefas;
        public DevExpress.XtraGrid.Views.Grid.GridView dgvTarefas;
        private DevExpress.XtraGrid.Columns.GridColumn colRepetirTarefaACada;
        private System.Windows.Forms.BindingSource pessoaBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colIdTarefa;
        private DevExpress.XtraGrid.Columns.GridColumn colUsarParametroEmpresaXml;
        private DevExpress.XtraGrid.Columns.GridColumn colTentativas;
    }
}
