/*
 * Records a justification for a discounted price on one product. Before showing the dialog, the
 * caller sets prg, CustoOper and Valor, and may set GuidAtu. Load shows a break-even price and
 * fills the justification list. Confirm runs a permission check and, if it passes, inserts one
 * history row built from the combo, price, note and GuidAtu, then closes with Retorno true. Cancel
 * closes with Retorno false and saves nothing.
 */
using SelroVia;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Balcao.Properties;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace Balcao
{
    /// <summary>
    /// Modal dialog. Callers read Retorno after it closes to know whether a justification was
    /// saved.
    /// </summary>
    public class FrmJustificarDesc : DevComponents.DotNetBar.OfficeForm
    {
        private DevComponents.DotNetBar.Controls.GroupPanel pnGrpJustificarDesc;
        private Label lblPontoEquil;
        private TextBox txtPrecoAutDesc;
        private Label label33;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private ComboBox cmbJustDesc;
        private Panel panel7;
        private Label label32;
        private Label label28;
        public ProdutoGeral prg { get; set; }
        public decimal CustoOper { get; set; }
        public string GuidAtu { get; set; }
        public double Valor { get; set; }
        /// <summary>
        /// Set to true only by Confirm, and only after the permission check passes.
        /// </summary>
        public bool Retorno = false;
        private System.ComponentModel.IContainer components = null;
        private TextBox txtObs;
        private Label label1;
        public FrmJustificarDesc()
        {
            InitializeComponent();
        }

        private void FrmJustificarDesc_Load(object sender, EventArgs e)
        {
            // A caller can preset GuidAtu to tie this record to others. Otherwise a fresh one is
            // made so every insert carries a guid.
            if (string.IsNullOrEmpty(GuidAtu))
                GuidAtu = Guid.NewGuid().ToString();
            // Reset so a reused form never reports a stale confirmation.
            Retorno = false;
            // Break-even is cost grossed up by CustoOper as a percentage: cost 70 with CustoOper
            // 30 gives 7000 / 70 = 100.00. CustoOper of 100 divides by zero and throws, and prg
            // must be set before the form loads.
            lblPontoEquil.Text = "Preço de Equilibrio R$ " + (Convert.ToDecimal(prg.BProdPreco.PrecoCusto * 100) / (100 - CustoOper)).ToString("0.00");
            // DisplayMember and ValueMember are set before DataSource, so the list binds with them
            // from the start. SelectedValue then yields the CodEnum that is stored as CodJust.
            cmbJustDesc.DisplayMember = "Descricao";
            cmbJustDesc.ValueMember = "CodEnum";
            // The "F" format uses the current culture, so 12.5 may show as "12,50". Confirm turns
            // the comma into a dot before storing.
            txtPrecoAutDesc.Text = Valor.ToString("F");
            cmbJustDesc.DataSource = EnumeCombos.Buscar(17);
            cmbJustDesc.Focus();
        }

        /// <summary>
        /// Cancel: closes the dialog without writing anything.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            Retorno = false;
            this.Close();
        }

        private void buttonX4_Click(object sender, EventArgs e)
        {
            // When permission is denied the dialog stays open and Retorno stays false, so the
            // clerk can cancel or try again.
            if (SelroVia._ClassesUtil.ConfigPermissao.Validar("PREVENDA", "DESCONTOAMAIS"))
            {
                Retorno = true;
                // The row uses Geral.Loja as CodEmpresa and a fixed NumPrevenda of 0. The price
                // text "12,50" is stored as '12.50', and single quotes in the text values are
                // doubled.
                EvveTia.Classes.AcessoDados.DAL.ExecuteNonQuery(CommandSql.Select("INSERT INTO Historico..PrevendaJustDesc(CodEmpresa,NumPrevenda,CodProduto,CodJust,Preco,Obs,Guid)" +
               "  VALUES(" + Geral.Loja + ",0," + prg.BProduto.CodProduto + "," + cmbJustDesc.SelectedValue + "," + "'" + txtPrecoAutDesc.Text.Replace(",", ".").Replace("'", "''") + "'" + ",'" + txtObs.Text.Replace("'", "''") + "','" + (GuidAtu ?? "").Replace("'", "''") + "');"));
                this.Close();
            }
        }

        private void pnGrpJustificarDesc_Click(object sender, EventArgs e)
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

        /// <summary>
        /// Tab order runs justification, price, note, Confirm, Cancel, and focus starts on the
        /// combo.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnGrpJustificarDesc = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtObs = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblPontoEquil = new System.Windows.Forms.Label();
            this.txtPrecoAutDesc = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.cmbJustDesc = new System.Windows.Forms.ComboBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label32 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.pnGrpJustificarDesc.SuspendLayout();
            this.panel7.SuspendLayout();
            this.SuspendLayout();
            // pnGrpJustificarDesc
            this.pnGrpJustificarDesc.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnGrpJustificarDesc.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.pnGrpJustificarDesc.Controls.Add(this.txtObs);
            this.pnGrpJustificarDesc.Controls.Add(this.label1);
            this.pnGrpJustificarDesc.Controls.Add(this.lblPontoEquil);
            this.pnGrpJustificarDesc.Controls.Add(this.txtPrecoAutDesc);
            this.pnGrpJustificarDesc.Controls.Add(this.label33);
            this.pnGrpJustificarDesc.Controls.Add(this.buttonX3);
            this.pnGrpJustificarDesc.Controls.Add(this.buttonX4);
            this.pnGrpJustificarDesc.Controls.Add(this.cmbJustDesc);
            this.pnGrpJustificarDesc.Controls.Add(this.panel7);
            this.pnGrpJustificarDesc.Controls.Add(this.label28);
            this.pnGrpJustificarDesc.Location = new System.Drawing.Point(2, 0);
            this.pnGrpJustificarDesc.Name = "pnGrpJustificarDesc";
            this.pnGrpJustificarDesc.Size = new System.Drawing.Size(326, 205);
            this.pnGrpJustificarDesc.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnGrpJustificarDesc.Style.BackColorGradientAngle = 90;
            this.pnGrpJustificarDesc.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnGrpJustificarDesc.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnGrpJustificarDesc.Style.BorderBottomWidth = 1;
            this.pnGrpJustificarDesc.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnGrpJustificarDesc.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnGrpJustificarDesc.Style.BorderLeftWidth = 1;
            this.pnGrpJustificarDesc.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnGrpJustificarDesc.Style.BorderRightWidth = 1;
            this.pnGrpJustificarDesc.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnGrpJustificarDesc.Style.BorderTopWidth = 1;
            this.pnGrpJustificarDesc.Style.CornerDiameter = 4;
            this.pnGrpJustificarDesc.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pnGrpJustificarDesc.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.pnGrpJustificarDesc.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnGrpJustificarDesc.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.pnGrpJustificarDesc.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnGrpJustificarDesc.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnGrpJustificarDesc.TabIndex = 6;
            this.pnGrpJustificarDesc.Click += new System.EventHandler(this.pnGrpJustificarDesc_Click);
            // txtObs
            this.txtObs.Location = new System.Drawing.Point(37, 118);
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.Size = new System.Drawing.Size(274, 32);
            this.txtObs.TabIndex = 3;
            // label1
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(4, 121);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 13);
            this.label1.TabIndex = 397;
            this.label1.Tag = "NC";
            this.label1.Text = "Obs";
            // lblPontoEquil
            this.lblPontoEquil.BackColor = System.Drawing.Color.Transparent;
            this.lblPontoEquil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPontoEquil.ForeColor = System.Drawing.Color.Red;
            this.lblPontoEquil.Location = new System.Drawing.Point(4, 33);
            this.lblPontoEquil.Name = "lblPontoEquil";
            this.lblPontoEquil.Size = new System.Drawing.Size(313, 22);
            this.lblPontoEquil.TabIndex = 7;
            this.lblPontoEquil.Tag = "NC";
            this.lblPontoEquil.Text = "Ponto Equilibrio";
            // txtPrecoAutDesc
            this.txtPrecoAutDesc.AccessibleDescription = "IN";
            this.txtPrecoAutDesc.Location = new System.Drawing.Point(69, 88);
            this.txtPrecoAutDesc.Name = "txtPrecoAutDesc";
            this.txtPrecoAutDesc.Size = new System.Drawing.Size(61, 20);
            this.txtPrecoAutDesc.TabIndex = 2;
            this.txtPrecoAutDesc.Tag = "NC";
            // label33
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Location = new System.Drawing.Point(4, 91);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(35, 13);
            this.label33.TabIndex = 394;
            this.label33.Tag = "NC";
            this.label33.Text = "Preço";
            // buttonX3
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX3.Image = Resources.Error;
            this.buttonX3.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX3.Location = new System.Drawing.Point(219, 156);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(98, 40);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX3.TabIndex = 5;
            this.buttonX3.Tag = "NC";
            this.buttonX3.Text = "Canc&elar";
            this.buttonX3.Tooltip = "Cancelar";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // buttonX4
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX4.Image = Resources.Confirm;
            this.buttonX4.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX4.Location = new System.Drawing.Point(110, 156);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(104, 40);
            this.buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX4.TabIndex = 4;
            this.buttonX4.Tag = "NC";
            this.buttonX4.Text = "&Confirmar";
            this.buttonX4.Tooltip = "Confirmar";
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            // cmbJustDesc
            this.cmbJustDesc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJustDesc.FormattingEnabled = true;
            this.cmbJustDesc.Location = new System.Drawing.Point(69, 58);
            this.cmbJustDesc.Name = "cmbJustDesc";
            this.cmbJustDesc.Size = new System.Drawing.Size(248, 21);
            this.cmbJustDesc.TabIndex = 1;
            this.cmbJustDesc.Tag = "NC";
            // panel7
            this.panel7.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel7.Controls.Add(this.label32);
            this.panel7.Location = new System.Drawing.Point(-5, -5);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(328, 36);
            this.panel7.TabIndex = 390;
            // label32
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.White;
            this.label32.Location = new System.Drawing.Point(38, 4);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(253, 35);
            this.label32.TabIndex = 0;
            this.label32.Text = "Aut.Desconto";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // label28
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Location = new System.Drawing.Point(3, 61);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(66, 22);
            this.label28.TabIndex = 389;
            this.label28.Tag = "NC";
            this.label28.Text = "Justificativa";
            // FrmJustificarDesc
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(328, 203);
            this.Controls.Add(this.pnGrpJustificarDesc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmJustificarDesc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Justificar desconto";
            this.Load += new System.EventHandler(this.FrmJustificarDesc_Load);
            this.pnGrpJustificarDesc.ResumeLayout(false);
            this.pnGrpJustificarDesc.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
