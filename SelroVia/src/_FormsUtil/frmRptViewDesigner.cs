/*
 * Lets the user build and save a query/report definition made of a SQL script, a parameter XML, a
 * criteria grid built from that XML, a query result grid and a report layout XML. Data flows left
 * to right: SQL text goes to Parametros.GerarParametroXml, the XML goes to
 * Parametros.GerarParametroGrid, the criteria table and SQL go to ReportView.DataTableDinamico,
 * and the resulting DataTable becomes the data source of the report designer, whose layout XML
 * lands in txtXmlReport. Gravar inserts a new ReportView with the next number. Consultar loads a
 * saved one and switches the buttons to edit mode, keeping SqlBase in txtNumeroRelatorio.Tag.
 * Alterar rewrites it, and LimparCampos switches back to insert mode.
 */
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Report;
using FastColoredTextBoxNS;
using Janus.Windows.Common;
using Janus.Windows.GridEX;
using DalviZa.Db;
using SelroVia._ClassesUtil;
using SelroVia._FormsReport;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace SelroVia._FormsUtil
{
    public partial class frmRptViewDesigner : DevExpress.XtraEditors.XtraForm
    {
        #region Inicializa Form
        public frmRptViewDesigner()
        {
            // Builds the controls from the designer partial; every handler below relies on them
            // existing.
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Hands the SQL text to a separate modal editor and copies its text back once the dialog
        /// closes, so whatever the dialog holds then replaces txtStringSql; no DialogResult is
        /// checked.
        /// </summary>
        private void btnEditorSql_Click(object sender, EventArgs e)
        {
            try
            {
                frmViewSql Frm = new frmViewSql();
                Frm.StringSql(txtStringSql.Text);
                Frm.ShowDialog();
                txtStringSql.Text = Frm.StringSql();
                Frm.Dispose();
            }
            catch (Exception ex)
            {
                Mbox.Show("Erro rotina btnEditorSql_Click " +
                          ex.Message + " !!!", MboxBtn.Ok,
                    MboxImg.Atencao, MboxTamanho.Pequena,
                    MboxRedimensionar.Nao);
            }
        }

        /// <summary>
        /// Binds an empty DataTable and builds columns from it, so the result grid has a DataSource
        /// before any query runs; btnGerarNewRpt and btnEditRpt read that DataSource.
        /// </summary>
        private void frmRptViewDesigner_Load(object sender, EventArgs e)
        {
            try
            {
                gridResultadoConsulta.DataSource = new DataTable();
                gridResultadoConsulta.RetrieveStructure();
            }
            catch (Exception ex)
            {
                Mbox.Show("Erro rotina frmRptViewDesigner_Load " +
                      ex.Message + " !!!",MboxBtn.Ok,
                MboxImg.Atencao, MboxTamanho.Pequena,
                MboxRedimensionar.Nao);
            }
        }

        /// <summary>
        /// Creates a report from the embedded TmpRpt layout resource, bound to the current query
        /// result, opens it in the designer and stores the layout XML the designer returns.
        /// </summary>
        private void btnGerarNewRpt_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Refresh();

                frmRptDesigner Frm = new frmRptDesigner();
                DevExpress.XtraReports.UI.XtraReport XRpt =
                    new DevExpress.XtraReports.UI.XtraReport();
                // LoadLayoutFromXml reads from a stream, so the resource string is encoded as
                // UTF-8 bytes into a MemoryStream.
                var Stream =
                    new System.IO.MemoryStream(
                        Encoding.UTF8.GetBytes(global::SelroVia.Properties.Resources.TmpRpt));

                XRpt.LoadLayoutFromXml(Stream);
                // The data source is whatever the last Gerar Consulta produced, or the empty table
                // from Load or LimparCampos, so the fields offered in the designer match the
                // columns of the last query run.
                XRpt.DataSource = gridResultadoConsulta.DataSource;
                Frm.OpenReport(XRpt);
                Frm.ShowDialog();
                txtXmlReport.Text = string.Empty;
                txtXmlReport.Text = Frm.XmlReport();

                Cursor = Cursors.Default;
                Refresh();
            }
            catch (Exception ex)
            {
                Mbox.Show("Erro rotina btnGerarNewRpt_Click " +
                   ex.Message + " !!!",MboxBtn.Ok,
                   MboxImg.Atencao, MboxTamanho.Pequena,
                   MboxRedimensionar.Nao);
            }
        }

        /// <summary>
        /// Reopens the layout held in txtXmlReport in the designer; an empty editor stops with a
        /// message because there would be no layout to load.
        /// </summary>
        private void btnEditRpt_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtXmlReport.Text == string.Empty)
                {
                    Mbox.Show("Não há dados no Editor Script Xml do Relatório !!!",
                        MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena,
                        MboxRedimensionar.Nao);
                    txtXmlReport.Focus();
                    return;
                }

                var Stream =
                    new System.IO.MemoryStream(
                        Encoding.UTF8.GetBytes(txtXmlReport.Text));
                DevExpress.XtraReports.UI.XtraReport XRpt =
                    new DevExpress.XtraReports.UI.XtraReport();

                XRpt.LoadLayoutFromXml(Stream);
                // Binding the current result table lets the designer show the last query's columns
                // while editing a saved layout.
                XRpt.DataSource = gridResultadoConsulta.DataSource;

                frmRptDesigner Frm = new frmRptDesigner();
                Frm.OpenReport(XRpt);
                Frm.ShowDialog();
                // The designer's XML replaces the editor text however the dialog was closed.
                txtXmlReport.Text = Frm.XmlReport();
            }
            catch (Exception ex)
            {
                Mbox.Show("Erro rotina btnEditRpt_Click " +
                          ex.Message + " !!!",MboxBtn.Ok,
                    MboxImg.Atencao, MboxTamanho.Pequena,
                    MboxRedimensionar.Nao);
            }
        }

        /// <summary>
        /// Only the exact empty string is rejected, so whitespace-only SQL still reaches
        /// GerarParametroXml; its output replaces the whole parameter editor.
        /// </summary>
        private void btnGerarParametrosXml_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtStringSql.Text == string.Empty)
                {
                    Mbox.Show("Não há dados no Editor Script Sql !!!",
                        MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena,
                        MboxRedimensionar.Nao);
                    txtStringSql.Focus();
                    return;
                }
                txtParametrosXml.Text =
                    Parametros.GerarParametroXml(txtStringSql.Text);
            }
            catch (Exception ex)
            {
                Mbox.Show("Erro rotina btnGerarParametrosXml_Click " +
                         ex.Message + " !!!",MboxBtn.Ok,
                   MboxImg.Atencao, MboxTamanho.Pequena,
                   MboxRedimensionar.Nao);
            }
        }

        /// <summary>
        /// Fills the criteria card grid from the parameter XML; that grid's DataTable is what
        /// btnGerarConsulta later passes as query criteria.
        /// </summary>
        private void btnGerarParametroGrid_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtParametrosXml.Text == string.Empty)
                {
                    Mbox.Show("Não há dados no Editor Parâmetros Xml !!!",
                        MboxBtn.Ok, MboxImg.Informacao,
                        MboxTamanho.Pequena,MboxRedimensionar.Nao);
                    txtParametrosXml.Focus();
                    return;
                }
                Parametros.GerarParametroGrid(txtParametrosXml.Text, gridParametrosView);
            }
            catch (Exception ex)
            {
                Mbox.Show("Erro rotina btnGerarParametroGrid_Click " +
                    ex.Message + " !!!",MboxBtn.Ok,
                    MboxImg.Atencao, MboxTamanho.Pequena,
                    MboxRedimensionar.Nao);
            }           
        }

        /// <summary>
        /// Runs the SQL in one of two ways: with the criteria table when the criteria grid has
        /// rows, or with null criteria when it has none.
        /// </summary>
        private void btnGerarConsulta_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtStringSql.Text == string.Empty)
                {
                    Mbox.Show("Não há dados no Editor Script Sql !!!", 
                        MboxBtn.Ok, MboxImg.Informacao,
                        MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    txtStringSql.Focus();
                    return;
                }

                if (gridParametrosView.RecordCount > 0)
                {
                    // UpdateData commits a cell still being edited, so the value typed last
                    // reaches the DataTable before it is read.
                    gridParametrosView.UpdateData();
                    gridParametrosView.Refetch();
                    var Tb = (DataTable)gridParametrosView.DataSource;
                    // The query runs only when ValidarParametroGrid returns false; when it returns
                    // true the result grid keeps its previous DataSource.
                    if (!Parametros.ValidarParametroGrid(Tb))
                    {
                        gridResultadoConsulta.DataSource =
                            ReportView.DataTableDinamico(txtStringSql.Text, Tb);
                    }
                }
                else
                {
                    // With no criteria rows, null is passed instead of a table.
                    gridResultadoConsulta.DataSource =
                        ReportView.DataTableDinamico(txtStringSql.Text, null);
                }
               
                // Rebuilds the columns from the current DataSource, so a query with a different
                // column set is shown with its own columns.
                gridResultadoConsulta.RetrieveStructure();

                // Puts a Count aggregate on the first column, shown in the total row the designer
                // fixes at the bottom; this is skipped when the query returned no rows.
                if (gridResultadoConsulta.RecordCount > 0)
                    gridResultadoConsulta.RootTable.Columns[0].AggregateFunction =
                        AggregateFunction.Count;
            }
            catch (Exception ex)
            {
                Mbox.Show("Erro rotina btnGerarConsulta_Click " +
                      ex.Message + " !!!",MboxBtn.Ok,
                MboxImg.Atencao, MboxTamanho.Pequena,
                MboxRedimensionar.Nao);
            }
        }

        private void btnLimparParametrosXml_Click(object sender, EventArgs e)
        {
            txtParametrosXml.Text = string.Empty;
        }

        private void btnLimparSqlEditor_Click(object sender, EventArgs e)
        {
            txtStringSql.Text = string.Empty;
        }

        /// <summary>
        /// Resets every editor and grid and returns the buttons to insert mode.
        /// </summary>
        private void btnNewRptView_Click(object sender, EventArgs e)
        {
           LimparCampos();
        }

        /// <summary>
        /// Folds the XML lines from the selection's start line to its end line, both zero-based
        /// line indexes.
        /// </summary>
        private void btnCollapseBlockXml_Click(object sender, EventArgs e)
        {
            try
            {
                txtParametrosXml.CollapseBlock(txtParametrosXml.Selection.Start.iLine,
                    txtParametrosXml.Selection.End.iLine);
            }
            catch (Exception ex)
            {
                Mbox.Show("Erro rotina btnCollapseBlockXml_Click " +
                       ex.Message + " !!!",MboxBtn.Ok,
                    MboxImg.Atencao, MboxTamanho.Pequena,
                    MboxRedimensionar.Nao);
            }
        }

        /// <summary>
        /// Rebuilds the parameter XML, dropping blank lines and inserting the block from
        /// GerarSubParametroXml after a counted non-blank line.
        /// </summary>
        private void btnSubParametrosXml_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> Lines = txtParametrosXml.Lines.ToList();
                StringBuilder Strbl = new StringBuilder();
                // iLine is zero-based, while CountLine below starts at 1, so the insert point is
                // measured in non-blank lines.
                int LinhaAtual = txtParametrosXml.Selection.Start.iLine;
                int CountLine = 0;
                foreach (var Str in Lines)
                {
                    // Whitespace-only lines are not copied, so every blank line is removed from
                    // the editor as a side effect.
                    if (Str.Trim() != string.Empty)
                    {
                        CountLine++;
                        Strbl.Append(Str + Environment.NewLine);

                        // Example: lines A, B, C, D with the caret on C (iLine 2) give a count of
                        // 2 after B, so the block goes between B and C, just above the caret line.
                        // With the caret on the first line (iLine 0) the count never equals 0 and
                        // nothing is inserted. Blank lines above the caret shift the insert point
                        // upward.
                        if (CountLine == LinhaAtual)
                        {
                            Strbl.Append(Parametros.GerarSubParametroXml());
                        }
                    }
                }
                // The whole text is replaced, so the editor holds only the rebuilt content.
                txtParametrosXml.Clear();
                txtParametrosXml.Text = Strbl.ToString();
                  
            }
            catch (Exception ex)
            {
                Mbox.Show("Erro rotina btnSubParametrosXml_Click " +
                        ex.Message + " !!!", MboxBtn.Ok,
                    MboxImg.Atencao, MboxTamanho.Pequena,
                    MboxRedimensionar.Nao);
            }
        }

        /// <summary>
        /// Checks the name first and then the SQL, asks for confirmation, and only then inserts a
        /// new ReportView record.
        /// </summary>
        private void btnGravarRptView_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtNomeRelatorio.Text == string.Empty)
                {
                    Mbox.Show("Informe o Nome do Relatório !!!",MboxBtn.Ok, 
                        MboxImg.Informacao,MboxTamanho.Pequena,
                        MboxRedimensionar.Nao);
                    txtNomeRelatorio.Focus();
                }
                else if(txtStringSql.Text == string.Empty)
                {
                    Mbox.Show("Informe a String SQL !!!", MboxBtn.Ok,
                        MboxImg.Informacao, MboxTamanho.Pequena,
                        MboxRedimensionar.Nao);
                    txtStringSql.Focus();
                }
                else
                {
                    if (Mbox.Show("Confirma gravar a Consulta/Relatório ???",
                            MboxBtn.YesNo, MboxImg.Pergunta,
                            MboxTamanho.Pequena, MboxRedimensionar.Nao) ==
                        DialogResult.Yes)
                    {
                        DbHelper DbH = new DbHelper();
                        // The next number is the current maximum NumRelatorio plus one; a null
                        // maximum (no saved reports) gives 1, and a maximum of 7 gives 8.
                        var NumRelatorio = Gerenciador.MaxValue(new ReportView(), "NumRelatorio");
                        int RelID =
                       Convert.ToInt32(NumRelatorio == null ?
                       0 : NumRelatorio) + 1;

                        // SqlBase is not set on insert, unlike in Alterar. EnviaLoja is stored as
                        // 1 or 0 from the checkbox, and Consultar reads it back by comparing its
                        // text with "1".
                        ReportView RpView =
                            new ReportView()
                            {
                                NumRelatorio = RelID,
                                NomeRelatorio = txtNomeRelatorio.Text,
                                StringSql = txtStringSql.Text,
                                XmlParametros = txtParametrosXml.Text,
                                XmlReport = txtXmlReport.Text,
                                EnviaLoja = Convert.ToInt32(chkEnvLoja.Checked)                                    
                            };
                        // Geral.NumeroLoja is set to 0 before each persistence call, here and in
                        // Alterar.
                        Geral.NumeroLoja = 0;
                        // The checkbox selects the replication mode: ForceDadosView when checked,
                        // ExecSqlTempAny otherwise.
                        DbH.ExecuteNonQueryObjeto(RpView, eTipoPersistencia.Insert,
                            chkEnvLoja.Checked ?
                            eTipoReplicacao.ForceDadosView : eTipoReplicacao.ExecSqlTempAny);
                        // After a successful insert the form is reset rather than switched to edit
                        // mode, so the new number is not shown.
                        LimparCampos();

                        Mbox.Show("Relatório Gravado com Sucesso !!!",MboxBtn.Ok, 
                            MboxImg.Sucesso,MboxTamanho.Pequena,
                            MboxRedimensionar.Nao);
                    }
                }
            }
            catch (Exception ex)
            {
                Mbox.Show("Erro rotina btnGravarRptView_Click " +
                        ex.Message+ " !!!",MboxBtn.Ok,
                    MboxImg.Atencao, MboxTamanho.Pequena,
                    MboxRedimensionar.Nao);
            }
        }

        /// <summary>
        /// Returns the form to insert mode: Gravar, Gerar Novo and Limpar enabled, Alterar
        /// disabled, which is the reverse of what Consultar sets. Setting the number to "0" and the
        /// Tag to null drops the loaded record and its SqlBase; chkEnvLoja keeps its state.
        /// </summary>
        private void LimparCampos()
        {
            try
            {
                txtNomeRelatorio.Text = string.Empty;
                txtNumeroRelatorio.Text = "0";
                txtNumeroRelatorio.Tag = null;
                txtStringSql.Text = string.Empty;
                txtParametrosXml.Text = string.Empty;
                gridParametrosView.DataSource = new DataTable();
                txtXmlReport.Text = string.Empty;
                gridResultadoConsulta.DataSource = new DataTable();
                // The result grid's columns are cleared, so the next query rebuilds them from
                // scratch.
                gridResultadoConsulta.ClearStructure();
                btnGravarRptView.Enabled = true;
                btnAlterarRptView.Enabled = false;
                btnGerarNewRpt.Enabled = true;
                btnLimparRptXml.Enabled = true;
                txtStringSql.Focus();
            }
            catch (Exception ex)
            {
                 Mbox.Show("Erro rotina LimparCampos " +
                        ex.Message + " !!!", MboxBtn.Ok,
                    MboxImg.Atencao, MboxTamanho.Pequena,
                    MboxRedimensionar.Nao);
            }
        }

        /// <summary>
        /// Opens the generic frmView search with two criteria, report number and name, and loads
        /// the row the user focuses there into this form.
        /// </summary>
        private void btnConsultarRptView_Click(object sender, EventArgs e)
        {
            try
            {
                // Both criteria are typed as string because the SQL compares them with like.
                List<Parametros> LstParametros = new List<Parametros>()
                {
                    new Parametros()
                    {
                        NomeParametro = "NumRelatorio",
                        LabelParametro = "Núm.Relatório",
                        TipoDado = typeof(string).ToString()
                    },
                    new Parametros()
                    {
                        NomeParametro = "NomeRelatorio",
                        LabelParametro = "Nome Relatório",
                        TipoDado = typeof(string).ToString()
                    },
                };
                StringBuilder SqlSrt = new StringBuilder();
                SqlSrt.Append("Select * From ReportView ");
                SqlSrt.Append("Where NumRelatorio like @NumRelatorio ");
                SqlSrt.Append("And NomeRelatorio Like @NomeRelatorio ");

                frmView Frm = new frmView() { Text = "Consulta Relatórios" };
                Parametros.GerarSubParametroGrid(Frm.gridParametrosView, LstParametros);
                Frm.gridParametrosView.UpdateData();
                Frm.gridParametrosView.MoveFirst();
                // The search SQL, with @NumRelatorio and @NomeRelatorio matching the NomeParametro
                // values above, is handed to frmView through the criteria grid's Tag.
                Frm.gridParametrosView.Tag = SqlSrt;
                Frm.ShowDialog();

                // Only the focused row of frmView's gridView1 is read, and only when that grid has
                // rows after the dialog closes.
                if (Frm.gridView1.RowCount > 0)
                {
                    DataRowView DRv;
                    DRv = (DataRowView)Frm.gridView1.GetFocusedRow();
                    txtNomeRelatorio.Text = DRv["NomeRelatorio"].ToString();
                    txtNumeroRelatorio.Text = DRv["NumRelatorio"].ToString();
                    txtStringSql.Text = DRv["StringSql"].ToString();
                    // SqlBase is kept in the number box's Tag because btnAlterarRptView reads it
                    // from there when rewriting the record.
                    txtNumeroRelatorio.Tag = DRv["SqlBase"].ToString();

                    // Backticks in the stored SQL are turned back into single quotes when it is
                    // loaded.
                    if (!string.IsNullOrEmpty(txtStringSql.Text))
                        txtStringSql.Text = txtStringSql.Text.Replace("`", "'");

                    txtParametrosXml.Text = DRv["XmlParametros"].ToString();
                    txtXmlReport.Text = DRv["XmlReport"].ToString();
                    // Switches to edit mode: Gravar and the report generate and clear buttons are
                    // disabled and Alterar is enabled, until LimparCampos reverses this.
                    btnGravarRptView.Enabled = false;
                    btnAlterarRptView.Enabled = true;
                    btnGerarNewRpt.Enabled = false;
                    btnLimparRptXml.Enabled = false;
                    chkEnvLoja.Checked = DRv["EnviaLoja"].ToString() == "1";
                }
                else
                {
                    Mbox.Show("Consulta não retornou dados !!!",MboxBtn.Ok, 
                        MboxImg.Informacao,MboxTamanho.Pequena,
                        MboxRedimensionar.Nao);
                }
                Frm.Dispose();
            }
            catch (Exception ex)
            {
                Mbox.Show("Erro rotina btnConsultarRptView_Click " +
                           ex.Message+ " !!!",MboxBtn.Ok,
                    MboxImg.Atencao, MboxTamanho.Pequena,
                    MboxRedimensionar.Nao);
            }
        }

        /// <summary>
        /// Updates a loaded report by running CancelTemp and then Insert with the same
        /// NumRelatorio, so the report keeps its number.
        /// </summary>
        private void btnAlterarRptView_Click(object sender, EventArgs e)
        {
            try
            {
                var SqlB = "";
                // The Tag is null when no record has been loaded or after LimparCampos, and
                // SqlBase is then stored as an empty string.
                if (txtNumeroRelatorio.Tag != null)
                {
                    SqlB = Convert.ToString(txtNumeroRelatorio.Tag); 
                }

                if (txtNomeRelatorio.Text == string.Empty)
                {
                    Mbox.Show("Informe o Nome do Relatório !!!",MboxBtn.Ok,
                        MboxImg.Informacao,MboxTamanho.Pequena,
                        MboxRedimensionar.Nao);
                    txtNomeRelatorio.Focus();
                }
                else if (txtStringSql.Text == string.Empty)
                {
                    Mbox.Show("Informe a String SQL !!!", MboxBtn.Ok, 
                        MboxImg.Informacao, MboxTamanho.Pequena,
                        MboxRedimensionar.Nao);
                    txtStringSql.Focus();
                }
                else
                {
                    if (Mbox.Show("Confirma Alterar a Consulta/Relatório ???",
                            MboxBtn.YesNo, MboxImg.Pergunta,
                            MboxTamanho.Pequena, MboxRedimensionar.Nao) ==
                        DialogResult.Yes)
                    {
                        DbHelper DbH = new DbHelper();
                        ReportView RpView =
                            new ReportView()
                            {
                                NumRelatorio = Convert.ToInt32(txtNumeroRelatorio.Text),
                                NomeRelatorio = txtNomeRelatorio.Text,
                                StringSql = txtStringSql.Text,
                                SqlBase = SqlB,
                                XmlParametros = txtParametrosXml.Text,
                                XmlReport = txtXmlReport.Text,
                                EnviaLoja = Convert.ToInt32(chkEnvLoja.Checked)
                            };
                        Geral.NumeroLoja = 0;
                        // CancelTemp always uses ForceDadosView, while the Insert uses the same
                        // checkbox-driven replication mode as Gravar.
                        if (RpView.EnviaLoja == 1)
                        {
                            DbH.ExecuteNonQueryObjeto(RpView, eTipoPersistencia.CancelTemp, eTipoReplicacao.ForceDadosView);
                            DbH.ExecuteNonQueryObjeto(RpView, eTipoPersistencia.Insert, eTipoReplicacao.ForceDadosView);
                        }
                        else
                        {
                            DbH.ExecuteNonQueryObjeto(RpView, eTipoPersistencia.CancelTemp, eTipoReplicacao.ForceDadosView);
                            DbH.ExecuteNonQueryObjeto(RpView, eTipoPersistencia.Insert, eTipoReplicacao.ExecSqlTempAny);
                        }

                        LimparCampos();
                        Mbox.Show("Relatório Alterado com Sucesso !!!",MboxBtn.Ok, 
                            MboxImg.Sucesso,MboxTamanho.Pequena,
                            MboxRedimensionar.Nao);
                    }
                }
            }
            catch (Exception ex)
            {
                Mbox.Show("Erro rotina btnAlterarRptView_Click " +
                           ex.Message + " !!!",MboxBtn.Ok,
                    MboxImg.Atencao, MboxTamanho.Pequena,
                    MboxRedimensionar.Nao);
            }
        }

        private void btnLimparRptXml_Click(object sender, EventArgs e)
        {
            txtXmlReport.Text = string.Empty;
        }
    }
}
