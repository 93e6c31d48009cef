namespace Balcao
{
    partial class frmNfDevPendente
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
            Janus.Windows.GridEX.GridEXLayout gridConsultaNota_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference gridConsultaNota_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNfDevPendente));
            Janus.Windows.Common.Layouts.JanusLayoutReference gridConsultaNota_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            this.gridConsultaNota = new Janus.Windows.GridEX.GridEX();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsultaNota)).BeginInit();
            this.SuspendLayout();
            // 
            // gridConsultaNota
            // 
            this.gridConsultaNota.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gridConsultaNota.AlternatingColors = true;
            this.gridConsultaNota.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsultaNota.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextRow;
            this.gridConsultaNota.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridConsultaNota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridConsultaNota.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.gridConsultaNota.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.gridConsultaNota.GroupByBoxVisible = false;
            this.gridConsultaNota.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.SmallSquare;
            this.gridConsultaNota.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Outlook2003;
            gridConsultaNota_Layout_0.Description = "tes";
            gridConsultaNota_Layout_0.IsCurrentLayout = true;
            gridConsultaNota_Layout_0.Key = "Grid1";
            gridConsultaNota_Layout_0_Reference_0.Instance = resources.GetObject("gridConsultaNota_Layout_0_Reference_0.Instance");
            gridConsultaNota_Layout_0_Reference_1.Instance = resources.GetObject("gridConsultaNota_Layout_0_Reference_1.Instance");
            gridConsultaNota_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            gridConsultaNota_Layout_0_Reference_0,
            gridConsultaNota_Layout_0_Reference_1});
            gridConsultaNota_Layout_0.LayoutString = resources.GetString("gridConsultaNota_Layout_0.LayoutString");
            this.gridConsultaNota.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridConsultaNota_Layout_0});
            this.gridConsultaNota.Location = new System.Drawing.Point(0, 0);
            this.gridConsultaNota.Name = "gridConsultaNota";
            this.gridConsultaNota.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridConsultaNota.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.gridConsultaNota.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridConsultaNota.SelectedFormatStyle.BackgroundImage")));
            this.gridConsultaNota.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridConsultaNota.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridConsultaNota.SelectedInactiveFormatStyle.BackgroundImage")));
            this.gridConsultaNota.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridConsultaNota.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.gridConsultaNota.Size = new System.Drawing.Size(662, 466);
            this.gridConsultaNota.TabIndex = 295;
            this.gridConsultaNota.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridConsultaNota.UseGroupRowSelector = true;
            this.gridConsultaNota.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.gridConsultaNota.DoubleClick += new System.EventHandler(this.gridConsultaNota_DoubleClick);
            this.gridConsultaNota.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsultaNota_KeyDown);
            // 
            // frmNfDevPendente
            // 
            this.ClientSize = new System.Drawing.Size(662, 466);
            this.Controls.Add(this.gridConsultaNota);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNfDevPendente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Notas Devolução Pendente";
            this.Load += new System.EventHandler(this.frmNfDevPendente_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsultaNota)).EndInit();
            this.ResumeLayout(false);
        }

        public Janus.Windows.GridEX.GridEX gridConsultaNota;
    }
}
