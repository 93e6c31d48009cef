using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data;

using DevComponents.DotNetBar;
using EvveTia;
using System.Data.SqlClient;

using EvveTia.Classes.Produtos;

namespace Balcao
{

    public class FrmMovProduto : DevComponents.DotNetBar.OfficeForm
    {



        private long CodProdCons;
        public FrmMovProduto()
        {
            InitializeComponent();
        }

        public FrmMovProduto(long CodProduto)
        {
            InitializeComponent();
            CodProdCons = CodProduto;


        }
        private void FrmMovProduto_Load(object sender, EventArgs e)
        {

            lblAtualizando.Visible = true;
            circularProgressAtualizando.Visible = true;


        }

        void CalcularEstoque()
        {
            int vlr = 0;
            vlr = EvveTia.Classes.Produtos.HistoricoProduto.EstoqueAnterior(Geral.Loja, Convert.ToInt64("0" + txtCodProd.Text), dtDataIni.Value);
            lblEstoque.Text = "EST.ANT.: " + vlr;
            for (int i = 0; i < dgHistorico.RowCount; i++)
            {
                dgHistorico.Row = i;
                if (Convert.ToString(dgHistorico.CurrentRow.Cells[0].Value).IN("ENTRADA", "MOV.TRANS", "DEVOLUCAO"))
                {
                    vlr += (Convert.ToInt32(dgHistorico.CurrentRow.Cells[6].Value));
                }
                if (Convert.ToString(dgHistorico.CurrentRow.Cells[0].Value) == "AJUSTE")
                {
                    vlr = (Convert.ToInt32(dgHistorico.CurrentRow.Cells[6].Value));
                }
                if (Convert.ToString(dgHistorico.CurrentRow.Cells[0].Value).IN("VENDA", "NOTA.SAIDA"))
                {
                    vlr -= (Convert.ToInt32(dgHistorico.CurrentRow.Cells[6].Value));
                }
                dgHistorico.CurrentRow.Cells[7].Value = vlr;

            }
        }
        private void txtCodProd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)//enter
            {
                long codProd;
                if (!long.TryParse(txtCodProd.Text, out codProd) || codProd < 0)
                    codProd = 0;
                ProdutoGeral prod = EvveTia.Classes.Produtos.ProdutoGeral.Buscar(Geral.Loja, codProd);
                if (prod.BProduto != null)
                {
                    txtCodProd.Text = prod.BProduto.CodProduto.ToString();
                }
                else
                {
                    ProdCodBarra prodBarra = ProdCodBarra.Buscar(txtCodProd.Text);
                    if (prodBarra.CodProduto > 0)
                    {
                        txtCodProd.Text = prodBarra.CodProduto.ToString();
                    }
                }
            }
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            lblAtualizando.Visible = true;
            circularProgressAtualizando.Visible = true;
            Application.DoEvents();

            dgHistorico.DataSource = null;
            dgHistorico.DataSource = EvveTia.Classes.Produtos.HistoricoProduto.BuscarHistoricoProd(Geral.Loja, Convert.ToInt64("0" + txtCodProd.Text), dtDataIni.Value, dtDataFim.Value);
            CalcularEstoque();
            lblAtualizando.Visible = false;
            circularProgressAtualizando.Visible = false;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            if (CodProdCons > 0)
            {

                dtDataIni.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                dtDataFim.Value = dtDataIni.Value.AddMonths(1).AddDays(-1);

                txtCodProd.Text = CodProdCons.ToString();
                btnConsultar_Click(btnConsultar, null);



            }

