/*
 * Loads product price rows into one editable grid, either from one purchase invoice (its key typed
 * in or picked from a search dialog) or from all invoice items in a date range, then recalculates
 * sale and promotion prices and margins against a chosen reference price. Edited rows are flagged
 * in the "Alterado" column, can be filtered, bulk-changed and finally saved when they are both
 * selected and flagged. Three pieces of state link the handlers: PrecoRef, set only by
 * cmbTipoPreco_SelectedIndexChanged; txtChaveNFe.Tag, holding the loaded invoice header; and the
 * "Alterado" flag. Every loader calls cmbTipoPreco_SelectedIndexChanged after binding, so PrecoRef
 * and the margin columns always match the new table before the user edits it.
 */
using System.Windows.Forms;
using System;

using EvveTia.Classes.Produtos;
using Soldaren.Geral;
using EvveTia;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Drawing;
using EvveTia.Classes.Notas;
using EvveTia.Classes.AcessoDados;
using DevComponents.DotNetBar;
using Janus.Windows.GridEX;

namespace Soldaren.Produtos
{
    using Geral = EvveTia.Geral;
    public partial class frmProdAltPrecosGlobal : OfficeForm
    {
        #region variaveis
        /// <summary>
        /// Name of the column that margins are measured against: "CustoNF", "FabricaSugerido" or
        /// "PrecoMaximo". It is set only while the grid has a table, so before the first load it is
        /// null. In that state the recalculations in gridConsulta_CellUpdated fail and are skipped
        /// by their catch.
        /// </summary>
        private string PrecoRef { get; set; }
        #endregion

        public frmProdAltPrecosGlobal()
        {
            InitializeComponent();
        }

        #region Métodos

        /// <summary>
        /// Binds the rows for a pricing group and a new margin, taken for the current store from
        /// ProdutoBase, and hides the invoice and promotion columns. It does not call
        /// cmbTipoPreco_SelectedIndexChanged, so PrecoRef keeps whatever value it already had.
        /// </summary>
        public void CarregarProdsPrecificacao(ProdPrecificacao Prp,float NovaMargem)
        {
            try
            {
                // The busy cursor and the disabled form block input during the query, and Refresh
                // repaints before the blocking call.
                this.Cursor = Cursors.WaitCursor;
                this.Enabled = false;
                this.Refresh();

                DataTable Dat = ProdutoBase.GetAltPrecosPrecificacao(Geral.NumeroLoja, Prp, NovaMargem, 0, 0, 0);

                this.gridConsulta.DataSource = Dat;
                // Visibility is set through gridConsulta.Tables[0] after binding, so these
                // settings apply to the table just bound.
                gridConsulta.Tables[0].Columns["FabricaNF"].Visible = false;
                gridConsulta.Tables[0].Columns["CustoNF"].Visible = false;
                gridConsulta.Tables[0].Columns["PrecoPromocao"].Visible = false;
                gridConsulta.Tables[0].Columns["PromocaoSugerido"].Visible = false;
                gridConsulta.Tables[0].Columns["MargemPromocaoPerc"].Visible = false;
                gridConsulta.Tables[0].Columns["FabricaNF"].Visible = false;

                this.Cursor = Cursors.Default;
                this.Enabled = true;
                this.Refresh();

            }
            catch (Exception err)
            {
                // Restores the cursor and re-enables the form so a failed load does not leave the
                // window locked.
                this.Cursor = Cursors.Default;
                this.Enabled = true;
                this.Refresh();
                Geral.Message.Show("Rotina CarregarProdsPrecificacao - Descrição Erro " + err.Message, TipoMensagem.Erro);
            }
        }

        /// <summary>
        /// Reads the config entry W_USRPERMALTPMMARGEM as a semicolon-separated list of logins. If
        /// the entry is empty, the four price columns keep their current selectability. If it is
        /// set, they are made non-selectable, then selectable again only for a listed login. Any
        /// exception is swallowed, so a failure part-way can leave some columns locked.
        /// </summary>
        private void BloqueaCampos()
        {
            try
            {
                string User = EvveTia.Gerenciador.BuscaConfigGeral("W_USRPERMALTPMMARGEM");

                if (!string.IsNullOrEmpty(User))
                {
                    gridConsulta.Tables[0].Columns["PrecoFabrica"].Selectable = false;
                    gridConsulta.Tables[0].Columns["PrecoMaximo"].Selectable = false;
                    gridConsulta.Tables[0].Columns["PrecoCusto"].Selectable = false;
                    gridConsulta.Tables[0].Columns["PrecoVenda"].Selectable = false;

                    // Wrapping both sides in semicolons matches whole entries only. With the list
                    // "ADM;CAIXA", the login "cai" gives ";CAI;", which is not found, while
                    // "caixa" gives ";CAIXA;", which is found. Only the login is uppercased, so
                    // list entries must be stored in uppercase.
                    if ((";" + User + ";").Contains(";" + Controle.LoginAtual.ToUpper() + ";"))
                    {
                        gridConsulta.Tables[0].Columns["PrecoFabrica"].Selectable = true;
                        gridConsulta.Tables[0].Columns["PrecoMaximo"].Selectable = true;
                        gridConsulta.Tables[0].Columns["PrecoCusto"].Selectable = true;
                        gridConsulta.Tables[0].Columns["PrecoVenda"].Selectable = true;   
                    }
                }
            }
            catch { }
        }
		
        #endregion

        #region Eventos

