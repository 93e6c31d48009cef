/*
 * Turns report SQL and its parameter XML into an editable one-row grid of parameter values, and
 * checks those values before a report is shown. GerarParametroXml scans SQL for @-tokens and
 * writes an XML list of Parametros entries. GerarParametroGrid deserializes such XML, builds
 * matching DataTable and GridEX columns, and stores each parameter's SubParametros in its column's
 * Tag. A button click on such a column reads that Tag to run a lookup query or open a
 * sub-parameter form, then writes the chosen value back into the current cell.
 * ValidarParametroGrid then checks the first row of the bound table.
 */
namespace EvveTia.Classes.Report
{
    #region Using Directives

    using Janus.Windows.GridEX;
    using SelroVia._ClassesUtil;
    using SelroVia._FormsReport;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Text;
    using EvveTia.Classes.AcessoDados;
    using EvveTia.Classes.Config;
    using SelroVia.Properties;

    #endregion
    /// <summary>
    /// Classe para trabalhar com parametros de relatorios
    /// </summary>
    public class Parametros
    {
        #region Construtor

        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="Parametros"/>.
        /// </summary>
        public Parametros()
        {
            // Every text property starts empty and SubParametros starts as an empty list, so
            // GerarParametroGrid can read SubParametros.Count without a null check for instances
            // built here.
            NomeParametro = string.Empty;
            LabelParametro = string.Empty;
            TipoDado = string.Empty;
            StringSql = string.Empty;
            SubParametros = new List<Parametros>();
        }

        #endregion

        #region Propriedades

        public string NomeParametro { get; set; }
        public string LabelParametro { get; set; }
        /// <summary>
        /// Holds a full type name such as System.Int32; GerarParametroGrid compares it with
        /// typeof(...).ToString() as an exact string and resolves it with Type.GetType, so the text
        /// must use that same full form.
        /// </summary>
        public string TipoDado { get; set; }
        /// <summary>
        /// Query text used by the column button handler for lookups; an '@' anywhere in it sends
        /// the handler to the sub-parameter form instead of running the query directly.
        /// </summary>
        public string StringSql { get; set; }
        /// <summary>
        /// Nested parameters; a non-empty list gives this parameter's grid column a lookup button
        /// and becomes that column's Tag.
        /// </summary>
        public List<Parametros> SubParametros { get; set; }

        #endregion

        #region Metodos

        /// <summary>
        /// Método que gerar a base do xml dos parametros
        /// </summary>
        /// <param name="strSql">parametro para se incluir no xml</param>
        /// <returns>Xml como parametros</returns>
        public static string GerarParametroXml(string strSql)
        {
            // Newlines become spaces so the single split on ' ' also separates words that sat on
            // different lines.
            strSql = strSql.Replace(Environment.NewLine, " ");

            var strXml = new StringBuilder();

            // Each space-separated token containing '@' is kept whole with every '@' removed:
            // 'where a = @cod and b = @data' yields cod and data, a token like '@cod)' yields
            // 'cod)', and a repeated token yields a repeated entry.
            var lstParametros = strSql.Split(' ').ToList().Where(l => l.Contains('@')).ToList().Select(l => l.Replace("@", "")).ToList();

            // Holds a single double-quote character, used to quote the version and encoding values
            // in the XML declaration.
            var strAspas = string.Empty; 

            strAspas += '"';

            // With no '@' token the builder stays empty and the method returns an empty string
            // rather than an empty ArrayOfParametros.
            if (lstParametros.Count > 0)
            {
                strXml.Append("<?xml version=" + strAspas + "1.0" + strAspas + " encoding=" + strAspas + "utf-8" + strAspas + "?> " + Environment.NewLine);
                strXml.Append("<ArrayOfParametros>" + Environment.NewLine);

                foreach (string item in lstParametros)
                {
                    strXml.Append("  <Parametros>" + Environment.NewLine);
                    strXml.Append("    <NomeParametro>" + item + "</NomeParametro>" + Environment.NewLine);
                    // Label defaults to the parameter name and type to System.String, so, passed
                    // straight to GerarParametroGrid, each entry becomes a text column captioned
                    // with its raw name.
                    strXml.Append("    <LabelParametro>" + item + "</LabelParametro>" + Environment.NewLine);
                    strXml.Append("    <TipoDado>System.String</TipoDado>" + Environment.NewLine);
                    strXml.Append("  </Parametros>" + Environment.NewLine);
                }

                strXml.Append("</ArrayOfParametros>");
            }

            var strRetorno = strXml.ToString();

            return strRetorno;
        }
        /// <summary>
        /// Returns a fixed template for one Parametros element with placeholder values and a
        /// StringSql entry, indented six spaces; it takes no input.
        /// </summary>
        public static string GerarSubParametroXml()
        {
            var strXml = new StringBuilder();

            strXml.Append("      <Parametros>" + Environment.NewLine);
            strXml.Append("        <NomeParametro>Nome</NomeParametro>" + Environment.NewLine);
            strXml.Append("        <LabelParametro>Label</LabelParametro>" + Environment.NewLine);
            strXml.Append("        <TipoDado>System.String</TipoDado>" + Environment.NewLine);
            strXml.Append("        <StringSql>ScritpSql</StringSql>" + Environment.NewLine);
            strXml.Append("      </Parametros>" + Environment.NewLine);

            string strRetorno = strXml.ToString();

            return strRetorno;
        }