            lblAtualizando.Visible = false;
            circularProgressAtualizando.Visible = false;
        }

        private void dgHistorico_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
        }



        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Componente Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dgHistorico_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference dgHistorico_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMovProduto));
            Janus.Windows.Common.Layouts.JanusLayoutReference dgHistorico_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            this.dgHistorico = new Janus.Windows.GridEX.GridEX();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.lblAtualizando = new DevComponents.DotNetBar.LabelX();
            this.circularProgressAtualizando = new DevComponents.DotNetBar.Controls.CircularProgress();
            this.lblEstoque = new System.Windows.Forms.Label();
            this.txtCodProd = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnConsultar = new DevComponents.DotNetBar.ButtonX();
            this.label2 = new System.Windows.Forms.Label();
            this.dtDataFim = new System.Windows.Forms.DateTimePicker();
            this.dtDataIni = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer();
            ((System.ComponentModel.ISupportInitialize)(this.dgHistorico)).BeginInit();
            this.panelEx5.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgHistorico
            // 
            this.dgHistorico.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dgHistorico.AlternatingColors = true;
            this.dgHistorico.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.dgHistorico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgHistorico.DynamicFiltering = true;
            this.dgHistorico.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.CurrentCellMoveToNextColumn;
            this.dgHistorico.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dgHistorico.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.dgHistorico.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dgHistorico.FocusStyle = Janus.Windows.GridEX.FocusStyle.DottedCellBorder;
            this.dgHistorico.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dgHistorico.GridLines = Janus.Windows.GridEX.GridLines.Vertical;
            this.dgHistorico.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dgHistorico.GroupByBoxVisible = false;
            this.dgHistorico.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.Flat;
            this.dgHistorico.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.UseRowStyle;
            this.dgHistorico.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            dgHistorico_Layout_0.Description = "tes";
            dgHistorico_Layout_0.IsCurrentLayout = true;
            dgHistorico_Layout_0.Key = "Grid1";
            dgHistorico_Layout_0_Reference_0.Instance = resources.GetObject("dgHistorico_Layout_0_Reference_0.Instance");
            dgHistorico_Layout_0_Reference_1.Instance = resources.GetObject("dgHistorico_Layout_0_Reference_1.Instance");
            dgHistorico_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            dgHistorico_Layout_0_Reference_0,
            dgHistorico_Layout_0_Reference_1});
            dgHistorico_Layout_0.LayoutString = resources.GetString("dgHistorico_Layout_0.LayoutString");
            this.dgHistorico.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            dgHistorico_Layout_0});
            this.dgHistorico.Location = new System.Drawing.Point(0, 65);
            this.dgHistorico.Name = "dgHistorico";
            this.dgHistorico.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgHistorico.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgHistorico.SelectedFormatStyle.BackgroundImage")));
            this.dgHistorico.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgHistorico.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.dgHistorico.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgHistorico.SelectedInactiveFormatStyle.BackgroundImage")));
            this.dgHistorico.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgHistorico.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.dgHistorico.Size = new System.Drawing.Size(1009, 393);
            this.dgHistorico.TabIndex = 312;
            this.dgHistorico.TableHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgHistorico.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dgHistorico.UseGroupRowSelector = true;
            this.dgHistorico.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dgHistorico.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dgHistorico_FormattingRow);
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.lblAtualizando);
            this.panelEx5.Controls.Add(this.circularProgressAtualizando);
            this.panelEx5.Controls.Add(this.lblEstoque);
            this.panelEx5.Controls.Add(this.txtCodProd);
            this.panelEx5.Controls.Add(this.label3);
            this.panelEx5.Controls.Add(this.btnConsultar);
            this.panelEx5.Controls.Add(this.label2);
            this.panelEx5.Controls.Add(this.dtDataFim);
            this.panelEx5.Controls.Add(this.dtDataIni);
            this.panelEx5.Controls.Add(this.label1);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx5.Location = new System.Drawing.Point(0, 0);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(1009, 65);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelEx5.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelEx5.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelEx5.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.panelEx5.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.panelEx5.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this.panelEx5.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.panelEx5.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.panelEx5.TabIndex = 311;
            // 
            // lblAtualizando
            // 
            this.lblAtualizando.BackColor = System.Drawing.Color.Transparent;
            this.lblAtualizando.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAtualizando.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAtualizando.Location = new System.Drawing.Point(847, 17);
            this.lblAtualizando.Name = "lblAtualizando";
            this.lblAtualizando.Size = new System.Drawing.Size(108, 32);
            this.lblAtualizando.TabIndex = 10022;
            this.lblAtualizando.Text = "Atualizando...";
            this.lblAtualizando.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblAtualizando.Visible = false;
            // 
            // circularProgressAtualizando
            // 
            this.circularProgressAtualizando.BackColor = System.Drawing.Color.Transparent;
            this.circularProgressAtualizando.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.circularProgressAtualizando.Location = new System.Drawing.Point(960, 8);
            this.circularProgressAtualizando.Name = "circularProgressAtualizando";
            this.circularProgressAtualizando.Size = new System.Drawing.Size(44, 48);
            this.circularProgressAtualizando.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.circularProgressAtualizando.TabIndex = 10021;
            this.circularProgressAtualizando.Visible = false;
            // 
            // lblEstoque
            // 
            this.lblEstoque.AutoSize = true;
            this.lblEstoque.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEstoque.ForeColor = System.Drawing.Color.Red;
            this.lblEstoque.Location = new System.Drawing.Point(667, 31);
            this.lblEstoque.Name = "lblEstoque";
            this.lblEstoque.Size = new System.Drawing.Size(0, 20);
            this.lblEstoque.TabIndex = 10020;
            // 
            // txtCodProd
            // 
            this.txtCodProd.Location = new System.Drawing.Point(80, 25);
            this.txtCodProd.Name = "txtCodProd";
            this.txtCodProd.Size = new System.Drawing.Size(100, 20);
            this.txtCodProd.TabIndex = 10019;
            this.txtCodProd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodProd_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(12, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 16);
            this.label3.TabIndex = 10018;
            this.label3.Text = "Produto";
            // 
            // btnConsultar
            // 
            this.btnConsultar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConsultar.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnConsultar.Image = ((System.Drawing.Image)(resources.GetObject("btnConsultar.Image")));
            this.btnConsultar.ImageFixedSize = new System.Drawing.Size(36, 36);
            this.btnConsultar.Location = new System.Drawing.Point(530, 12);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnConsultar.Size = new System.Drawing.Size(107, 47);
            this.btnConsultar.TabIndex = 10017;
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnConsultar.Tooltip = "Consultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(372, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "ate";
            // 
            // dtDataFim
            // 
            this.dtDataFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDataFim.Location = new System.Drawing.Point(406, 25);
            this.dtDataFim.Name = "dtDataFim";
            this.dtDataFim.Size = new System.Drawing.Size(105, 20);
            this.dtDataFim.TabIndex = 2;
            // 
            // dtDataIni
            // 
            this.dtDataIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDataIni.Location = new System.Drawing.Point(261, 25);
            this.dtDataIni.Name = "dtDataIni";
            this.dtDataIni.Size = new System.Drawing.Size(105, 20);
            this.dtDataIni.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(192, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Periodo";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FrmMovProduto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1009, 458);
            this.Controls.Add(this.dgHistorico);
            this.Controls.Add(this.panelEx5);
            this.Name = "FrmMovProduto";
            this.Text = "Moviementação de Produto";
            this.Load += new System.EventHandler(this.FrmMovProduto_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgHistorico)).EndInit();
            this.panelEx5.ResumeLayout(false);
            this.panelEx5.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        public Janus.Windows.GridEX.GridEX dgHistorico;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtDataFim;
        private System.Windows.Forms.DateTimePicker dtDataIni;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.ButtonX btnConsultar;
        private System.Windows.Forms.TextBox txtCodProd;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblEstoque;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.LabelX lblAtualizando;
        private DevComponents.DotNetBar.Controls.CircularProgress circularProgressAtualizando;
        private System.ComponentModel.IContainer components = null;
    }
}
