/*
 * Lets the user pick a date range and load the IMS headers of the current store (Geral.Loja) into
 * the upper grid, through RecImsCab.ListaReceitas, with the Consultar button or F7. Moving the
 * current cell in that grid loads the items of the selected header into the lower grid, through
 * RecImsItens.ListaItensIms. The two grids share only their bound lists, and the items list is
 * always replaced, never edited. When TipoConsulta is 1, pressing Enter or double-clicking the
 * header grid closes the form; both grids are public fields.
 */
using EvveTia;
using EvveTia.Classes.Geral;
using DevComponents.DotNetBar;
using SelroVia._ClassesUtil;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Balcao
{
    /// <summary>
    /// Date-range search of the store's IMS headers with their items below; opened with
    /// TipoConsulta 1 it acts as a picker.
    /// </summary>
    public class frmImsPesquisa : OfficeForm
    {
        private ButtonItem btnConsultar;

        private Bar barTop;

        private LabelItem labelItem1;

        public Janus.Windows.GridEX.GridEX gridImsItens;

        public Janus.Windows.GridEX.GridEX gridImsCab;

        public DevExpress.XtraEditors.DateEdit txtDataInicial;

        public DevExpress.XtraEditors.DateEdit txtDataFinal;

        public Label label2;

        public Label label4;

        /// <summary>
        /// Read only by the header grid's Enter and double-click handlers, where the value 1 makes
        /// them close the form; it defaults to 0.
        /// </summary>
        public int TipoConsulta { get; set; }

        /// <summary>
        /// Released in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmImsPesquisa()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Any exception during setup is swallowed, so the form still opens with whatever state was
        /// reached.
        /// </summary>
        private void frmImsPesquisa_Load(object sender, EventArgs e)
        {
            try
            {
                // The form's active control is set and focus is given to the start date, so the
                // user can type the range at once.
                ActiveControl = txtDataInicial;

                gridImsCab.ApplicationVisualStyles();
                txtDataInicial.Focus();

                //Carrega lista vazia
                gridImsCab.DataSource = new List<RecImsCab>();
                // Binding empty lists at load lets the grids show their columns before the first
                // search.
                gridImsItens.DataSource = new List<RecImsItens>();
            }
            catch
            {
                //falha
            }
        }

        /// <summary>
        /// Only Return is handled; other keys pass through, and any error is swallowed.
        /// </summary>
        private void gridImsCab_KeyDown(object sender, KeyEventArgs e)
        {
            try{
                if (e.KeyCode == Keys.Return)
                {
                    // Only TipoConsulta 1 closes on Enter; any other value leaves the form open.
                    if (TipoConsulta == 1){ Close(); }
                }
            }
            catch
            {
                //Falha
            }
        }

        /// <summary>
        /// The handler does not check which row was clicked, so a double-click anywhere on the
        /// header grid closes the form in the same case as Enter.
        /// </summary>
        private void gridImsCab_DoubleClick(object sender, EventArgs e)
        {
            try{
                if (TipoConsulta == 1){ Close(); }
            }
            catch
            {
                //Falha
            }
        }

        /// <summary>
        /// Runs on a click or on F7, the shortcut set in InitializeComponent; the button is
        /// disabled and a wait cursor shown while the query runs.
        /// </summary>
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            try
            {
                btnConsultar.Enabled = false;
                Cursor = Cursors.WaitCursor;

                // Example: the start is left blank and the end is the 10th of the month; the start
                // becomes today while the end stays the 10th.
                List<RecImsCab> lista = new List<RecImsCab>();
                // A blank or unparsable date falls back to today's date at midnight (formatted and
                // reparsed), so an empty range searches only today; each bound falls back on its
                // own.
                lista = RecImsCab.ListaReceitas(Geral.Loja,
                    !txtDataInicial.Text.IsDate() ? System.DateTime.Now.ToString("dd/MM/yyyy").ToDateTime() : txtDataInicial.Text.ToDateTime(),
                    !txtDataFinal.Text.IsDate() ? System.DateTime.Now.ToString("dd/MM/yyyy").ToDateTime() : txtDataFinal.Text.ToDateTime());

                // Sort keys are cleared before binding so the new list shows in the order returned
                // rather than under a sort the user set on the previous result.
                gridImsCab.RootTable.SortKeys.Clear();
                gridImsCab.DataSource = lista;

                btnConsultar.Enabled = true;
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The button and cursor are restored here as well, since an exception skips the
                // reset at the end of the try block.
                btnConsultar.Enabled = true;
                Cursor = Cursors.Default;
                // The failure is shown with an error icon, and the previous list stays bound
                // because the assignment was never reached.
                Mbox.Show("Erro " + ex.Message + "!!!", MboxImg.Error);
            }
        }

        private void gridImsCab_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // With no rows or no bound record the items grid is reset to an empty list, so
                // items from an earlier selection never stay on screen.
                if (gridImsCab.RecordCount > 0)
                {
                    if (gridImsCab.CurrentRow.DataRow != null)
                    {
                        RecImsCab cab = gridImsCab.CurrentRow.DataRow as RecImsCab;
                        // Items are looked up by store, NumLanc and TipoLanc of the current header
                        // record; every cell move fires a new query.
                        gridImsItens.DataSource = RecImsItens.ListaItensIms(Geral.Loja, cab.NumLanc, cab.TipoLanc);
                    }
                    else
                    {
                        gridImsItens.DataSource = new List<RecImsItens>();
                    }
                }
                else
                {
                    gridImsItens.DataSource = new List<RecImsItens>();
                }
            }
            catch (Exception ex)
            {
                // A failed item query is reported here, and the items grid keeps whatever list it
                // held before.
                Mbox.Show("Erro " + ex.Message + "!!!");
            }
        }

        /// <summary>
        /// base.Dispose also releases the form's child controls, including the bar and both grids.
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
        /// Builds a toolbar docked at the top, holding the two date editors (limited to 1900
        /// through 9999) and the Consultar button. The items grid is docked at the bottom and the
        /// header grid fills the rest, with column layouts read from the form's resources. The
        /// handlers above are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridImsItens_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference gridImsItens_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmImsPesquisa));
            Janus.Windows.Common.Layouts.JanusLayoutReference gridImsItens_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            Janus.Windows.GridEX.GridEXLayout gridImsCab_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference gridImsCab_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridImsCab_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            barTop = new Bar();
            txtDataInicial = new DevExpress.XtraEditors.DateEdit();
            txtDataFinal = new DevExpress.XtraEditors.DateEdit();
            label2 = new Label();
            label4 = new Label();
            btnConsultar = new ButtonItem();
            labelItem1 = new LabelItem();
            gridImsItens = new Janus.Windows.GridEX.GridEX();
            gridImsCab = new Janus.Windows.GridEX.GridEX();
            ((System.ComponentModel.ISupportInitialize)barTop).BeginInit();
            barTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtDataInicial.Properties.VistaTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDataInicial.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDataFinal.Properties.VistaTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDataFinal.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridImsItens).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridImsCab).BeginInit();
            SuspendLayout();
            // 
            // barTop
            // 
            barTop.AccessibleDescription = "Navigation (bar3)";
            barTop.AccessibleName = "Navigation";
            barTop.AccessibleRole = AccessibleRole.ToolBar;
            barTop.Controls.Add(txtDataInicial);
            barTop.Controls.Add(txtDataFinal);
            barTop.Controls.Add(label2);
            barTop.Controls.Add(label4);
            barTop.Dock = DockStyle.Top;
            barTop.DockLine = 1;
            barTop.Font = new Font("Segoe UI", 9F);
            barTop.Items.AddRange(new BaseItem[] { btnConsultar, labelItem1 });
            barTop.Location = new Point(0, 0);
            barTop.Name = "barTop";
            barTop.Size = new Size(1022, 57);
            barTop.Stretch = true;
            barTop.Style = eDotNetBarStyle.Office2013;
            barTop.TabIndex = 301;
            barTop.TabStop = false;
            barTop.Text = "Navigation";
            // 
            // txtDataInicial
            // 
            txtDataInicial.EditValue = null;
            txtDataInicial.EnterMoveNextControl = true;
            txtDataInicial.Location = new Point(221, 18);
            txtDataInicial.Name = "txtDataInicial";
            txtDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtDataInicial.Properties.Mask.IgnoreMaskBlank = false;
            txtDataInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            txtDataInicial.Properties.Mask.ShowPlaceHolders = false;
            txtDataInicial.Properties.MaxValue = new DateTime(9999, 12, 31, 0, 0, 0, 0);
            txtDataInicial.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            txtDataInicial.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            txtDataInicial.Size = new Size(111, 20);
            txtDataInicial.TabIndex = 289;
            txtDataInicial.Tag = "DO";
            // 
            // txtDataFinal
            // 
            txtDataFinal.EditValue = null;
            txtDataFinal.EnterMoveNextControl = true;
            txtDataFinal.Location = new Point(356, 18);
            txtDataFinal.Name = "txtDataFinal";
            txtDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtDataFinal.Properties.Mask.IgnoreMaskBlank = false;
            txtDataFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            txtDataFinal.Properties.Mask.ShowPlaceHolders = false;
            txtDataFinal.Properties.MaxValue = new DateTime(9999, 12, 31, 0, 0, 0, 0);
            txtDataFinal.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            txtDataFinal.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            txtDataFinal.Size = new Size(111, 20);
            txtDataFinal.TabIndex = 290;
            txtDataFinal.Tag = "DO";
            // 
            // label2
            // 
            label2.BackColor = Color.Transparent;
            label2.Cursor = Cursors.Default;
            label2.ForeColor = SystemColors.ControlText;
            label2.Location = new Point(122, 20);
            label2.Name = "label2";
            label2.RightToLeft = RightToLeft.No;
            label2.Size = new Size(105, 17);
            label2.TabIndex = 291;
            label2.Text = "Data Lançamento";
            // 
            // label4
            // 
            label4.BackColor = Color.Transparent;
            label4.Cursor = Cursors.Default;
            label4.ForeColor = SystemColors.ControlText;
            label4.Location = new Point(334, 21);
            label4.Name = "label4";
            label4.RightToLeft = RightToLeft.No;
            label4.Size = new Size(23, 17);
            label4.TabIndex = 292;
            label4.Text = "até";
            // 
            // btnConsultar
            // 
            btnConsultar.BeginGroup = true;
            btnConsultar.ButtonStyle = eButtonStyle.ImageAndText;
            btnConsultar.GlobalName = "bStop";
            btnConsultar.Image = global::Balcao.Properties.Resources.Pesquisar;
            btnConsultar.ImageFixedSize = new Size(48, 48);
            btnConsultar.Name = "btnConsultar";
            btnConsultar.Shortcuts.Add(eShortcut.F7);
            btnConsultar.Text = "Consultar";
            btnConsultar.Click += btnConsultar_Click;
            // 
            // labelItem1
            // 
            labelItem1.BeginGroup = true;
            labelItem1.Name = "labelItem1";
            // 
            // gridImsItens
            // 
            gridImsItens.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            gridImsItens.AlternatingColors = true;
            gridImsItens.Dock = DockStyle.Bottom;
            gridImsItens.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ExitControl;
            gridImsItens.FocusStyle = Janus.Windows.GridEX.FocusStyle.HighlightRow;
            gridImsItens.Font = new Font("Microsoft Sans Serif", 8.25F);
            gridImsItens.GridLines = Janus.Windows.GridEX.GridLines.None;
            gridImsItens.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            gridImsItens.GroupByBoxVisible = false;
            gridImsItens.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.None;
            gridImsItens.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Office2007;
            gridImsItens.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            gridImsItens_Layout_0_Reference_0.Instance = resources.GetObject("gridImsItens_Layout_0_Reference_0.Instance");
            gridImsItens_Layout_0_Reference_1.Instance = resources.GetObject("gridImsItens_Layout_0_Reference_1.Instance");
            gridImsItens_Layout_0.Description = "tes";
            gridImsItens_Layout_0.IsCurrentLayout = true;
            gridImsItens_Layout_0.Key = "Grid1";
            gridImsItens_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] { gridImsItens_Layout_0_Reference_0, gridImsItens_Layout_0_Reference_1 });
            gridImsItens_Layout_0.LayoutString = resources.GetString("gridImsItens_Layout_0.LayoutString");
            gridImsItens.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] { gridImsItens_Layout_0 });
            gridImsItens.Location = new Point(0, 356);
            gridImsItens.Name = "gridImsItens";
            gridImsItens.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            gridImsItens.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            gridImsItens.SelectedFormatStyle.BackgroundImage = (Image)resources.GetObject("gridImsItens.SelectedFormatStyle.BackgroundImage");
            gridImsItens.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.CenterInCell;
            gridImsItens.SelectedInactiveFormatStyle.BackgroundImage = (Image)resources.GetObject("gridImsItens.SelectedInactiveFormatStyle.BackgroundImage");
            gridImsItens.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.CenterInCell;
            gridImsItens.SelectionMode = Janus.Windows.GridEX.SelectionMode.SingleSelection;
            gridImsItens.Size = new Size(1022, 193);
            gridImsItens.TabIndex = 305;
            gridImsItens.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            gridImsItens.UseGroupRowSelector = true;
            gridImsItens.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // gridImsCab
            // 
            gridImsCab.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            gridImsCab.AlternatingColors = true;
            gridImsCab.Dock = DockStyle.Fill;
            gridImsCab.DynamicFiltering = true;
            gridImsCab.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ExitControl;
            gridImsCab.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            gridImsCab.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.SortMenu;
            gridImsCab.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            gridImsCab.FocusStyle = Janus.Windows.GridEX.FocusStyle.HighlightRow;
            gridImsCab.Font = new Font("Microsoft Sans Serif", 8.25F);
            gridImsCab.GridLines = Janus.Windows.GridEX.GridLines.None;
            gridImsCab.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            gridImsCab.GroupByBoxVisible = false;
            gridImsCab.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.None;
            gridImsCab.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Office2007;
            gridImsCab.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            gridImsCab_Layout_0_Reference_0.Instance = resources.GetObject("gridImsCab_Layout_0_Reference_0.Instance");
            gridImsCab_Layout_0_Reference_1.Instance = resources.GetObject("gridImsCab_Layout_0_Reference_1.Instance");
            gridImsCab_Layout_0.Description = "tes";
            gridImsCab_Layout_0.IsCurrentLayout = true;
            gridImsCab_Layout_0.Key = "Grid1";
            gridImsCab_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] { gridImsCab_Layout_0_Reference_0, gridImsCab_Layout_0_Reference_1 });
            gridImsCab_Layout_0.LayoutString = resources.GetString("gridImsCab_Layout_0.LayoutString");
            gridImsCab.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] { gridImsCab_Layout_0 });
            gridImsCab.Location = new Point(0, 57);
            gridImsCab.Name = "gridImsCab";
            gridImsCab.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            gridImsCab.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            gridImsCab.SelectedFormatStyle.BackgroundImage = (Image)resources.GetObject("gridImsCab.SelectedFormatStyle.BackgroundImage");
            gridImsCab.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.CenterInCell;
            gridImsCab.SelectedInactiveFormatStyle.BackgroundImage = (Image)resources.GetObject("gridImsCab.SelectedInactiveFormatStyle.BackgroundImage");
            gridImsCab.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.CenterInCell;
            gridImsCab.SelectionMode = Janus.Windows.GridEX.SelectionMode.SingleSelection;
            gridImsCab.Size = new Size(1022, 299);
            gridImsCab.TabIndex = 306;
            gridImsCab.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            gridImsCab.UseGroupRowSelector = true;
            gridImsCab.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            gridImsCab.CurrentCellChanged += gridImsCab_CurrentCellChanged;
            gridImsCab.DoubleClick += gridImsCab_DoubleClick;
            gridImsCab.KeyDown += gridImsCab_KeyDown;
            // 
            // frmImsPesquisa
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1022, 549);
            Controls.Add(gridImsCab);
            Controls.Add(gridImsItens);
            Controls.Add(barTop);
            DoubleBuffered = true;
            EnableGlass = false;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmImsPesquisa";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Consulta IMS";
            WindowState = FormWindowState.Maximized;
            Load += frmImsPesquisa_Load;
            ((System.ComponentModel.ISupportInitialize)barTop).EndInit();
            barTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtDataInicial.Properties.VistaTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDataInicial.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDataFinal.Properties.VistaTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDataFinal.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridImsItens).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridImsCab).EndInit();
            ResumeLayout(false);

        }
    }
}
