namespace SelroVia._FormsNotas
{
    partial class frmNFeEnviarWS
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
            this.timerProcesso = new System.Windows.Forms.Timer(this.components);
            this.listBoxMsg = new DevExpress.XtraEditors.ListBoxControl();
            this.BmENfe = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.BtnFechar = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.lblInfo = new DevExpress.XtraBars.BarStaticItem();
            this.lblInfoStatus = new DevExpress.XtraEditors.LabelControl();
            this.lblInfoNotas = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxMsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BmENfe)).BeginInit();
            this.SuspendLayout();
            // 
            // timerProcesso
            // 
            this.timerProcesso.Enabled = true;
            this.timerProcesso.Interval = 1000;
            this.timerProcesso.Tick += new System.EventHandler(this.timerProcesso_Tick);
            // 
            // listBoxMsg
            // 
            this.listBoxMsg.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBoxMsg.Appearance.Options.UseFont = true;
            this.listBoxMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxMsg.Location = new System.Drawing.Point(0, 63);
            this.listBoxMsg.Name = "listBoxMsg";
            this.listBoxMsg.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.listBoxMsg.Size = new System.Drawing.Size(902, 521);
            this.listBoxMsg.TabIndex = 53;
            // 
            // BmENfe
            // 
            this.BmENfe.AllowCustomization = false;
            this.BmENfe.AllowMoveBarOnToolbar = false;
            this.BmENfe.AllowQuickCustomization = false;
            this.BmENfe.AllowShowToolbarsPopup = false;
            this.BmENfe.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.BmENfe.DockControls.Add(this.barDockControlTop);
            this.BmENfe.DockControls.Add(this.barDockControlBottom);
            this.BmENfe.DockControls.Add(this.barDockControlLeft);
            this.BmENfe.DockControls.Add(this.barDockControlRight);
            this.BmENfe.Form = this;
            this.BmENfe.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.BtnFechar,
            this.lblInfo});
            this.BmENfe.MaxItemId = 4;
            this.BmENfe.OptionsLayout.AllowAddNewItems = false;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BtnFechar, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.Text = "Tools";
            // 
            // BtnFechar
            // 
            this.BtnFechar.Caption = "FECHAR (F2)";
            this.BtnFechar.Id = 0;
            this.BtnFechar.ImageOptions.Image = global::SelroVia.Properties.Resources.close_16x16;
            this.BtnFechar.ImageOptions.LargeImage = global::SelroVia.Properties.Resources.close_32x32;
            this.BtnFechar.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.BtnFechar.Name = "BtnFechar";
            this.BtnFechar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnFechar_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.BmENfe;
            this.barDockControlTop.Size = new System.Drawing.Size(902, 63);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 584);
            this.barDockControlBottom.Manager = this.BmENfe;
            this.barDockControlBottom.Size = new System.Drawing.Size(902, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 63);
            this.barDockControlLeft.Manager = this.BmENfe;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 521);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(902, 63);
            this.barDockControlRight.Manager = this.BmENfe;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 521);
            // 
            // lblInfo
            // 
            this.lblInfo.Id = 1;
            this.lblInfo.Name = "lblInfo";
            // 
            // lblInfoStatus
            // 
            this.lblInfoStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoStatus.Appearance.Options.UseFont = true;
            this.lblInfoStatus.Location = new System.Drawing.Point(144, 8);
            this.lblInfoStatus.Name = "lblInfoStatus";
            this.lblInfoStatus.Size = new System.Drawing.Size(0, 23);
            this.lblInfoStatus.TabIndex = 54;
            // 
            // lblInfoNotas
            // 
            this.lblInfoNotas.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoNotas.Appearance.Options.UseFont = true;
            this.lblInfoNotas.Location = new System.Drawing.Point(144, 37);
            this.lblInfoNotas.Name = "lblInfoNotas";
            this.lblInfoNotas.Size = new System.Drawing.Size(0, 19);
            this.lblInfoNotas.TabIndex = 55;
            // 
            // frmNFeEnviarWS
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(902, 584);
            this.ControlBox = false;
            this.Controls.Add(this.lblInfoNotas);
            this.Controls.Add(this.lblInfoStatus);
            this.Controls.Add(this.listBoxMsg);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmNFeEnviarWS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Processo Envio NFe";
            this.Load += new System.EventHandler(this.frmNFeEnviarWS_Load);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxMsg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BmENfe)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Timer timerProcesso;
        private DevExpress.XtraEditors.ListBoxControl listBoxMsg;
        private DevExpress.XtraBars.BarManager BmENfe;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarLargeButtonItem BtnFechar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarStaticItem lblInfo;
        private DevExpress.XtraEditors.LabelControl lblInfoNotas;
        private DevExpress.XtraEditors.LabelControl lblInfoStatus;
    }
}
