/*
 * Lets the user write arithmetic formulas over a host grid's columns and apply them to that grid's
 * rows. On load, BuscarColunas lists the visible, editable columns of the grid the caller set: the
 * Janus GridEX in _gridJanus, or otherwise the DevExpress view in _gridDevexpress. The user drags
 * column names into the formula box or builds a percentage formula, then adds each
 * target-column/formula pair to dgResultado. On Confirm, the chosen rows are walked; for each pair
 * the row's column values are put into the formula, DataTable.Compute evaluates it, and the result
 * is written back. When the DevExpress rows are plain objects, each written price is also recorded
 * as an AlteracoesProd in the list given to the constructor, and Alterado tells the caller whether
 * Confirm ran.
 */
using EvveTia.Classes.Config;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Produtos;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Janus.Windows.GridEX;
using SelroVia._ClassesUtil;
using SelroVia.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace SelroVia._FormsUtil
{
    public partial class FrmFormulaGridDev : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One row per column offered for formulas: the caption shown in lstColunas, the DataMember
        /// or FieldName that formulas refer to, and an Editavel flag.
        /// </summary>
        DataTable DtColunas;
        /// <summary>
        /// Backing table of dgResultado: target caption, formula text, Key (the target column's
        /// data member, which the apply step writes to) and ColunasUsadas (the comma-joined names
        /// found inside brackets).
        /// </summary>
        DataTable DtFormula;
        /// <summary>
        /// Columns offered by the percentage helper; Key holds the data member that is placed
        /// inside the generated formula's brackets.
        /// </summary>
        DataTable DtColsPerc;

        /// <summary>
        /// Set false on load and on cancel, and true after Confirm runs the calculation, so the
        /// caller can tell whether rows were touched.
        /// </summary>
        public bool Alterado { get; set; }

        /// <summary>
        /// Set by the caller: true when the DevExpress view is bound to objects of _type rather
        /// than to DataRowViews; it selects the reflection path in CalcGridDevexpress.
        /// </summary>
        public bool _isListOfT = false;
        /// <summary>
        /// Element type of the bound objects; ConvertTo builds its per-row lookup table from this
        /// type's properties.
        /// </summary>
        public Type _type;
        /// <summary>
        /// The caller sets one of these two grids before showing the form. BuscarColunas and
        /// cmdOk_Click use _gridJanus when it is non-null and _gridDevexpress otherwise, so
        /// _gridDevexpress must be set whenever _gridJanus is not.
        /// </summary>
        public GridView _gridDevexpress = null;
        public GridEX _gridJanus = null;
        List<String2D> listaAlteracoes = new List<String2D>();
        /// <summary>
        /// The same list object the caller passed; AdicionarAlteracaoPreco adds to it or updates
        /// it, so the caller sees the recorded price changes after the form closes.
        /// </summary>
        List<AlteracoesProd> _listAlteracoesProds;
        string _usuario;
        /// <summary>
        /// Stored in each new AlteracoesProd as CodZona, with zero or negative values written as
        /// -1.
        /// </summary>
        int _zonaPreco;

        /// <summary>
        /// Leaves _listAlteracoesProds, _usuario and _zonaPreco unset; the DataRowView paths do not
        /// read them.
        /// </summary>
        public FrmFormulaGridDev()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The list is kept by reference, so changes recorded later appear in the caller's list.
        /// </summary>
        public FrmFormulaGridDev(ref List<AlteracoesProd> listaAlteracoesProds, string usuario, int zonaPreco)
        {
            InitializeComponent();

            _listAlteracoesProds = listaAlteracoesProds;
            _usuario = usuario;
            _zonaPreco = zonaPreco;
        }
        /// <summary>
        /// Rebuilds the three tables and the column pickers from the host grid. A column qualifies
        /// only if its caption is non-empty and it is visible and editable (Janus: EditType other
        /// than NoEdit; DevExpress: OptionsColumn.AllowEdit). Qualifying columns also go into
        /// cmbColunas and DtColsPerc. This must run before btnAdd_Click, which adds rows to
        /// DtFormula.
        /// </summary>
        void BuscarColunas()
        {
            DtFormula = new DataTable();
            DtFormula.Columns.Add("Coluna", typeof(string));
            DtFormula.Columns.Add("formula", typeof(string));
            DtFormula.Columns.Add("Key", typeof(string));
            DtFormula.Columns.Add("ColunasUsadas", typeof(string));

            DtColunas = new DataTable();
            DtColunas.Columns.Add("Coluna", typeof(string));
            DtColunas.Columns.Add("DataMember", typeof(string));
            DtColunas.Columns.Add("Editavel", typeof(int));
            cmbColunas.Items.Clear();

            DtColsPerc = new DataTable();
            DtColsPerc.Columns.Add("Coluna", typeof(string));
            DtColsPerc.Columns.Add("Key", typeof(string));

            // Janus columns are read from the root table Tables[0] only, with captions and
            // DataMember values taken from it.
            if (_gridJanus != null)
            {
                for (int c = 0; c < _gridJanus.Tables[0].Columns.Count; c++)
                {
                    // Row stays null for non-qualifying columns, and every later step tests Row !=
                    // null to skip them.
                    DataRow Row = null;

                    if (_gridJanus.Tables[0].Columns[c].Caption.Length > 0 &
                        _gridJanus.Tables[0].Columns[c].EditType != EditType.NoEdit & _gridJanus.Tables[0].Columns[c].Visible)
                    {
                        Row = DtColunas.NewRow();
                        Row[0] = _gridJanus.Tables[0].Columns[c].Caption;
                        Row[1] = _gridJanus.Tables[0].Columns[c].DataMember;
                    }

                    if (_gridJanus.Tables[0].Columns[c].GetType() != typeof(string) && Row != null)
                    {
                        DataRow ps = DtColsPerc.NewRow();
                        ps[0] = _gridJanus.Tables[0].Columns[c].Caption;
                        ps[1] = _gridJanus.Tables[0].Columns[c].DataMember;
                        DtColsPerc.Rows.Add(ps);
                    }

                    if (_gridJanus.Tables[0].Columns[c].Caption.Length > 0 &
                        _gridJanus.Tables[0].Columns[c].EditType != EditType.NoEdit & _gridJanus.Tables[0].Columns[c].Visible && Row != null)
                    {
                        cmbColunas.Items.Add(_gridJanus.Tables[0].Columns[c].Caption);
                        Row[2] = 1;
                    }
                    else if (Row != null)
                    {
                        Row[2] = 0;
                    }
                    if (Row != null) DtColunas.Rows.Add(Row);
                }
            }
            else
            {
                // For DevExpress columns, FieldName fills the DataMember slot, so formulas refer
                // to FieldName names.
                for (int c = 0; c < _gridDevexpress.Columns.Count; c++)
                {
                    DataRow Row = null;

                    if (_gridDevexpress.Columns[c].Caption.Length > 0 &
                        _gridDevexpress.Columns[c].OptionsColumn.AllowEdit & _gridDevexpress.Columns[c].Visible)
                    {
                        Row = DtColunas.NewRow();
                        Row[0] = _gridDevexpress.Columns[c].Caption;
                        Row[1] = _gridDevexpress.Columns[c].FieldName;
                    }
                    if (_gridDevexpress.Columns[c].GetType() != typeof(string) && Row != null)
                    {
                        DataRow ps = DtColsPerc.NewRow();
                        ps[0] = _gridDevexpress.Columns[c].Caption;
                        ps[1] = _gridDevexpress.Columns[c].FieldName;
                        DtColsPerc.Rows.Add(ps);
                    }

                    if (_gridDevexpress.Columns[c].Caption.Length > 0 &&
                        _gridDevexpress.Columns[c].OptionsColumn.AllowEdit && _gridDevexpress.Columns[c].Visible && Row != null)
                    {
                        cmbColunas.Items.Add(_gridDevexpress.Columns[c].Caption);
                        Row[2] = 1;
                    }
                    else if (Row != null)
                    {
                        Row[2] = 0;
                    }
                    if (Row != null) DtColunas.Rows.Add(Row);
                }
            }

            // lstColunas shows captions, but its items stay DataRowViews, which
            // lstColunas_MouseMove reads DataMember from.
            lstColunas.DataSource = DtColunas;
            lstColunas.DisplayMember = "Coluna";
            cmbColPErc.DataSource = DtColsPerc;
            cmbColPErc.DisplayMember = "Coluna";
            cmbColPErc.ValueMember = "Key";
            // Defaults the sign to '-', the first item, so the percentage helper produces a
            // reduction unless the user changes it.
            cmbPercM.SelectedIndex = 0;
        }

        /// <summary>
        /// Resets Alterado and fills the lists; the host grid must already be assigned when the
        /// form loads.
        /// </summary>
        private void FrmFormulaGridDev_Load(object sender, EventArgs e)
        {
            Alterado = false;
            BuscarColunas();
        }

        /// <summary>
        /// Starts a drag as soon as the mouse moves with the left button down, carrying the
        /// selected column's data member, not its caption, as a string.
        /// </summary>
        private void lstColunas_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                lstColunas.DoDragDrop(Convert.ToString(((DataRowView)lstColunas.SelectedItem)["DataMember"]), DragDropEffects.All);
            }
        }

        /// <summary>
        /// Accepts only string payloads, which is what lstColunas_MouseMove sends.
        /// </summary>
        private void txtFormula_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(string)))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// Appends the dropped name in brackets with a leading space; dropping Preco onto 'x +'
        /// gives 'x + [Preco]'. The brackets are what RetornaColunasUsadas and RetornaValorFormula
        /// look for.
        /// </summary>
        private void txtFormula_DragDrop(object sender, DragEventArgs e)
        {
            var text = e.Data.GetData(typeof(string)) as string;
            if (text != null)
            {
                txtFormula.Text += " [" + text + "]";
            }
        }
        /// <summary>
        /// Collects the text between each '[' and the next ']' and joins the pieces with commas.
        /// Example: '[Preco] * 1.1 + [Frete]' gives 'Preco,Frete'. A comma is appended at each ']'
        /// and the last one is trimmed at the end; a formula without brackets yields an empty
        /// string.
        /// </summary>
        string RetornaColunasUsadas(string Formula)
        {
            bool Escreve = false;
            StringBuilder str = new StringBuilder(Formula);
            StringBuilder Stringret = new StringBuilder();

            for (Int32 c = 0; c < str.Length; c++)
            {
                if ((str[c] == '['))
                {
                    Escreve = true;
                }
                else
                {
                    if ((str[c] == ']'))
                    {
                        Stringret.Append(',');
                        Escreve = false;
                    }
                    if ((Escreve))
                    {
                        Stringret.Append(str[c]);
                    }
                }
            }
            if (Stringret.Length > 0)
            {
                Stringret.Remove(Stringret.Length - 1, 1);
            }
            return Stringret.ToString();
        }
        /// <summary>
        /// Adds one formula row. Key is the data member of the first DtColunas row whose caption
        /// equals the combo text; with no match it stays DBNull. The grid is unbound and rebound so
        /// it shows the new row, and the formula box is cleared for the next entry.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            DataRow Row = DtFormula.NewRow();
            Row[0] = cmbColunas.Text;
            Row[1] = txtFormula.Text;
            for (int y = 0; y < DtColunas.Rows.Count; y++)
            {
                if (Convert.ToString(DtColunas.Rows[y]["Coluna"]) != cmbColunas.Text)
                {
                    continue;
                }
                Row[2] = DtColunas.Rows[y]["DataMember"];
                break;
            }
            Row[3] = RetornaColunasUsadas(txtFormula.Text);
            DtFormula.Rows.Add(Row);

            dgResultado.DataSource = null;
            dgResultado.DataSource = DtFormula;

            txtFormula.Text = "";
        }

        /// <summary>
        /// Removes the focused formula row; the guard keeps CurrentRow from being used on an empty
        /// grid.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (dgResultado.RowCount > 0)
            {
                dgResultado.CurrentRow.Delete();
            }
        }

        private void dgResultado_DoubleClick(object sender, EventArgs e)
        {
            if (dgResultado.RowCount > 0)
            {
                DataRowView Linha = (DataRowView)dgResultado.CurrentRow.DataRow;
                cmbColunas.Text = Convert.ToString(Linha["Coluna"]);
                txtFormula.Text = Convert.ToString(Linha["formula"]);
            }
        }

        /// <summary>
        /// Closes without touching the host grid; Alterado false tells the caller nothing was
        /// applied.
        /// </summary>
        private void cmdCancela_Click(object sender, EventArgs e)
        {
            Alterado = false;
            this.Close();
        }
        /// <summary>
        /// Evaluates one formula for one row. A formula with no '[' is returned as typed, so a
        /// constant is written as entered. Otherwise each name in ColunasUsadas is replaced by that
        /// row's value, and commas become dots so Compute reads decimals. Example: '[Preco] * 1.1'
        /// with Preco 10,5 becomes '10.5 * 1.1'. A name the row lacks, or an expression Compute
        /// rejects, throws to the caller.
        /// </summary>
        string RetornaValorFormula(DataRowView Linha, string formula, string ColunasUsadas)
        {
            if (!formula.Contains("["))
                return formula;

            string[] cols = ColunasUsadas.Split(new char[] { ',' });

            formula = cols.Aggregate(formula, (current, s) => current.Replace("[" + s + "]", Convert.ToString(Linha[s]).Replace(",", ".")));

            DataTable tb = new DataTable("tb");
            string formulaCalculo = formula.Replace(",", ".");
            return tb.Compute(formulaCalculo, null).ToString();
        }
        /// <summary>
        /// Applies every formula row to the chosen DevExpress rows. The outer loop walks the target
        /// rows, and the inner loop moves dgResultado's current row to read each formula in grid
        /// order. Object rows are updated through reflection and logged; DataRowView rows are
        /// edited in place and flagged through MarcarAlterado.
        /// </summary>
        void CalcGridDevexpress()
        {
            if (dgResultado.RowCount <= 0)
                return;

            // Selected-rows mode: an empty selection shows a message and changes nothing.
            if (rbSelecionados.Checked == true)
            {
                if (_gridDevexpress.SelectedRowsCount <= 0)
                {
                    Mbox.Show("Não há dados Selecionados!!!", MboxTamanho.Pequena, MboxRedimensionar.Nao);
                }
                else
                {
                    // Here rows are objects: each is copied into a one-row DataTable so its
                    // properties can be read by name, like columns.
                    if (_isListOfT)
                    {
                        List<object> linhasSelecionadas = _gridDevexpress.GetSelectedRows().Select(i => _gridDevexpress.GetRow(i)).ToList();

                        for (Int32 i = 0; i < linhasSelecionadas.Count; i++)
                        {
                            // The snapshot is taken before the formula loop, so every formula on
                            // this object reads the values the object had before any of its
                            // formulas were applied.
                            DataTable tb = ConvertTo(_type, linhasSelecionadas.ToArray()[i]);
                            DataRowView Linha = tb.DefaultView[0];

                            object objeto = linhasSelecionadas.ToArray()[i];

                            for (int c = 0; c < dgResultado.RowCount; c++)
                            {
                                dgResultado.Row = c;
                                DataRowView Linha2 = (DataRowView)dgResultado.CurrentRow.DataRow;
                                try
                                {
                                    PropertyInfo prop = objeto.GetType().GetProperty(Convert.ToString(Linha2["Key"]));
                                    var tipoPropriedade = prop?.PropertyType;
                                    // The formula result is turned into the property's type
                                    // through its TypeConverter. When the Key names no property,
                                    // tipoPropriedade is null and the call throws, which the catch skips.
                                    var converter = TypeDescriptor.GetConverter(tipoPropriedade);
                                    var convertedValue = converter.ConvertFromString(RetornaValorFormula(Linha, Linha2["formula"].ToString().Replace(",", "."), Convert.ToString(Linha2["ColunasUsadas"])));

                                    // The property is set before the change is logged, so
                                    // AdicionarAlteracaoPreco compares the new value with the
                                    // stored previous one. Any exception here, including an object
                                    // that is not a ProdutoAlteraPreco, moves on to the next
                                    // formula.
                                    prop?.SetValue(objeto, convertedValue);
                                    PropertyInfo prop2 = objeto.GetType().GetProperty("Alterado");
                                    prop2?.SetValue(objeto, true);
                                    AdicionarAlteracaoPreco((ProdutoAlteraPreco)objeto, RetornaPropriedadeAntiga((ProdutoAlteraPreco)objeto, prop.Name), prop.Name);
                                }
                                catch
                                {
                                    continue;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Here the view is bound to table rows, so each selected handle's row is a
                        // DataRowView that is edited directly.
                        List<DataRowView> L1 = _gridDevexpress.GetSelectedRows().Select(i => (DataRowView)_gridDevexpress.GetRow(i)).ToList();

                        foreach (DataRowView l in L1)
                        {
                            for (int c = 0; c < dgResultado.RowCount; c++)
                            {
                                dgResultado.Row = c;
                                DataRowView Linha2 = (DataRowView)dgResultado.CurrentRow.DataRow;
                                DataRowView Linha3 = l;
                                try
                                {
                                    // BeginEdit and EndEdit wrap each formula so the value and the
                                    // Alterado flag are committed together; on failure the row is
                                    // marked unchanged and the edit still ends.
                                    Linha3.BeginEdit();
                                    Linha3[Convert.ToString(Linha2["Key"])] = RetornaValorFormula(Linha3, Linha2["formula"].ToString().Replace(",", "."), Convert.ToString(Linha2["ColunasUsadas"]));
                                    MarcarAlterado(Linha3, true);
                                    Linha3.EndEdit();
                                }
                                catch
                                {
                                    MarcarAlterado(Linha3, false);
                                    Linha3.EndEdit();
                                }
                            }
                        }
                    }
                }
            }

            else
            {
                if (_gridDevexpress.RowCount <= 0)
                {
                    Mbox.Show("Não há dados para modificação!!!", MboxTamanho.Pequena, MboxRedimensionar.Nao);
                }
                else
                {
                    if (_isListOfT)
                    {
                        // 'Todas' mode selects every row first, so GetSelectedRows returns the
                        // whole view.
                        _gridDevexpress.SelectAll();
                        List<object> linhasSelecionadas = _gridDevexpress.GetSelectedRows().Select(i => _gridDevexpress.GetRow(i)).ToList();

                        if (linhasSelecionadas.Count <= 0)
                        {
                            Mbox.Show("Não há dados para modificação!!!", MboxTamanho.Pequena, MboxRedimensionar.Nao);
                            return;
                        }

                        for (int i = 0; i < linhasSelecionadas.Count; i++)
                        {
                            DataTable tb = ConvertTo(_type, linhasSelecionadas.ToArray()[i]);
                            DataRowView Linha = tb.DefaultView[0];

                            object objeto = linhasSelecionadas.ToArray()[i];

                            for (int c = 0; c < dgResultado.RowCount; c++)
                            {
                                dgResultado.Row = c;
                                DataRowView Linha2 = (DataRowView)dgResultado.CurrentRow.DataRow;
                                try
                                {
                                    PropertyInfo prop = objeto.GetType().GetProperty(Convert.ToString(Linha2["Key"]));

                                    var tipoPropriedade = prop?.PropertyType;
                                    var converter = TypeDescriptor.GetConverter(tipoPropriedade);
                                    var convertedValue = converter.ConvertFromString(RetornaValorFormula(Linha, Linha2["formula"].ToString().Replace(",", "."), Convert.ToString(Linha2["ColunasUsadas"])));

                                    prop?.SetValue(objeto, convertedValue);
                                    PropertyInfo prop2 = objeto.GetType().GetProperty("Alterado");
                                    prop2?.SetValue(objeto, true);
                                    AdicionarAlteracaoPreco((ProdutoAlteraPreco)objeto, RetornaPropriedadeAntiga((ProdutoAlteraPreco)objeto, prop.Name), prop.Name);
                                }
                                catch
                                {
                                    continue;
                                }
                            }
                        }
                    }
                    else
                    {
                        List<DataRowView> L1 =
                            _gridDevexpress.GetSelectedRows()
                                .Select(i => (DataRowView)_gridDevexpress.GetRow(i))
                                .ToList();

                        foreach (DataRowView l in L1)
                        {
                            for (int c = 0; c < dgResultado.RowCount; c++)
                            {
                                dgResultado.Row = c;
                                DataRowView Linha2 = (DataRowView)dgResultado.CurrentRow.DataRow;
                                DataRowView Linha3 = l;
                                try
                                {
                                    Linha3.BeginEdit();
                                    Linha3[Convert.ToString(Linha2["Key"])] = RetornaValorFormula(Linha3, Convert.ToString(
                                            Linha2["formula"].ToString().Replace(",", ".")),
                                        Convert.ToString(Linha2["ColunasUsadas"]));
                                    MarcarAlterado(Linha3, true);
                                    Linha3.EndEdit();
                                }
                                catch
                                {
                                    MarcarAlterado(Linha3, false);
                                    Linha3.EndEdit();
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Flags the row as changed or not; a grid whose table has no Alterado column keeps no flag.
        /// </summary>
        static void MarcarAlterado(DataRowView linha, bool alterado)
        {
            if (linha.Row.Table.Columns.Contains("Alterado"))
                linha["Alterado"] = alterado;
        }
        /// <summary>
        /// Maps a price property to the property holding its previous value, such as PrecoVenda to
        /// PrecoVendaAnt or PrecoPromocao to PrecoPromocaoAntigo, and returns that value as text.
        /// Unlisted names, or a mapped property the object lacks, give an empty string.
        /// </summary>
        string RetornaPropriedadeAntiga(object obj, string nome)
        {
            string retorno;
            if (nome == "PrecoVenda")
            {
                retorno = "PrecoVendaAnt";
            }
            else if (nome == "PrecoMaximo")
            {
                retorno = "PrecoMaximoAnt";
            }
            else if (nome == "PrecoFabrica")
            {
                retorno = "PrecoFabricaAnt";
            }
            else if (nome == "PrecoCusto")
            {
                retorno = "PrecoCustoAnt";
            }
            else if (nome == "PrecoVenda2")
            {
                retorno = "PrecoVenda2Ant";
            }
            else if (nome == "PrecoVenda3")
            {
                retorno = "PrecoVenda3Ant";
            }
            else if (nome == "PrecoVenda4")
            {
                retorno = "PrecoVenda4Ant";
            }
            else if (nome == "PrecoDelimitador")
            {
                retorno = "PrecoDelimitadorAntigo";
            }
            else if (nome == "PrecoPromocao")
            {
                retorno = "PrecoPromocaoAntigo";
            }
            else if (nome == "DataValPromocaoAnt")
            {
                retorno = "DataValPromocaoAnt";
            }
            else
            {
                return string.Empty;
            }

            PropertyInfo prop = obj.GetType().GetProperty(retorno);
            return prop == null ? string.Empty : prop.GetValue(obj).ToString();
        }
        /// <summary>
        /// Logs one field change for a product. When the new value equals valorAntigo, it clears
        /// item.Alterado and stops. Decimal, double and float fields are compared at two decimals,
        /// so 10.004 against 10.001 (both '10.00') counts as unchanged. Otherwise it updates the
        /// matching entry or adds a new one with status 'F' and sets item.Alterado.
        /// </summary>
        void AdicionarAlteracaoPreco(ProdutoAlteraPreco item, string valorAntigo, string campoAlterar)
        {
            if (string.IsNullOrEmpty(campoAlterar))
                return;

            PropertyInfo prop = item.GetType().GetProperty(campoAlterar);

            if (prop.PropertyType.IN(new[] { typeof(decimal),
               typeof(double),
            typeof(float) }))
            {
                if (Convert.ToDecimal(valorAntigo).ToString("F2").Equals(Convert.ToDecimal(item.GetType().GetProperty(campoAlterar).GetValue(item)).ToString("F2")))
                {
                    item.Alterado = false;
                    return;
                }
            }
            else
            {
                var valorAtual = item.GetType().GetProperty(campoAlterar).GetValue(item);

                if (valorAtual.ToString().Equals(valorAntigo))
                {
                    item.Alterado = false;
                    return;
                }
            }

            // An existing entry for the same product and field is reused, so applying twice
            // overwrites ValorNovo and keeps the first ValorAntigo.
            AlteracoesProd a = _listAlteracoesProds.FirstOrDefault(x => x.CodProduto == item.CodProduto && x.DescCampo == campoAlterar);

            if (a != null)
            {
                // DataValPromocao is stored as its plain ToString text; other fields go through
                // double and the fixed-point 'F' format.
                if (campoAlterar == "DataValPromocao")
                {
                    a.ValorNovo = prop.GetValue(item).ToString();
                }
                else
                {
                    a.ValorNovo = Convert.ToDouble(prop.GetValue(item)).ToString("F");
                }
            }
            else
            {
                if (campoAlterar == "DataValPromocao")
                {
                    // New entries take the product code, the user and zone from the constructor,
                    // and the current time split into DataAlt and an HH:mm:ss HoraAlt.
                    _listAlteracoesProds.Add(new AlteracoesProd()
                    {
                        CodEmpresa = 0,
                        CodProduto = Convert.ToInt64(item.CodProduto),
                        DataAlt = DateTime.Now,
                        DescCampo = campoAlterar,
                        Status = "F",
                        HoraAlt = DateTime.Now.ToString("HH:mm:ss"),
                        ValorNovo = Convert.ToString(prop.GetValue(item)),
                        UsuarioAlt = _usuario,
                        CodZona = _zonaPreco <= 0 ? -1 : _zonaPreco,
                        ValorAntigo = valorAntigo
                    });
                }
                else
                {
                    _listAlteracoesProds.Add(new AlteracoesProd()
                    {
                        CodEmpresa = 0,
                        CodProduto = Convert.ToInt64(item.CodProduto),
                        DataAlt = DateTime.Now,
                        DescCampo = campoAlterar,
                        Status = "F",
                        HoraAlt = DateTime.Now.ToString("HH:mm:ss"),
                        ValorNovo = Convert.ToDouble(prop.GetValue(item)).ToString("F"),
                        UsuarioAlt = _usuario,
                        CodZona = _zonaPreco <= 0 ? -1 : _zonaPreco,
                        ValorAntigo = valorAntigo
                    });
                }

                item.Alterado = true;
            }
        }
        /// <summary>
        /// Janus counterpart of CalcGridDevexpress: rows are cast to DataRowView and edited in
        /// place, with no AlteracoesProd logging.
        /// </summary>
        void CalcGridJanus()
        {
            if (dgResultado.RowCount <= 0)
                return;

            if (rbSelecionados.Checked == true)
            {
                // Selected items whose row has no DataRow, such as group rows, are dropped before
                // counting, so a selection of only those reports nothing selected.
                List<GridEXSelectedItem> L1 = _gridJanus.SelectedItems.OfType<GridEXSelectedItem>().ToList().Where(l => l.GetRow().DataRow != null).ToList();

                if (L1.Count <= 0)
                {
                    Mbox.Show("Não há dados Selecionados!!!", MboxTamanho.Pequena, MboxRedimensionar.Nao);
                }
                else
                {
                    foreach (GridEXSelectedItem l in L1)
                    {
                        for (int c = 0; c < dgResultado.RowCount; c++)
                        {
                            dgResultado.Row = c;
                            DataRowView Linha2 = (DataRowView)dgResultado.CurrentRow.DataRow;
                            DataRowView Linha3 = (DataRowView)l.GetRow().DataRow;
                            try
                            {
                                Linha3.BeginEdit();
                                Linha3[Convert.ToString(Linha2["Key"])] = RetornaValorFormula(Linha3,
                                    Convert.ToString(Linha2["formula"]), Convert.ToString(Linha2["ColunasUsadas"]));

                                MarcarAlterado(Linha3, true);
                            }
                            catch
                            {
                                MarcarAlterado(Linha3, false);
                            }
                            Linha3.EndEdit();
                            // DoEvents lets pending window messages run between formulas, so the
                            // window keeps repainting during long runs.
                            Application.DoEvents();
                        }
                    }
                }
            }
            else
            {
                // Moves the Janus current row through every row to reach its DataRow. Only the
                // Alterado write is guarded here, and it is skipped when that column is absent.
                for (int x = 0; x < _gridJanus.RowCount; x++)
                {
                    for (int c = 0; c < dgResultado.RowCount; c++)
                    {
                        _gridJanus.Row = x;
                        dgResultado.Row = c;
                        DataRowView Linha2 = (DataRowView)dgResultado.CurrentRow.DataRow;
                        DataRowView Linha3 = (DataRowView)_gridJanus.GetRow().DataRow;
                        Linha3.BeginEdit();
                        Linha3[Convert.ToString(Linha2["Key"])] = RetornaValorFormula(Linha3,
                            Convert.ToString(Linha2["formula"]), Convert.ToString(Linha2["ColunasUsadas"]));
                        try
                        {
                            Linha3["Alterado"] = true;
                        }
                        catch
                        {
                        }
                        Linha3.EndEdit();
                        Application.DoEvents();
                    }
                }
                // Leaves every row selected once all have been processed.
                _gridJanus.SelectAll();
            }
        }
        /// <summary>
        /// Runs the calculation for whichever grid was supplied, then sets Alterado true and
        /// closes, even when the calculation only showed a message.
        /// </summary>
        private void cmdOk_Click(object sender, EventArgs e)
        {
            if (_gridJanus == null)
            {
                CalcGridDevexpress();
            }
            else
            {
                CalcGridJanus();
            }
            Alterado = true;
            this.Close();
        }

        /// <summary>
        /// Builds a percentage formula and replaces the formula box with it. For key Preco, sign
        /// '-' and value 10, the text is '[Preco] -([Preco] * (10/ 100))'. The user still picks the
        /// target in cmbColunas and presses Add. Empty, non-numeric or negative values are rejected
        /// with a message.
        /// </summary>
        private void txtPercGerar_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty((txtValor.EditValue).ToString()))
            {
                EvveTia.Classes.Geral.Geral.Message.Show("Preencha o valor!");
            }
            else if (!(txtValor.EditValue).ToString().IsNumeric())
            {
                EvveTia.Classes.Geral.Geral.Message.Show("Valor Inválido!");
            }
            else if ((txtValor.EditValue).ToDecimal() < 0)
            {
                EvveTia.Classes.Geral.Geral.Message.Show("Valor Inválido!");
            }
            else
            {
                string Texto = @"[" + cmbColPErc.SelectedValue + "] " + cmbPercM.Text + "([" +
                               cmbColPErc.SelectedValue + "] * (" +
                               (txtValor.EditValue) + "/ 100))";
                txtFormula.Text = Texto;
            }
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Shows or hides the percentage helper row, which starts hidden.
        /// </summary>
        private void btnPainelFormula_Click(object sender, EventArgs e)
        {
            pnPerc.Visible = !pnPerc.Visible;
        }

        /// <summary>
        /// Copies one object into a one-row table built by CreateTable, reading each property
        /// through its PropertyDescriptor. Formula names can then be looked up with the same
        /// indexer used for DataRowViews.
        /// </summary>
        public static DataTable ConvertTo<T>(Type type, T objeto)
        {
            var tb = CreateTable(type);
            Type entityType = type;
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(entityType);
            DataRow row = tb.NewRow();
            foreach (PropertyDescriptor prop in properties)
            {
                row[prop.Name] = prop.GetValue(objeto);
            }
            tb.Rows.Add(row);
            return tb;
        }

        /// <summary>
        /// Creates one column per property that TypeDescriptor reports for the type, named and
        /// typed after that property; this is the schema ConvertTo fills.
        /// </summary>
        public static DataTable CreateTable(Type type)
        {
            Type entityType = type;

            DataTable table = new DataTable(entityType.Name);
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(entityType);

            foreach (PropertyDescriptor prop in properties)
            {
                table.Columns.Add(prop.Name, prop.PropertyType);
            }

            return table;
        }
    }
}
