/*
 * A form that lists customer rows for a date range and, under them, the items of the selected
 * customer, with actions to open the customer record or build a pre-sale from that row. Atualizar
 * fills both sources from one BuscarLista call: the customer table goes to dgUsoContinuo, and the
 * item table is kept in DtItens. dgUsoContinuo_SelectionChanged then filters DtItens into
 * dgProdutos. The two actions read the selected row's cells by position and pass the customer
 * through the shared Geral.CliAtual before calling into forms opened via Geral.AbrirForm.
 * Atualizar has to run before selection filtering, or there is no item table to filter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using EvveTia.Classes.Geral;
using DevExpress.XtraEditors;
using Janus.Windows.GridEX;


namespace Balcao.Televendas
{
    public class FrmPosVendas : DevExpress.XtraEditors.XtraForm
    {
        public FrmPosVendas()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Holds the item table from the most recent Atualizar call. It starts with no columns, so
        /// the CodPessoa filter in the selection handler throws until a load has happened, and that
        /// handler's catch absorbs the error.
        /// </summary>
        System.Data.DataTable DtItens = new DataTable();
        /// <summary>
        /// Both dates start at today before the first load, so the initial list covers a single
        /// day.
        /// </summary>
        private void FrmTransferencia_Load(object sender, EventArgs e)
        {
            dtDataIni.Value = DateTime.Now;
            dtData.Value = DateTime.Now;
            // Setting each picker above raises ValueChanged, which also calls Atualizar, so
            // opening the form may load the list up to three times.
            Atualizar();
        }

        private void Atualizar()
        {
            // Clearing the source first rebinds the grid to the new table.
            dgUsoContinuo.DataSource = null;
            System.Data.DataTable tbl;
            // The customer list comes back through the out table and the per-item table as the
            // return value; both must come from the same call so the item filter matches the
            // listed customers.
            DtItens = EvveTia.Classes.Geral.PesUsoContinuo.BuscarLista(dtDataIni.Value, dtData.Value, out tbl);
            // dgProdutos is not rebound here, so it keeps showing a view over the previous item
            // table until the selection changes again.
            dgUsoContinuo.DataSource = tbl;
        }

        private void tolAtualizar_Click(object sender, EventArgs e)
        {
            Atualizar();
        }

        /// <summary>
        /// Both date pickers share this handler, so changing either end of the range reloads the
        /// list.
        /// </summary>
        private void dtData_ValueChanged(object sender, EventArgs e)
        {
            Atualizar();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (dgUsoContinuo.CurrentRow == null)
                return;

            // Column 0 of the customer grid holds the person code; the selection filter and the
            // pre-sale use it too.
            int codPessoa = Convert.ToInt32(dgUsoContinuo.CurrentRow.Cells[0].Value);
            // The customer form reads the current customer from this shared field, so it is set
            // before the form opens.
            Geral.CliAtual = Pessoa.Buscar(codPessoa);
            // If AbrirForm returns null, Geral.CliAtual has already been replaced but no form is
            // shown.
            Form frm = Geral.AbrirForm("Balcao.FrmCadPessoa");
            if (frm != null)
            {
                // Giving the form this form's MDI parent opens it in the same container rather
                // than as a separate top-level window.
                frm.MdiParent = this.MdiParent;
                frm.Show();
                ((global::Balcao.FrmCadPessoa)frm).DetalharCliAtu();
            }
        }

        private void dgUsoContinuo_SelectionChanged(object sender, EventArgs e)
        {
            if (dgUsoContinuo.CurrentRow == null)
                return;
            try
            {
                // Only the product rows for the selected customer, sorted by description, from the
                // items table loaded by Atualizar. Any error here is swallowed and the items grid
                // keeps its previous contents.
                System.Data.DataView view = new System.Data.DataView(DtItens, "CodPessoa = " + dgUsoContinuo.CurrentRow.Cells[0].Value, "DescricaoProduto", System.Data.DataViewRowState.OriginalRows);
                // For a person code of 42 the view above uses the filter "CodPessoa = 42".
                // OriginalRows includes unchanged and deleted rows in their original version and
                // leaves out rows added since the last AcceptChanges.
                dgProdutos.DataSource = view;
            }
            catch
            {

            }
        }

        private void tolPrevenda_Click(object sender, EventArgs e)
        {
            if (dgUsoContinuo.CurrentRow == null)
                return;

            // The main sales form has to be open before the pre-sale is built, because the steps
            // below reach it through the open-screens table.
            Form frm = Geral.AbrirForm("Balcao.FrmPreVenda");
            // When AbrirForm returns null, nothing below runs and no pre-sale is started.
            if (frm != null)
            {
                frm.MdiParent = this.MdiParent;
                frm.Show();
                // gerar prevenda.
                int codPessoa = Convert.ToInt32(dgUsoContinuo.CurrentRow.Cells[0].Value); // pega a pessoa da linha.
                // Abre uma venda vazia.
                ((FrmPreVenda)Geral.TelasAbertas["Balcao.FrmPreVenda"]).NovaVenda();

                //Carrega a pessoa na venda.
                Geral.CliAtual = Pessoa.Buscar(codPessoa);
                ((FrmPreVenda)Geral.TelasAbertas["Balcao.FrmPreVenda"]).DetalharCliAtu();

                // pega os itens e adiciona na venda.
                int codvendedor = Convert.ToInt32(dgUsoContinuo.CurrentRow.Cells[6].Value);
                // Prefixing "0" makes an empty or null cell parse as zero instead of throwing; a
                // non-numeric value still throws.
                long codVenda = Convert.ToInt64(("0" + dgUsoContinuo.CurrentRow.Cells[5].Value));
                // A cell holding 15 becomes "015" and parses to 15. An empty cell becomes "0", so
                // the row takes the item-by-item branch below.
                int codPreVenda = Convert.ToInt32("0" + dgUsoContinuo.CurrentRow.Cells[7].Value);

                // A row linked to a pre-sale re-bills that earlier sale by its sale code.
                // Otherwise each product in the items grid is added again.
                if (codPreVenda > 0)
                {
                    ((FrmPreVenda)Geral.TelasAbertas["Balcao.FrmPreVenda"]).RefaturarVenda(codVenda.ToString());

                }
                else
                {

                    // Reads the items grid as displayed, which holds the products of the row last
                    // selected and any grid filter the user applied.
                    GridEXRow[] linhas = dgProdutos.GetRows();
                    // Column 0 of each item row is passed as the product code text, and every item
                    // gets the vendor code read from column 6 of the customer row.
                    foreach (GridEXRow lin in linhas)
                    {
                        // If this cell holds a fractional number, Convert.ToInt32 rounds to the
                        // nearest even integer, so 2.5 adds two items and 3.5 adds four.
                        int Qtd = Convert.ToInt32(lin.Cells[3].Value);
                        // AdicionarItem takes no quantity, so a quantity of 3 means three calls;
                        // zero or negative adds nothing.
                        for (int nCont = 0; nCont < Qtd; nCont++)
                        {
                            ((FrmPreVenda)Geral.TelasAbertas["Balcao.FrmPreVenda"]).AdicionarItem(codvendedor, Convert.ToString(lin.Cells[0].Value));
                        }
                    }
                }
            }
        }
        #region Windows Form FrmPosVendas
        /// <summary>
        /// Start of the period, paired with dtData as its end. Both feed BuscarLista in that order.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtDataIni;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Its cells are read by position: 0 is the person code, 5 the sale code, 6 the vendor code
        /// and 7 the pre-sale code. The column order comes from the layout string loaded in
        /// InitializeComponent.
        /// </summary>
        public Janus.Windows.GridEX.GridEX dgUsoContinuo;
        public DevComponents.DotNetBar.PanelEx panelEx14;
        private System.Windows.Forms.Panel panel2;
        public DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.Bar barMenu;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        /// <summary>
        /// Despite its name, this button refreshes the list through tolAtualizar_Click.
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem tolExcluir;
        private DevComponents.DotNetBar.ButtonItem tolPrevenda;
        /// <summary>
        /// Opens the customer record through toolStripButton2_Click.
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem btnTransf;
        private DevComponents.DotNetBar.ButtonItem btnSair;
        /// <summary>
        /// Shows the filtered item view. Column 0 is read as the product code and column 3 as the
        /// quantity when a pre-sale is built.
        /// </summary>
        public Janus.Windows.GridEX.GridEX dgProdutos;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;
        private DevComponents.DotNetBar.LabelItem labelItem3;
        private DevComponents.DotNetBar.LabelItem labelItem4;
        private System.Windows.Forms.DateTimePicker dtData;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem3;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here and only the
            // base disposal runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region InitializeComponent
        /// <summary>
        /// The grid columns come from layout strings and images stored in the form's resources.
        /// Changing those layouts shifts the cell positions the event handlers read.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dgUsoContinuo_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference dgUsoContinuo_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference dgUsoContinuo_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            Janus.Windows.GridEX.GridEXLayout dgProdutos_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference dgProdutos_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference dgProdutos_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPosVendas));
            this.dtDataIni = new System.Windows.Forms.DateTimePicker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgUsoContinuo = new Janus.Windows.GridEX.GridEX();
            this.panelEx14 = new DevComponents.DotNetBar.PanelEx();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgProdutos = new Janus.Windows.GridEX.GridEX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.barMenu = new DevComponents.DotNetBar.Bar();
            this.dtData = new System.Windows.Forms.DateTimePicker();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.tolPrevenda = new DevComponents.DotNetBar.ButtonItem();
            this.btnTransf = new DevComponents.DotNetBar.ButtonItem();
            this.btnSair = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
            this.labelItem4 = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItem3 = new DevComponents.DotNetBar.ControlContainerItem();
            this.tolExcluir = new DevComponents.DotNetBar.ButtonItem();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgUsoContinuo)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barMenu)).BeginInit();
            this.barMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtDataIni
            // 
            this.dtDataIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDataIni.Location = new System.Drawing.Point(578, 24);
            this.dtDataIni.Name = "dtDataIni";
            this.dtDataIni.Size = new System.Drawing.Size(145, 23);
            this.dtDataIni.TabIndex = 21;
            this.dtDataIni.ValueChanged += new System.EventHandler(this.dtData_ValueChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgUsoContinuo);
            this.panel1.Controls.Add(this.panelEx14);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 73);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1004, 338);
            this.panel1.TabIndex = 47;
            // 
            // dgUsoContinuo
            // 
            this.dgUsoContinuo.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dgUsoContinuo.AlternatingColors = true;
            this.dgUsoContinuo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.dgUsoContinuo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgUsoContinuo.DynamicFiltering = true;
            this.dgUsoContinuo.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnter;
            this.dgUsoContinuo.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dgUsoContinuo.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.dgUsoContinuo.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dgUsoContinuo.FocusStyle = Janus.Windows.GridEX.FocusStyle.Alternate;
            this.dgUsoContinuo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.dgUsoContinuo.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.dgUsoContinuo.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dgUsoContinuo.GroupByBoxVisible = false;
            this.dgUsoContinuo.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.Plus;
            this.dgUsoContinuo.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.WithoutSeparator;
            this.dgUsoContinuo.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            dgUsoContinuo_Layout_0.Description = "tes";
            dgUsoContinuo_Layout_0.IsCurrentLayout = true;
            dgUsoContinuo_Layout_0.Key = "Grid1";
            dgUsoContinuo_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("dgUsoContinuo_Layout_0_Reference_0.Instance")));
            dgUsoContinuo_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("dgUsoContinuo_Layout_0_Reference_1.Instance")));
            dgUsoContinuo_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            dgUsoContinuo_Layout_0_Reference_0,
            dgUsoContinuo_Layout_0_Reference_1});
            dgUsoContinuo_Layout_0.LayoutString = resources.GetString("dgUsoContinuo_Layout_0.LayoutString");
            this.dgUsoContinuo.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            dgUsoContinuo_Layout_0});
            this.dgUsoContinuo.Location = new System.Drawing.Point(0, 23);
            this.dgUsoContinuo.Name = "dgUsoContinuo";
            this.dgUsoContinuo.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgUsoContinuo.ScrollBars = Janus.Windows.GridEX.ScrollBars.Both;
            this.dgUsoContinuo.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgUsoContinuo.SelectedFormatStyle.BackgroundImage")));
            this.dgUsoContinuo.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Tile;
            this.dgUsoContinuo.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.dgUsoContinuo.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgUsoContinuo.SelectedInactiveFormatStyle.BackgroundImage")));
            this.dgUsoContinuo.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Tile;
            this.dgUsoContinuo.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.dgUsoContinuo.Size = new System.Drawing.Size(1004, 315);
            this.dgUsoContinuo.TabIndex = 316;
            this.dgUsoContinuo.TableHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgUsoContinuo.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dgUsoContinuo.UseGroupRowSelector = true;
            this.dgUsoContinuo.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dgUsoContinuo.SelectionChanged += new System.EventHandler(this.dgUsoContinuo_SelectionChanged);
            // 
            // panelEx14
            // 
            this.panelEx14.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx14.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx14.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx14.Location = new System.Drawing.Point(0, 0);
            this.panelEx14.Name = "panelEx14";
            this.panelEx14.Size = new System.Drawing.Size(1004, 23);
            this.panelEx14.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx14.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx14.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx14.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx14.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx14.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.panelEx14.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx14.Style.GradientAngle = 90;
            this.panelEx14.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx14.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelEx14.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelEx14.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelEx14.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.panelEx14.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx14.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.panelEx14.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this.panelEx14.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.panelEx14.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.panelEx14.TabIndex = 322;
            this.panelEx14.Text = "Controle de Tarefas";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgProdutos);
            this.panel2.Controls.Add(this.panelEx2);
            this.panel2.Location = new System.Drawing.Point(3, 413);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1000, 197);
            this.panel2.TabIndex = 48;
            // 
            // dgProdutos
            // 
            this.dgProdutos.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dgProdutos.AlternatingColors = true;
            this.dgProdutos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.dgProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgProdutos.DynamicFiltering = true;
            this.dgProdutos.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnter;
            this.dgProdutos.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dgProdutos.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.dgProdutos.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dgProdutos.FocusStyle = Janus.Windows.GridEX.FocusStyle.Alternate;
            this.dgProdutos.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.dgProdutos.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.dgProdutos.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dgProdutos.GroupByBoxVisible = false;
            this.dgProdutos.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.Plus;
            this.dgProdutos.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.WithoutSeparator;
            this.dgProdutos.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            dgProdutos_Layout_0.Description = "tes";
            dgProdutos_Layout_0.IsCurrentLayout = true;
            dgProdutos_Layout_0.Key = "Grid1";
            dgProdutos_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("dgProdutos_Layout_0_Reference_0.Instance")));
            dgProdutos_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("dgProdutos_Layout_0_Reference_1.Instance")));
            dgProdutos_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            dgProdutos_Layout_0_Reference_0,
            dgProdutos_Layout_0_Reference_1});
            dgProdutos_Layout_0.LayoutString = resources.GetString("dgProdutos_Layout_0.LayoutString");
            this.dgProdutos.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            dgProdutos_Layout_0});
            this.dgProdutos.Location = new System.Drawing.Point(0, 23);
            this.dgProdutos.Name = "dgProdutos";
            this.dgProdutos.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgProdutos.ScrollBars = Janus.Windows.GridEX.ScrollBars.Both;
            this.dgProdutos.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgProdutos.SelectedFormatStyle.BackgroundImage")));
            this.dgProdutos.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Tile;
            this.dgProdutos.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.dgProdutos.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgProdutos.SelectedInactiveFormatStyle.BackgroundImage")));
            this.dgProdutos.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Tile;
            this.dgProdutos.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.dgProdutos.Size = new System.Drawing.Size(1000, 174);
            this.dgProdutos.TabIndex = 324;
            this.dgProdutos.TableHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgProdutos.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dgProdutos.UseGroupRowSelector = true;
            this.dgProdutos.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1000, 23);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelEx2.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelEx2.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelEx2.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.panelEx2.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.panelEx2.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this.panelEx2.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.panelEx2.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.panelEx2.TabIndex = 323;
            this.panelEx2.Text = "Itens";
            // 
            // barMenu
            // 
            this.barMenu.AccessibleDescription = "Navigation (bar3)";
            this.barMenu.AccessibleName = "Navigation";
            this.barMenu.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.barMenu.Controls.Add(this.dtDataIni);
            this.barMenu.Controls.Add(this.dtData);
            this.barMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.barMenu.DockLine = 1;
            this.barMenu.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.barMenu.IsMaximized = false;
            this.barMenu.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.tolPrevenda,
            this.btnTransf,
            this.btnSair,
            this.labelItem3,
            this.labelItem2,
            this.controlContainerItem2,
            this.labelItem4,
            this.controlContainerItem3,
            this.tolExcluir});
            this.barMenu.Location = new System.Drawing.Point(0, 0);
            this.barMenu.Name = "barMenu";
            this.barMenu.Size = new System.Drawing.Size(1004, 73);
            this.barMenu.Stretch = true;
            this.barMenu.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barMenu.TabIndex = 373;
            this.barMenu.TabStop = false;
            this.barMenu.Text = "Navigation";
            // 
            // dtData
            // 
            this.dtData.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtData.Location = new System.Drawing.Point(746, 24);
            this.dtData.Name = "dtData";
            this.dtData.Size = new System.Drawing.Size(145, 23);
            this.dtData.TabIndex = 22;
            this.dtData.ValueChanged += new System.EventHandler(this.dtData_ValueChanged);
            // 
            // labelItem1
            // 
            this.labelItem1.BeginGroup = true;
            this.labelItem1.Name = "labelItem1";
            // 
            // tolPrevenda
            // 
            this.tolPrevenda.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tolPrevenda.Image = global::Balcao.Properties.Resources.calcular;
            this.tolPrevenda.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.tolPrevenda.Name = "tolPrevenda";
            this.tolPrevenda.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F7);
            this.tolPrevenda.Text = "(F7) Gerar Prevenda";
            this.tolPrevenda.Click += new System.EventHandler(this.tolPrevenda_Click);
            // 
            // btnTransf
            // 
            this.btnTransf.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTransf.Image = global::Balcao.Properties.Resources.Pessoa1;
            this.btnTransf.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnTransf.Name = "btnTransf";
            this.btnTransf.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F11);
            this.btnTransf.Text = "(F11) Cad. Cliente";
            this.btnTransf.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // btnSair
            // 
            this.btnSair.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSair.Image = global::Balcao.Properties.Resources.Log_Off;
            this.btnSair.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSair.Name = "btnSair";
            this.btnSair.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F12);
            this.btnSair.Text = "(F12) Sair";
            this.btnSair.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // labelItem3
            // 
            this.labelItem3.Name = "labelItem3";
            this.labelItem3.Text = "                                                                             ";
            // 
            // labelItem2
            // 
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Text = "Periodo";
            // 
            // controlContainerItem2
            // 
            this.controlContainerItem2.AllowItemResize = false;
            this.controlContainerItem2.Control = this.dtDataIni;
            this.controlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem2.Name = "controlContainerItem2";
            // 
            // labelItem4
            // 
            this.labelItem4.Name = "labelItem4";
            this.labelItem4.Text = "ate";
            // 
            // controlContainerItem3
            // 
            this.controlContainerItem3.AllowItemResize = false;
            this.controlContainerItem3.Control = this.dtData;
            this.controlContainerItem3.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem3.Name = "controlContainerItem3";
            // 
            // tolExcluir
            // 
            this.tolExcluir.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tolExcluir.Image = global::Balcao.Properties.Resources.Symbol_RefreshVST;
            this.tolExcluir.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.tolExcluir.Name = "tolExcluir";
            this.tolExcluir.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F3);
            this.tolExcluir.Text = "(F5) Atualizar";
            this.tolExcluir.Click += new System.EventHandler(this.tolAtualizar_Click);
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // FrmPosVendas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 616);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.barMenu);
            this.Controls.Add(this.panel2);
            this.DoubleBuffered = true;
            this.Name = "FrmPosVendas";
            this.Text = "Pos Venda";
            this.Load += new System.EventHandler(this.FrmTransferencia_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgUsoContinuo)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barMenu)).EndInit();
            this.barMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
#endregion
