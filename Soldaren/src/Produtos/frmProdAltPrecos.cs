/*
 * Loads a store's products into a grid, lets the user edit price columns by hand or in bulk, and
 * saves the changed rows together with a per-field change log. btnConsultar_Click binds a
 * DataTable with an added "Alterado" flag column and resets the shared Alteracoes list. Cell edits
 * (gridConsulta_CellUpdated) and bulk edits (AlterarPrecosSelecionados) write into the bound rows,
 * set Alterado to true and append AlteracoesProd entries to Alteracoes. btnGravar_Click validates
 * the selected flagged rows, then writes the log and the prices. lblCampoAlterar.Tag carries the
 * current column's DataMember from gridConsulta_CurrentCellChanged to both edit paths, so a grid
 * cell must be visited before either edit path can work.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevExpress.Data.Helpers;
using Janus.Windows.GridEX;

using EvveTia.Classes.Produtos;
using Soldaren.Geral;
using EvveTia;

namespace Soldaren.Produtos
{
    using Geral = EvveTia.Geral;
    public partial class frmProdAltPrecos : OfficeForm
    {
        /// <summary>
        /// Only builds the designer controls; the grid stays empty until btnConsultar_Click binds a
        /// table.
        /// </summary>
        public frmProdAltPrecos()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Per-field change log shared by the edit handlers and the save. btnConsultar_Click
        /// replaces it with a new empty list on each load, so entries from an earlier load are
        /// dropped.
        /// </summary>
        List<AlteracoesProd> Alteracoes = new List<AlteracoesProd>();

        /// <summary>
        /// Fills the reference-price combo used by the percent mode of AlterarPrecosSelecionados,
        /// whose cmbPrRef.Text is read as a DataTable column name, so each entry must match a
        /// column of the loaded table.
        /// </summary>
        private void frmProdAltPrecos_Load(object sender, EventArgs e)
        {
            try
            {
                Extension.ApplicationVisualStyles(gridConsulta);
                // Clearing first drops the four designer ComboItems, so each name appears once and
                // the order becomes the one below.
                cmbPrRef.Items.Clear();
                cmbPrRef.Items.Add("PrecoCusto");
                cmbPrRef.Items.Add("PrecoFabrica");
                cmbPrRef.Items.Add("PrecoVenda");
                cmbPrRef.Items.Add("PrecoMaximo");
                // Index 0 makes PrecoCusto the default reference column.
                cmbPrRef.SelectedIndex = 0;
            }
            catch (Exception erro)
            {
                Geral.Message.Show("Rotina frmProdAltGlobal_Load - Descrição Erro " + erro.Message, TipoMensagem.Erro);
            }
        }

        /// <summary>
        /// Saves the selected rows whose Alterado flag is true. The global store number is kept in
        /// msLoja and set to 0 for the duration, and Controle.EmProcessamento is raised; both are
        /// put back at the end of the try and in the catch.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            int msLoja = Geral.NumeroLoja;
            Geral.NumeroLoja = 0;
            Geral.NumeroLoja = 0;
            Controle.EmProcessamento = true;
            // lstGrid is the grid's SelectedItems collection; the filter-row removal below is made
            // through it.
            var lstGrid = gridConsulta.SelectedItems;

            // When the filter row is part of the selection it is taken out, so only data rows
            // reach the checks and the count below.
            if (gridConsulta.FilterRow.Selected)
            {
                foreach (GridEXSelectedItem Item in lstGrid)
                {
                    if (Item.RowType == RowType.FilterRow)
                    {
                        lstGrid.Remove(Item);
                        // Stops after removing the single filter row instead of carrying on
                        // enumerating the collection it just changed.
                        break;
                    }
                }
            }
            // Keeps selected rows whose Alterado value, as lowercase text, is "true"; a row never
            // edited holds DBNull there, whose text is empty, so it is left out. The result is the
            // list of bound DataRowViews.
            List<DataRowView> lstDataProd = lstGrid.OfType<GridEXSelectedItem>().ToList().Where(l => ((System.Data.DataRowView)l.GetRow().DataRow)["Alterado"].ToString().ToLower() == "true").ToList().Select(l => (System.Data.DataRowView)l.GetRow().DataRow).ToList();
            // Position within lstDataProd of the first row that fails a check, used to move the
            // grid to it.
            int lin = 0;
            try
            {
                // Checks run in this order and the first failure stops the save: nothing selected,
                // no flagged rows, any of eight price columns negative, zero cost, sale above
                // maximum. For example, a row with PrecoCusto 0 and PrecoVenda 12 over PrecoMaximo
                // 10 reports only the zero cost.
                if (lstGrid.Count == 0)
                {
                    Geral.Message.Show("Selecione no Grid abaixo os itens que deseja Gravar Alteração de Preço!!!", TipoMensagem.Erro);
                    gridConsulta.Focus();
                }
                else if (lstDataProd.Count == 0)
                {
                    Geral.Message.Show("Itens selecionados não contem alterações!!!", TipoMensagem.Erro);
                    gridConsulta.Focus();
                }
                else if (lstDataProd.Where(l => Convert.ToDouble(l["PrecoFabrica"]) < 0 || Convert.ToDouble(l["PrecoCusto"]) < 0 || Convert.ToDouble(l["PrecoVenda"]) < 0 || Convert.ToDouble(l["PrecoMaximo"]) < 0 || Convert.ToDouble(l["PrecoVenda2"]) < 0 || Convert.ToDouble(l["PrecoVenda3"]) < 0 || Convert.ToDouble(l["PrecoVenda4"]) < 0 || Convert.ToDouble(l["PrecoPromocao"]) < 0).ToList().Count > 0)
                {
                    lin = lstDataProd.FindIndex(l => Convert.ToDouble(l["PrecoCusto"]) <= 0);
                    Geral.Message.Show("Há preços que estão com valor Negativo!!!", TipoMensagem.Erro);
                    gridConsulta.Focus();
                    gridConsulta.Col = 5;
                    gridConsulta.MoveToRowIndex(lin);
                }
                else if (lstDataProd.Where(l => Convert.ToDouble(l["PrecoCusto"]) == 0).ToList().Count > 0)
                {
                    lin = lstDataProd.FindIndex(l => Convert.ToDouble(l["PrecoCusto"]) == 0);
                    Geral.Message.Show("Preço de Custo está com valor zerado!!!", TipoMensagem.Erro);
                    gridConsulta.Focus();
                    gridConsulta.Col = 5;
                    gridConsulta.MoveToRowIndex(lin);
                }
                else if (lstDataProd.Where(l => Convert.ToDouble(l["PrecoVenda"]) > Convert.ToDouble(l["PrecoMaximo"])).ToList().Count > 0)
                {
                    lin = lstDataProd.FindIndex(l => Convert.ToDouble(l["PrecoVenda"]) > Convert.ToDouble(l["PrecoMaximo"]));
                    Geral.Message.Show("Preço de Venda não pode ser maior que preço Máximo !!!", TipoMensagem.Erro);
                    gridConsulta.Focus();
                    gridConsulta.Col = 5;
                    gridConsulta.MoveToRowIndex(lin);
                }
                else
                {

                    // The save proceeds only when the Yes/No dialog returns 2.
                    if (Geral.Message.Show("Confirma Gravação Alteração de Preço desse(s) " + lstDataProd.Count.ToString() + " Itens ???",
                         TipoMensagem.Question, Mensagem.SimNao) == 2)
                    {
                        // Disabling the form and refreshing makes the wait cursor and status text
                        // paint before the blocking database calls.
                        Cursor = Cursors.WaitCursor;
                        Enabled = false;
                        lblStatusGravacao.Text = "Aguarde Gravando...";
                        Refresh();
                        try
                        {
                            // The log step gets msLoja, the store number saved on entry, because
                            // Geral.NumeroLoja is 0 at this point; Alteracoes is passed by ref so
                            // the call may update the list before AddNewListAlt writes it.
                            AlteracoesProd.RetornaValAnt(msLoja, ref Alteracoes);
                            Geral.NumeroLoja = 0;
                            Geral.NumeroLoja = 0;
                            // Any exception from the two log calls is swallowed, so the price
                            // write on the next line still runs.
                            AlteracoesProd.AddNewListAlt(Alteracoes);
                        }
                        catch { }
                        // Writes all flagged rows in one call; an exception here skips the success
                        // message and lands in the outer catch.
                        ProdPreco.GravarAlteracaoPrecos(lstDataProd, true);
                        Geral.Message.Show("Alterações Gravadas com Sucesso!!!!!!", TipoMensagem.Sucesso);
                        Cursor = Cursors.Default;
                        Enabled = true;
                        lblStatusGravacao.Text = "";
                        Refresh();
                    }
                }
                // Reached whether the save ran, was declined or stopped at a check, so the store
                // number and the processing flag are put back on each of those paths.
                Geral.NumeroLoja = msLoja;
                Geral.NumeroLoja = msLoja;
                Controle.EmProcessamento = false;
            }
            catch (Exception erro)
            {

                // On an exception the store number saved at entry is put back as well.
                Geral.NumeroLoja = msLoja;
                // The form is re-enabled here too, because the failure may come after Enabled was
                // set to false.
                Controle.EmProcessamento = false;
                Cursor = Cursors.Default;
                Enabled = true;
                lblStatusGravacao.Text = "";
                Geral.Message.Show("Houve erros na gravação das alterações. Refaça o processo, caso persistir o erro entre em contado com o Suporte do Soldaren Sistemas. " + erro.Message, TipoMensagem.Erro);
            }
        }

        /// <summary>
        /// Criar Lista Alteração
        /// </summary>
        public void CriarListaAlteracao()
        {
            // Compares each selected flagged row with the prices stored for Geral.NumeroLoja and
            // appends one Alteracoes entry per differing field.
            var lstGrid = gridConsulta.SelectedItems;
            // Convert.ToByte throws OverflowException for a store number above 255.
            List<ProdPreco> lstPrecoBD = ProdPreco.Buscar(Convert.ToByte(Geral.NumeroLoja));
            // Same selection rule as btnGravar_Click: only selected rows whose Alterado text is
            // "true".
            List<DataRowView> lstDataProd = lstGrid.OfType<GridEXSelectedItem>().ToList().Where(l => ((System.Data.DataRowView)l.GetRow().DataRow)["Alterado"].ToString().ToLower() == "true").ToList().Select(l => (System.Data.DataRowView)l.GetRow().DataRow).ToList();
            Decimal PrecoFabrica = 0, PrecoCusto = 0, PrecoMaximo = 0, PrecoVenda = 0, PrecoVenda2 = 0, PrecoVenda3 = 0, PrecoVenda4 = 0, PrecoPromocao = 0;
            String DataValPromocao = "";
            foreach (DataRowView row in lstDataProd)
            {
                // Each flagged row's CodProduto must be present in lstPrecoBD; List.Find returns
                // null otherwise and the property reads below then throw, with no catch in this
                // method.
                var filter = lstPrecoBD.Find(i => i.CodProduto == Convert.ToInt32(row["CodProduto"]));
                PrecoMaximo = row["PrecoMaximo"].ToDecimal();
                PrecoVenda = row["PrecoVenda"].ToDecimal();
                PrecoFabrica = row["PrecoFabrica"].ToDecimal();
                PrecoCusto = row["PrecoCusto"].ToDecimal();
                PrecoVenda2 = row["PrecoVenda2"].ToDecimal();
                PrecoVenda3 = row["PrecoVenda3"].ToDecimal();
                PrecoVenda4 = row["PrecoVenda4"].ToDecimal();
                PrecoPromocao = row["PrecoPromocao"].ToDecimal();
                DataValPromocao = Convert.ToString(row["DataValPromocao"]);

                // Each field compares the stored value with the grid value; old and new are
                // written with "0.00", so a stored 10.5 edited to 11 logs "10.50" to "11.00".
                if (filter.PrecoCusto.ToDecimal() != PrecoCusto)
                {
                    Alteracoes.Add(AlteracoesProd.RetornaClasse(0, filter.CodProduto, "PrecoCusto", 1, "0", filter.PrecoCusto.ToString("0.00"), PrecoCusto.ToString("0.00"), ""));
                }
                if (filter.PrecoCusto.ToDecimal() != PrecoCusto)
                {
                    Alteracoes.Add(AlteracoesProd.RetornaClasse(0, filter.CodProduto, "PrecoCusto", 1, "0", filter.PrecoCusto.ToString("0.00"), PrecoCusto.ToString("0.00"), ""));
                }
                if (filter.PrecoFabrica.ToDecimal() != PrecoFabrica)
                {
                    Alteracoes.Add(AlteracoesProd.RetornaClasse(0, filter.CodProduto, "PrecoFabrica", 1, "0", filter.PrecoFabrica.ToString("0.00"), PrecoFabrica.ToString("0.00"), ""));
                }
                if (filter.PrecoMaximo.ToDecimal() != PrecoMaximo)
                {
                    Alteracoes.Add(AlteracoesProd.RetornaClasse(0, filter.CodProduto, "PrecoMaximo", 1, "0", filter.PrecoMaximo.ToString("0.00"), PrecoMaximo.ToString("0.00"), ""));
                }
                if (filter.PrecoVenda.ToDecimal() != PrecoVenda)
                {
                    Alteracoes.Add(AlteracoesProd.RetornaClasse(0, filter.CodProduto, "PrecoVenda", 1, "0", filter.PrecoVenda.ToString("0.00"), PrecoVenda.ToString("0.00"), ""));
                }
                if (filter.PrecoVenda2.ToDecimal() != PrecoVenda2)
                {
                    Alteracoes.Add(AlteracoesProd.RetornaClasse(0, filter.CodProduto, "PrecoVenda2", 1, "0", filter.PrecoVenda2.ToString("0.00"), PrecoVenda2.ToString("0.00"), ""));
                }
                if (filter.PrecoVenda3.ToDecimal() != PrecoVenda3)
                {
                    Alteracoes.Add(AlteracoesProd.RetornaClasse(0, filter.CodProduto, "PrecoVenda3", 1, "0", filter.PrecoVenda3.ToString("0.00"), PrecoVenda3.ToString("0.00"), ""));
                }
                if (filter.PrecoVenda4.ToDecimal() != PrecoVenda4)
                {
                    Alteracoes.Add(AlteracoesProd.RetornaClasse(0, filter.CodProduto, "PrecoVenda4", 1, "0", filter.PrecoVenda4.ToString("0.00"), PrecoVenda4.ToString("0.00"), ""));
                }
                if (filter.PrecoPromocao.ToDecimal() != PrecoPromocao)
                {
                    Alteracoes.Add(AlteracoesProd.RetornaClasse(0, filter.CodProduto, "PrecoPromocao", 1, "0", filter.PrecoPromocao.ToString("0.00"), PrecoPromocao.ToString("0.00"), ""));

                }
                // The promotion date is compared as text, so the same date written in another
                // format also counts as a change.
                if (Convert.ToString(filter.DataValPromocao) != DataValPromocao)
                {
                    Alteracoes.Add(AlteracoesProd.RetornaClasse(0, filter.CodProduto, "DataValPromocao", 1, "0", Convert.ToString(filter.DataValPromocao), DataValPromocao, ""));

                }
            }

        }

        /// <summary>
        /// Loads the product table for Controle.ultLoja, adds the working columns and binds it,
        /// resetting the change log.
        /// </summary>
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            try
            {

                Cursor = Cursors.WaitCursor;
                Enabled = false;
                lblStatusGravacao.Text = "Aguarde Carregando...";
                Refresh();
                // Failure here is caught below, which restores the cursor and form state before
                // showing the message.
                DataTable dt = ProdutoBase.ListaTable(Controle.ultLoja);
                // The log restarts with every load so its entries refer only to rows of the table
                // being bound.
                Alteracoes = new List<AlteracoesProd>();

                // The new bool column starts as DBNull for every row; it is set to true by the
                // edit paths and to false by a double-click.
                dt.Columns.Add("Alterado", typeof(bool));
                // Each ...Ant column is an expression column over the price column of the same
                // name, so DataTable recomputes it from that column's current value.
                dt.Columns.Add("PrecoMaximoAnt", typeof(decimal), "PrecoMaximo");
                dt.Columns.Add("PrecoCustoAnt", typeof(decimal), "PrecoCusto");
                dt.Columns.Add("PrecoFabricaAnt", typeof(decimal), "PrecoFabrica");
                dt.Columns.Add("PrecoVendaAnt", typeof(decimal), "PrecoVenda");
                dt.Columns.Add("PrecoVenda2Ant", typeof(decimal), "PrecoVenda2");
                dt.Columns.Add("PrecoVenda3Ant", typeof(decimal), "PrecoVenda3");
                dt.Columns.Add("PrecoVenda4Ant", typeof(decimal), "PrecoVenda4");
                // Binding last means the grid sees the table with all added columns.
                gridConsulta.DataSource = dt;

                Cursor = Cursors.Default;
                Enabled = true;
                lblStatusGravacao.Text = "";
                Refresh();
            }
            catch (Exception erro)
            {
                Cursor = Cursors.Default;
                Enabled = true;
                lblStatusGravacao.Text = "";
                Refresh();
                Geral.Message.Show("Rotina btnConsultar_Click - Descrição Erro " + erro.Message, TipoMensagem.Erro);
            }
        }

        /// <summary>
        /// Checks and selects every record; btnGravar_Click later removes the filter row from this
        /// selection if it is included.
        /// </summary>
        private void btnSelecionarTudo_Click(object sender, EventArgs e)
        {
            try
            {
                gridConsulta.CheckAllRecords();
                gridConsulta.SelectAll();
            }
            catch (Exception erro)
            {

                Geral.Message.Show("Rotina btnSelecionarTudo_Click - Descrição Erro " + erro.Message, TipoMensagem.Erro);
            }
        }

        /// <summary>
        /// Records which column the user is on: the caption is shown in the toolbar and the
        /// DataMember goes into Tag, which both edit paths use as the column key.
        /// </summary>
        private void gridConsulta_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {

                // Moving onto a non-column area leaves the previous column in the label and Tag.
                if (gridConsulta.CurrentColumn != null)
                {
                    lblCampoAlterar.Text = "  " + gridConsulta.CurrentColumn.Caption;
                    lblCampoAlterar.Tag = gridConsulta.CurrentColumn.DataMember;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Logs a manual cell edit and flags the row. If no cell has been visited, Tag is null,
        /// ToString throws and the empty catch drops the edit from the log and flag.
        /// </summary>
        private void gridConsulta_CellUpdated(object sender, ColumnActionEventArgs e)
        {
            try
            {
                string Campo = lblCampoAlterar.Tag.ToString();

                // The promotion date is logged as plain text; every other column is read as a
                // number.
                if (Campo == "DataValPromocao")
                {
                    Alteracoes.Add(new AlteracoesProd()
                    {
                        CodEmpresa = 0,
                        CodProduto = Convert.ToInt64((gridConsulta.CurrentRow.DataRow as DataRowView)[0]),//codProduto
                        DataAlt = DateTime.Now,
                        DescCampo = Campo,
                        Status = "F",
                        HoraAlt = DateTime.Now.ToString("HH:mm:ss"),
                        ValorAntigo = Convert.ToString((gridConsulta.CurrentRow.DataRow as DataRowView)[Campo]),
                        ValorNovo = Convert.ToString(gridConsulta.CurrentRow.Cells[Campo].Value),
                        UsuarioAlt = Controle.LoginAtual
                    });
                }
                else
                {
                    Alteracoes.Add(new AlteracoesProd()
                    {
                        CodEmpresa = 0,
                        CodProduto = Convert.ToInt64((gridConsulta.CurrentRow.DataRow as DataRowView)[0]),//codProduto
                        DataAlt = DateTime.Now,
                        DescCampo = Campo,
                        Status = "F",
                        HoraAlt = DateTime.Now.ToString("HH:mm:ss"),
                        ValorAntigo = Convert.ToDouble((gridConsulta.CurrentRow.DataRow as DataRowView)[Campo]).ToString("F"),
                        ValorNovo = Convert.ToDouble(gridConsulta.CurrentRow.Cells[Campo].Value).ToString("F"),
                        UsuarioAlt = Controle.LoginAtual
                    });
                }
                (gridConsulta.CurrentRow.DataRow as DataRowView)["Alterado"] = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Toggles between showing only flagged rows and all rows; the button text holds the state,
        /// "Filtrar" meaning no filter is active.
        /// </summary>
        private void btnFiltrarItensAlterados_Click(object sender, EventArgs e)
        {

            try
            {
                if (gridConsulta.DataSource != null)
                {
                    // The text set on each branch must keep or drop "Filtrar" for the toggle to
                    // switch back.
                    if (btnFiltrarItensAlterados.Text.Contains("Filtrar"))
                    {
                        Cursor = Cursors.WaitCursor;
                        Enabled = false;
                        lblStatusGravacao.Text = "Aguarde Filtrando Alterações...";
                        Refresh();
                        (gridConsulta.DataSource as DataTable).DefaultView.RowFilter = "Alterado  = true ";
                        // Rows left out by the filter are those whose Alterado is false or DBNull.
                        gridConsulta.UpdateData();
                        gridConsulta.Refresh();
                        btnFiltrarItensAlterados.Text = "Remover " + Environment.NewLine + "Filtro";

                        Cursor = Cursors.Default;
                        Enabled = true;
                        lblStatusGravacao.Text = "";
                        Refresh();
                    }
                    else
                    {
                        Cursor = Cursors.WaitCursor;
                        Enabled = false;
                        lblStatusGravacao.Text = "Aguarde Removendo Filtro...";
                        Refresh();
                        (gridConsulta.DataSource as DataTable).DefaultView.RowFilter = string.Empty;
                        gridConsulta.UpdateData();
                        gridConsulta.Refresh();
                        btnFiltrarItensAlterados.Text = "Filtrar " + Environment.NewLine + "Alteração";
                        Cursor = Cursors.Default;
                        Enabled = true;
                        lblStatusGravacao.Text = "";
                        Refresh();
                    }
                }
            }
            catch (Exception erro)
            {
                Cursor = Cursors.Default;
                Enabled = true;
                lblStatusGravacao.Text = "";
                Refresh();
                Geral.Message.Show("Rotina btnFiltrarItensAlterados_Click - Descrição Erro " + erro.Message, TipoMensagem.Erro);
            }
        }

        /// <summary>
        /// Colours rows as they are drawn: flagged rows get a yellow-green background, Status "B"
        /// red text and "C" maroon text.
        /// </summary>
        private void gridConsulta_FormattingRow(object sender, RowLoadEventArgs e)
        {
            try
            {
                if ((e.Row.DataRow as DataRowView)["Alterado"].ToString().ToLower() == "true")
                {
                    var fs = new GridEXFormatStyle { BackColor = Color.YellowGreen };
                    e.Row.RowStyle = fs;
                }
                // Each match assigns a new RowStyle, so a later match replaces an earlier one: a
                // flagged row with Status "B" shows red text without the green background.
                if ((e.Row.DataRow as DataRowView)["Status"].ToString().ToUpper() == "B")
                {
                    var fs = new GridEXFormatStyle { ForeColor = Color.Red };
                    e.Row.RowStyle = fs;
                }
                if ((e.Row.DataRow as DataRowView)["Status"].ToString().ToUpper() == "C")
                {
                    var fs = new GridEXFormatStyle { ForeColor = Color.Maroon };
                    e.Row.RowStyle = fs;
                }
            }
            catch (Exception)
            {
            }


        }

        /// <summary>
        /// Clearing the flag takes the row out of the save, the flagged-row filter and the green
        /// colouring; entries already in Alteracoes for it are left as they are.
        /// </summary>
        private void gridConsulta_RowDoubleClick(object sender, RowActionEventArgs e)
        {
            try
            {
                (gridConsulta.CurrentRow.DataRow as DataRowView)["Alterado"] = false;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Applies txtAlterarPreco to the column named by lblCampoAlterar.Tag on every selected
        /// row. button 1 writes the value itself; button 2 writes the reference column reduced by
        /// the value as a percent.
        /// </summary>
        private void AlterarPrecosSelecionados(int button)
        {

            try
            {
                var lstGrid = gridConsulta.SelectedItems;
                // Selected items with a negative Position are removed from the selection, so they
                // are neither counted nor written.
                lstGrid.OfType<GridEXSelectedItem>().ToList().ForEach(l => { if (l.Position < 0) { gridConsulta.SelectedItems.Remove(l); } });
                // The promotion date has its own branch: it skips the numeric, column-name and
                // selection checks below and returns when done.
                if (lblCampoAlterar.Tag.ToString() == "DataValPromocao")
                {
                    if (gridConsulta.RecordCount == 0)
                    {
                        Geral.Message.Show("Não há dados para alterar!!!", TipoMensagem.Erro);
                    }
                    else
                    {
                        if (Geral.Message.Show("Confirma Alterar esse(s) " + gridConsulta.SelectedItems.Count.ToString() + " Itens Selecionado(s) ???",
                                    TipoMensagem.Question, Mensagem.SimNao) == 2)
                        {
                            Cursor = Cursors.WaitCursor;
                            Enabled = false;
                            lblStatusGravacao.Text = "Aguarde Alterando Preços...";
                            Refresh();
                            string Campo = lblCampoAlterar.Tag.ToString();
                            object Preco = DBNull.Value;
                            // A blank box writes DBNull, clearing the date; other text goes
                            // through Convert.ToDateTime, whose FormatException on unreadable text
                            // is shown by the catch.
                            if (!string.IsNullOrEmpty(txtAlterarPreco.Text))
                            {
                                Preco = Convert.ToDateTime(txtAlterarPreco.Text);
                            }
                            foreach (GridEXSelectedItem item in lstGrid)
                            {
                                (item.GetRow().DataRow as DataRowView)[Campo] = Preco;

                                // Only the new value is recorded here, read back from the row
                                // after the write.
                                Alteracoes.Add(new AlteracoesProd()
                                {
                                    CodEmpresa = 0,
                                    CodProduto = Convert.ToInt64((item.GetRow().DataRow as DataRowView)[0]),//codProduto
                                    DataAlt = DateTime.Now,
                                    DescCampo = Campo,
                                    Status = "F",
                                    HoraAlt = DateTime.Now.ToString("HH:mm:ss"),
                                    ValorNovo = Convert.ToString((item.GetRow().DataRow as DataRowView)[Campo]),
                                    UsuarioAlt = Controle.LoginAtual
                                });
                                (item.GetRow().DataRow as DataRowView)["Alterado"] = true;

                            }
                            gridConsulta.UpdateData();
                            gridConsulta.Refresh();

                            Cursor = Cursors.Default;
                            Enabled = true;
                            lblStatusGravacao.Text = "";
                            Refresh();
                        }
                    }
                    return;
                }
                // Numeric path: checks run in order and the first failure shows its message and
                // stops.
                if (gridConsulta.RecordCount == 0)
                {
                    Geral.Message.Show("Não há dados para alterar!!!", TipoMensagem.Erro);
                    
                }
                else if (!txtAlterarPreco.Text.IsNumeric())
                {
                    Geral.Message.Show("Valor inválido!!!", TipoMensagem.Erro);
                    txtAlterarPreco.Focus();
                }
                else if (txtAlterarPreco.Text.ToFloat() <= 0 && button == 1)
                {
                    Geral.Message.Show("Valor não pode negativo ou zerado!!!", TipoMensagem.Erro);
                    txtAlterarPreco.Focus();
                }
                else if (!lblCampoAlterar.Tag.ToString().Contains("Preco"))
                {
                    Geral.Message.Show("Dê um clique na Coluna de um preço no Grid abaixo!!!", TipoMensagem.Erro);
                    txtAlterarPreco.Focus();

                }
                else if (gridConsulta.SelectedItems.Count == 0)
                {
                    Geral.Message.Show("Selecione no Grid abaixo os itens que deseja alterar!!!", TipoMensagem.Erro);
                    gridConsulta.Focus();
                }
                else
                {

                    if (Geral.Message.Show("Confirma Alterar esse(s) " + gridConsulta.SelectedItems.Count.ToString() + " Itens Selecionado(s) ???",
                                         TipoMensagem.Question, Mensagem.SimNao) == 2)
                    {
                        Cursor = Cursors.WaitCursor;
                        Enabled = false;
                        lblStatusGravacao.Text = "Aguarde Alterando Preços...";
                        Refresh();
                        foreach (GridEXSelectedItem item in lstGrid)
                        {
                            // The column key is read again for each row from the same Tag.
                            string Campo = lblCampoAlterar.Tag.ToString();
                            if (button == 1)
                            {
                                (item.GetRow().DataRow as DataRowView)[Campo] = txtAlterarPreco.Text.ToFloat();
                            }
                            else
                            {
                                // The unboxing cast needs the reference column to hold a boxed
                                // decimal; DBNull throws and the catch stops the loop, keeping
                                // rows already written. With reference 50.00 and 10 the result is
                                // 45.00; with -10 it is 55.00, rounded to two places.
                                Decimal PrecoCalc = (Decimal)(item.GetRow().DataRow as DataRowView)[cmbPrRef.Text];
                                (item.GetRow().DataRow as DataRowView)[Campo] = (PrecoCalc - (PrecoCalc * (txtAlterarPreco.Text.ToDecimal() / 100))).RoundDecimal(2);

                            }
                            Alteracoes.Add(new AlteracoesProd()
                            {
                                CodEmpresa = 0,
                                CodProduto = Convert.ToInt64((item.GetRow().DataRow as DataRowView)[0]),//codProduto
                                DataAlt = DateTime.Now,
                                DescCampo = Campo,
                                Status = "F",
                                HoraAlt = DateTime.Now.ToString("HH:mm:ss"),
                                ValorNovo = Convert.ToDouble((item.GetRow().DataRow as DataRowView)[Campo]).ToString("F"),
                                UsuarioAlt = Controle.LoginAtual
                            });
                            (item.GetRow().DataRow as DataRowView)["Alterado"] = true;

                        }
                        // UpdateData commits the row writes before the grid repaints them as
                        // flagged.
                        gridConsulta.UpdateData();
                        gridConsulta.Refresh();

                        Cursor = Cursors.Default;
                        Enabled = true;
                        lblStatusGravacao.Text = "";
                        Refresh();
                    }
                }
            }
            catch (Exception erro)
            {
                Cursor = Cursors.Default;
                Enabled = true;
                lblStatusGravacao.Text = "";
                Refresh();
                Geral.Message.Show("Rotina AlterarPrecosSelecionados - Descrição Erro " + erro.Message, TipoMensagem.Erro);
            }
        }

        /// <summary>
        /// The "%" button on the text box runs percent mode.
        /// </summary>
        private void txtAlterarPreco_ButtonCustom2Click(object sender, EventArgs e)
        {
            try
            {
                AlterarPrecosSelecionados(2);
            }
            catch (Exception erro)
            {

                Geral.Message.Show("Rotina txtAlterarPreco_ButtonCustom2Click - Descrição Erro " + erro.Message, TipoMensagem.Erro);
            }
        }

        /// <summary>
        /// The "$" button on the text box runs absolute mode.
        /// </summary>
        private void txtAlterarPreco_ButtonCustomClick(object sender, EventArgs e)
        {
            try
            {
                AlterarPrecosSelecionados(1);
            }
            catch (Exception erro)
            {

                Geral.Message.Show("Rotina txtAlterarPreco_ButtonCustomClick - Descrição Erro " + erro.Message, TipoMensagem.Erro);
            }
        }

        private void btnBloquearProd_Click(object sender, EventArgs e)
        {
            try
            {
                BloquearDesbloquearProd("B", "Bloquear");
            }
            catch (Exception erro)
            {
                Geral.Message.Show("Rotina btnBloquearProd_Click - Descrição Erro " + erro.Message, TipoMensagem.Erro);

            }
        }

        private void btnDesbloquearProd_Click(object sender, EventArgs e)
        {
            try
            {
                BloquearDesbloquearProd("A", "Desbloquear");
            }
            catch (Exception erro)
            {
                Geral.Message.Show("Rotina btnDesbloquearProd_Click - Descrição Erro " + erro.Message, TipoMensagem.Erro);

            }
        }

        /// <summary>
        /// Sets the purchase status of the selected products to status, first in the database
        /// through ProdLoja, then in the grid's Status column so gridConsulta_FormattingRow
        /// recolours them. tipoMsg is only used in the confirmation text.
        /// </summary>
        private void BloquearDesbloquearProd(string status, string tipoMsg)
        {
            try
            {
                var lstGrid = gridConsulta.SelectedItems;

                // Selected items whose DataRow is null are skipped; the rest give their
                // CodProduto.
                List<long> listaId = lstGrid.OfType<GridEXSelectedItem>().ToList().Where(l => l.GetRow().DataRow != null).ToList().Select(l => Convert.ToInt64((l.GetRow().DataRow as DataRowView)["CodProduto"])).ToList();
                if (listaId.Count > 0)
                {
                    // Proceeds only when the Yes/No dialog returns 2.
                    if (Geral.Message.Show("Confirma " + tipoMsg + " para Compra esse(s) " + listaId.Count.ToString() + " Itens ???",
                                               TipoMensagem.Question, Mensagem.SimNao) == 2)
                    {
                        Cursor = Cursors.WaitCursor;
                        Enabled = false;
                        Refresh();
                        ProdLoja.BloquearDesbloquearProd(listaId, status);
                        // The grid is updated only after the database call returns; "B" paints
                        // red, while "A" matches no colour rule and returns to default text.
                        lstGrid.OfType<GridEXSelectedItem>().ToList().Where(l => l.GetRow().DataRow != null).ToList().ForEach(l => (l.GetRow().DataRow as DataRowView)["Status"] = status);
                        Geral.Message.Show("Operação concluída com Sucesso !!!", TipoMensagem.Sucesso);
                        Cursor = Cursors.Default;
                        Enabled = true;
                        Refresh();
                    }
                }
                else
                {
                    Geral.Message.Show("Não há dados selecionados para Alterar!!!", TipoMensagem.Erro);
                }
            }
            catch (Exception erro)
            {
                Cursor = Cursors.Default;
                Enabled = true;
                Refresh();
                Geral.Message.Show("Rotina btnDesbloquearProd_Click - Descrição Erro " + erro.Message, TipoMensagem.Erro);
            }
        }

        /// <summary>De onde a tela foi aberta (1: a janela administrativa).</summary>
        public int _origem;
    }
}