        /// <summary>
        /// Metodo que Gerar Parametros em um GridEx 
        /// </summary>
        public static void GerarParametroGrid(string strXml, GridEX gridParametros)
        {
            var lstParametros = new List<Parametros>();

            strXml = strXml.Replace(Environment.NewLine, " ");

            lstParametros = SerializadorXml.DeserializeStringListT<Parametros>(strXml, "");

            var dtbParametros = new DataTable();
            DataColumn dtcColumn;
            GridEXColumn dgcColumn;

            // Full names of the numeric types that get a zero default and an up-down editor;
            // TipoDado must match one of these strings exactly.
            var lstTipos = new[]
            {
                typeof(Int16).ToString(),
                typeof(Int32).ToString(),
                typeof(Int64).ToString(),
                typeof(decimal).ToString(),
                typeof(float).ToString(),
                typeof(double).ToString()
            };

            // ToList copies the columns first so removing them does not change the collection
            // being enumerated; the grid is rebuilt from scratch on each call.
            gridParametros.RootTable.Columns.OfType<GridEXColumn>().ToList().ForEach(l => gridParametros.RootTable.Columns.Remove(l));

            foreach (Parametros item in lstParametros)
            {
                dtcColumn = new DataColumn();
                dgcColumn = new GridEXColumn();

                // Only parameters with sub-parameters get the ellipsis button whose click runs
                // gridParametros_ColumnButtonClick.
                if (item.SubParametros.Count > 0)
                {
                    dgcColumn.ButtonStyle = ButtonStyle.Ellipsis;
                    dgcColumn.ButtonImage = Resources.mini_search;
                    dgcColumn.ButtonToolTipText = "Consulta " + item.LabelParametro;
                }

                if (lstTipos.Contains(item.TipoDado))
                {
                    dtcColumn.DefaultValue = 0;
                    dgcColumn.EditType = EditType.UpDown;
                    dgcColumn.UpDownMaximum = 999999999;
                    dgcColumn.ButtonDisplayMode = CellButtonDisplayMode.Always;
                }
                else if (item.TipoDado == typeof(DateTime).ToString())
                {
                    // No default is set for dates, so a date cell stays DBNull until it is filled
                    // and ValidarParametroGrid rejects it; the mask and format make entry and
                    // display day/month/year.
                    dgcColumn.FormatMode = FormatMode.UseIndicatorFormatString;
                    dgcColumn.FormatString = "{0:dd/MM/yyyy}";
                    dgcColumn.InputMask = "00/00/0000";
                    dgcColumn.InvalidValueAction = InvalidValueAction.GoToLastEditPosition;
                }
                else if (item.TipoDado == typeof(bool).ToString())
                {
                    dtcColumn.DefaultValue = true;
                    dgcColumn.EditType = EditType.CheckBox;
                }
                else
                {
                    // Any other type, including System.String, starts as an empty string, so the
                    // cell is not DBNull and passes the null check in ValidarParametroGrid.
                    dtcColumn.DefaultValue = string.Empty;
                }

                dtcColumn.ColumnName = item.NomeParametro;
                // The DataTable column type comes from resolving the TipoDado text, so a
                // System.Boolean parameter is stored as a real bool rather than as text.
                dtcColumn.DataType = Type.GetType(item.TipoDado);
                dtcColumn.Caption = item.LabelParametro;

                dtbParametros.Columns.Add(dtcColumn);

                // DataMember and Key both use NomeParametro: DataMember binds to the DataTable
                // column, and the click handler uses Key to find the cell it writes.
                dgcColumn.DataMember = item.NomeParametro;
                dgcColumn.Caption = item.LabelParametro;
                dgcColumn.Key = item.NomeParametro;
                // Tag carries the sub-parameter list to the click handler, which reads it back
                // from CurrentColumn.
                dgcColumn.Tag = item.SubParametros;

                gridParametros.RootTable.Columns.Add(dgcColumn);
            }

            // A single blank row gives the user one line to fill in; ValidarParametroGrid reads
            // only row 0.
            DataRow dtrParametros = dtbParametros.NewRow();

            dtbParametros.Rows.Add(dtrParametros);

            gridParametros.DataSource = dtbParametros;
            gridParametros.MoveFirst();
            // Removing before adding leaves exactly one subscription when the same grid is rebuilt
            // several times, so one click opens one lookup.
            gridParametros.ColumnButtonClick -= new ColumnActionEventHandler(gridParametros_ColumnButtonClick);
            gridParametros.ColumnButtonClick += new ColumnActionEventHandler(gridParametros_ColumnButtonClick);
        }
        /// <summary>
        /// Metodo que Gerar SubParametros em um GridEx 
        /// </summary>
        /// <param name="gridParametros"></param>
        /// <param name="lstParametros"></param>
        public static void GerarSubParametroGrid(GridEX gridParametros, List<Parametros> lstParametros)
        {
            // Builds the same one-row editor as GerarParametroGrid for a form's sub-parameter
            // grid, but with no lookup buttons, no Tag and no click handler, and it clears columns
            // with Clear.
            var dtbParametros = new DataTable();
            DataColumn dtcColumn;
            GridEXColumn dgcColumn;

            var lstTipos = new[]
            {
                typeof(Int16).ToString(),
                typeof(Int32).ToString(),
                typeof(Int64).ToString(),
                typeof(decimal).ToString(),
                typeof(float).ToString(),
                typeof(double).ToString()
            };

            gridParametros.RootTable.Columns.Clear();

            foreach (Parametros item in lstParametros)
            {
                dtcColumn = new DataColumn();
                dgcColumn = new GridEXColumn();

                if (lstTipos.Contains(item.TipoDado))
                {
                    dtcColumn.DefaultValue = 0;
                    dgcColumn.EditType = EditType.UpDown;
                    dgcColumn.UpDownMaximum = 999999999;
                    dgcColumn.ButtonDisplayMode = CellButtonDisplayMode.Always;
                }
                else if (item.TipoDado == typeof(DateTime).ToString())
                {
                    dgcColumn.FormatMode = FormatMode.UseIndicatorFormatString;
                    dgcColumn.FormatString = "{0:dd/MM/yyyy}";
                    dgcColumn.InputMask = "00/00/0000";
                    dgcColumn.InvalidValueAction = InvalidValueAction.GoToLastEditPosition;
                }
                else if (item.TipoDado == typeof(bool).ToString())
                {
                    dtcColumn.DefaultValue = true;
                    dgcColumn.EditType = EditType.CheckBox;
                }
                else
                {
                    dtcColumn.DefaultValue = string.Empty;
                }

                dtcColumn.ColumnName = item.NomeParametro;
                dtcColumn.DataType = Type.GetType(item.TipoDado);
                dtcColumn.Caption = item.LabelParametro;

                dtbParametros.Columns.Add(dtcColumn);

                dgcColumn.DataMember = item.NomeParametro;
                dgcColumn.Caption = item.LabelParametro;
                dgcColumn.Key = item.NomeParametro;

                gridParametros.RootTable.Columns.Add(dgcColumn);
            }

            DataRow dtrParametros = dtbParametros.NewRow();

            dtbParametros.Rows.Add(dtrParametros);

            gridParametros.DataSource = dtbParametros;
            gridParametros.MoveFirst();
        }
        /// <summary>
        /// Handles the ellipsis button of a parameter column: the sub-parameters in its Tag supply
        /// a query, and the chosen value ends up in the current row under the column's Key.
        /// </summary>
        private static void gridParametros_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            var gridEx = (GridEX)sender;

