/*
 * A Windows form that rescales one company's stock to a target total value and shows the result.
 * On load it fills the company lookup. The Gerar button builds a work table in the HISTORICO
 * database from the company's prices and the stock of the first recorded period on or after the
 * chosen month. It then cuts or raises quantities, then prices, and finally puts the remaining
 * difference on one item. Each step re-reads the total and posts it to the message label before
 * the rows are loaded into the grid.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using DevComponents.DotNetBar;
using EvveTia.Classes.AcessoDados;

namespace Soldaren.Estoque
{
	/// <summary>
	/// The only state shared between handlers is the form's controls; every run rebuilds the work
	/// table from the database.
	/// </summary>
	public class FrmEstoqueMes: DevComponents.DotNetBar.OfficeForm
	{
		
		public FrmEstoqueMes()
		{
			InitializeComponent();
		}
		
		
		/// <summary>
		/// btnGerar_Click casts the selected row to EmpresaNf, so the lookup must be bound to
		/// EmpresaNf objects. ItemIndex 0 preselects the first company in the list returned by
		/// Buscar.
		/// </summary>
		private void FrmEstoqueMes_Load(System.Object sender, System.EventArgs e)
		{
            cmbEmpresa.Properties.DataSource = EvveTia.Classes.Geral.EmpresaNf.Buscar();
            cmbEmpresa.Properties.DisplayMember = "NomeFant";
            cmbEmpresa.ItemIndex = 0;
		}
		
		/// <summary>
		/// The steps run one after another on the UI thread and each reads the table the previous
		/// one wrote. The order is seed, floor prices, scale quantities, scale prices, floor again,
		/// then settle the residue; reordering breaks the convergence toward ValorConvertido.
		/// </summary>
		private void btnGerar_Click(System.Object sender, System.EventArgs e)
		{
            string sSql;
            int Existe, iEmpresa;
            decimal Percentual;
            
            iEmpresa = ((EvveTia.Classes.Geral.EmpresaNf)cmbEmpresa.GetSelectedDataRow()).CodEmpresa;
            double ValorConvertido = Convert.ToDouble(txtValor.Text);
            // The "0" prefix turns a null or empty scalar into the text "0" before
            // Convert.ToInt32.
            Existe = Convert.ToInt32("0" + DAL.ExecuteScalar(CommandSql.Select("SELECT COUNT(*) FROM HISTORICO..SYSOBJECTS WHERE XTYPE = 'U' AND NAME = 'tmpEstoqueMes'")));
            // The table is created only when the sysobjects lookup finds none, so later runs reuse
            // it and rely on the delete below to empty it.
            if (Existe == 0)
            {
                sSql = "CREATE TABLE HISTORICO..TmpEstoqueMes(" +
                    "	[CodEmpresa] [int] NULL, " +
                    "	[CodProduto] [bigint] NULL, " +
                    "	[Quantidade] [int] NULL, " +
                    "	[Valor] [numeric](18, 2) NULL " +
                    ") ON [PRIMARY]";
                DAL.ExecuteNonQuerySR(CommandSql.Select(sSql));

            }
            // DataBase is the first recorded period on or after the chosen month for this company;
            // if none exists the scalar is null and conversion fails.
            DateTime DataBase = Convert.ToDateTime(DAL.ExecuteScalar(CommandSql.Select("SET DATEFORMAT DMY;select min(periodo) from historico..ProdEstoqueMes where CodEmpresa =" + iEmpresa + " and Periodo >='" + txtMes.DateTime.ToString("dd/MM/yyyy") + "'")));
            // The work table is cleared for all companies before each run, so only one company's
            // data exists at a time. Products with no stock row for the period get quantity 0 and
            // negative quantities are clamped to 0.
            sSql = "SET DATEFORMAT DMY;" +
                "delete from Historico..tmpEstoqueMes; insert into Historico..tmpEstoqueMes " +
                "select ProdPreco.CodEmpresa,ProdPreco.CodProduto,CASE WHEN COALESCE(Quantidade,0) <0 THEN 0 ELSE COALESCE(Quantidade,0) END AS Quantidade,PrecoFabrica " +
                "from " +
                " detnew..prodpreco  left join Historico..prodestoquemes on prodpreco.codproduto = prodestoquemes.codproduto and ProdPreco.CodEmpresa = ProdEstoqueMes.CodEmpresa and periodo ='" + DataBase.ToString("dd/MM/yyyy") + "'" +
                " where ProdPreco.codempresa = "+ iEmpresa +" ";
            // After this insert the work table holds one row per price row of the selected
            // company.
            DAL.ExecuteNonQuerySR(CommandSql.Select(sSql));
            // Prices at or below zero become 0.10 so every row adds value and the scaling by
            // percentage has something to act on.
            DAL.ExecuteNonQuerySR(CommandSql.Select("update Historico..tmpEstoqueMes set Valor = 0.10 WHERE CodEmpresa =" + iEmpresa + " AND VALOR <=0"));

            // If every quantity is zero this sum is zero or null, and the division that follows
            // gives infinity or fails.
            double ValorBase = Convert.ToDouble(DAL.ExecuteScalar(CommandSql.Select("select SUM( Quantidade * Valor) from Historico..tmpEstoqueMes where CodEmpresa =" + iEmpresa)));
            lblMensagem.Text = " Valor Estoque Atual R$ " + ValorBase.ToString("F") + ". Convertendo para R$ " + ValorConvertido.ToString("F") + "  Processando .......";
            // DoEvents lets the label repaint while the handler is still running, since all
            // queries run synchronously on the UI thread.
            Application.DoEvents();
            // Percentual is the fraction to remove from the current total, negative when the
            // target is higher. Example: base 1000 and target 800 give (0.8 - 1) * -1 - 0.005 =
            // 0.195. The extra 0.005 cuts quantities slightly more, and the price pass then closes
            // the gap.
            Percentual = Convert.ToDecimal((ValorConvertido / ValorBase - 1) * -1 - 0.005);
            // Quantities move by the rounded percentage plus or minus 0.5 before the int cast,
            // which rounds to whole units; example: Percentual 0.20 and quantidade 10 give 10 - 2
            // - 0.5 = 7.5, cast to 7. Rows with quantity 0 or 1 are left unchanged.
            sSql = "update Historico..tmpEstoqueMes set quantidade = " +
            "cast((quantidade " + (Percentual < 0 ? "+" : "-") + " ((quantidade * " + (EvveTia.Extension.RoundDecimal(Percentual * (Percentual < 0 ? -1 : 1), 2)).ToString().Replace(",", ".") + ")" + (Percentual < 0 ? "+" : "-") + " 0.5)) as int) " +
                "where quantidade >1 and CodEmpresa =" + iEmpresa;
            // The comma-to-dot replacement keeps the percentage valid SQL when the current culture
            // writes decimals with a comma.
            DAL.ExecuteNonQuerySR(CommandSql.Select(sSql));

            // Casting quantities to whole units leaves the total near, not at, the target, so it
            // is summed again before the price pass.
            ValorBase = Convert.ToDouble(DAL.ExecuteScalar(CommandSql.Select("select SUM( Quantidade * Valor) from Historico..tmpEstoqueMes where CodEmpresa =" + iEmpresa)));
            lblMensagem.Text = " Valor Estoque Atual R$ " + ValorBase.ToString("F") + ". Convertendo para R$ " + ValorConvertido.ToString("F") + "  Processando .......";
            Application.DoEvents();
            // No 0.005 margin here; this pass aims at the target exactly, using four decimals
            // because prices carry cents.
            Percentual = Convert.ToDecimal((ValorConvertido / ValorBase - 1) * -1);
            // Example: with the total at 802 after the quantity pass and a target of 800,
            // Percentual is (800/802 - 1) * -1 ≈ 0.002494. Rounded to 0.0025, it cuts each price
            // by 0.25% before the cast to two decimals.
            sSql = "update Historico..tmpEstoqueMes set Valor = " +
            "cast((Valor " + (Percentual < 0 ? "+" : "-") + " ((Valor * " + (EvveTia.Extension.RoundDecimal(Percentual * (Percentual < 0 ? -1 : 1), 4)).ToString().Replace(",", ".") + "))) as numeric(18,2)) " +
                " where  CodEmpresa =" + iEmpresa;
            DAL.ExecuteNonQuerySR(CommandSql.Select(sSql));

            // The price cut can push small prices to zero or below, so the 0.10 floor is applied
            // again before the final sum.
            DAL.ExecuteNonQuerySR(CommandSql.Select("update Historico..tmpEstoqueMes set Valor = 0.10 WHERE CodEmpresa =" + iEmpresa + " AND VALOR <=0"));

            // This sum includes any rows just raised to the 0.10 floor, so DifValor below reflects
            // them.
            ValorBase = Convert.ToDouble(DAL.ExecuteScalar(CommandSql.Select("select SUM( Quantidade * Valor) from Historico..tmpEstoqueMes where CodEmpresa =" + iEmpresa)));
            lblMensagem.Text = " Valor Estoque Atual R$ " + ValorBase.ToString("F") + ". Convertendo para R$ " + ValorConvertido.ToString("F") + "  Processando .......";
            Application.DoEvents();

            // DifValor is whatever rounding left between target and total; positive means the
            // stock is still short of the target.
            double DifValor = (ValorConvertido - ValorBase);
            // A single-unit item is chosen first because adding the whole difference to its price
            // changes the total by exactly that amount. Its line value must exceed DifValor, so a
            // negative difference cannot drive the price below zero.
            string CodProduto = Convert.ToString(DAL.ExecuteScalar(CommandSql.Select("select TOP 1 tmpEstoqueMes.CodProduto from Historico..tmpEstoqueMes " +
                " WHERE (Quantidade * Valor) > " + DifValor.ToString("F").Replace(",", ".") + " AND Quantidade =1 ORDER BY (Quantidade * Valor) DESC  ")));
            // An empty CodProduto means no product met the conditions; the TOP 1 queries have no
            // company filter and rely on the work table holding only the current company.
            if (!String.IsNullOrEmpty(CodProduto))
            {
                // For a negative DifValor, ToString("F") already carries the minus sign, so no
                // operator is written; for example, -0.37 yields "Valor  -0.37". A positive value
                // gets an explicit "+".
                sSql = "update Historico..tmpEstoqueMes set Valor = cast((Valor " + (DifValor > 0 ? "+" : "") + " " + DifValor.ToString("F").Replace(",", ".") + ") as Numeric(18,2) ) " +
                        " where  CodEmpresa =" + iEmpresa + " AND CodProduto =" + CodProduto;
                DAL.ExecuteNonQuerySR(CommandSql.Select(sSql));
            }
            else
            {
                // With no single-unit item, the difference is spread over the item with the fewest
                // units; the new unit price is (line total + difference) / quantity, rounded to
                // cents, so a few cents of error can remain.
                CodProduto = Convert.ToString(DAL.ExecuteScalar(CommandSql.Select("select TOP 1 tmpEstoqueMes.CodProduto from Historico..tmpEstoqueMes " +
                        " WHERE (Quantidade * Valor) > " + DifValor.ToString("F").Replace(",", ".") + " ORDER BY Quantidade  ")));
                // If neither query finds a product, the residue stays and the final total differs
                // from the target by DifValor.
                if (!String.IsNullOrEmpty(CodProduto))
                {
                    // The whole difference is added to the line total before dividing. With
                    // quantity 3, unit price 5.00 and DifValor 0.10, the line goes from 15.00 to
                    // 15.10, and the unit price becomes 5.0333, stored as 5.03.
                    sSql = "update Historico..tmpEstoqueMes set Valor = cast(((Valor * Quantidade)  " + (DifValor > 0 ? "+" : "") + " " + DifValor.ToString("F").Replace(",", ".") + ")/Quantidade as Numeric(18,2) ) " +
                            " where  CodEmpresa =" + iEmpresa + " AND CodProduto =" + CodProduto;
                    DAL.ExecuteNonQuerySR(CommandSql.Select(sSql));
                }
            }
            // This is the total actually reached, and it is shown both in the progress text and in
            // the final message.
            ValorBase = Convert.ToDouble(DAL.ExecuteScalar(CommandSql.Select("select SUM( Quantidade * Valor) from Historico..tmpEstoqueMes where CodEmpresa =" + iEmpresa)));
            lblMensagem.Text = " Valor Estoque Atual R$ " + ValorBase.ToString("F") + ". Convertendo para R$ " + ValorConvertido.ToString("F") + " Maximo conseguido  Carregando Itens ....";
            Application.DoEvents();

            // The inner join on Produto drops work rows whose product has no Produto record, so
            // the grid can list fewer items than were summed.
            DataTable Dt = DAL.GetDataTable(CommandSql.Select("select tmpEstoqueMes.CodProduto,DescricaoProduto,Quantidade,Valor from Historico..tmpEstoqueMes " +
            "inner join DETNEW..Produto ON Produto.CodProduto = tmpEstoqueMes.CodProduto ORDER BY DescricaoProduto "));
            // Total is an expression column, so it follows Quantidade and Valor in the DataTable
            // without being stored.
            Dt.Columns.Add("Total", typeof(System.Decimal), "(Quantidade * Valor)");
            // Clearing DataSource first drops the previous run's table before the new one is
            // bound.
            gridConsulta.DataSource = null;
            gridConsulta.DataSource = Dt;

            lblMensagem.Text = " Valor Estoque Relatório R$ " + ValorBase.ToString("F") + ". Pronto";
            Application.DoEvents();

            Application.DoEvents();

		}

		/// <summary>
		/// Disposes the designer's component container, when one was created, before the base form
		/// cleans up its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		
		#region Windows Form Designer generated code
		
		// Variáveis Locais
		private DevExpress.XtraEditors.LookUpEdit cmbEmpresa;
        private System.Windows.Forms.Label lblEmpresa;
        private System.Windows.Forms.Label label1;
        public DevExpress.XtraEditors.DateEdit txtMes;
        private System.Windows.Forms.Label label2;
        public DevExpress.XtraEditors.TextEdit txtValor;
        /// <summary>
        /// The designer may leave this null, which is why Dispose checks it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
		
		
		/// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Janus.Windows.GridEX.GridEXLayout gridConsulta_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference gridConsulta_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEstoqueMes));
            Janus.Windows.Common.Layouts.JanusLayoutReference gridConsulta_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            this.cmbEmpresa = new DevExpress.XtraEditors.LookUpEdit();
            this.lblEmpresa = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtMes = new DevExpress.XtraEditors.DateEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txtValor = new DevExpress.XtraEditors.TextEdit();
            this.bar3 = new DevComponents.DotNetBar.Bar();
            this.btnGerar = new DevComponents.DotNetBar.ButtonItem();
            this.lblMensagem = new DevComponents.DotNetBar.LabelItem();
            this.gridConsulta = new Janus.Windows.GridEX.GridEX();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMes.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbEmpresa
            // 
            this.cmbEmpresa.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbEmpresa.EnterMoveNextControl = true;
            this.cmbEmpresa.Location = new System.Drawing.Point(105, 47);
            this.cmbEmpresa.Name = "cmbEmpresa";
            this.cmbEmpresa.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.cmbEmpresa.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbEmpresa.Properties.Appearance.Options.UseBackColor = true;
            this.cmbEmpresa.Properties.Appearance.Options.UseForeColor = true;
            this.cmbEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbEmpresa.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodEmpresa", "Código", 40, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NomeFant", 100, "Nome Fantasia")});
            this.cmbEmpresa.Properties.DropDownRows = 4;
            this.cmbEmpresa.Properties.NullText = "";
            this.cmbEmpresa.Properties.PopupFormMinSize = new System.Drawing.Size(40, 40);
            this.cmbEmpresa.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.LiveResize;
            this.cmbEmpresa.Properties.PopupSizeable = false;
            this.cmbEmpresa.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.cmbEmpresa.Properties.ShowPopupShadow = false;
            this.cmbEmpresa.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbEmpresa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbEmpresa.Size = new System.Drawing.Size(339, 20);
            this.cmbEmpresa.TabIndex = 10011;
            this.cmbEmpresa.Tag = "NO";
            // 
            // lblEmpresa
            // 
            this.lblEmpresa.BackColor = System.Drawing.Color.Transparent;
            this.lblEmpresa.Location = new System.Drawing.Point(13, 50);
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.Size = new System.Drawing.Size(52, 21);
            this.lblEmpresa.TabIndex = 10012;
            this.lblEmpresa.Text = "Empresa";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(13, 81);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 21);
            this.label1.TabIndex = 10013;
            this.label1.Text = "Mes Referencia";
            // 
            // txtMes
            // 
            this.txtMes.EditValue = null;
            this.txtMes.EnterMoveNextControl = true;
            this.txtMes.Location = new System.Drawing.Point(105, 78);
            this.txtMes.Name = "txtMes";
            this.txtMes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtMes.Properties.Mask.IgnoreMaskBlank = false;
            this.txtMes.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.txtMes.Properties.Mask.ShowPlaceHolders = false;
            this.txtMes.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.txtMes.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.txtMes.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtMes.Size = new System.Drawing.Size(123, 20);
            this.txtMes.TabIndex = 10014;
            this.txtMes.Tag = "DO";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(13, 114);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 21);
            this.label2.TabIndex = 10015;
            this.label2.Text = "Valor";
            // 
            // txtValor
            // 
            this.txtValor.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtValor.EditValue = "0";
            this.txtValor.EnterMoveNextControl = true;
            this.txtValor.Location = new System.Drawing.Point(105, 111);
            this.txtValor.Name = "txtValor";
            this.txtValor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtValor.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtValor.Properties.Appearance.Options.UseBackColor = true;
            this.txtValor.Properties.Appearance.Options.UseForeColor = true;
            this.txtValor.Properties.Appearance.Options.UseTextOptions = true;
            this.txtValor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtValor.Properties.Mask.EditMask = "f2";
            this.txtValor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtValor.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtValor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtValor.Size = new System.Drawing.Size(123, 20);
            this.txtValor.TabIndex = 10016;
            // 
            // bar3
            // 
            this.bar3.AccessibleDescription = "Navigation (bar3)";
            this.bar3.AccessibleName = "Navigation";
            this.bar3.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.bar3.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar3.DockLine = 1;
            this.bar3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnGerar,
            this.lblMensagem});
            this.bar3.Location = new System.Drawing.Point(0, 0);
            this.bar3.Name = "bar3";
            this.bar3.Size = new System.Drawing.Size(703, 41);
            this.bar3.Stretch = true;
            this.bar3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar3.TabIndex = 10017;
            this.bar3.TabStop = false;
            this.bar3.Text = "Navigation";
            // 
            // btnGerar
            // 
            this.btnGerar.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnGerar.Image = global::Soldaren.Properties.Resources.cofiguracao32_32;
            this.btnGerar.Name = "btnGerar";
            this.btnGerar.Text = "Gerar";
            this.btnGerar.Click += new System.EventHandler(this.btnGerar_Click);
            // 
            // lblMensagem
            // 
            this.lblMensagem.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // gridConsulta
            // 
            this.gridConsulta.AlternatingColors = true;
            this.gridConsulta.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.gridConsulta.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionalOperator;
            this.gridConsulta.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.gridConsulta.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridConsulta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridConsulta.GridLines = Janus.Windows.GridEX.GridLines.Horizontal;
            this.gridConsulta.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.gridConsulta.GroupByBoxVisible = false;
            this.gridConsulta.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.Border;
            this.gridConsulta.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.UseControlStyle;
            this.gridConsulta.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            gridConsulta_Layout_0.Description = "tes";
            gridConsulta_Layout_0.IsCurrentLayout = true;
            gridConsulta_Layout_0.Key = "Grid1";
            gridConsulta_Layout_0_Reference_0.Instance = resources.GetObject("gridConsulta_Layout_0_Reference_0.Instance");
            gridConsulta_Layout_0_Reference_1.Instance = resources.GetObject("gridConsulta_Layout_0_Reference_1.Instance");
            gridConsulta_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            gridConsulta_Layout_0_Reference_0,
            gridConsulta_Layout_0_Reference_1});
            gridConsulta_Layout_0.LayoutString = resources.GetString("gridConsulta_Layout_0.LayoutString");
            this.gridConsulta.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridConsulta_Layout_0});
            this.gridConsulta.Location = new System.Drawing.Point(0, 138);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridConsulta.ScrollBars = Janus.Windows.GridEX.ScrollBars.Both;
            this.gridConsulta.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridConsulta.SelectedFormatStyle.BackgroundImage")));
            this.gridConsulta.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.CenterAlign;
            this.gridConsulta.SelectedFormatStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.gridConsulta.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridConsulta.SelectedInactiveFormatStyle.BackgroundImage")));
            this.gridConsulta.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.CenterAlign;
            this.gridConsulta.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.gridConsulta.Size = new System.Drawing.Size(703, 466);
            this.gridConsulta.TabIndex = 10030;
            this.gridConsulta.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridConsulta.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFreeze;
            this.gridConsulta.UseGroupRowSelector = true;
            this.gridConsulta.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // FrmEstoqueMes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(703, 616);
            this.Controls.Add(this.gridConsulta);
            this.Controls.Add(this.bar3);
            this.Controls.Add(this.txtValor);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtMes);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbEmpresa);
            this.Controls.Add(this.lblEmpresa);
            this.Name = "FrmEstoqueMes";
            this.Text = "FrmEstoqueMes";
            this.Load += new System.EventHandler(this.FrmEstoqueMes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMes.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// This toolbar holds the Gerar button and the message label, and is docked at the top of
        /// the form.
        /// </summary>
        private Bar bar3;
        /// <summary>
        /// Its Click event is wired to btnGerar_Click in InitializeComponent.
        /// </summary>
        private ButtonItem btnGerar;
        /// <summary>
        /// It receives the DataTable with the computed Total column after each run.
        /// </summary>
        public Janus.Windows.GridEX.GridEX gridConsulta;
        /// <summary>
        /// It shows the running stock total after each pass, then the final value.
        /// </summary>
        private LabelItem lblMensagem;
	}
}