        private void frmProdAltPrecosNf_Load(object sender, EventArgs e)
        {
            try 
            {                 
                Extension.ApplicationVisualStyles(gridConsulta);
                
                // The item order matters. cmbTipoPreco is compared by text, while cmbAlterPrecos
                // and cmbFiltros are read by index in btnAlterarPrecos_Click and
                // btnFiltrarItens_Click, so reordering these items changes which action runs.
                this.cmbTipoPreco.Items.Clear();
                this.cmbTipoPreco.Items.Add("CustoNF");
                this.cmbTipoPreco.Items.Add("PrecoFabrica");
                this.cmbTipoPreco.Items.Add("PrecoMaximo");
                // Setting the index raises cmbTipoPreco_SelectedIndexChanged, which does nothing
                // while the grid has no DataSource.
                this.cmbTipoPreco.SelectedIndex = 0;

                this.cmbAlterPrecos.Items.Clear();
                this.cmbAlterPrecos.Items.Add("Venda Menor Pr.Sug");
                this.cmbAlterPrecos.Items.Add("Margem Venda");
                this.cmbAlterPrecos.Items.Add("Margem Promoção");
                this.cmbAlterPrecos.Items.Add("Sugestão de alteração");
                this.cmbAlterPrecos.Items.Add("Maximo Menor Venda");
                this.cmbAlterPrecos.Items.Add("Custo = Fabrica");
                // Index 0 raises cmbAlterPrecos_SelectedIndexChanged, which hides txtMargem until
                // a margin action is chosen.
                this.cmbAlterPrecos.SelectedIndex = 0;

                this.cmbFiltros.Items.Clear();
                this.cmbFiltros.Items.Add("Todos Itens");
                this.cmbFiltros.Items.Add("Venda Menor Pr.Sug");
                this.cmbFiltros.Items.Add("Itens Alterados");
                this.cmbFiltros.Items.Add("Sugestão de alteração");
                this.cmbFiltros.SelectedIndex = 0;

                this.panelDadosNF.Visible = true;

                // The columns are configured on the designer layout's root table before any data
                // is bound.
                this.gridConsulta.RootTable.Columns["PrecoMaximo"].Visible = true;
                this.gridConsulta.RootTable.Columns["PrecoFabrica"].Visible = true;
                this.gridConsulta.RootTable.Columns["CustoNF"].Visible = true;
                this.gridConsulta.RootTable.Columns["DescricaoLinha"].Visible = false;
                this.gridConsulta.RootTable.Columns["NomeFabricante"].Visible = false;

                this.gridConsulta.RootTable.Columns["DescricaoProduto"].Width = 290;
                this.barMenu.Refresh();
                // The grid starts empty. Data arrives only through an invoice key or the
                // date-range button.
                this.gridConsulta.DataSource = null;

                // Runs after the layout setup so the selectability it sets is not overwritten by
                // the designer state.
                BloqueaCampos();

                // Attaches a shared mouse handler from Controle in addition to the designer-wired
                // grid events.
                gridConsulta.MouseDown += new MouseEventHandler(Controle.GridEx_MouseDown);
                // Index 0 ("ChaveNFE") raises cmbEscFil_SelectedIndexChanged, which shows the key
                // box and hides the date panel.
                cmbEscFil.SelectedIndex = 0;

            }
            catch (Exception err)
            {
                Geral.Message.Show("Rotina frmProdAltGlobal_Load - Descrição Erro " + err.Message, TipoMensagem.Erro);
            }
        }

        /// <summary>
        /// Validates the selected rows that are flagged Alterado, fills in the derived prices and
        /// saves them. Geral.NumeroLoja is forced to 0 for the whole save and restored afterwards.
        /// On the normal path the store number comes back when the method ends. In the catch block
        /// it is restored as well.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Marks the application as busy. The flag is cleared at the end of the try and in the
            // catch, so every exit through either path resets it.
            Controle.EmProcessamento = true;

            // Keeps the store number so it can be written back after the save, which runs with
            // store 0.
            int Loja = Geral.NumeroLoja;
            Geral.NumeroLoja = 0;
            Geral.NumeroLoja = 0;
            // The grid's live selection. Removing an item from it also changes what the grid
            // reports as selected.
            GridEXSelectedItemCollection Collection = this.gridConsulta.SelectedItems;

            //Remove da seleção a linha de filtro
            if (gridConsulta.FilterRow.Selected)
            {
                // The filter row can be part of the selection and has no data row. The loop breaks
                // right after Remove, so the enumeration does not continue over a modified
                // collection.
                foreach (GridEXSelectedItem Item in Collection)
                {
                    if (Item.RowType == RowType.FilterRow)
                    {
                        Collection.Remove(Item);
                        break;
                    }
                }
            }

            //Determina Quais Linhas São Para Alteração
            List<DataRowView> DataLista = Collection
                                            .OfType<GridEXSelectedItem>().ToList()
                                            .Where(l => ((DataRowView)l.GetRow().DataRow)["Alterado"].ToString().ToLower() == "true").ToList()
                                            .Select(l => (DataRowView)l.GetRow().DataRow)
                                            .ToList();

