namespace Balcao.Restrito
{
    partial class FrmAgrupar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAgrupar));
            this.dgcOperadores = new DevExpress.XtraGrid.GridControl();
            this.dgvOperadores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodOperador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeOperador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataAbertura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataFechamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnConfirmarAgrupamento = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelarAgrupamento = new DevExpress.XtraEditors.SimpleButton();
            this.lblTitulo = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dgcOperadores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperadores)).BeginInit();
            this.SuspendLayout();
            // 
            // dgcOperadores
            // 
            this.dgcOperadores.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgcOperadores.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgcOperadores.Location = new System.Drawing.Point(-1, 26);
            this.dgcOperadores.MainView = this.dgvOperadores;
            this.dgcOperadores.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgcOperadores.Name = "dgcOperadores";
            this.dgcOperadores.Size = new System.Drawing.Size(563, 241);
            this.dgcOperadores.TabIndex = 0;
            this.dgcOperadores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvOperadores});
            // 
            // dgvOperadores
            // 
            this.dgvOperadores.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodOperador,
            this.colNomeOperador,
            this.colDataAbertura,
            this.colDataFechamento});
            this.dgvOperadores.DetailHeight = 284;
            this.dgvOperadores.GridControl = this.dgcOperadores;
            this.dgvOperadores.Name = "dgvOperadores";
            this.dgvOperadores.OptionsSelection.CheckBoxSelectorField = "Selecao";
            this.dgvOperadores.OptionsSelection.MultiSelect = true;
            this.dgvOperadores.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.dgvOperadores.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.dgvOperadores.OptionsView.ShowGroupPanel = false;
            this.dgvOperadores.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.dgvOperadores_CellValueChanged);
            // 
            // colCodOperador
            // 
            this.colCodOperador.Caption = "COD OPERADOR";
            this.colCodOperador.FieldName = "Operador";
            this.colCodOperador.MinWidth = 19;
            this.colCodOperador.Name = "colCodOperador";
            this.colCodOperador.OptionsColumn.AllowEdit = false;
            this.colCodOperador.Visible = true;
            this.colCodOperador.VisibleIndex = 1;
            this.colCodOperador.Width = 70;
            // 
            // colNomeOperador
            // 
            this.colNomeOperador.Caption = "NOME OPERADOR";
            this.colNomeOperador.FieldName = "NomeOperador";
            this.colNomeOperador.MinWidth = 19;
            this.colNomeOperador.Name = "colNomeOperador";
            this.colNomeOperador.OptionsColumn.AllowEdit = false;
            this.colNomeOperador.Visible = true;
            this.colNomeOperador.VisibleIndex = 2;
            this.colNomeOperador.Width = 70;
            // 
            // colDataAbertura
            // 
            this.colDataAbertura.Caption = "DATA ABERTURA";
            this.colDataAbertura.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.colDataAbertura.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataAbertura.FieldName = "DataAbertura";
            this.colDataAbertura.MinWidth = 19;
            this.colDataAbertura.Name = "colDataAbertura";
            this.colDataAbertura.OptionsColumn.AllowEdit = false;
            this.colDataAbertura.Visible = true;
            this.colDataAbertura.VisibleIndex = 3;
            this.colDataAbertura.Width = 70;
            // 
            // colDataFechamento
            // 
            this.colDataFechamento.Caption = "DATA FECHAMENTO";
            this.colDataFechamento.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.colDataFechamento.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataFechamento.FieldName = "DataFechamento";
            this.colDataFechamento.MinWidth = 19;
            this.colDataFechamento.Name = "colDataFechamento";
            this.colDataFechamento.OptionsColumn.AllowEdit = false;
            this.colDataFechamento.Visible = true;
            this.colDataFechamento.VisibleIndex = 4;
            this.colDataFechamento.Width = 70;
            // 
            // btnConfirmarAgrupamento
            // 
            this.btnConfirmarAgrupamento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfirmarAgrupamento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmarAgrupamento.ImageOptions.Image")));
            this.btnConfirmarAgrupamento.Location = new System.Drawing.Point(320, 272);
            this.btnConfirmarAgrupamento.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnConfirmarAgrupamento.Name = "btnConfirmarAgrupamento";
            this.btnConfirmarAgrupamento.Size = new System.Drawing.Size(121, 40);
            this.btnConfirmarAgrupamento.TabIndex = 1;
            this.btnConfirmarAgrupamento.Text = "CONFIRMAR";
            this.btnConfirmarAgrupamento.Click += new System.EventHandler(this.btnConfirmarAgrupamento_Click);
            // 
            // btnCancelarAgrupamento
            // 
            this.btnCancelarAgrupamento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelarAgrupamento.ImageOptions.Image")));
            this.btnCancelarAgrupamento.Location = new System.Drawing.Point(446, 272);
            this.btnCancelarAgrupamento.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancelarAgrupamento.Name = "btnCancelarAgrupamento";
            this.btnCancelarAgrupamento.Size = new System.Drawing.Size(117, 40);
            this.btnCancelarAgrupamento.TabIndex = 2;
            this.btnCancelarAgrupamento.Text = "CANCELAR";
            this.btnCancelarAgrupamento.Click += new System.EventHandler(this.btnCancelarAgrupamento_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.AccessibleDescription = "";
            this.lblTitulo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.Red;
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.Blue;
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseTextOptions = true;
            this.lblTitulo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTitulo.Location = new System.Drawing.Point(-1, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(563, 20);
            this.lblTitulo.TabIndex = 392;
            this.lblTitulo.Text = "AGRUPAMENTO DE CAIXA";
            // 
            // FrmAgrupar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 314);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.btnCancelarAgrupamento);
            this.Controls.Add(this.btnConfirmarAgrupamento);
            this.Controls.Add(this.dgcOperadores);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAgrupar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AGRUPAR CAIXA";
            this.Load += new System.EventHandler(this.FrmAgrupar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgcOperadores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperadores)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl dgcOperadores;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvOperadores;
        private DevExpress.XtraEditors.SimpleButton btnConfirmarAgrupamento;
        private DevExpress.XtraEditors.SimpleButton btnCancelarAgrupamento;
        private DevExpress.XtraEditors.LabelControl lblTitulo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodOperador;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeOperador;
        private DevExpress.XtraGrid.Columns.GridColumn colDataAbertura;
        private DevExpress.XtraGrid.Columns.GridColumn colDataFechamento;
    }
}
