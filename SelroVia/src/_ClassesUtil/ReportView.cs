/*
 * Holds one stored report definition and static helpers that run ad-hoc SQL and build a simple
 * tabular XtraReport from a grid's data. DataTableDinamico takes SQL text and an optional one-row
 * parameter table. Each column of that table becomes a command parameter named "@" plus the column
 * name, and comma-separated string values are expanded into numbered parameters spliced into the
 * SQL. MontarRelatorio reads the column names of the grid's DataTable through
 * RetornaColunasDataTable. It places one header label and one bound detail label per column side
 * by side, sized from the grid column widths, then binds the same table as the report's data
 * source.
 */
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Janus.Windows.GridEX;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace SelroVia._ClassesUtil
{
    [DataBase(NOME = "DETNEW..")]
    public class ReportView : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int NumRelatorio { get; set; }
        public string NomeRelatorio { get; set; }
        public string StringSql { get; set; }
        public string XmlParametros { get; set; }
        public string XmlReport { get; set; }
        public string SqlBase { get; set; }
        public string Agrupador { get; set; }
        public int EnviaLoja { get; set; }

        /// <summary>
        /// Sets the key to 0 and four text properties to empty strings; SqlBase and Agrupador stay
        /// null and EnviaLoja stays 0.
        /// </summary>
        public ReportView()
        {
            this.NumRelatorio = 0;
            this.NomeRelatorio = string.Empty;
            this.StringSql = string.Empty;
            this.XmlParametros = string.Empty;
            this.XmlReport = string.Empty;
        }

        /// <summary>
        /// Loads the records through the generic SelectTable inherited from Gerenciador, typed to
        /// this class.
        /// </summary>
        public static List<ReportView> ListaReportView()
        {
            return Gerenciador.SelectTable<ReportView>();
        }

        public static DataTable DataTableDinamico(string strSql, DataTable dtbParameters = null)
        {
            var cmd = DAL.ObjectCommand();

            // The "@senhaSoldaren" token is swapped into the SQL text before execution, so it is never
            // bound as a parameter.
            strSql = strSql.Replace("@senhaSoldaren", EvveTia.Classes.Geral.Geral.GetSenha("SENHA_PLACEHOLDER")); //Sempre inscriptar senha no Dll
            cmd.CommandText = strSql;

            // Only the first row is read, so extra rows are ignored and a table with no rows
            // throws at Rows[0].
            if (dtbParameters != null)
            {
                var row = dtbParameters.Rows[0];
                foreach (DataColumn coluna in dtbParameters.Columns)
                {
                    var valor = row[coluna.ColumnName];
                    // Example: column Loja holding "1,'2', 3" adds @Loja_0="1", @Loja_1="2" and
                    // @Loja_2="3", trimmed of spaces and single quotes and passed as strings, and
                    // the text "@Loja" in the SQL becomes "@Loja_0,@Loja_1,@Loja_2". Any value
                    // that is not a string, or has no comma, is bound unchanged under "@Loja".
                    if (valor is string && System.Convert.ToString(valor).Contains(","))
                    {
                        var itens = System.Convert.ToString(valor).Split(',');
                        var nomes = new List<string>();
                        for (var j = 0; j < itens.Length; j++)
                        {
                            var nomeParametro = "@" + coluna.ColumnName + "_" + j;
                            nomes.Add(nomeParametro);
                            cmd.Parameters.Add(DAL.ObjectParameter(nomeParametro, itens[j].Trim().Trim('\'')));
                        }
                        cmd.CommandText = strSql.Replace("@" + coluna.ColumnName, string.Join(",", nomes));
                        // strSql carries the rewritten text so the replacement for the next column
                        // starts from it and earlier expansions are kept.
                        strSql = cmd.CommandText;
                    }
                    else
                    {
                        cmd.Parameters.Add(DAL.ObjectParameter("@" + coluna.ColumnName, row[coluna.ColumnName]));
                    }
                }
            }

            return DAL.GetDataTable(cmd);
        }

        /// <summary>
        /// Returns the names in the table's column order; a null table throws.
        /// </summary>
        public static List<string> RetornaColunasDataTable(DataTable Datr)
        {
            var Lista = new List<string>();

            for (var i = 0; i < Datr.Columns.Count; i++)
            {
                Lista.Add(Datr.Columns[i].ColumnName);
            }

            return Lista;
        }

        /// <summary>
        /// The grid's DataSource must be a DataTable or the cast throws, and every column name must
        /// also exist in the grid's first table, whose widths size the labels.
        /// </summary>
        public static XtraReport MontarRelatorio(string Titulo, GridEX dgConsulta)
        {
            var Rpt = new XtraReport();
            var ListaColunas = RetornaColunasDataTable((DataTable)dgConsulta.DataSource);

            Rpt.Margins.Bottom = 20;
            Rpt.Margins.Left = 20;
            Rpt.Margins.Right = 20;
            Rpt.Margins.Top = 20;

            var header = new PageHeaderBand();
            var TxXTitulo = new XRLabel();

            TxXTitulo.Borders = (BorderSide.Bottom | BorderSide.Left | BorderSide.Right | BorderSide.Top);
            TxXTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            TxXTitulo.Text = (string.IsNullOrEmpty(Titulo) ? "TITULO DO RELATORIO" : Titulo);
            TxXTitulo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // aux is the running x offset, reused for the header row and then the detail row.
            float aux = 0;


            for (var b = 0; b < ListaColunas.Count; b++)
            {
                var NomeCampo = System.Convert.ToString(ListaColunas[b]);
                var XRLabelDyn = new XRLabel();
                XRLabelDyn.Text = NomeCampo; //Nome do campo Label, xProd, Qtd
                XRLabelDyn.WidthF = dgConsulta.Tables[0].Columns[NomeCampo].Width + 10;
                // Example: grid widths 100 and 50 give labels 110 and 60 wide at lefts 10 and 120,
                // so they touch, and aux ends at 170.
                XRLabelDyn.LeftF = aux + 10;
                XRLabelDyn.TopF = TxXTitulo.HeightF + 10;
                aux = aux + XRLabelDyn.WidthF;
                XRLabelDyn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F,
                    System.Drawing.FontStyle.Bold);
                header.Controls.Add(XRLabelDyn);
            }

            header.HeightF = TxXTitulo.HeightF + 42;

            // This runs before PageWidth is read below, so a landscape page also widens the title
            // and the rule line.
            if (aux > 700)
            {
                Rpt.Landscape = true;
            }
            TxXTitulo.WidthF = Rpt.PageWidth - 50; //Tamanho em largura Page..
            header.Controls.Add(TxXTitulo);

            var LnXAXA = new XRLine();
            LnXAXA.HeightF = 2;
            LnXAXA.WidthF = TxXTitulo.WidthF;
            // Puts the rule at the same offset as the header height, along the header's bottom
            // edge.
            LnXAXA.TopF = (TxXTitulo.HeightF) + 42;
            header.Controls.Add(LnXAXA);

            // Resetting aux makes each detail label take the same left and width as its header
            // label.
            aux = 0;

            var Detail = new DetailBand();
            Detail.HeightF = 25;

            for (int i = 0; i < ListaColunas.Count; i++)
            {
                var XRLabelDyn = new XRLabel();
                var NomeCampo = System.Convert.ToString(ListaColunas[i]);
                // The bracketed name is the report's field placeholder, filled with that column's
                // value on every printed row.
                XRLabelDyn.Text = "[" + NomeCampo + "]"; //Nome do campo Label, xProd, Qtd
                XRLabelDyn.WidthF = dgConsulta.Tables[0].Columns[NomeCampo].Width + 10;
                XRLabelDyn.LeftF = aux + 10;
                aux = aux + XRLabelDyn.WidthF;
                Detail.Controls.Add(XRLabelDyn);
            }

            Rpt.Bands.Add(header);
            Rpt.Bands.Add(Detail);
            Rpt.Bands.Add(new PageFooterBand());

            Rpt.DataSource = (DataTable)dgConsulta.DataSource;

            return Rpt;
        }
    }
}
