namespace Balcao.Notas
{
    partial class frmNFIncluirLotesProd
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
            this.barMenu = new DevComponents.DotNetBar.Bar();
            this.btnGravar = new DevComponents.DotNetBar.ButtonItem();
            this.btnSair = new DevComponents.DotNetBar.ButtonItem();
            this.cmbItensNF = new DevExpress.XtraEditors.LookUpEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtQuantLote = new DevExpress.XtraEditors.TextEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.txtNumLote = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDataValidade = new DevExpress.XtraEditors.DateEdit();
            this.label28 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.barMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbItensNF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantLote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumLote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataValidade.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataValidade.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // barMenu
            // 
            this.barMenu.AccessibleDescription = "Navigation (bar3)";
            this.barMenu.AccessibleName = "Navigation";
            this.barMenu.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.barMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.barMenu.DockLine = 1;
            this.barMenu.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.barMenu.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnGravar,
            this.btnSair});
            this.barMenu.Location = new System.Drawing.Point(0, 0);
            this.barMenu.Name = "barMenu";
            this.barMenu.Size = new System.Drawing.Size(530, 57);
            this.barMenu.Stretch = true;
            this.barMenu.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barMenu.TabIndex = 40;
            this.barMenu.TabStop = false;
            this.barMenu.Text = "Navigation";
            // 
            // btnGravar
            // 
            this.btnGravar.BeginGroup = true;
            this.btnGravar.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnGravar.GlobalName = "bForward";
            this.btnGravar.Image = global::Balcao.Properties.Resources.SaveVST;
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F6);
            this.btnGravar.Text = "&Gravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnSair
            // 
            this.btnSair.BeginGroup = true;
            this.btnSair.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSair.Image = global::Balcao.Properties.Resources.Log_Off;
            this.btnSair.Name = "btnSair";
            this.btnSair.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.btnSair.Text = "Sair";
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // cmbItensNF
            // 
            this.cmbItensNF.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbItensNF.EnterMoveNextControl = true;
            this.cmbItensNF.Location = new System.Drawing.Point(48, 74);
            this.cmbItensNF.Name = "cmbItensNF";
            this.cmbItensNF.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.cmbItensNF.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbItensNF.Properties.Appearance.Options.UseBackColor = true;
            this.cmbItensNF.Properties.Appearance.Options.UseForeColor = true;
            this.cmbItensNF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbItensNF.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodProduto", 40, "Código"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DescricaoProduto", 100, "Descrição")});
            this.cmbItensNF.Properties.DropDownRows = 4;
            this.cmbItensNF.Properties.NullText = "";
            this.cmbItensNF.Properties.PopupFormMinSize = new System.Drawing.Size(40, 40);
            this.cmbItensNF.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.LiveResize;
            this.cmbItensNF.Properties.PopupSizeable = false;
            this.cmbItensNF.Properties.ShowFooter = false;
            this.cmbItensNF.Properties.ShowHeader = false;
            this.cmbItensNF.Properties.ShowPopupShadow = false;
            this.cmbItensNF.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbItensNF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbItensNF.Size = new System.Drawing.Size(473, 20);
            this.cmbItensNF.TabIndex = 0;
            this.cmbItensNF.Tag = "NO";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 17);
            this.label1.TabIndex = 42;
            this.label1.Text = "Produto";
            // 
            // txtQuantLote
            // 
            this.txtQuantLote.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtQuantLote.EditValue = "0";
            this.txtQuantLote.EnterMoveNextControl = true;
            this.txtQuantLote.Location = new System.Drawing.Point(223, 100);
            this.txtQuantLote.Name = "txtQuantLote";
            this.txtQuantLote.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtQuantLote.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtQuantLote.Properties.Appearance.Options.UseBackColor = true;
            this.txtQuantLote.Properties.Appearance.Options.UseForeColor = true;
            this.txtQuantLote.Properties.Appearance.Options.UseTextOptions = true;
            this.txtQuantLote.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtQuantLote.Properties.Mask.EditMask = "f0";
            this.txtQuantLote.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtQuantLote.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtQuantLote.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtQuantLote.Size = new System.Drawing.Size(96, 20);
            this.txtQuantLote.TabIndex = 2;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Cursor = System.Windows.Forms.Cursors.Default;
            this.label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label10.Location = new System.Drawing.Point(161, 103);
            this.label10.Name = "label10";
            this.label10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label10.Size = new System.Drawing.Size(65, 17);
            this.label10.TabIndex = 297;
            this.label10.Text = "Quantidade Lote";
            // 
            // txtNumLote
            // 
            this.txtNumLote.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNumLote.EditValue = "";
            this.txtNumLote.EnterMoveNextControl = true;
            this.txtNumLote.Location = new System.Drawing.Point(48, 98);
            this.txtNumLote.Name = "txtNumLote";
            this.txtNumLote.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtNumLote.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNumLote.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumLote.Properties.Appearance.Options.UseForeColor = true;
            this.txtNumLote.Properties.Appearance.Options.UseTextOptions = true;
            this.txtNumLote.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtNumLote.Properties.Mask.EditMask = "f0";
            this.txtNumLote.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtNumLote.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNumLote.Size = new System.Drawing.Size(107, 20);
            this.txtNumLote.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(7, 101);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label2.Size = new System.Drawing.Size(44, 17);
            this.label2.TabIndex = 299;
            this.label2.Text = "Nº Lote";
            // 
            // txtDataValidade
            // 
            this.txtDataValidade.EditValue = null;
            this.txtDataValidade.EnterMoveNextControl = true;
            this.txtDataValidade.Location = new System.Drawing.Point(401, 100);
            this.txtDataValidade.Name = "txtDataValidade";
            this.txtDataValidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDataValidade.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txtDataValidade.Properties.Mask.IgnoreMaskBlank = false;
            this.txtDataValidade.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.txtDataValidade.Properties.Mask.ShowPlaceHolders = false;
            this.txtDataValidade.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.txtDataValidade.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.txtDataValidade.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDataValidade.Size = new System.Drawing.Size(120, 20);
            this.txtDataValidade.TabIndex = 3;
            this.txtDataValidade.Tag = "DO";
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Cursor = System.Windows.Forms.Cursors.Default;
            this.label28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label28.Location = new System.Drawing.Point(327, 104);
            this.label28.Name = "label28";
            this.label28.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label28.Size = new System.Drawing.Size(75, 17);
            this.label28.TabIndex = 304;
            this.label28.Text = "Data Validade";
            // 
            // frmNFIncluirLotesProd
            // 
            this.ClientSize = new System.Drawing.Size(530, 200);
            this.ControlBox = false;
            this.Controls.Add(this.txtDataValidade);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.txtNumLote);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtQuantLote);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cmbItensNF);
            this.Controls.Add(this.barMenu);
            this.Controls.Add(this.label1);
            this.Name = "frmNFIncluirLotesProd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Incluir Lotes Produto";
            this.Load += new System.EventHandler(this.frmNFIncluirLotesProd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbItensNF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantLote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumLote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataValidade.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataValidade.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