            // Position within DataLista of the first row that fails a check. It is used to move
            // the grid to that row.
            int IndLinhaErro = 0;
            try
            {
                //Verifica Se Há Alguma Manutenção
                if (Collection.Count == 0)
                {
                    Geral.Message.Show("Selecione no Grid abaixo os itens que deseja Gravar Alteração de Preço!!!", TipoMensagem.Erro);
                    gridConsulta.Focus();
                }
                else if (DataLista.Count == 0)
                {
                    Geral.Message.Show("Itens selecionados não contem alterações!!!", TipoMensagem.Erro);
                    gridConsulta.Focus();
                }
                else
                {
                    // The checks run in a fixed order: negative prices, then zero cost, then
                    // maximum below sale. Only the first failing rule is reported, and nothing is
                    // saved on any failure.
                    if (DataLista.Where(l => Convert.ToDouble(l["PrecoCusto"]) < 0
                                                || Convert.ToDouble(l["PrecoVenda"]) < 0
                                                || Convert.ToDouble(l["PrecoPromocao"]) < 0).ToList().Count > 0)
                    {
                        IndLinhaErro = DataLista.FindIndex(l => Convert.ToDouble(l["PrecoCusto"]) <= 0);
                        Geral.Message.Show("Há preços que estão com valor Negativo!!!", TipoMensagem.Erro);
                        gridConsulta.Focus();
                        gridConsulta.Col = 5;
                        gridConsulta.MoveToRowIndex(IndLinhaErro);
                    }

                    else if (DataLista.Where(l => Convert.ToDouble(l["PrecoCusto"]) == 0).ToList().Count > 0)
                    {
                        IndLinhaErro = DataLista.FindIndex(l => Convert.ToDouble(l["PrecoCusto"]) == 0);
                        Geral.Message.Show("Preço de Custo está com valor zerado!!!", TipoMensagem.Erro);
                        gridConsulta.Focus();
                        gridConsulta.Col = 5;
                        gridConsulta.MoveToRowIndex(IndLinhaErro);
                    }
                    else if (DataLista.Where(l => Convert.ToDouble(l["PrecoMaximo"]) < Convert.ToDouble(l["PrecoVenda"])).ToList().Count > 0) 
                    {
                        IndLinhaErro = DataLista.FindIndex(l => Convert.ToDouble(l["PrecoMaximo"]) < Convert.ToDouble(l["PrecoVenda"]));
                        Geral.Message.Show("Preço Máximo não pode ser menor que Preço de Venda!!!", TipoMensagem.Erro);
                        gridConsulta.Focus();
                        gridConsulta.Col = 5;
                        gridConsulta.MoveToRowIndex(IndLinhaErro);
                    }
                    else
                    {
                        // Sets the maximum to the sale price plus 20%, rounded to 2 places, for
                        // rows selling above their maximum. For example, a sale price of 10.00
                        // gives a maximum of 12.00.
                        DataLista.Where(l => Convert.ToDecimal(l["PrecoVenda"]) > Convert.ToDecimal(l["PrecoMaximo"]))
                                 .ToList().ForEach(l => { l["PrecoMaximo"] = Extension.RoundDecimal(Convert.ToDecimal(l["PrecoVenda"]) * 1.2M, 2); });

                        // Before saving, every flagged row gets its second, third and fourth sale
                        // prices from the matching suggested columns, whether or not the user
                        // edited them.
                        DataLista.ForEach(l => l["PrecoVenda2"] = Convert.ToDecimal(l["Venda2Sugerido"]));
                        DataLista.ForEach(l => l["PrecoVenda3"] = Convert.ToDecimal(l["Venda3Sugerido"]));
                        DataLista.ForEach(l => l["PrecoVenda4"] = Convert.ToDecimal(l["Venda4Sugerido"]));
                        
                        // Only a "Sim" answer saves. Any other answer falls through to the
                        // store-number restore without changing the rows.
                        if (Geral.Message.Show(string.Format("Confirma Gravação Alteração de Preço desse(s) {0} Itens ???", DataLista.Count.ToString()), TipoMensagem.Pergunta, Mensagem.Sim) == (int)Mensagem.Sim)
                        {
                            this.Cursor = Cursors.WaitCursor;
                            this.Enabled = false;
                            this.lblStatusGravacao.Text = "Aguarde Gravando...";
                            this.Refresh();

                            Geral.NumeroLoja = 0;
                            Geral.NumeroLoja = 0;

                            // The price groups come from the invoice loaded by its key
                            // (txtChaveNFe.Tag). Rows loaded by date come from no one invoice,
                            // so they take no price groups.
                            NfEntradaCab NfEnt = txtChaveNFe.Tag as NfEntradaCab ?? new NfEntradaCab();

                            // The price-group list is passed to the save together with the rows.
                            List<ProdPreco> LsPrePromo = NfEntradaItens.GetGrupoPrecoItensNfe(NfEnt);

                            //Gravar Todas Alterações
                            ProdPreco.GravarAlteracaoPrecosMargens(DataLista, LsPrePromo, Controle.LoginAtual);

                            Geral.Message.Show("Alterações Gravadas com Sucesso!!!!!!", TipoMensagem.Sucesso);

                            this.Cursor = Cursors.Default;
                            this.Enabled = true;
                            this.lblStatusGravacao.Text = "";
                            this.Refresh();

                            // After a successful save the grid and the invoice fields are cleared,
                            // so the user must load again. txtChaveNFe.Tag is left as it is until
                            // another load replaces it.
                            gridConsulta.DataSource = null;
                            txtChaveNFe.Text = string.Empty;
                            txtFornNome.Text = string.Empty;
                            txtNumNF.Text = string.Empty;
                            txtDataNF.Text = string.Empty;
                        }
                    }
                }

                // Reached on every path that does not throw, including validation failures and a
                // declined confirmation.
                Geral.NumeroLoja = Loja;
                Geral.NumeroLoja = Loja;

                Controle.EmProcessamento = false;
            }
            catch (Exception err)
            {
                // Restores the store and the busy flag when the save throws. The rows in the grid
                // keep the values written to them before the failure.
                Geral.NumeroLoja = Loja;
                Controle.EmProcessamento = false;
                this.Cursor = Cursors.Default;
                this.Enabled = true;
                this.lblStatusGravacao.Text = "";
                Geral.Message.Show("Houve erros na gravação das alterações. Refaça o processo, caso persistir o erro entre em contado com o Suporte do Soldaren Sistemas. " + err.Message, TipoMensagem.Erro);
            }
        }

        /// <summary>
        /// Checks and selects every row. Saving and bulk changes read only
        /// gridConsulta.SelectedItems, so this is how a user targets the whole table.
        /// </summary>
        private void btnSelecionarTudo_Click(object sender, EventArgs e)
        {
            try
            {
                this.gridConsulta.CheckAllRecords();
                this.gridConsulta.SelectAll();
            }
            catch (Exception err)
            {
                Geral.Message.Show("Rotina btnSelecionarTudo_Click - Descrição Erro " + err.Message, TipoMensagem.Erro);
            }
        }

