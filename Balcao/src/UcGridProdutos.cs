/*
 * Shows the shared price list in a DevExpress grid, filters it from search text, and drives the
 * pre-sale form's similar-products grid and product search box. ConsultaListaPreco builds
 * SourceCopia from Strutura.LstListaPrecos and binds it to the grid. AtualizarListaPrecos reloads
 * the shared list off the UI thread, once at construction and again on every timer tick. The
 * focusedRowChanged flag gates the focused-row handler, so similar products load on clicks and
 * arrow-key releases. The key and mouse handlers call into FrmPreVenda.Instancia, so that form
 * must be usable whenever this grid gets input.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using EvveTia.Classes.Config;
using EvveTia.Classes.Produtos;
using SelroVia;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using SelroVia._ClassesUtil;

namespace Balcao
{
    public class UcGridProdutos : UserControl
    {
        #region "VARIÁVEIS"
        /// <summary>
        /// Holds the single control that Instancia builds lazily. Fechar sets it back to null.
        /// </summary>
        public static UcGridProdutos _instancia;
        /// <summary>
        /// This flag is checked first by dgvListaProduto_FocusedRowChanged. Click and KeyUp set it
        /// to true, and Click and an arrow KeyDown clear it.
        /// </summary>
        private bool focusedRowChanged = false;
        #region VARIÁVEIS GRIDVIEW
        public DevExpress.XtraGrid.GridControl dgcListaProduto;
        public DevExpress.XtraGrid.Views.Grid.GridView dgvListaProduto;
        private GridColumn colDescricao;
        private GridColumn colFabricante;
        private GridColumn colEstoque;
        private GridColumn colPrecoVenda;
        private GridColumn colPrecoMaximo;
        private GridColumn colPercentualDesconto;
        private GridColumn colCodProduto;
        private GridColumn colPromocao;
        private GridColumn colPbm;
        #endregion
        private System.Windows.Forms.BindingSource produtoGeralBindingSource;
        private System.Windows.Forms.Timer tmBuscaProduto;
        private GridColumn colProdutoControlado;
        /// <summary>
        /// This is either the same list object as Strutura.LstListaPrecos or a new list that
        /// FindAll or ToList builds from it, so filtering never changes the master list.
        /// </summary>
        private List<ProdutoGeral> SourceCopia = new List<ProdutoGeral>();
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// The constructor is private, so Instancia is the only way to build the control.
        /// </summary>
        private UcGridProdutos()
        {
            InitializeComponent();
            // The reload starts after InitializeComponent, so dgcListaProduto already exists when
            // its refresh runs. The task is discarded, so the constructor does not wait for the
            // load.
            _ = AtualizarListaPrecos();
            // 300,000 ms is 5 minutes. This overrides the 1000 ms set in InitializeComponent.
            tmBuscaProduto.Interval = 300_000;
            tmBuscaProduto.Enabled = true;
        }

        public static UcGridProdutos Instancia
        {
            get
            {
                if(_instancia is object) return _instancia;

                // Reached on the first access, and again on the first access after Fechar.
                _instancia = new UcGridProdutos();
                return _instancia;
            }
        }
        /// <summary>
        /// The shared instance is cleared before disposal, so Instancia builds a new control
        /// instead of returning a disposed one.
        /// </summary>
        public void Fechar()
        {
            _instancia = null;
            Dispose(true);
        }
        /// <summary>
        /// Binds the result directly to dgcListaProduto, which replaces the binding source that
        /// CarregarSource set. Any exception is shown in a message box and is not rethrown.
        /// </summary>
        public void ConsultaListaPreco(string texto = null, int codPrincipioAtivo = 0)
        {
            try
            {
                // A previous filter leaves SourceCopia shorter than the master list, so it is
                // reset to the full price list here. Every search below therefore starts from all
                // products, not from the last result.
                if (SourceCopia.Count==0 | SourceCopia.Count < Strutura.LstListaPrecos.Count)
                {
                    SourceCopia = Strutura.LstListaPrecos;
                }
                // If the master list is empty, there is nothing to filter and the grid keeps what
                // it shows.
                if (SourceCopia.Count == 0) return;

                //Lista de semelhantes procura pelo codigo do principio ativo
                if (codPrincipioAtivo > 0)
                {
                    // Searches for similar products ignore texto and filter the full list by
                    // active-ingredient code. An empty result returns early and keeps the current
                    // grid contents.
                    SourceCopia = Strutura.LstListaPrecos.Where(l => l.BProdPrincipioAtivo.CodPrincipioAtivo == codPrincipioAtivo).ToList();
                    if (SourceCopia.Count==0) return;
                    dgcListaProduto.DataSource = SourceCopia;
                    dgvListaProduto.BestFitColumns();
                    return;
                }
                // Null text becomes empty, and empty text goes to the branch that shows the whole
                // list.
                texto = texto ?? string.Empty;
                string strCriterio = texto.ToUpper();
                if (texto.Length > 0)
                {
                    // Text that IsNumeric rejects is matched against the description. All other
                    // text is treated as a code.
                    if (!texto.IsNumeric())
                    {
                        // A "%" anywhere switches from a prefix match to a contains match with the
                        // "%" removed. For example, "%AMOX" matches any description containing
                        // "AMOX". Both sides are upper-cased, so case is ignored.
                        SourceCopia = texto.Contains("%")
                        ? SourceCopia.FindAll(l => l.DescricaoProduto.ToUpper().Contains(strCriterio.Replace("%", "")))
                        : SourceCopia.FindAll(l => l.DescricaoProduto.ToUpper().StartsWith(strCriterio));
                    }
                    else
                    {
                        // Numbers shorter than 8 digits are treated as a product-code prefix and
                        // need at least 2 digits. A single digit leaves the list unchanged.
                        // Numbers of 8 or more digits are searched as a barcode prefix.
                        if (texto.Length < 8)
                        {
                            if (texto.Length >= 2)
                            {
                                // For "12", products whose code starts with 12, such as 12, 120 or
                                // 1234, are kept. This search starts from the master list, not
                                // from SourceCopia.
                                SourceCopia = Strutura.LstListaPrecos.Where(l => l.BProduto.CodProduto.ToString().StartsWith(strCriterio)).ToList();
                            }
                        }
                        else
                        {
                            if (texto.Length >= 3)
                            {
                                // For example, "7891234" has 7 digits and is searched as a product
                                // code, while "78912345" has 8 digits and is searched as a barcode
                                // prefix.
                                SourceCopia = Strutura.LstListaPrecos.Where(l => l.BProduto.CodBarra.StartsWith(strCriterio)).ToList();
                                // If no barcode starts with the text, the full text is looked up
                                // through ProdCodBarra. A CodProduto of 0 or less means no match,
                                // and the empty list is shown.
                                if (SourceCopia.Count <= 0)
                                {
                                    ProdCodBarra pc = ProdCodBarra.Buscar(texto);
                                    if (pc.CodProduto > 0)
                                        SourceCopia = Strutura.LstListaPrecos.Where(l => l.BProduto.CodProduto == pc.CodProduto).ToList();
                                }
                            }
                        }
                    }
                    dgcListaProduto.DataSource = SourceCopia;
                    dgvListaProduto.BestFitColumns();
                }
                else
                {
                    SourceCopia = Strutura.LstListaPrecos;
                    dgcListaProduto.DataSource = SourceCopia;
                    dgvListaProduto.BestFitColumns();
                }
            }
            catch (Exception ex)
            {
                Mbox.Show("Erro " + ex.Message, MboxImg.Erro, MboxTamanho.Medio, MboxRedimensionar.AjustarTextoDaTela);
            }
        }
        /// <summary>
        /// The list is reloaded on a pool thread. When called from the UI thread, the code after
        /// await resumes there, so the grid refresh runs on the UI thread.
        /// </summary>
        private async Task AtualizarListaPrecos()
        {
            await Task.Run(Strutura.AtualizarListaPrecos);
            dgcListaProduto.RefreshDataSource();

        }
        private void CarregarSource()
        {
            // Called at Load to bind the master list through the binding source.
            produtoGeralBindingSource.DataSource = Strutura.LstListaPrecos;
            dgvListaProduto.BestFitColumns();
        }

        private void UcGridProdutos_Load(object sender, EventArgs e)
        {
            CarregarSource();
        }
        /// <summary>
        /// Sets the flag only around this direct call, so a mouse click always refreshes similar
        /// products.
        /// </summary>
        private void dgvListaProduto_Click(object sender, EventArgs e)
        {
            focusedRowChanged = true;
            dgvListaProduto_FocusedRowChanged(dgvListaProduto, null);
            focusedRowChanged = false;
        }
        private void dgcListaProduto_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var rowHandle = dgvListaProduto.FocusedRowHandle;
                // int.MinValue is the grid's invalid row handle. With no focused row, no menu is
                // shown.
                if (rowHandle == int.MinValue)
                    return;
                // The popup menu belongs to the pre-sale form and opens at the cursor's current
                // screen position.
                FrmPreVenda.Instancia.mnrOpcoesProduto.ShowPopup(new Point(Control.MousePosition.X, Control.MousePosition.Y));
            }
        }

        /// <summary>
        /// An arrow KeyDown clears the flag, so the grid's own FocusedRowChanged is ignored while
        /// the key is held and repeating. KeyUp then loads similar products once, for the row where
        /// the cursor stops.
        /// </summary>
        private void dgvListaProduto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                if (focusedRowChanged)
                {
                    focusedRowChanged = false;
                }
            }
            // Places the focused product's code in the pre-sale search box, then replays Enter and
            // Escape on it. With no row, the box receives null.
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                ProdutoGeral selected = dgvListaProduto.GetRow(dgvListaProduto.FocusedRowHandle) as ProdutoGeral;
                FrmPreVenda.Instancia.txtPesquisaProduto.EditValue = selected?.BProduto.CodProduto;
                // Both key presses go straight to the form's KeyPress handler and not through
                // window messages.
                FrmPreVenda.Instancia.txtPesquisaProduto_KeyPress(FrmPreVenda.Instancia.txtPesquisaProduto, new KeyPressEventArgs(Convert.ToChar(Keys.Enter)));
                FrmPreVenda.Instancia.txtPesquisaProduto_KeyPress(FrmPreVenda.Instancia.txtPesquisaProduto, new KeyPressEventArgs(Convert.ToChar(Keys.Escape)));
            }
            else if (e.KeyCode == Keys.Right)
            {
                // The right arrow moves to the similar-products grid, and the key press is
                // suppressed so the grid does not also act on it.
                FrmPreVenda.Instancia.SelecionarGridSemelhantes();
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // The key goes to the search box's handler, then focus returns to the search box.
                FrmPreVenda.Instancia.txtPesquisaProduto_KeyPress(FrmPreVenda.Instancia.txtPesquisaProduto, new KeyPressEventArgs(Convert.ToChar(Keys.Escape)));
                FrmPreVenda.Instancia.txtPesquisaProduto.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Sets the flag and leaves it set. The next arrow KeyDown clears it.
        /// </summary>
        private void dgvListaProduto_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                focusedRowChanged = true;
                if (focusedRowChanged)
                {
                    dgvListaProduto_FocusedRowChanged(dgvListaProduto, null);
                }
            }
        }

        /// <summary>
        /// Runs only while focusedRowChanged is true. Products with an active-ingredient code of 0
        /// or 1 get an empty list, which still replaces the similar-products grid.
        /// </summary>
        private void dgvListaProduto_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (!focusedRowChanged) return;
            // The row is read through the sender, which must be a GridView. Click and KeyUp pass
            // dgvListaProduto and null event args, and this method does not use the args.
            ProdutoGeral pg = ((GridView)sender).GetRow(dgvListaProduto.FocusedRowHandle) as ProdutoGeral;
            // This call comes before the null check, so it runs even when no row is focused.
            FrmPreVenda.Instancia.MostrarSemelhantes();
            if (!(pg is object)) return;
            // Products match by active-ingredient description, not by code, and the product itself
            // is left out. The code test is on pg, so it gives the same answer for every row. With
            // a code of 5, every product with the same description is kept; with a code of 1, none
            // is kept.
            var semelhants = Strutura.LstListaPrecos.Where(l =>
                l.BProdPrincipioAtivo.Descricao == pg.BProdPrincipioAtivo.Descricao &&
                l.BProduto.CodProduto != pg.BProduto.CodProduto &&
                pg.BProdPrincipioAtivo.CodPrincipioAtivo > 1).ToList();
            FrmPreVenda.Instancia._ucGridProdutoSemelhante.BringToFront();
            FrmPreVenda.Instancia.CarregarSemelhantes(semelhants);

            // SetarCampos receives the view, not the selected product.
            FrmPreVenda.Instancia.SetarCampos(sender);
        }

        #region Timer
        private void tmBuscaProduto_Tick(object sender, EventArgs e)
        {
            // A tick does not wait for an earlier reload, so two reloads can run at the same time.
            _ = AtualizarListaPrecos();
        }
        #endregion

        /// <summary>
        /// The components container holds the binding source and timer created with it, so
        /// disposing it releases both before the base control is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the columns, the format rules and the event wiring. The promotion, PBM and
        /// controlled columns never get Visible set and serve only as sources for the rules. A
        /// promotion price above 0 tints the row, and negative stock tints the stock cell red.
        /// Non-empty PBM text colors the description gold, and a controlled flag of 'S' turns the
        /// stock cell black. EstProxVenc being true colors the row aqua. The timer is created here
        /// but only enabled in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            GridFormatRule regraPromocao = new GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression condicaoPromocao = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            GridFormatRule regraEstoqueNegativo = new GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression condicaoEstoqueNegativo = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            GridFormatRule regraPbm = new GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression condicaoPbm = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            GridFormatRule regraControlado = new GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression condicaoControlado = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            GridFormatRule regraProxVenc = new GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression condicaoProxVenc = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            colPromocao = new GridColumn();
            colPrecoVenda = new GridColumn();
            colEstoque = new GridColumn();
            colPbm = new GridColumn();
            colDescricao = new GridColumn();
            dgcListaProduto = new DevExpress.XtraGrid.GridControl();
            produtoGeralBindingSource = new System.Windows.Forms.BindingSource(components);
            dgvListaProduto = new DevExpress.XtraGrid.Views.Grid.GridView();
            colFabricante = new GridColumn();
            colPrecoMaximo = new GridColumn();
            colPercentualDesconto = new GridColumn();
            colCodProduto = new GridColumn();
            colProdutoControlado = new GridColumn();
            tmBuscaProduto = new System.Windows.Forms.Timer(components);
            ((System.ComponentModel.ISupportInitialize)dgcListaProduto).BeginInit();
            ((System.ComponentModel.ISupportInitialize)produtoGeralBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvListaProduto).BeginInit();
            SuspendLayout();
            // 
            // colPromocao
            // 
            colPromocao.Caption = "PROMO.";
            colPromocao.FieldName = "BProdPreco.PrecoPromocao";
            colPromocao.Name = "colPromocao";
            // 
            // colPrecoVenda
            // 
            colPrecoVenda.Caption = "P. VENDA";
            colPrecoVenda.DisplayFormat.FormatString = "N2";
            colPrecoVenda.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPrecoVenda.FieldName = "BProdPreco.PrecoVenda";
            colPrecoVenda.MinWidth = 60;
            colPrecoVenda.Name = "colPrecoVenda";
            colPrecoVenda.Visible = true;
            colPrecoVenda.VisibleIndex = 4;
            // 
            // colEstoque
            // 
            colEstoque.Caption = "ESTOQUE";
            colEstoque.FieldName = "EstAnt";
            colEstoque.MinWidth = 40;
            colEstoque.Name = "colEstoque";
            colEstoque.Visible = true;
            colEstoque.VisibleIndex = 3;
            // 
            // colPbm
            // 
            colPbm.Caption = "PBM";
            colPbm.FieldName = "BProdLoja.Texto";
            colPbm.Name = "colPbm";
            // 
            // colDescricao
            // 
            colDescricao.Caption = "DESCRIÇÃO";
            colDescricao.FieldName = "DescricaoProduto";
            colDescricao.Name = "colDescricao";
            colDescricao.Visible = true;
            colDescricao.VisibleIndex = 1;
            // 
            // dgcListaProduto
            // 
            dgcListaProduto.DataSource = produtoGeralBindingSource;
            dgcListaProduto.Dock = DockStyle.Fill;
            dgcListaProduto.Location = new Point(0, 0);
            dgcListaProduto.MainView = dgvListaProduto;
            dgcListaProduto.Name = "dgcListaProduto";
            dgcListaProduto.Size = new Size(618, 397);
            dgcListaProduto.TabIndex = 328;
            dgcListaProduto.ViewCollection.AddRange(new BaseView[] { dgvListaProduto });
            dgcListaProduto.MouseClick += new MouseEventHandler(dgcListaProduto_MouseClick);
            // 
            // produtoGeralBindingSource
            // 
            produtoGeralBindingSource.DataSource = typeof(ProdutoGeral);
            // 
            // dgvListaProduto
            // 
            dgvListaProduto.Appearance.EvenRow.BackColor = Color.LightCyan;
            dgvListaProduto.Appearance.EvenRow.Options.UseBackColor = true;
            dgvListaProduto.Appearance.FocusedRow.BackColor = Color.Blue;
            dgvListaProduto.Appearance.FocusedRow.ForeColor = Color.White;
            dgvListaProduto.Appearance.FocusedRow.Options.UseBackColor = true;
            dgvListaProduto.Appearance.FocusedRow.Options.UseForeColor = true;
            dgvListaProduto.Appearance.OddRow.BackColor = Color.White;
            dgvListaProduto.Appearance.OddRow.Options.UseBackColor = true;
            dgvListaProduto.Columns.AddRange(new GridColumn[] {
            colDescricao,
            colFabricante,
            colEstoque,
            colPrecoVenda,
            colPrecoMaximo,
            colPercentualDesconto,
            colCodProduto,
            colPromocao,
            colPbm,
            colProdutoControlado});
            regraPromocao.ApplyToRow = true;
            regraPromocao.Column = colPromocao;
            regraPromocao.ColumnApplyTo = colPrecoVenda;
            regraPromocao.Name = "regraPromocao";
            condicaoPromocao.Appearance.BackColor = Color.FromArgb(128, 255, 128);
            condicaoPromocao.Appearance.BackColor2 = Color.FromArgb(192, 255, 192);
            condicaoPromocao.Appearance.Options.UseBackColor = true;
            condicaoPromocao.Expression = "[BProdPreco.PrecoPromocao] > 0";
            regraPromocao.Rule = condicaoPromocao;
            regraEstoqueNegativo.Column = colEstoque;
            regraEstoqueNegativo.ColumnApplyTo = colEstoque;
            regraEstoqueNegativo.Name = "regraProdutoEstoqueNegativo";
            condicaoEstoqueNegativo.Appearance.BackColor = Color.LightCoral;
            condicaoEstoqueNegativo.Appearance.BackColor2 = Color.FromArgb(255, 192, 192);
            condicaoEstoqueNegativo.Appearance.Options.UseBackColor = true;
            condicaoEstoqueNegativo.Expression = "[EstAnt] < 0 And Len([EstAnt]) > 0";
            regraEstoqueNegativo.Rule = condicaoEstoqueNegativo;
            regraPbm.Column = colPbm;
            regraPbm.ColumnApplyTo = colDescricao;
            regraPbm.Name = "regraPbm";
            condicaoPbm.Appearance.BackColor = Color.Gold;
            condicaoPbm.Appearance.Options.UseBackColor = true;
            condicaoPbm.Expression = "Len([BProdLoja.Texto]) > 0";
            regraPbm.Rule = condicaoPbm;
            regraControlado.Column = colEstoque;
            regraControlado.ColumnApplyTo = colEstoque;
            regraControlado.Name = "regraProdutoControlado";
            condicaoControlado.Appearance.BackColor = Color.Black;
            condicaoControlado.Appearance.ForeColor = Color.White;
            condicaoControlado.Appearance.Options.UseBackColor = true;
            condicaoControlado.Appearance.Options.UseForeColor = true;
            condicaoControlado.Expression = "[BProduto.MedControlado] = 'S'";
            regraControlado.Rule = condicaoControlado;
            regraProxVenc.ApplyToRow = true;
            regraProxVenc.Column = colDescricao;
            regraProxVenc.ColumnApplyTo = colDescricao;
            regraProxVenc.Name = "regraProdutoProxVenc";
            condicaoProxVenc.Appearance.BackColor = Color.Aqua;
            condicaoProxVenc.Appearance.Options.UseBackColor = true;
            condicaoProxVenc.Expression = "[EstProxVenc] = true";
            regraProxVenc.Rule = condicaoProxVenc;
            dgvListaProduto.FormatRules.Add(regraPromocao);
            dgvListaProduto.FormatRules.Add(regraEstoqueNegativo);
            dgvListaProduto.FormatRules.Add(regraPbm);
            dgvListaProduto.FormatRules.Add(regraControlado);
            dgvListaProduto.FormatRules.Add(regraProxVenc);
            dgvListaProduto.GridControl = dgcListaProduto;
            dgvListaProduto.Name = "dgvListaProduto";
            dgvListaProduto.OptionsBehavior.Editable = false;
            dgvListaProduto.OptionsDetail.EnableMasterViewMode = false;
            dgvListaProduto.OptionsMenu.EnableColumnMenu = false;
            dgvListaProduto.OptionsView.ShowGroupPanel = false;
            dgvListaProduto.OptionsView.ShowViewCaption = true;
            dgvListaProduto.ViewCaption = "Lista de Produtos (Alt+G)";
            dgvListaProduto.FocusedRowChanged += new FocusedRowChangedEventHandler(dgvListaProduto_FocusedRowChanged);
            dgvListaProduto.KeyDown += new KeyEventHandler(dgvListaProduto_KeyDown);
            dgvListaProduto.KeyUp += new KeyEventHandler(dgvListaProduto_KeyUp);
            dgvListaProduto.Click += new EventHandler(dgvListaProduto_Click);
            // 
            // colFabricante
            // 
            colFabricante.Caption = "LABORATÓRIO";
            colFabricante.FieldName = "BProdFabricante.NomeFantasia";
            colFabricante.MinWidth = 60;
            colFabricante.Name = "colFabricante";
            colFabricante.Visible = true;
            colFabricante.VisibleIndex = 2;
            // 
            // colPrecoMaximo
            // 
            colPrecoMaximo.Caption = "PMC";
            colPrecoMaximo.DisplayFormat.FormatString = "N2";
            colPrecoMaximo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPrecoMaximo.FieldName = "BProdPreco.PrecoMaximo";
            colPrecoMaximo.MinWidth = 60;
            colPrecoMaximo.Name = "colPrecoMaximo";
            colPrecoMaximo.Visible = true;
            colPrecoMaximo.VisibleIndex = 5;
            // 
            // colPercentualDesconto
            // 
            colPercentualDesconto.Caption = "PER. DESC.";
            colPercentualDesconto.DisplayFormat.FormatString = "N2";
            colPercentualDesconto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPercentualDesconto.FieldName = "BProdPreco.PercDesconto";
            colPercentualDesconto.MinWidth = 60;
            colPercentualDesconto.Name = "colPercentualDesconto";
            colPercentualDesconto.Visible = true;
            colPercentualDesconto.VisibleIndex = 6;
            // 
            // colCodProduto
            // 
            colCodProduto.Caption = "CÓDIGO";
            colCodProduto.FieldName = "BProduto.CodProduto";
            colCodProduto.MinWidth = 40;
            colCodProduto.Name = "colCodProduto";
            colCodProduto.Visible = true;
            colCodProduto.VisibleIndex = 0;
            // 
            // colProdutoControlado
            // 
            colProdutoControlado.Caption = "Controlado";
            colProdutoControlado.FieldName = "BProduto.MedControlado";
            colProdutoControlado.Name = "colProdutoControlado";
            // 
            // tmBuscaProduto
            // 
            tmBuscaProduto.Interval = 1000;
            tmBuscaProduto.Tick += new EventHandler(tmBuscaProduto_Tick);
            // 
            // UcGridProdutos
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(dgcListaProduto);
            Name = "UcGridProdutos";
            Size = new Size(618, 397);
            Load += new EventHandler(UcGridProdutos_Load);
            ((System.ComponentModel.ISupportInitialize)dgcListaProduto).EndInit();
            ((System.ComponentModel.ISupportInitialize)produtoGeralBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvListaProduto).EndInit();
            ResumeLayout(false);
        }
    }
}
