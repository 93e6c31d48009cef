/*
 * Builds a maximized window with two grids: one fills the top, the other is docked to the bottom,
 * and each loads its column layout from a resource string.
 */
using DevExpress.XtraEditors;
using Janus.Windows.GridEX;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Balcao.Notas
{
    public class frmNFEntradaAltPrecos : XtraForm
    {
        
        public Janus.Windows.GridEX.GridEX gridPrecoVendaAlt;
        public Janus.Windows.GridEX.GridEX gridPrecificacao;
        private IContainer components = null;
        public frmNFEntradaAltPrecos()
        {
            this.InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The Fill grid is added before the Bottom grid, so docking places the bottom strip first
        /// and the Fill grid takes the rest. Reversing the order would let the Fill grid take the
        /// whole area.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridEXLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNFEntradaAltPrecos));
            Janus.Windows.GridEX.GridEXLayout gridEXLayout2 = new Janus.Windows.GridEX.GridEXLayout();
            this.gridPrecoVendaAlt = new Janus.Windows.GridEX.GridEX();
            this.gridPrecificacao = new Janus.Windows.GridEX.GridEX();
            ((System.ComponentModel.ISupportInitialize)(this.gridPrecoVendaAlt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPrecificacao)).BeginInit();
            base.SuspendLayout();
            // 
            // gridPrecoVendaAlt
            // 
            this.gridPrecoVendaAlt.AlternatingColors = true;
            this.gridPrecoVendaAlt.AutoEdit = true;
            this.gridPrecoVendaAlt.BackColor = System.Drawing.Color.White;
            this.gridPrecoVendaAlt.CellToolTip = Janus.Windows.GridEX.CellToolTip.TruncatedText;
            this.gridPrecoVendaAlt.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridPrecoVendaAlt.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.gridPrecoVendaAlt.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatStyle;
            this.gridPrecoVendaAlt.FocusCellFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.DrawImageStretch;
            this.gridPrecoVendaAlt.FocusCellFormatStyle.ImageHorizontalAlignment = Janus.Windows.GridEX.ImageHorizontalAlignment.Center;
            this.gridPrecoVendaAlt.FocusCellFormatStyle.ImageVerticalAlignment = Janus.Windows.GridEX.ImageVerticalAlignment.Center;
            this.gridPrecoVendaAlt.FocusCellFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.gridPrecoVendaAlt.FocusStyle = Janus.Windows.GridEX.FocusStyle.None;
            this.gridPrecoVendaAlt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.gridPrecoVendaAlt.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.gridPrecoVendaAlt.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.gridPrecoVendaAlt.GroupByBoxVisible = false;
            this.gridPrecoVendaAlt.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.Plus;
            this.gridPrecoVendaAlt.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Outlook2003;
            this.gridPrecoVendaAlt.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.gridPrecoVendaAlt.Hierarchical = true;
            gridEXLayout.Description = "tes";
            gridEXLayout.IsCurrentLayout = true;
            gridEXLayout.Key = "Grid1";
            gridEXLayout.LayoutString = resources.GetString("gridPrecoVendaAlt_Layout_0.LayoutString");
            this.gridPrecoVendaAlt.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridEXLayout});
            this.gridPrecoVendaAlt.Location = new System.Drawing.Point(0, 188);
            this.gridPrecoVendaAlt.Name = "gridPrecoVendaAlt";
            this.gridPrecoVendaAlt.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.gridPrecoVendaAlt.SelectedFormatStyle.BackColor = System.Drawing.Color.White;
            this.gridPrecoVendaAlt.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.White;
            this.gridPrecoVendaAlt.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.DrawImageStretch;
            this.gridPrecoVendaAlt.SelectedFormatStyle.ForeColor = System.Drawing.Color.MediumBlue;
            this.gridPrecoVendaAlt.SelectedFormatStyle.ImageHorizontalAlignment = Janus.Windows.GridEX.ImageHorizontalAlignment.Center;
            this.gridPrecoVendaAlt.SelectedFormatStyle.ImageVerticalAlignment = Janus.Windows.GridEX.ImageVerticalAlignment.Center;
            this.gridPrecoVendaAlt.SelectedFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.gridPrecoVendaAlt.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.DrawImageStretch;
            this.gridPrecoVendaAlt.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.MediumBlue;
            this.gridPrecoVendaAlt.SelectedInactiveFormatStyle.ImageHorizontalAlignment = Janus.Windows.GridEX.ImageHorizontalAlignment.Center;
            this.gridPrecoVendaAlt.SelectedInactiveFormatStyle.ImageVerticalAlignment = Janus.Windows.GridEX.ImageVerticalAlignment.Center;
            this.gridPrecoVendaAlt.SelectedInactiveFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.gridPrecoVendaAlt.SelectionMode = Janus.Windows.GridEX.SelectionMode.SingleSelection;
            this.gridPrecoVendaAlt.Size = new System.Drawing.Size(971, 249);
            this.gridPrecoVendaAlt.TabIndex = 341;
            this.gridPrecoVendaAlt.Tag = "gridItensNota";
            this.gridPrecoVendaAlt.ThemedAreas = ((Janus.Windows.GridEX.ThemedArea)(((((Janus.Windows.GridEX.ThemedArea.GridContainerControl | Janus.Windows.GridEX.ThemedArea.Borders) 
            | Janus.Windows.GridEX.ThemedArea.FilterBar) 
            | Janus.Windows.GridEX.ThemedArea.Header) 
            | Janus.Windows.GridEX.ThemedArea.GroupByBox)));
            this.gridPrecoVendaAlt.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridPrecoVendaAlt.TotalRowFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.DrawImageStretch;
            this.gridPrecoVendaAlt.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridPrecoVendaAlt.UseGroupRowSelector = true;
            this.gridPrecoVendaAlt.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // gridPrecificacao
            // 
            this.gridPrecificacao.AlternatingColors = true;
            this.gridPrecificacao.AutoEdit = true;
            this.gridPrecificacao.BackColor = System.Drawing.Color.White;
            this.gridPrecificacao.CellToolTip = Janus.Windows.GridEX.CellToolTip.TruncatedText;
            this.gridPrecificacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPrecificacao.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.gridPrecificacao.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatStyle;
            this.gridPrecificacao.FocusCellFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.DrawImageStretch;
            this.gridPrecificacao.FocusCellFormatStyle.ImageHorizontalAlignment = Janus.Windows.GridEX.ImageHorizontalAlignment.Center;
            this.gridPrecificacao.FocusCellFormatStyle.ImageVerticalAlignment = Janus.Windows.GridEX.ImageVerticalAlignment.Center;
            this.gridPrecificacao.FocusCellFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.gridPrecificacao.FocusStyle = Janus.Windows.GridEX.FocusStyle.None;
            this.gridPrecificacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.gridPrecificacao.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.gridPrecificacao.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.gridPrecificacao.GroupByBoxVisible = false;
            this.gridPrecificacao.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.Plus;
            this.gridPrecificacao.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Outlook2003;
            this.gridPrecificacao.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.gridPrecificacao.Hierarchical = true;
            gridEXLayout2.Description = "tes";
            gridEXLayout2.IsCurrentLayout = true;
            gridEXLayout2.Key = "Grid1";
            gridEXLayout2.LayoutString = resources.GetString("gridPrecificacao_Layout_0.LayoutString");
            this.gridPrecificacao.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridEXLayout2});
            this.gridPrecificacao.Location = new System.Drawing.Point(0, 0);
            this.gridPrecificacao.Name = "gridPrecificacao";
            this.gridPrecificacao.ScrollBars = Janus.Windows.GridEX.ScrollBars.Automatic;
            this.gridPrecificacao.SelectedFormatStyle.BackColor = System.Drawing.Color.White;
            this.gridPrecificacao.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.White;
            this.gridPrecificacao.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.DrawImageStretch;
            this.gridPrecificacao.SelectedFormatStyle.ForeColor = System.Drawing.Color.MediumBlue;
            this.gridPrecificacao.SelectedFormatStyle.ImageHorizontalAlignment = Janus.Windows.GridEX.ImageHorizontalAlignment.Center;
            this.gridPrecificacao.SelectedFormatStyle.ImageVerticalAlignment = Janus.Windows.GridEX.ImageVerticalAlignment.Center;
            this.gridPrecificacao.SelectedFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.gridPrecificacao.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.DrawImageStretch;
            this.gridPrecificacao.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.MediumBlue;
            this.gridPrecificacao.SelectedInactiveFormatStyle.ImageHorizontalAlignment = Janus.Windows.GridEX.ImageHorizontalAlignment.Center;
            this.gridPrecificacao.SelectedInactiveFormatStyle.ImageVerticalAlignment = Janus.Windows.GridEX.ImageVerticalAlignment.Center;
            this.gridPrecificacao.SelectedInactiveFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.gridPrecificacao.SelectionMode = Janus.Windows.GridEX.SelectionMode.SingleSelection;
            this.gridPrecificacao.Size = new System.Drawing.Size(971, 188);
            this.gridPrecificacao.TabIndex = 343;
            this.gridPrecificacao.Tag = "gridItensNota";
            this.gridPrecificacao.ThemedAreas = ((Janus.Windows.GridEX.ThemedArea)(((((Janus.Windows.GridEX.ThemedArea.GridContainerControl | Janus.Windows.GridEX.ThemedArea.Borders) 
            | Janus.Windows.GridEX.ThemedArea.FilterBar) 
            | Janus.Windows.GridEX.ThemedArea.Header) 
            | Janus.Windows.GridEX.ThemedArea.GroupByBox)));
            this.gridPrecificacao.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridPrecificacao.TotalRowFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.DrawImageStretch;
            this.gridPrecificacao.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridPrecificacao.UseGroupRowSelector = true;
            this.gridPrecificacao.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // frmNFEntradaAltPrecos
            // 
            base.ClientSize = new System.Drawing.Size(971, 437);
            base.Controls.Add(this.gridPrecificacao);
            base.Controls.Add(this.gridPrecoVendaAlt);
            base.Name = "frmNFEntradaAltPrecos";
            base.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Precificação Nota Fiscal";
            base.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.gridPrecoVendaAlt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPrecificacao)).EndInit();
            base.ResumeLayout(false);
        }
    }
}