        /// <summary>
        /// Runs after a cell edit has passed gridConsulta_UpdatingCell. It recalculates the paired
        /// price or margin in the same row and sets the row's "Alterado" flag.
        /// </summary>
        private void gridConsulta_CellUpdated(object sender, ColumnActionEventArgs e)
        {
            try
            {
                // Commits the pending edit to the DataRowView so the reads below see the new
                // value.
                gridConsulta.UpdateData();
                DataRowView Dr = this.gridConsulta.CurrentRow.DataRow as DataRowView;
                try
                {
                    // Sale = ref + ref × margin / 100, with the margin term negated when the
                    // reference is PrecoMaximo. With CustoNF 10.00 and a margin of 30, the sale
                    // becomes 13.00. With PrecoMaximo 20.00 and a margin of 30, it becomes 20 − 6
                    // = 14.00.
                    switch (e.Column.Key)
                    {
                        case "PrecoCusto":
                        case "PrecoFabrica":
                        case "PrecoMaximo":
                        case "MargemVendaPerc":
                            Dr["PrecoVenda"] = Extension.RoundDecimal(Convert.ToDecimal(Dr[this.PrecoRef])
                                                                      + (Convert.ToDecimal(Dr[this.PrecoRef])
                                                                      * (Convert.ToDecimal(Dr["MargemVendaPerc"]) / 100M))
                                                                        * (PrecoRef == "PrecoMaximo" ? -1 : 1),
                                                                      2);
                            break;
                        // This is the inverse of the price formula. With cost 10.00 and sale 13.00
                        // the margin is 30.00. With maximum 20.00 and sale 14.00 it is (14 − 20) ×
                        // −1 / 20 × 100 = 30.00.
                        case "PrecoVenda":
                            decimal MargemV = (Convert.ToDecimal(Dr["PrecoVenda"]) - Convert.ToDecimal(Dr[this.PrecoRef])) * (PrecoRef == "PrecoMaximo" ? -1 : 1);
                            Dr["MargemVendaPerc"] = Extension.RoundDecimal((MargemV / Convert.ToDecimal(Dr[this.PrecoRef])) * 100, 2);
                            break;
                        case "PrecoPromocao":
                            decimal MargemP = (Convert.ToDecimal(Dr["PrecoPromocao"]) - Convert.ToDecimal(Dr[this.PrecoRef])) * (PrecoRef == "PrecoMaximo" ? -1 : 1);
                            Dr["MargemPromocaoPerc"] = Extension.RoundDecimal((MargemP / Convert.ToDecimal(Dr[this.PrecoRef])) * 100, 2);
                            break;
                        // Same formula as the sale price, applied to the promotion price and its
                        // margin.
                        case "MargemPromocaoPerc":
                            Dr["PrecoPromocao"] = Extension.RoundDecimal(Convert.ToDecimal(Dr[this.PrecoRef])
                                                                      + (Convert.ToDecimal(Dr[this.PrecoRef])
                                                                      * (Convert.ToDecimal(Dr["MargemPromocaoPerc"]) / 100M))
                                                                        * (PrecoRef == "PrecoMaximo" ? -1 : 1),
                                                                      2);
                            break;
                    }
                }
                catch { }
                // Edits to the descriptive columns clear the flag. Any other column sets it.
                // gridConsulta_UpdatingCell already reverts edits to the descriptive columns.
                switch (e.Column.Key)
                {
                    case "CodProduto":
                    case "DescricaoProduto":
                    case "NomeFabricante":
                    case "DescricaoLinha":
                    case "DescricaoPrecificacao":
                        ((DataRowView)gridConsulta.CurrentRow.DataRow)["Alterado"] = false;
                        break;
                    default:
                        ((DataRowView)gridConsulta.CurrentRow.DataRow)["Alterado"] = true;
                        break;
                }
                // Pushes the derived value and the flag back into the grid display.
                gridConsulta.UpdateData();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Filters the bound DataTable through its DefaultView, so rows are only hidden and their
        /// data and flags are kept. The cast assumes the grid is bound to a DataTable.
        /// </summary>
        private void btnFiltrarItens_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridConsulta.DataSource != null)
                {
                    this.Cursor = Cursors.WaitCursor;
                    this.Enabled = false;
                    this.lblStatusGravacao.Text = "Aguarde Filtrando Alterações...";
                    this.Refresh();

                    DataTable Table = (DataTable)gridConsulta.DataSource;
                    if (cmbFiltros.SelectedIndex == 0)
                    {
                        // Used as the "show all" filter.
                        Table.DefaultView.RowFilter = "CodProduto > 0";
                    }
                    else if (cmbFiltros.SelectedIndex == 1)
                    {
                        // Shows rows priced below a suggestion. Index 3 below shows rows that
                        // differ from a suggestion in either direction.
                        Table.DefaultView.RowFilter = "PrecoVenda < VendaSugerido Or PrecoPromocao < PromocaoSugerido ";
                    }
                    else if (cmbFiltros.SelectedIndex == 2)
                    {
                        Table.DefaultView.RowFilter = "Alterado = true ";
                    }
                    else if (cmbFiltros.SelectedIndex == 3)
                    {
                        Table.DefaultView.RowFilter = "PrecoVenda <> VendaSugerido Or PrecoPromocao <> PromocaoSugerido ";
                    }

                    gridConsulta.UpdateData();
                    gridConsulta.Refresh();

                    this.Cursor = Cursors.Default;
                    this.Enabled = true;
                    this.lblStatusGravacao.Text = "";
                    this.Refresh();
                }
            }
            catch (Exception err)
            {
                this.Cursor = Cursors.Default;
                this.Enabled = true;
                this.lblStatusGravacao.Text = "";
                this.Refresh();
                Geral.Message.Show("Rotina btnFiltrarItensAlterados_Click - Descrição Erro " + err.Message, TipoMensagem.Erro);
            }
        }

        /// <summary>
        /// Styles each row as it is drawn: edited rows get a yellow background, rows with a price
        /// group get green text, and each price cell is red when below its suggestion and blue when
        /// above. A price equal to its suggestion gets no style.
        /// </summary>
        private void gridConsulta_FormattingRow(object sender, RowLoadEventArgs e)
        {
            try
            {
                if (e.Row.DataRow != null)
                {
                    GridEXFormatStyle Style;

                    object Teste = (e.Row.DataRow as DataRowView)["Alterado"];
                    // Assumes "Alterado" is never DBNull. A failing cast is swallowed by the
                    // catch, and the rules below it are then not applied to that row.
                    if ((bool)(e.Row.DataRow as DataRowView)["Alterado"])
                    {
                        Style = new GridEXFormatStyle();
                        Style.BackColor = System.Drawing.Color.FromArgb(252, 251, 192);
                        e.Row.RowStyle = Style;
                    }

                    //Verifica se o Produto Está num Grupo de Preco
                    if (Convert.ToInt32("0" + (e.Row.DataRow as DataRowView)["CodGrupoPreco"]) > 1)
                    {
                        Style = new GridEXFormatStyle();
                        Style.ForeColor = Color.Green;
                        e.Row.RowStyle = Style;
                    }

                    // The suggestion is rounded to 2 places before comparing. A suggestion of
                    // 12.345 is compared as 12.35, so a sale price of 12.34 turns red.
                    if (Extension.RoundDecimal(Convert.ToDecimal((e.Row.DataRow as DataRowView)["VendaSugerido"]), 2)
                                          > Convert.ToDecimal((e.Row.DataRow as DataRowView)["PrecoVenda"]))
                    {
                        Style = new GridEXFormatStyle();
                        Style.ForeColor = Color.Red;
                        e.Row.Cells["PrecoVenda"].FormatStyle = Style;
                    }
                    if (Extension.RoundDecimal(Convert.ToDecimal((e.Row.DataRow as DataRowView)["VendaSugerido"]), 2)
                                          < Convert.ToDecimal((e.Row.DataRow as DataRowView)["PrecoVenda"]))
                    {
                        Style = new GridEXFormatStyle();
                        Style.ForeColor = Color.Blue;
                        e.Row.Cells["PrecoVenda"].FormatStyle = Style;
                    }

                    if (Extension.RoundDecimal(Convert.ToDecimal((e.Row.DataRow as DataRowView)["PromocaoSugerido"]), 2)
                                           > Convert.ToDecimal((e.Row.DataRow as DataRowView)["PrecoPromocao"]))
                    {
                        Style = new GridEXFormatStyle();
                        Style.ForeColor = Color.Red;
                        e.Row.Cells["PrecoPromocao"].FormatStyle = Style;
                    }
                    if (Extension.RoundDecimal(Convert.ToDecimal((e.Row.DataRow as DataRowView)["PromocaoSugerido"]), 2)
                                          < Convert.ToDecimal((e.Row.DataRow as DataRowView)["PrecoPromocao"]))
                    {
                        Style = new GridEXFormatStyle();
                        Style.ForeColor = Color.Blue;
                        e.Row.Cells["PrecoPromocao"].FormatStyle = Style;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A double click clears the flag, which leaves the row out of the save and out of the
        /// "Itens Alterados" filter. The edited values themselves are not reverted.
        /// </summary>
        private void gridConsulta_RowDoubleClick(object sender, RowActionEventArgs e)
        {
            try
            {
                ((DataRowView)gridConsulta.CurrentRow.DataRow)["Alterado"] = false;
                gridConsulta.UpdateData();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the invoice search. When its grid has records, the current row there becomes the
        /// invoice header, its items are loaded, and the margins are recalculated.
        /// </summary>
        private void txtChaveNFe_ButtonCustomClick(object sender, EventArgs e)
        {
            try
            {
                Balcao.Notas.frmPesquisaNFEntrada frmPesq = new Balcao.Notas.frmPesquisaNFEntrada();
                frmPesq.ShowDialog();

                if (frmPesq.gridConsultaNota.RecordCount > 0)
                {
                    NfEntradaCab NfEnt = frmPesq.gridConsultaNota.CurrentRow.DataRow as NfEntradaCab;
                    // The header kept in Tag is read later by btnGravar_Click and
                    // btnGrupoPreco_Click.
                    this.txtChaveNFe.Tag = NfEnt;
                    this.txtChaveNFe.Text = NfEnt.ChaveNFE;
                    this.txtFornNome.Text = NfEnt.NomePessoa;
                    this.txtNumNF.Text = NfEnt.NumNF;
                    this.txtDataNF.Text = NfEnt.DataEmissao.ToString("dd/MM/yyyy");

                    DataTable Dat = NfEntradaItens.GetAltPrecosItensNfe(NfEnt.CodEmpresa,NfEnt.NumLanc, NfEnt.ChaveNFE, (decimal)NfEnt.TotalNF, null);
                    this.gridConsulta.DataSource = Dat;

                    // Sets PrecoRef and recomputes the margin columns for the newly bound table.
                    cmbTipoPreco_SelectedIndexChanged(sender,e);
                }

                // Reached only without an exception.
                frmPesq.Dispose();
            }
            catch (Exception err)
            {
                Geral.Message.Show("Rotina txtChaveNFe_ButtonCustomClick - Descrição Erro " + err.Message, TipoMensagem.Erro);
            }
        }

        /// <summary>
        /// Checks a cell edit before it is committed. A rejected value is replaced by the cell's
        /// initial value, so the edit is silently undone.
        /// </summary>
        private void gridConsulta_UpdatingCell(object sender, UpdatingCellEventArgs e)
        {
            try
            {
                // These values are read from the row before the edit, so the limits below compare
                // against the values already committed.
                decimal PrecoVenda = Convert.ToDecimal(((DataRowView)gridConsulta.CurrentRow.DataRow)["PrecoVenda"]);
                decimal PrecoCusto = Convert.ToDecimal(((DataRowView)gridConsulta.CurrentRow.DataRow)["PrecoCusto"]);

                // Clearing a cell is undone instead of storing DBNull.
                if (e.Value == DBNull.Value)
                {
                    e.Value = e.InitialValue;
                    return;
                }

                switch (e.Column.Key)
                {
                    case "CodProduto":
                    case "DescricaoProduto":
                    case "NomeFabricante":
                    case "DescricaoLinha":
                    case "DescricaoPrecificacao":
                        e.Value = e.InitialValue;
                        break;
                    // Cost must stay above zero.
                    case "PrecoCusto":
                        if (Convert.ToDecimal(e.Value) <= 0)
                            e.Value = e.InitialValue;
                        break;
                    // The sale price must exceed the committed cost. With cost 10.00, entering
                    // 10.00 is reverted and 10.01 is accepted.
                    case "PrecoVenda":
                        if (Convert.ToDecimal(e.Value) <= 0 || Convert.ToDecimal(e.Value) <= PrecoCusto)
                            e.Value = e.InitialValue;
                        break;
                    case "MargemVendaPerc":
                        if (Convert.ToDecimal(e.Value) <= 0)
                            e.Value = e.InitialValue;
                        break;
                    // The promotion price may be from zero up to the current sale price,
                    // inclusive.
                    case "PrecoPromocao":
                        if (Convert.ToDecimal(e.Value) < 0 || Convert.ToDecimal(e.Value) > PrecoVenda)
                            e.Value = e.InitialValue;
                        break;
                    case "MargemPromocaoPerc":
                        if (Convert.ToDecimal(e.Value) < 0)
                            e.Value = e.InitialValue;
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Applies the bulk action chosen in cmbAlterPrecos to the selected rows. It first picks
        /// the rows that match the action, then asks for confirmation, then rewrites and flags each
        /// picked row.
        /// </summary>
        private void btnAlterarPrecos_Click(object sender, EventArgs e)
        {
            try 
            { 
                List<DataRowView> LsAlt = new List<DataRowView>();
                // Index 0 picks rows with a sale or promotion price below its suggestion, 2 picks
                // rows with a promotion price above zero, 3 picks rows that differ from a
                // suggestion, and 4 picks rows with a maximum below the sale price. Indexes 1 and
                // 5 fall to default and take every selected data row. The null check leaves out
                // the filter and group rows.
                switch (this.cmbAlterPrecos.SelectedIndex)
                {
                    case 0:
                        LsAlt = gridConsulta.SelectedItems.OfType<GridEXSelectedItem>()
                                                              .Where(l => l.GetRow().DataRow != null).ToList()
                                                              .Where(l => Convert.ToDecimal(((DataRowView)l.GetRow().DataRow)["PrecoVenda"]) < Convert.ToDecimal(((DataRowView)l.GetRow().DataRow)["VendaSugerido"])
                                                                       || Convert.ToDecimal(((DataRowView)l.GetRow().DataRow)["PrecoPromocao"]) < Convert.ToDecimal(((DataRowView)l.GetRow().DataRow)["PromocaoSugerido"]))
                                                              .Select(l => (DataRowView)l.GetRow().DataRow).ToList();
                        break;
                    case 2:
                        LsAlt = gridConsulta.SelectedItems.OfType<GridEXSelectedItem>()
                                                              .Where(l => l.GetRow().DataRow != null).ToList()
                                                              .Where(l => Convert.ToDecimal(((DataRowView)l.GetRow().DataRow)["PrecoPromocao"]) > 0)
                                                              .Select(l => (DataRowView)l.GetRow().DataRow).ToList();
                        break;
                    case 3:
                        LsAlt = gridConsulta.SelectedItems.OfType<GridEXSelectedItem>()
                                                              .Where(l => l.GetRow().DataRow != null).ToList()
                                                              .Where(l => Convert.ToDecimal(((DataRowView)l.GetRow().DataRow)["PrecoVenda"]) != Convert.ToDecimal(((DataRowView)l.GetRow().DataRow)["VendaSugerido"])
                                                                       || Convert.ToDecimal(((DataRowView)l.GetRow().DataRow)["PrecoPromocao"]) != Convert.ToDecimal(((DataRowView)l.GetRow().DataRow)["PromocaoSugerido"]))
                                                              .Select(l => (DataRowView)l.GetRow().DataRow).ToList();
                        break;
                    case 4:
                        LsAlt = gridConsulta.SelectedItems.OfType<GridEXSelectedItem>()
                                                              .Where(l => l.GetRow().DataRow != null).ToList()
                                                              .Where(l => Convert.ToDecimal(((DataRowView)l.GetRow().DataRow)["PrecoMaximo"]) < Convert.ToDecimal(((DataRowView)l.GetRow().DataRow)["PrecoVenda"]))
                                                              .Select(l => (DataRowView)l.GetRow().DataRow).ToList();
                        break;
                    default:
                        LsAlt = gridConsulta.SelectedItems.OfType<GridEXSelectedItem>()
                                                              .Where(l => l.GetRow().DataRow != null)
                                                              .Select(l => (DataRowView)l.GetRow().DataRow).ToList();
                        break;
                }
                // Either nothing is selected or no selected row meets the action's condition.
                if (LsAlt.Count == 0)
                {
                    Geral.Message.Show("Selecione no Grid abaixo os itens que deseja alterar de acordo com os critérios selecionados!!!", TipoMensagem.Erro);
                    gridConsulta.Focus();
                    return;
                }
                else if (this.cmbAlterPrecos.SelectedIndex == 2 && !Extension.IsNumeric(this.txtMargem.Text))
                {
                    Geral.Message.Show("Margem inválida!!!", TipoMensagem.Erro);
                    this.txtMargem.Focus();
                    return;
                }
                else
                {
                    if (Geral.Message.Show(string.Format("Confirma Alterar esse(s) {0} Itens Selecionado(s) ???", LsAlt.Count.ToString()), TipoMensagem.Pergunta, Mensagem.Sim) == (int)Mensagem.Sim)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        this.Enabled = false;
                        this.lblStatusGravacao.Text = "Aguarde Alterando Preços...";
                        this.Refresh();
                        
                        decimal Val = 0;
                        // The margin is read for every action, but it is checked as numeric only
                        // for index 2 and used only by indexes 1 and 2.
                        decimal MargemVar = this.txtMargem.Text.ToDecimal();

                        foreach (DataRowView LnAlt in LsAlt)
                        {
                            // Every processed row is flagged, so it becomes eligible for saving.
                            LnAlt["Alterado"] = true;
                            switch (this.cmbAlterPrecos.SelectedIndex)
                            {
                                case 0:
                                    //Atribui Custo Selecionado
                                    if(this.cmbTipoPreco.Text == "CustoNF" || this.cmbTipoPreco.Text == "PrecoFabrica")
                                        LnAlt["PrecoCusto"] = LnAlt[this.cmbTipoPreco.Text];

                                    // The sale price takes its suggestion, and the margin is
                                    // measured over cost. A suggestion of 15.00 over a cost of
                                    // 10.00 gives 50.00.
                                    LnAlt["PrecoVenda"] = LnAlt["VendaSugerido"];
                                    Val = Convert.ToDecimal(LnAlt["VendaSugerido"]) - Convert.ToDecimal(LnAlt["PrecoCusto"]);
                                    LnAlt["MargemVendaPerc"] = Extension.RoundDecimal(Val / Convert.ToDecimal(LnAlt["PrecoCusto"]) * 100, 2);

                                    LnAlt["PrecoVenda"] = LnAlt["VendaSugerido"];
                                    Val = Convert.ToDecimal(LnAlt["VendaSugerido"]) - Convert.ToDecimal(LnAlt["PrecoCusto"]);
                                    LnAlt["MargemVendaPerc"] = Extension.RoundDecimal(Val / Convert.ToDecimal(LnAlt["PrecoCusto"]) * 100, 2);

                                    LnAlt["PrecoPromocao"] = LnAlt["PromocaoSugerido"];
                                    decimal ValP = Convert.ToDecimal(LnAlt["PromocaoSugerido"]) - Convert.ToDecimal(LnAlt["PrecoCusto"]);
                                    // The promotion margin is set to 0 when the promotion is not
                                    // above cost. A promotion of 9.00 over a cost of 10.00 gives
                                    // 0.
                                    LnAlt["MargemPromocaoPerc"] = ValP > 0 ? Extension.RoundDecimal(ValP / Convert.ToDecimal(LnAlt["PrecoCusto"]) * 100, 2) : 0;
                                    break;
                                case 1:
                                    LnAlt["MargemVendaPerc"] = MargemVar;
                                    // Sale = cost × (1 + margin / 100), based on PrecoCusto and
                                    // not on PrecoRef. A margin of 25 on a cost of 8.00 gives
                                    // 10.00.
                                    LnAlt["PrecoVenda"] = Extension.RoundDecimal((MargemVar / 100 * Convert.ToDecimal(LnAlt["PrecoCusto"])) + Convert.ToDecimal(LnAlt["PrecoCusto"]), 2);
                                    break;
                                case 2:
                                    LnAlt["MargemPromocaoPerc"] = MargemVar;
                                    LnAlt["PrecoPromocao"] = Extension.RoundDecimal((MargemVar / 100 * Convert.ToDecimal(LnAlt["PrecoCusto"])) + Convert.ToDecimal(LnAlt["PrecoCusto"]), 2);
                                    break;
                                case 3:
                                    LnAlt["PrecoVenda"] = LnAlt["VendaSugerido"];
                                    // Factory and cost suggestions are copied only when the bound
                                    // table has a FabricaSugerido column.
                                    if (((DataTable)gridConsulta.DataSource).Columns.Contains("FabricaSugerido"))
                                    {
                                        LnAlt["PrecoFabrica"] = LnAlt["FabricaSugerido"];
                                        LnAlt["PrecoCusto"] = LnAlt["CustoSugerido"];
                                    }
                                    break;
                                case 4:
                                    LnAlt["PrecoMaximo"] = LnAlt["PrecoVenda"];
                                    break;
                                case 5:
                                    LnAlt["PrecoCusto"] = LnAlt["PrecoFabrica"];
                                    break;
                            }
                        }
                        // These values are written straight to the rows, so
                        // gridConsulta_UpdatingCell does not check them. UpdateData and Refresh
                        // make them visible.
                        gridConsulta.UpdateData();
                        gridConsulta.Refresh();

                        this.Cursor = Cursors.Default;
                        this.Enabled = true;
                        this.lblStatusGravacao.Text = "";
                        this.Refresh();
                    }
                }
            }
            catch (Exception err)
            {
                this.Cursor = Cursors.Default;
                this.Enabled = true;
                this.lblStatusGravacao.Text = "";
                this.Refresh();
                Geral.Message.Show("Rotina AlterarPrecosSelecionados - Descrição Erro " + err.Message, TipoMensagem.Erro);
            }
        }

        private void cmbAlterPrecos_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The margin box is shown only for indexes 1 and 2, the two actions that use
                // MargemVar. barMenu.Refresh re-lays out the bar after the change in visibility.
                if (cmbAlterPrecos.SelectedIndex == 1 || cmbAlterPrecos.SelectedIndex == 2)
                {
                    this.txtMargem.Visible = true;
                    barMenu.Refresh();
                }
                else 
                {
                    this.txtMargem.Visible = false;
                    barMenu.Refresh();
                }
            }
            catch (Exception err)
            {
                Geral.Message.Show("Rotina cmbAlterPrecos_SelectedIndexChanged - Descrição Erro " + err.Message, TipoMensagem.Erro);
            }
        }

        private void txtChaveNFe_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Enter looks up the typed key. A NumLanc of 0 counts as not found and leaves the
                // grid and the fields unchanged, with no message.
                if (e.KeyChar == '\r')
                {
                    NfEntradaCab NfEnt = NfEntradaCab.GetFindNFe(txtChaveNFe.Text);
                    if (NfEnt.NumLanc != 0)
                    {
                        this.txtChaveNFe.Tag = NfEnt;
                        this.txtChaveNFe.Text = NfEnt.ChaveNFE;
                        this.txtFornNome.Text = NfEnt.NomePessoa;
                        this.txtNumNF.Text = NfEnt.NumNF;
                        this.txtDataNF.Text = NfEnt.DataEmissao.ToString("dd/MM/yyyy");

                        DataTable Dat = NfEntradaItens.GetAltPrecosItensNfe(NfEnt.CodEmpresa,NfEnt.NumLanc, NfEnt.ChaveNFE, (decimal)NfEnt.TotalNF, null);
                        this.gridConsulta.DataSource = Dat;

                        cmbTipoPreco_SelectedIndexChanged(sender, e);
                    }
                }
            }
            catch (Exception err)
            {
                Geral.Message.Show("Rotina txtChaveNFe_KeyPress - Descrição Erro " + err.Message, TipoMensagem.Erro);
            }
        }

        /// <summary>
        /// Maps the chosen item to PrecoRef. "PrecoFabrica" maps to the FabricaSugerido column. It
        /// then rewrites the two computed margin-value columns and recomputes both percentage
        /// columns for each live row. It does nothing while the grid has no table.
        /// </summary>
        private void cmbTipoPreco_SelectedIndexChanged(object sender, EventArgs e)
        {
            try 
            { 
                DataTable Dat = (DataTable)this.gridConsulta.DataSource;
                if (Dat != null)
                {
                    if (cmbTipoPreco.Text == "CustoNF")
                    {
                        this.PrecoRef = "CustoNF";
                    }
                    else if (cmbTipoPreco.Text == "PrecoFabrica")
                    {
                        this.PrecoRef = "FabricaSugerido";
                    }
                    else
                    {
                        this.PrecoRef = "PrecoMaximo";
                    }

                    if (Extension.IN(this.PrecoRef, "CustoNF", "FabricaSugerido"))
                    {
                        // The expression is built from the column name. With CustoNF the sale
                        // margin becomes "(PrecoVenda - CustoNF)", which DataTable evaluates for
                        // every row.
                        Dat.Columns["MargemVendaValor"].Expression = "(PrecoVenda - " + this.PrecoRef + ")";
                        Dat.Columns["MargemPromocaoValor"].Expression = "(PrecoPromocao - " + this.PrecoRef + ")";

                        foreach (DataRow Dr in Dat.Rows)
                        {
                            // A deleted row's current values cannot be read, so it is skipped.
                            if (Dr.RowState == DataRowState.Deleted) { continue; }

                            // Rows whose reference is zero or less keep their old percentages,
                            // which avoids a division by zero. With cost 10.00 and sale 13.00 the
                            // value is 3.00 and the percentage is 30.00.
                            if (Convert.ToDecimal(Dr[this.PrecoRef]) > 0)
                            {
                                Dr["MargemVendaPerc"] = Extension.RoundDecimal((Convert.ToDecimal(Dr["MargemVendaValor"]) / Convert.ToDecimal(Dr[this.PrecoRef])) * 100, 2);
                                Dr["MargemPromocaoPerc"] = Extension.RoundDecimal((Convert.ToDecimal(Dr["MargemPromocaoValor"]) / Convert.ToDecimal(Dr[this.PrecoRef])) * 100, 2);
                            }
                        }
                    }
                    else
                    {
                        // In maximum mode the margin is the room left below the maximum.
                        Dat.Columns["MargemVendaValor"].Expression = "(PrecoMaximo - PrecoVenda)";
                        Dat.Columns["MargemPromocaoValor"].Expression = "(PrecoMaximo - PrecoPromocao)";
                        foreach (DataRow Dr in Dat.Rows)
                        {
                            if (Dr.RowState == DataRowState.Deleted) { continue; }

                            // Here the percentage is divided by the sale price. With maximum 20.00
                            // and sale 16.00 the value is 4.00 and the percentage is 25.00.
                            Dr["MargemVendaPerc"] = Extension.RoundDecimal((Convert.ToDecimal(Dr["MargemVendaValor"]) / Convert.ToDecimal(Dr["PrecoVenda"])) * 100, 2);
                            Dr["MargemPromocaoPerc"] = Extension.RoundDecimal((Convert.ToDecimal(Dr["MargemPromocaoValor"]) / Convert.ToDecimal(Dr["PrecoVenda"])) * 100, 2);
                        }
                    }

                    gridConsulta.UpdateData();
                    // Refetch redraws the grid from its source so the recomputed values show.
                    gridConsulta.Refetch();
                }
            }
            catch (Exception err)
            {
                Geral.Message.Show("Rotina cmbTipoPreco_SelectedIndexChanged - Descrição Erro " + err.Message, TipoMensagem.Erro);
            }
        }

        /// <summary>
        /// Shows the products sharing the current row's price group. The company comes from the
        /// invoice loaded by its key, falling back to the current store when none is loaded.
        /// With no current row this throws, because there is no try block here.
        /// </summary>
        private void btnGrupoPreco_Click(object sender, EventArgs e)
        {
            DataRowView Dr = (DataRowView)gridConsulta.CurrentRow.DataRow;
            // The "0" prefix maps an empty value to 0. Only codes above 1 have a group to show,
            // matching the green rows in gridConsulta_FormattingRow.
            if (Convert.ToInt32("0" + Dr["CodGrupoPreco"]) > 1)
            {
                NfEntradaCab NfEnt = txtChaveNFe.Tag as NfEntradaCab ?? new NfEntradaCab();
                FrmConsulta<ProdPreco> FrmCon = new FrmConsulta<ProdPreco>();
                FrmCon.SourceMenber = "DescricaoProduto";
                FrmCon.DataSource = ProdPreco.GetItenGrupoPreco(NfEnt.CodEmpresa == 0 ? Geral.NumeroLoja : NfEnt.CodEmpresa, Convert.ToInt32("0" + Dr["CodGrupoPreco"]));
                FrmCon.ShowDialog();
            }
            else
            {
                Geral.Message.Show("Produto não tem grupo de preço vinculado!");
            }
        }

        private void cmbEscFil_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 ("Data") shows the date range and the detail button and hides the key box.
            // Index 0 does the reverse.
            pnData.Visible = cmbEscFil.SelectedIndex == 1;
            btnDetalhar.Visible = pnData.Visible;
            txtChaveNFe.Visible = !pnData.Visible;
        }

        private void btnGData_Click(object sender, EventArgs e)
        {
            // Loads all invoice items in the date range and clears Tag, so saving and the
            // price-group lookup do not use a previously loaded invoice.
            DataTable Dat = NfEntradaItens.GetAltPrecosItensNfe(DtDataIni.Value, DtDataFim.Value);
            this.gridConsulta.DataSource = Dat;
            this.txtChaveNFe.Tag = null;

            cmbTipoPreco_SelectedIndexChanged(sender, e);
        }

        private void btnDetalhar_Click(object sender, EventArgs e)
        {

            // Lists every invoice line for the current row's product whose acceptance date falls
            // within the chosen range, ordered by emission date, and shows the list in a dialog.
            StringBuilder Sql = new StringBuilder();

            Sql.Append("Select NC.NumLanc,NC.NumNF,P.Nome, ");

            Sql.Append("NI.Quantidade,NI.ValorProd, ");
            // Unit cost is the line total divided by the quantity, cast to 2 decimals. A total of
            // 120 over 8 units gives 15.00.
            Sql.Append("cast((NI.TotalItem / NI.Quantidade)as decimal(18,2)) as CustoNF,NI.ValorDesconto,NI.TotalItem  ");

            Sql.Append("From DETNEW..NFENTRADAITENS NI ");

            Sql.Append("Inner Join DETNEW..NfEntradaCAB NC ");
            Sql.Append("On NC.CodEmpresa = NI.CodEmpresa ");
            Sql.Append("And NC.ChaveNfe = NI.ChaveNFE ");
            Sql.Append("And NC.NumLanc = NI.NumLanc ");

            // The left join keeps lines whose supplier record is missing. Their name comes back
            // null.
            Sql.Append("Left Join DETNEW..Pessoa P ");
            Sql.Append("ON P.CodPessoa = NC.CodPessoa ");

            // The acceptance timestamp is cast to a date, so BETWEEN includes whole days at both
            // ends of the range.
            Sql.Append("Where NI.CodProduto = " + Convert.ToInt64(gridConsulta.CurrentRow.Cells["CodProduto"].Value) + " AND CAST(CAST(DataHoraAceiteNF as datetime) as date) BETWEEN '" + DtDataIni.Value.ToString("dd/MM/yyyy") + "' AND '" + DtDataFim.Value.ToString("dd/MM/yyyy") + "' ");
            Sql.Append("Order by NC.DataEmissao ");

            FrmCons frmCon = new FrmCons();
            frmCon.DataSource = DAL.GetDataTable(CommandSql.Select(Sql.ToString()));
            frmCon.ShowDialog();
        }
        #endregion


    }
}
