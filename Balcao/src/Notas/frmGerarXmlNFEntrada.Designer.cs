namespace Balcao.Notas
{
    partial class frmGerarXmlNFEntrada
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Bar barMenu;
        public DevExpress.XtraEditors.DateEdit txtDataFinal;
        public DevExpress.XtraEditors.DateEdit txtDataInicial;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.LabelX lblAtualizando;
        private DevComponents.DotNetBar.Controls.CircularProgress circularProgressAtualizando;
        private DevComponents.DotNetBar.ButtonItem btnGerarXml;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.PanelEx panelStatusBar;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.ComboBoxItem cmbTipoNota;


        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">se for verdadeiro, descarta os recursos gerenciados; caso contrário, libera apenas os recursos não gerenciados.</param>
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
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGerarXmlNFEntrada));
            this.barMenu = new DevComponents.DotNetBar.Bar();
            this.txtDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.txtDataInicial = new DevExpress.XtraEditors.DateEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblAtualizando = new DevComponents.DotNetBar.LabelX();
            this.circularProgressAtualizando = new DevComponents.DotNetBar.Controls.CircularProgress();
            this.btnGerarXml = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.cmbTipoNota = new DevComponents.DotNetBar.ComboBoxItem();
            this.panelStatusBar = new DevComponents.DotNetBar.PanelEx();
            ((System.ComponentModel.ISupportInitialize)(this.barMenu)).BeginInit();
            this.barMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataInicial.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // barMenu
            // 
            this.barMenu.AccessibleDescription = "Navigation (bar3)";
            this.barMenu.AccessibleName = "Navigation";
            this.barMenu.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.barMenu.Controls.Add(this.txtDataFinal);
            this.barMenu.Controls.Add(this.txtDataInicial);
            this.barMenu.Controls.Add(this.label3);
            this.barMenu.Controls.Add(this.label4);
            this.barMenu.Controls.Add(this.lblAtualizando);
            this.barMenu.Controls.Add(this.circularProgressAtualizando);
            this.barMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.barMenu.DockLine = 1;
            this.barMenu.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.barMenu.IsMaximized = false;
            this.barMenu.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnGerarXml,
            this.labelItem1,
            this.labelItem2,
            this.cmbTipoNota});
            this.barMenu.Location = new System.Drawing.Point(0, 0);
            this.barMenu.Name = "barMenu";
            this.barMenu.Size = new System.Drawing.Size(1201, 57);
            this.barMenu.Stretch = true;
            this.barMenu.Style = (DevComponents.DotNetBar.eDotNetBarStyle)9;
            this.barMenu.TabIndex = 41;
            this.barMenu.TabStop = false;
            this.barMenu.Text = "Navigation";
            // 
            // txtDataFinal
            // 
            this.txtDataFinal.EditValue = null;
            this.txtDataFinal.EnterMoveNextControl = true;
            this.txtDataFinal.Location = new System.Drawing.Point(549, 19);
            this.txtDataFinal.Name = "txtDataFinal";
            this.txtDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDataFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDataFinal.Properties.Mask.IgnoreMaskBlank = false;
            this.txtDataFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.txtDataFinal.Properties.Mask.ShowPlaceHolders = false;
            this.txtDataFinal.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.txtDataFinal.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.txtDataFinal.Size = new System.Drawing.Size(120, 20);
            this.txtDataFinal.TabIndex = 1;
            this.txtDataFinal.Tag = "DO";
            // 
            // txtDataInicial
            // 
            this.txtDataInicial.EditValue = null;
            this.txtDataInicial.EnterMoveNextControl = true;
            this.txtDataInicial.Location = new System.Drawing.Point(393, 18);
            this.txtDataInicial.Name = "txtDataInicial";
            this.txtDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDataInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDataInicial.Properties.Mask.IgnoreMaskBlank = false;
            this.txtDataInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.txtDataInicial.Properties.Mask.ShowPlaceHolders = false;
            this.txtDataInicial.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.txtDataInicial.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.txtDataInicial.Size = new System.Drawing.Size(120, 20);
            this.txtDataInicial.TabIndex = 0;
            this.txtDataInicial.Tag = "DO";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(360, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 21);
            this.label3.TabIndex = 10021;
            this.label3.Text = "Data";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(518, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(25, 21);
            this.label4.TabIndex = 10022;
            this.label4.Text = "Até";
            // 
            // lblAtualizando
            // 
            this.lblAtualizando.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblAtualizando.BackColor = System.Drawing.Color.Transparent;
            this.lblAtualizando.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAtualizando.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAtualizando.Location = new System.Drawing.Point(706, 12);
            this.lblAtualizando.Name = "lblAtualizando";
            this.lblAtualizando.Size = new System.Drawing.Size(215, 32);
            this.lblAtualizando.TabIndex = 3;
            this.lblAtualizando.Text = "Atualizando...";
            this.lblAtualizando.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblAtualizando.Visible = false;
            // 
            // circularProgressAtualizando
            // 
            this.circularProgressAtualizando.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.circularProgressAtualizando.BackColor = System.Drawing.Color.Transparent;
            this.circularProgressAtualizando.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.circularProgressAtualizando.Location = new System.Drawing.Point(927, 3);
            this.circularProgressAtualizando.Name = "circularProgressAtualizando";
            this.circularProgressAtualizando.Size = new System.Drawing.Size(43, 48);
            this.circularProgressAtualizando.Style = (DevComponents.DotNetBar.eDotNetBarStyle)0;
            this.circularProgressAtualizando.TabIndex = 2;
            this.circularProgressAtualizando.Visible = false;
            // 
            // btnGerarXml
            // 
            this.btnGerarXml.BeginGroup = true;
            this.btnGerarXml.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnGerarXml.Image = ((System.Drawing.Image)(resources.GetObject("btnGerarXml.Image")));
            this.btnGerarXml.Name = "btnGerarXml";
            this.btnGerarXml.Text = "Gerar Xml Nota";
            this.btnGerarXml.Click += new System.EventHandler(this.btnGerarXml_Click);
            // 
            // labelItem1
            // 
            this.labelItem1.BeginGroup = true;
            this.labelItem1.Name = "labelItem1";
            // 
            // labelItem2
            // 
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Text = "Tipo Nota";
            // 
            // cmbTipoNota
            // 
            this.cmbTipoNota.ComboWidth = 150;
            this.cmbTipoNota.DropDownHeight = 106;
            this.cmbTipoNota.ItemHeight = 18;
            this.cmbTipoNota.Name = "cmbTipoNota";
            // 
            // panelStatusBar
            // 
            this.panelStatusBar.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelStatusBar.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)9;
            this.panelStatusBar.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelStatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelStatusBar.Location = new System.Drawing.Point(0, 376);
            this.panelStatusBar.Name = "panelStatusBar";
            this.panelStatusBar.Size = new System.Drawing.Size(1201, 38);
            this.panelStatusBar.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelStatusBar.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelStatusBar.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelStatusBar.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelStatusBar.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelStatusBar.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelStatusBar.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.panelStatusBar.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelStatusBar.Style.GradientAngle = 90;
            this.panelStatusBar.TabIndex = 42;
            // 
            // frmGerarXmlNFEntrada
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1201, 414);
            this.Controls.Add(this.panelStatusBar);
            this.Controls.Add(this.barMenu);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGerarXmlNFEntrada";
            this.Text = "Gerar Xml Nota";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGerarXmlNFEntrada_FormClosing);
            this.Load += new System.EventHandler(this.frmGerarXmlNFEntrada_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barMenu)).EndInit();
            this.barMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataInicial.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