            var lstParametros = gridEx.CurrentColumn.Tag as List<Parametros>;

            // Takes the query of the first sub-parameter whose StringSql is non-empty; the other
            // sub-parameters matter only as input columns in the '@' branch.
            string strSql = lstParametros.Where(l => !string.IsNullOrEmpty(l.StringSql)).ToList().FirstOrDefault().StringSql ?? string.Empty;

            strSql = strSql.Replace(Environment.NewLine, " ");

            // A query without '@' needs no input, so it runs at once and its rows are offered for
            // selection in FrmCons.
            if (strSql.Contains('@') == false)
            {
                var frmCons = new FrmCons { DataSource = DAL.GetDataTable(CommandSql.Select(strSql)) };

                frmCons.ShowDialog();

                var strBuilder = new StringBuilder();

                if (frmCons.RowsSelecionadas != null)
                {
                    foreach (GridEXRow item in frmCons.RowsSelecionadas)
                    {
                        // Values are read from the column named after the first sub-parameter, not
                        // the one holding the query, and each gets a comma prefix: picking rows
                        // with 3 and 7 builds ',3,7'.
                        strBuilder.Append("," + Convert.ToString(item.Cells[lstParametros[0].NomeParametro].Value));
                    }
                }

                if (strBuilder.Length > 0)
                {
                    // Dropping the leading comma turns ',3,7' into '3,7'; with no selection the
                    // builder is empty and the cell keeps its old value.
                    strBuilder.Remove(0, 1);

                    string strField = gridEx.CurrentColumn.Key;

                    // BeginEdit, EndEdit and then UpdateData commit the text into the bound
                    // DataTable row, where ValidarParametroGrid will read it.
                    gridEx.CurrentRow.BeginEdit();
                    gridEx.CurrentRow.Cells[strField].Value = strBuilder.ToString();
                    gridEx.CurrentRow.EndEdit();
                    gridEx.UpdateData();
                }
            }
            else
            {
                // A query with '@' needs its own inputs, so the sub-parameters are shown as a
                // one-row editor in frmView, and the query travels to that form through the grid's
                // Tag.
                var frmView = new frmView();

                GerarSubParametroGrid(frmView.gridParametrosView, lstParametros);
                frmView.gridParametrosView.UpdateData();
                frmView.gridParametrosView.MoveFirst();

                frmView.gridParametrosView.Tag = strSql;

                frmView.ShowDialog();

                // The result comes from the focused row of frmView's gridView1, in the column
                // whose name equals this column's Key, and is written only when that view has
                // rows.
                if (frmView.gridView1.RowCount > 0)
                {
                    string strField = gridEx.CurrentColumn.Key;

                    gridEx.CurrentRow.BeginEdit();
                    gridEx.CurrentRow.Cells[strField].Value = frmView.gridView1.GetRowCellValue(frmView.gridView1.FocusedRowHandle, strField);
                    gridEx.CurrentRow.EndEdit();
                    gridEx.UpdateData();
                }
            }
        }
        /// <summary>
        /// Validar Parametros inseridos no formulario e verificar se preenche a regra para exibir o relatório
        /// </summary>
        /// <param name="dtb">DataTable com parametros</param>
        /// <returns>True caso não preencha alguma regra</returns>
        public static bool ValidarParametroGrid(DataTable dtb)
        {
            //Recebe primeira linha do datatable
            var dtrParametros = dtb.Rows[0];
            // True means a value failed; the loop stops at the first bad column, so only one
            // message is shown.
            bool blnRetorno = false;

            //Passar pelas colunas do datatable
            foreach (DataColumn item in dtb.Columns)
            {
                //Se campo for null cancelar impressao do relatorio
                if (dtrParametros[item.ColumnName] == DBNull.Value)
                {
                    Mbox.Show("Valor inválido para o Campo " + item.Caption + " !!!", MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    blnRetorno = true;
                    break;
                }

                //Se datatime for menor que 01/01/1900, cancelar impressao de relatorio
                if (item.DataType == typeof(DateTime))
                {
                    // Dates before 01/01/1900 are rejected, so 31/12/1899 fails while 01/01/1900
                    // passes; the DBNull check above runs first, so Convert never receives a null
                    // here.
                    if (Convert.ToDateTime(dtrParametros[item.ColumnName]) < new DateTime(1900, 01, 01))
                    {
                        Mbox.Show("Valor inválido para o Campo " + item.Caption + " !!!", MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                        blnRetorno = true;
                        break;
                    }
                }
            }

            return blnRetorno;
        }

        #endregion
    }
}
