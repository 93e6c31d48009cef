/*
 * Loads a product price table into the grid, lets the user edit prices and margins row by row with
 * linked recalculation, and saves only the rows flagged as changed. Either load path
 * (btnCarregarProdutos_Click or CarregarProdsPrecificacao) replaces the grid's DataSource with a
 * DataTable whose rows all later handlers read and write. UpdatingCell vets each typed value
 * before it is committed, CellUpdated then recomputes the dependent columns and sets the
 * "Alterado" column, and FormattingRow colours rows from "Alterado", "Status" and "TipoMargem".
 * btnGravar_Click sends only selected rows with "Alterado" true to
 * ProdPreco.GravarAlteracaoPrecosMargens, while blocking writes "Status" both through ProdLoja and
 * into the rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using DevComponents.DotNetBar;
using EvveTia;
using static EvveTia.Geral;
using Message = EvveTia.Geral.Message;
using EvveTia.Classes.Produtos;
using Soldaren.Geral;
using DevComponents.Editors;
using Janus.Windows.GridEX;
using System.Diagnostics;

namespace Soldaren.Produtos
{
    public partial class frmProdAltMargens : OfficeForm
    {
        #region Métodos
        public frmProdAltMargens()
        {
            // InitializeComponent adds the grid layout, so the columns looked up by key in
            // BloqueaCampos exist before Load runs, even with no data bound yet.
            InitializeComponent();
        }

        private void frmProdAltPrecosNf_Load(object sender, EventArgs e)
        {
            try
            {
                EvveTia.Extension.ApplicationVisualStyles(gridConsulta);
                // Column locking runs once at load; a configuration change takes effect only when
                // the form is reopened.
                BloqueaCampos();
            }
            catch (Exception Ex) { Message.Show("Rotina frmProdAltGlobal_Load - Descrição Erro " + Ex.Message, TipoMensagem.ERRO); }
        }

        /// <summary>
        /// Locks the MargemMaximoPerc and PrecoMaximo columns unless the current login is in the
        /// semicolon-separated list read from W_USRPERMALTPMMARGEM. An empty setting leaves both
        /// columns as the layout defines them. Only the login is upper-cased, so list entries match
        /// only if stored in upper case. Any exception is swallowed, leaving the columns in
        /// whatever state was reached.
        /// </summary>
        private void BloqueaCampos()
        {
            try
            {
                string W_USRPERMALTPMMARGEM = EvveTia.Gerenciador.BuscaConfigGeral("W_USRPERMALTPMMARGEM");

                if (!string.IsNullOrEmpty(W_USRPERMALTPMMARGEM))
                {
                    gridConsulta.Tables[0].Columns["MargemMaximoPerc"].Selectable = false;
                    gridConsulta.Tables[0].Columns["PrecoMaximo"].Selectable = false;
                    // Wrapping both sides in semicolons matches whole entries only: with the list
                    // "USR1;USR10", the text ";USR1;USR10;" contains ";USR1;" for login usr1, but
                    // login USR2 finds no ";USR2;".
                    if ((";" + W_USRPERMALTPMMARGEM + ";").Contains(";" + Controle.LoginAtual.ToUpper() + ";"))
                    {
                        gridConsulta.Tables[0].Columns["MargemMaximoPerc"].Selectable = true;
                        gridConsulta.Tables[0].Columns["PrecoMaximo"].Selectable = true;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Public entry for loading the products of one ProdPrecificacao with a given new margin;
        /// the result replaces the grid contents, discarding any unsaved edits. The form is
        /// disabled while the query runs and re-enabled on both the success and the error path.
        /// </summary>
        public void CarregarProdsPrecificacao(ProdPrecificacao Prp, float NovaMargem)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.Enabled = false;
                this.Refresh();

                // Uses the store number in EvveTia.Geral.NumeroLoja, unlike
                // btnCarregarProdutos_Click, which uses Controle.ultLoja.
                DataTable letabela = ProdutoBase.GetAltPrecosPrecificacao(EvveTia.Geral.NumeroLoja, Prp, NovaMargem, 0, 0, 0);
                gridConsulta.DataSource = letabela;

                this.Cursor = Cursors.Default;
                this.Enabled = true;
                this.Refresh();
            }
            catch (Exception Ex) { this.Cursor = Cursors.Default; this.Enabled = true; this.Refresh(); Message.Show("Rotina CarregarProdsPrecificacao - Descrição Erro " + Ex.Message, TipoMensagem.ERRO); }
        }

        /// <summary>
        /// Saves the selected rows that carry changes. NumeroLoja is stored in lwLoja and set to 0
        /// for the duration, and both it and Controle.EmProcessamento are restored after every
        /// branch and in the catch. Checks run in order and the first failure stops: nothing
        /// selected, nothing changed, a negative factory, sale or promotion price, then a zero cost
        /// price.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            Controle.EmProcessamento = true;
            int lwLoja = NumeroLoja;
            NumeroLoja = 0;
            NumeroLoja = 0;

            // Selected items whose row has no bound DataRow are dropped before any column is read.
            List<GridEXSelectedItem> letemlist = gridConsulta.SelectedItems.OfType<GridEXSelectedItem>().ToList().Where(r => (r.GetRow().DataRow != null)).ToList();
            // "Alterado" is compared as lower-cased text, so a boolean true ("True") qualifies
            // while false or DBNull does not.
            List<DataRowView> lesellist = letemlist.Where(r => ((DataRowView)r.GetRow().DataRow)["Alterado"].ToString().ToLower() == "true").Select(r => (DataRowView)r.GetRow().DataRow).ToList();

            int lwIndex = 0;
            try
            {
                if (letemlist.Count == 0)
                {
                    Message.Show("Selecione no Grid abaixo os itens que deseja Gravar Alteração de Preço!!!", TipoMensagem.ERRO);
                    gridConsulta.Focus();
                }
                else if (lesellist.Count == 0)
                {
                    Message.Show("Itens selecionados não contem alterações!!!", TipoMensagem.ERRO);
                    gridConsulta.Focus();
                }
                else if ((lesellist.Where(l => Convert.ToDouble(l["PrecoFabrica"]) < 0 || Convert.ToDouble(l["PrecoVenda"]) < 0 || Convert.ToDouble(l["PrecoPromocao"]) < 0).ToList()).Count > 0)
                {
                    lwIndex = lesellist.FindIndex(l => Convert.ToDouble(l["PrecoCusto"]) <= 0);
                    Message.Show("Há preços que estão com valor Negativo!!!", TipoMensagem.ERRO);
                    gridConsulta.Focus();
                    gridConsulta.Col = 5;
                    gridConsulta.MoveToRowIndex(lwIndex);
                }
                else if ((lesellist.Where(l => Convert.ToDouble(l["PrecoCusto"]) == 0).ToList()).Count > 0)
                {
                    // MoveToRowIndex receives the position of the first zero-cost item within
                    // lesellist.
                    lwIndex = lesellist.FindIndex(l => Convert.ToDouble(l["PrecoCusto"]) == 0);
                    Message.Show("Preço de Custo está com valor zerado!!!", TipoMensagem.ERRO);
                    gridConsulta.Focus();
                    gridConsulta.Col = 5;
                    gridConsulta.MoveToRowIndex(lwIndex);
                }
                else
                {
                    // Atualiza Preco Maximo quando o Preco Venda for maior que ele
                    (lesellist.Where(l => Convert.ToDecimal(l["PrecoVenda"]) > Convert.ToDecimal(l["PrecoMaximo"])).ToList()).ForEach(l => l["PrecoMaximo"] = (Convert.ToDecimal(l["PrecoVenda"]) * (decimal)1.2).RoundDecimal(2));

                    // The PrecoMaximo raise just above is already written into the rows, so it
                    // stays in the grid even if this prompt is declined; for example PrecoVenda
                    // 50.00 over PrecoMaximo 45.00 sets PrecoMaximo to 60.00. Only a reply of 2
                    // proceeds to save.
                    if (Message.Show("Confirma Gravação Alteração de Preço desse(s) " + lesellist.Count.ToString() + " Itens ???", TipoMensagem.PERGUNTA, Mensagem.SIM_NAO) == 2)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        this.Enabled = false;
                        lblStatusGravacao.Text = "Aguarde Gravando...";
                        this.Refresh();

                        NumeroLoja = 0;
                        NumeroLoja = 0;
                        // The rows go to the save call together with an empty ProdPreco list and
                        // the current login.
                        ProdPreco.GravarAlteracaoPrecosMargens(lesellist, new List<ProdPreco>(), Controle.LoginAtual);

                        Message.Show("Alterações Gravadas com Sucesso!!!!!!", TipoMensagem.INFORMACAO);

                        this.Cursor = Cursors.Default;
                        this.Enabled = true;
                        lblStatusGravacao.Text = "";
                        this.Refresh();
                        // Unbinding the grid after a successful save means the user must load
                        // products again before making further changes.
                        gridConsulta.DataSource = null;
                    }
                }
                // Reached after every branch of the validation chain, including a declined
                // confirmation, so the saved store number and the processing flag are always
                // restored on the normal path.
                Controle.EmProcessamento = false;
                NumeroLoja = lwLoja;
                NumeroLoja = lwLoja;
            }
            catch (Exception Ex) { Controle.EmProcessamento = false; NumeroLoja = lwLoja; this.Cursor = Cursors.Default; this.Enabled = true; lblStatusGravacao.Text = ""; Message.Show("Houve erros na gravação das alterações. Refaça o processo, caso persistir o erro entre em contado com o Suporte do Soldaren Sistemas. " + Ex.Message, TipoMensagem.ERRO); }
        }

        /// <summary>
        /// SelectAll matters for the other buttons, because they read SelectedItems, not checked
        /// records.
        /// </summary>
        private void btnSelecionarTudo_Click(object sender, EventArgs e)
        {
            try
            {
                gridConsulta.CheckAllRecords();
                gridConsulta.SelectAll();
            }
            catch (Exception Ex) { Message.Show("Rotina btnSelecionarTudo_Click - Descrição Erro " + Ex.Message, TipoMensagem.ERRO); }
        }

        /// <summary>
        /// Recomputes the columns that depend on the edited cell of the current row and then sets
        /// "Alterado". UpdateData first commits the edit, so lerow already holds the new value.
        /// "PrecoReferencia" and "RefCalcPmaximo" hold the names of other columns used as base
        /// prices. Sale prices follow base plus margin percent, with the sign reversed when the
        /// base is PrecoMaximo: base PrecoCusto 10.00 at 30 gives 13.00, base PrecoMaximo 20.00 at
        /// 10 gives 18.00. Exceptions are swallowed.
        /// </summary>
        private void gridConsulta_CellUpdated(object sender, ColumnActionEventArgs e)
        {
            try
            {
                gridConsulta.UpdateData();
                DataRowView lerow = gridConsulta.CurrentRow.DataRow as DataRowView;

                string lwPrecoReferencia = lerow["PrecoReferencia"].ToString();
                decimal lwPrecoNovo = 0;
                decimal lwNovaMargem = 0;
                string lwRefCalcPmaximo = lerow["RefCalcPmaximo"].ToString();

                switch (e.Column.Key)
                {
                    #region Calculos
                    // Applies the margin as a discount from the factory price, e.g. PrecoFabrica
                    // 100.00 at 25 gives PrecoCusto 75.00; unless both prices are positive, the
                    // cost is set to 0. The four sale prices are then rebuilt, since their base
                    // may be the cost.
                    case "MargemFabrCusto":
                        if (lerow["PrecoFabrica"].ToDecimal() > 0 && lerow["PrecoCusto"].ToDecimal() > 0)
                        {
                            lerow["PrecoCusto"] = lerow["PrecoFabrica"].ToDecimal() - (lerow["MargemFabrCusto"].ToDecimal() / 100 * lerow["PrecoFabrica"].ToDecimal()).RoundDecimal(2);
                        }
                        else
                        {
                            lerow["PrecoCusto"] = 0;
                        }
                        lerow["PrecoVenda"] = (Convert.ToDecimal(lerow[lwPrecoReferencia]) + Convert.ToDecimal(lerow["MargemVendaPerc"]) / 100 * Convert.ToDecimal(lerow[lwPrecoReferencia]) * (lwPrecoReferencia == "PrecoMaximo" ? -1 : 1)).RoundDecimal(2);
                        lerow["PrecoVenda2"] = (Convert.ToDecimal(lerow[lwPrecoReferencia]) + Convert.ToDecimal(lerow["MargemVenda2Perc"]) / 100 * Convert.ToDecimal(lerow[lwPrecoReferencia]) * (lwPrecoReferencia == "PrecoMaximo" ? -1 : 1)).RoundDecimal(2);
                        lerow["PrecoVenda3"] = (Convert.ToDecimal(lerow[lwPrecoReferencia]) + Convert.ToDecimal(lerow["MargemVenda3Perc"]) / 100 * Convert.ToDecimal(lerow[lwPrecoReferencia]) * (lwPrecoReferencia == "PrecoMaximo" ? -1 : 1)).RoundDecimal(2);
                        lerow["PrecoVenda4"] = (Convert.ToDecimal(lerow[lwPrecoReferencia]) + Convert.ToDecimal(lerow["MargemVenda4Perc"]) / 100 * Convert.ToDecimal(lerow[lwPrecoReferencia]) * (lwPrecoReferencia == "PrecoMaximo" ? -1 : 1)).RoundDecimal(2);
                        break;
                    // An edit to any base price rebuilds the four sale prices and, if one is
                    // active, the promotion price, then reconciles PrecoMaximo and MargemFabrCusto
                    // below.
                    case "PrecoFabrica":
                    case "PrecoCusto":
                    case "PrecoMaximo":
                        lerow["PrecoVenda"] = (Convert.ToDecimal(lerow[lwPrecoReferencia]) + Convert.ToDecimal(lerow["MargemVendaPerc"]) / 100 * Convert.ToDecimal(lerow[lwPrecoReferencia]) * (lwPrecoReferencia == "PrecoMaximo" ? -1 : 1)).RoundDecimal(2);
                        lerow["PrecoVenda2"] = (Convert.ToDecimal(lerow[lwPrecoReferencia]) + Convert.ToDecimal(lerow["MargemVenda2Perc"]) / 100 * Convert.ToDecimal(lerow[lwPrecoReferencia]) * (lwPrecoReferencia == "PrecoMaximo" ? -1 : 1)).RoundDecimal(2);
                        lerow["PrecoVenda3"] = (Convert.ToDecimal(lerow[lwPrecoReferencia]) + Convert.ToDecimal(lerow["MargemVenda3Perc"]) / 100 * Convert.ToDecimal(lerow[lwPrecoReferencia]) * (lwPrecoReferencia == "PrecoMaximo" ? -1 : 1)).RoundDecimal(2);
                        lerow["PrecoVenda4"] = (Convert.ToDecimal(lerow[lwPrecoReferencia]) + Convert.ToDecimal(lerow["MargemVenda4Perc"]) / 100 * Convert.ToDecimal(lerow[lwPrecoReferencia]) * (lwPrecoReferencia == "PrecoMaximo" ? -1 : 1)).RoundDecimal(2);
                        if (lerow["PrecoPromocao"].ToDecimal() > 0)
                        {
                            lerow["PrecoPromocao"] = (Convert.ToDecimal(lerow["PrecoVenda"]) - Convert.ToDecimal(lerow["MargemPromocaoPerc"]) / 100 * Convert.ToDecimal(lerow["PrecoVenda"])).RoundDecimal(2);
                        }
                        if (e.Column.Key == "PrecoMaximo")
                        {
                            // Back-calculates the maximum margin from the typed maximum price:
                            // base 10.00 and PrecoMaximo 13.00 give 30.00.
                            lwNovaMargem = Convert.ToDecimal(lerow["PrecoMaximo"]) - Convert.ToDecimal(lerow[lwRefCalcPmaximo]);
                            lerow["MargemMaximoPerc"] = (lwNovaMargem / Convert.ToDecimal(lerow[lwRefCalcPmaximo]) * 100).RoundDecimal(2);
                        }
                        if (e.Column.Key != "PrecoMaximo")
                        {
                            // When PrecoMaximo is its own base it is not rebuilt. Otherwise it is
                            // recomputed from its base and margin, and the sale prices are rebuilt
                            // again because their base may be PrecoMaximo.
                            if (lwRefCalcPmaximo != "PrecoMaximo")
                            {
                                lerow["PrecoMaximo"] = (Convert.ToDecimal(lerow[lwRefCalcPmaximo]) + Convert.ToDecimal(lerow["MargemMaximoPerc"]) / 100 * Convert.ToDecimal(lerow[lwRefCalcPmaximo])).RoundDecimal(2);
                                lerow["PrecoVenda"] = (Convert.ToDecimal(lerow[lwPrecoReferencia]) + Convert.ToDecimal(lerow["MargemVendaPerc"]) / 100 * Convert.ToDecimal(lerow[lwPrecoReferencia]) * (lwPrecoReferencia == "PrecoMaximo" ? -1 : 1)).RoundDecimal(2);
                                lerow["PrecoVenda2"] = (Convert.ToDecimal(lerow[lwPrecoReferencia]) + Convert.ToDecimal(lerow["MargemVenda2Perc"]) / 100 * Convert.ToDecimal(lerow[lwPrecoReferencia]) * (lwPrecoReferencia == "PrecoMaximo" ? -1 : 1)).RoundDecimal(2);
                                lerow["PrecoVenda3"] = (Convert.ToDecimal(lerow[lwPrecoReferencia]) + Convert.ToDecimal(lerow["MargemVenda3Perc"]) / 100 * Convert.ToDecimal(lerow[lwPrecoReferencia]) * (lwPrecoReferencia == "PrecoMaximo" ? -1 : 1)).RoundDecimal(2);
                                lerow["PrecoVenda4"] = (Convert.ToDecimal(lerow[lwPrecoReferencia]) + Convert.ToDecimal(lerow["MargemVenda4Perc"]) / 100 * Convert.ToDecimal(lerow[lwPrecoReferencia]) * (lwPrecoReferencia == "PrecoMaximo" ? -1 : 1)).RoundDecimal(2);
                                if (lerow["PrecoPromocao"].ToDecimal() > 0)
                                {
                                    lerow["PrecoPromocao"] = (Convert.ToDecimal(lerow["PrecoVenda"]) - Convert.ToDecimal(lerow["MargemPromocaoPerc"]) / 100 * Convert.ToDecimal(lerow["PrecoVenda"])).RoundDecimal(2);
                                }
                            }
                        }
                        // Skipped when PrecoFabrica itself was edited, so that edit keeps the
                        // stored MargemFabrCusto value.
                        if (e.Column.Key != "PrecoFabrica")
                        {
                            if (lerow["PrecoFabrica"].ToDecimal() > 0 && lerow["PrecoCusto"].ToDecimal() > 0)
                            {
                                // Here the margin is recalculated as a percentage of
                                // PrecoFabrica, as the MargemFabrCusto case applies it, and is not
                                // rounded. With PrecoFabrica 100.00 and PrecoCusto 80.00, it gives
                                // 20.
                                lerow["MargemFabrCusto"] = (lerow["PrecoFabrica"].ToDecimal() - lerow["PrecoCusto"].ToDecimal()) / lerow["PrecoFabrica"].ToDecimal() * 100;
                            }
                            else
                            {
                                lerow["MargemFabrCusto"] = 0;
                            }
                        }
                        break;
                    // The margin is derived back from the typed price: base 10.00 and PrecoVenda
                    // 13.00 give 30.00; with base PrecoMaximo 20.00 and PrecoVenda 18.00 the
                    // reversed sign gives 10.00.
                    case "PrecoVenda":
                        lwNovaMargem = Convert.ToDecimal(lerow["PrecoVenda"]) - Convert.ToDecimal(lerow[lwPrecoReferencia]);
                        lerow["MargemVendaPerc"] = (lwNovaMargem / Convert.ToDecimal(lerow[lwPrecoReferencia]) * 100 * (lwPrecoReferencia == "PrecoMaximo" ? -1 : 1)).RoundDecimal(2);
                        break;
                    // Only PrecoVenda follows this margin; the promotion price is left as it is.
                    case "MargemVendaPerc":
                        lerow["PrecoVenda"] = (Convert.ToDecimal(lerow[lwPrecoReferencia]) + Convert.ToDecimal(lerow["MargemVendaPerc"]) / 100 * Convert.ToDecimal(lerow[lwPrecoReferencia]) * (lwPrecoReferencia == "PrecoMaximo" ? -1 : 1)).RoundDecimal(2);
                        break;
                    case "PrecoVenda2":
                        lwNovaMargem = Convert.ToDecimal(lerow["PrecoVenda2"]) - Convert.ToDecimal(lerow[lwPrecoReferencia]);
                        lerow["MargemVenda2Perc"] = (lwNovaMargem / Convert.ToDecimal(lerow[lwPrecoReferencia]) * 100 * (lwPrecoReferencia == "PrecoMaximo" ? -1 : 1)).RoundDecimal(2);
                        break;
                    case "MargemVenda2Perc":
                        lerow["PrecoVenda2"] = (Convert.ToDecimal(lerow[lwPrecoReferencia]) + Convert.ToDecimal(lerow["MargemVenda2Perc"]) / 100 * Convert.ToDecimal(lerow[lwPrecoReferencia]) * (lwPrecoReferencia == "PrecoMaximo" ? -1 : 1)).RoundDecimal(2);
                        break;
                    // A new maximum margin changes PrecoMaximo, and the four sale prices are
                    // rebuilt because any of them may use PrecoMaximo as base.
                    case "MargemMaximoPerc":
                        lerow["PrecoMaximo"] = (Convert.ToDecimal(lerow[lwRefCalcPmaximo]) + Convert.ToDecimal(lerow["MargemMaximoPerc"]) / 100 * Convert.ToDecimal(lerow[lwRefCalcPmaximo])).RoundDecimal(2);
                        lerow["PrecoVenda"] = (Convert.ToDecimal(lerow[lwPrecoReferencia]) + Convert.ToDecimal(lerow["MargemVendaPerc"]) / 100 * Convert.ToDecimal(lerow[lwPrecoReferencia]) * (lwPrecoReferencia == "PrecoMaximo" ? -1 : 1)).RoundDecimal(2);
                        lerow["PrecoVenda2"] = (Convert.ToDecimal(lerow[lwPrecoReferencia]) + Convert.ToDecimal(lerow["MargemVenda2Perc"]) / 100 * Convert.ToDecimal(lerow[lwPrecoReferencia]) * (lwPrecoReferencia == "PrecoMaximo" ? -1 : 1)).RoundDecimal(2);
                        lerow["PrecoVenda3"] = (Convert.ToDecimal(lerow[lwPrecoReferencia]) + Convert.ToDecimal(lerow["MargemVenda3Perc"]) / 100 * Convert.ToDecimal(lerow[lwPrecoReferencia]) * (lwPrecoReferencia == "PrecoMaximo" ? -1 : 1)).RoundDecimal(2);
                        lerow["PrecoVenda4"] = (Convert.ToDecimal(lerow[lwPrecoReferencia]) + Convert.ToDecimal(lerow["MargemVenda4Perc"]) / 100 * Convert.ToDecimal(lerow[lwPrecoReferencia]) * (lwPrecoReferencia == "PrecoMaximo" ? -1 : 1)).RoundDecimal(2);
                        break;
                    case "PrecoVenda3":
                        lwNovaMargem = Convert.ToDecimal(lerow["PrecoVenda3"]) - Convert.ToDecimal(lerow[lwPrecoReferencia]);
                        lerow["MargemVenda3Perc"] = (lwNovaMargem / Convert.ToDecimal(lerow[lwPrecoReferencia]) * 100 * (lwPrecoReferencia == "PrecoMaximo" ? -1 : 1)).RoundDecimal(2);
                        break;
                    case "MargemVenda3Perc":
                        lerow["PrecoVenda3"] = (Convert.ToDecimal(lerow[lwPrecoReferencia]) + Convert.ToDecimal(lerow["MargemVenda3Perc"]) / 100 * Convert.ToDecimal(lerow[lwPrecoReferencia]) * (lwPrecoReferencia == "PrecoMaximo" ? -1 : 1)).RoundDecimal(2);
                        break;
                    case "PrecoVenda4":
                        lwNovaMargem = Convert.ToDecimal(lerow["PrecoVenda4"]) - Convert.ToDecimal(lerow[lwPrecoReferencia]);
                        lerow["MargemVenda4Perc"] = (lwNovaMargem / Convert.ToDecimal(lerow[lwPrecoReferencia]) * 100 * (lwPrecoReferencia == "PrecoMaximo" ? -1 : 1)).RoundDecimal(2);
                        break;
                    case "MargemVenda4Perc":
                        lerow["PrecoVenda4"] = (Convert.ToDecimal(lerow[lwPrecoReferencia]) + Convert.ToDecimal(lerow["MargemVenda4Perc"]) / 100 * Convert.ToDecimal(lerow[lwPrecoReferencia]) * (lwPrecoReferencia == "PrecoMaximo" ? -1 : 1)).RoundDecimal(2);
                        break;
                    // The promotion margin is the discount from PrecoVenda: PrecoVenda 20.00 and
                    // PrecoPromocao 15.00 give 25.00, and a promotion price of 0 sets the margin
                    // to 0.
                    case "PrecoPromocao":
                        lwPrecoNovo = Convert.ToDecimal(lerow["PrecoVenda"]) - Convert.ToDecimal(lerow["PrecoPromocao"]);
                        lerow["MargemPromocaoPerc"] = Convert.ToDecimal(lerow["PrecoPromocao"]) > 0 ? (lwPrecoNovo / Convert.ToDecimal(lerow["PrecoVenda"]) * 100).RoundDecimal(2) : 0;
                        break;
                    case "MargemPromocaoPerc":
                        // Inverse of the case above: PrecoVenda 20.00 at 25 gives 15.00.
                        lerow["PrecoPromocao"] = (Convert.ToDecimal(lerow["PrecoVenda"]) - Convert.ToDecimal(lerow["MargemPromocaoPerc"]) / 100 * Convert.ToDecimal(lerow["PrecoVenda"])).RoundDecimal(2);
                        break;
                    #endregion
                }

                // Edits to the identifying columns clear "Alterado", and an edit to any other
                // column, including ones the switch above does not handle, sets it.
                switch (e.Column.Key)
                {
                    case "CodProduto":
                    case "DescricaoProduto":
                    case "NomeFabricante":
                    case "DescricaoLinha":
                    case "DescricaoPrecificacao":
                        (gridConsulta.CurrentRow.DataRow as DataRowView)["Alterado"] = false;
                        break;
                    default:
                        (gridConsulta.CurrentRow.DataRow as DataRowView)["Alterado"] = true;
                        break;
                }
                // Commits the derived values and the flag so the grid shows them.
                gridConsulta.UpdateData();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Colours each bound row. Each check assigns a new RowStyle and replaces the earlier one,
        /// so the last match wins in this order: changed (yellow background), blocked "B" (red
        /// text), fixed margin 'F' (green text), status "C" (maroon text). A row that is both
        /// changed and blocked shows only red text. Exceptions are swallowed.
        /// </summary>
        private void gridConsulta_FormattingRow(object sender, RowLoadEventArgs e)
        {
            try
            {
                if (e.Row.DataRow != null)
                {
                    GridEXFormatStyle lestylo;
                    if ((bool)(e.Row.DataRow as DataRowView)["Alterado"])
                    {
                        lestylo = new GridEXFormatStyle();
                        lestylo.BackColor = Color.FromArgb(252, 251, 192);
                        e.Row.RowStyle = lestylo;
                    }

                    // Bloqueado
                    if (((DataRowView)e.Row.DataRow)["Status"].ToString().ToUpper() == "B")
                    {
                        lestylo = new GridEXFormatStyle();
                        lestylo.ForeColor = Color.Red;
                        e.Row.RowStyle = lestylo;
                    }

                    // Margem Fixa 
                    if (Convert.ToChar(((DataRowView)e.Row.DataRow)["TipoMargem"]) == 'F')
                    {
                        lestylo = new GridEXFormatStyle();
                        lestylo.ForeColor = Color.Green;
                        e.Row.RowStyle = lestylo;
                    }

                    if (((DataRowView)e.Row.DataRow)["Status"].ToString().ToUpper() == "C")
                    {
                        lestylo = new GridEXFormatStyle();
                        lestylo.ForeColor = Color.Maroon;
                        e.Row.RowStyle = lestylo;
                    }
                }

            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Double-clicking a row clears its "Alterado" flag, leaving it out of the next save, while
        /// its edited values stay in the grid.
        /// </summary>
        private void gridConsulta_RowDoubleClick(object sender, RowActionEventArgs e)
        {
            try
            {
                (gridConsulta.CurrentRow.DataRow as DataRowView)["Alterado"] = false;
                gridConsulta.UpdateData();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs before an edit is committed; a rejected value is silently replaced by
        /// e.InitialValue, so CellUpdated sees the old value. Values are read from the row before
        /// the edit. A cleared cell (DBNull) always reverts. Columns not listed, such as
        /// PrecoCusto, accept any value.
        /// </summary>
        private void gridConsulta_UpdatingCell(object sender, UpdatingCellEventArgs e)
        {
            try
            {
                decimal PrecoAtualVenda = Convert.ToDecimal((gridConsulta.CurrentRow.DataRow as DataRowView)["PrecoVenda"]);
                decimal PrecoAtualFabrica = Convert.ToDecimal((gridConsulta.CurrentRow.DataRow as DataRowView)["PrecoFabrica"]);
                decimal PrecoAtualMaximo = Convert.ToDecimal((gridConsulta.CurrentRow.DataRow as DataRowView)["PrecoMaximo"]);
                char TipoMargem = Convert.ToChar((gridConsulta.CurrentRow.DataRow as DataRowView)["TipoMargem"]);

                if (e.Value == DBNull.Value)
                {
                    e.Value = e.InitialValue;
                }
                else
                {
                    switch (e.Column.Key)
                    {
                        case "CodProduto":
                        case "DescricaoProduto":
                        case "NomeFabricante":
                        case "DescricaoLinha":
                        // The identifying columns behave as read-only, since any typed value is
                        // reset.
                        case "DescricaoPrecificacao":
                            // BLOQUEIA EDICAO DE CAMPOS!!!!
                            e.Value = e.InitialValue;
                            break;
                        case "PrecoFabrica":
                        case "PrecoMaximo":
                            if (Convert.ToDecimal(e.Value) <= 0)
                            {
                                e.Value = e.InitialValue;
                            }
                            break;
                        case "PrecoVenda":
                            // A sale price must lie in (0, PrecoMaximo]: with PrecoMaximo 20.00,
                            // typing 21.00 or 0 reverts. Rows with fixed margin 'F' reject any
                            // typed sale price.
                            if (Convert.ToDecimal(e.Value) <= 0 || Convert.ToDecimal(e.Value) > PrecoAtualMaximo)
                            {
                                e.Value = e.InitialValue;
                            }
                            else if (TipoMargem == 'F')
                            {
                                e.Value = e.InitialValue;
                            }
                            break;
                        case "PrecoVenda2":
                        case "PrecoVenda3":
                        case "PrecoVenda4":
                            if (TipoMargem == 'F')
                            {
                                e.Value = e.InitialValue;
                            }
                            break;
                        case "MargemVendaPerc":
                        case "MargemMaximoPerc":
                        case "MargemVenda2Perc":
                        case "MargemVenda3Perc":
                        case "MargemVenda4Perc":
                        case "MargemFabrCusto":
                            // Margins must be positive, so 0 reverts even though a zero margin
                            // would be a valid price, and fixed-margin rows reject any change.
                            if (Convert.ToDecimal(e.Value) <= 0)
                            {
                                e.Value = e.InitialValue;
                            }
                            else if (TipoMargem == 'F')
                            {
                                e.Value = e.InitialValue;
                            }
                            break;
                        case "PrecoPromocao":
                            // A promotion price may be 0 but never above the current sale price:
                            // with PrecoVenda 20.00, typing 25.00 reverts.
                            if (Convert.ToDecimal(e.Value) < 0 || Convert.ToDecimal(e.Value) > PrecoAtualVenda)
                            {
                                e.Value = e.InitialValue;
                            }
                            break;
                        case "MargemPromocaoPerc":
                            if (Convert.ToDecimal(e.Value) < 0)
                            {
                                e.Value = e.InitialValue;
                            }
                            break;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Applies the margin typed in txtMargem to every selected row, marks each one changed and
        /// recomputes only PrecoVenda and an active promotion price; PrecoVenda2 to 4 and
        /// PrecoMaximo stay as they are. Nothing is stored until btnGravar_Click. Example: margin
        /// "15" with base PrecoCusto 40.00 gives PrecoVenda 46.00.
        /// </summary>
        private void btnAlterarPrecos_Click(object sender, EventArgs e)
        {
            try
            {
                List<DataRowView> lesellist = new List<DataRowView>();
                lesellist = gridConsulta.SelectedItems.OfType<GridEXSelectedItem>().Where(r => (r.GetRow().DataRow != null)).Select(r => (DataRowView)r.GetRow().DataRow).ToList();

                if (lesellist.Count == 0)
                {
                    Message.Show("Selecione no Grid abaixo os itens que deseja alterar de acordo com os critérios selecionados!!!", TipoMensagem.ERRO);
                    gridConsulta.Focus();
                    return;
                }

                // Non-numeric text is rejected before the zero check, so ToDecimal is only reached
                // with numeric input.
                if (!txtMargem.Text.IsNumeric())
                {
                    Message.Show("Margem inválida!!!", TipoMensagem.ERRO);
                    txtMargem.Focus();
                    return;
                }

                if (txtMargem.Text.ToDecimal() <= 0)
                {
                    Message.Show("Margem não pode ser negativa ou zerada!!!", TipoMensagem.ERRO);
                    txtMargem.Focus();
                    return;
                }

                if (Message.Show("Confirma Alterar esse(s) " + lesellist.Count.ToString() + " Itens Selecionado(s) ???", TipoMensagem.PERGUNTA, Mensagem.SIM_NAO) == 2)
                {
                    this.Cursor = Cursors.WaitCursor;
                    this.Enabled = false;
                    lblStatusGravacao.Text = "Aguarde Alterando Preços...";
                    this.Refresh();
                    // The typed percentage becomes a fraction for the loop, e.g. 15 becomes 0.15,
                    // while MargemVendaPerc keeps the typed 15.
                    decimal lwMargem = txtMargem.Text.ToDecimal() / 100;
                    string lwDefinePreco = string.Empty;

                    foreach (DataRowView lerow in lesellist)
                    {
                        lwDefinePreco = lerow["PrecoReferencia"].ToString();
                        lerow["Alterado"] = true;
                        lerow["MargemVendaPerc"] = txtMargem.Text.ToDecimal();
                        lerow["PrecoVenda"] = (lwMargem * Convert.ToDecimal(lerow[lwDefinePreco]) * (lwDefinePreco == "PrecoMaximo" ? -1 : 1) + Convert.ToDecimal(lerow[lwDefinePreco])).RoundDecimal(2);
                        // Only rows that already have a promotion price get one rebuilt, keeping
                        // their discount percentage against the new sale price.
                        if (lerow["PrecoPromocao"].ToDecimal() > 0)
                        {
                            lerow["PrecoPromocao"] = (Convert.ToDecimal(lerow["PrecoVenda"]) - Convert.ToDecimal(lerow["MargemPromocaoPerc"]) / 100 * Convert.ToDecimal(lerow["PrecoVenda"])).RoundDecimal(2);
                        }
                    }
                    gridConsulta.UpdateData();
                    gridConsulta.Refresh();
                    this.Cursor = Cursors.Default;
                    this.Enabled = true;
                    lblStatusGravacao.Text = "";
                    this.Refresh();
                }
            }
            catch (Exception Ex) { this.Cursor = Cursors.Default; this.Enabled = true; lblStatusGravacao.Text = ""; this.Refresh(); Message.Show("Rotina AlterarPrecosSelecionados - Descrição Erro " + Ex.Message, TipoMensagem.ERRO); }
        }

        /// <summary>
        /// Loads all products for Controle.ultLoja, replacing the grid contents and discarding
        /// unsaved edits. An optional start date in txtDataInMov is passed to the query, and the
        /// QuantMov column is shown only when one is given. Text that Convert.ToDateTime cannot
        /// parse throws, and the catch re-enables the form and shows the error.
        /// </summary>
        private void btnCarregarProdutos_Click(object sender, EventArgs e)
        {
            try
            {
                Stopwatch sw = new Stopwatch();
                sw.Start();

                this.Cursor = Cursors.WaitCursor;
                this.Enabled = false;
                this.Refresh();

                DateTime? lwDataIni = null;
                gridConsulta.Tables[0].Columns["QuantMov"].Visible = !String.IsNullOrEmpty(txtDataInMov.Text);
                if (!String.IsNullOrEmpty(txtDataInMov.Text))
                    lwDataIni = Convert.ToDateTime(txtDataInMov.Text);

                DataTable letabela = ProdutoBase.GetAltPrecos(Controle.ultLoja, lwDataIni);
                gridConsulta.DataSource = letabela;

                this.Cursor = Cursors.Default;
                this.Enabled = true;
                this.Refresh();

                sw.Stop();
                TimeSpan ts = sw.Elapsed;
                this.Cursor = Cursors.Default;
                string elapsedTime = String.Format("{0:00}:{1:00}:{2:00}", ts.Hours, ts.Minutes, ts.Seconds);
            }
            catch (Exception Ex) { this.Cursor = Cursors.Default; this.Enabled = true; this.Refresh(); Message.Show("Rotina btnCarregarProdutos_Click - Descrição Erro " + Ex.Message, TipoMensagem.ERRO); }
        }

        /// <summary>
        /// "B" is the status value that FormattingRow paints in red.
        /// </summary>
        private void btnBloquearProd_Click(object sender, EventArgs e)
        {

            try
            {
                BloquearDesbloquearProd("B", "Bloquear");
            }
            catch (Exception Ex) { Message.Show("Rotina btnBloquearProd_Click - Descrição Erro " + Ex.Message, TipoMensagem.ERRO); }
        }

        private void btnDesbloquearProd_Click(object sender, EventArgs e)
        {
            try
            {
                BloquearDesbloquearProd("A", "Desbloquear");
            }
            catch (Exception Ex) { Message.Show("Rotina btnDesbloquearProd_Click - Descrição Erro " + Ex.Message, TipoMensagem.ERRO); }
        }

        /// <summary>
        /// Collects CodProduto of every selected bound row as a long, asks for confirmation,
        /// updates the products through ProdLoja and then writes the same status into those rows so
        /// the grid colouring matches. Changing status does not touch "Alterado", so these rows are
        /// not picked up by btnGravar_Click. With nothing selected, only an error message is shown.
        /// </summary>
        private void BloquearDesbloquearProd(string status, string tipoMsg)
        {
            try
            {
                GridEXSelectedItemCollection lesellist = gridConsulta.SelectedItems;

                List<long> lesel = lesellist.OfType<GridEXSelectedItem>().ToList().Where(r => (r.GetRow().DataRow != null)).Select(r => Convert.ToInt64(((DataRowView)r.GetRow().DataRow)["CodProduto"])).ToList();

                if (lesel.Count > 0)
                {
                    if (Message.Show("Confirma " + tipoMsg + " para Compra esse(s) " + lesel.Count.ToString() + " Itens ???", TipoMensagem.PERGUNTA, Mensagem.SIM_NAO) == 2)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        this.Enabled = false;
                        this.Refresh();

                        ProdLoja.BloquearDesbloquearProd(lesel, status);

                        // The rows are updated only after the ProdLoja call returns, so if it
                        // throws the grid keeps the previous status.
                        lesellist.OfType<GridEXSelectedItem>().ToList().Where(r => (r.GetRow().DataRow != null)).ToList().ForEach(l => (l.GetRow().DataRow as DataRowView)["Status"] = status);

                        Message.Show("Operação concluída com Sucesso !!!", TipoMensagem.INFORMACAO);

                        this.Cursor = Cursors.Default;
                        this.Enabled = true;
                        this.Refresh();
                    }
                }
                else
                {
                    Message.Show("Não há dados selecionados para Alterar!!!", TipoMensagem.ERRO);
                }
            }
            catch (Exception Ex) { this.Cursor = Cursors.Default; this.Enabled = true; this.Refresh(); Message.Show("Rotina btnDesbloquearProd_Click - Descrição Erro " + Ex.Message, TipoMensagem.ERRO); }
        }
        #endregion
    }
}
