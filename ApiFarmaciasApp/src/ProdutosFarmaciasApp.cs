/*
 * Lists the store's active products, lets the user bulk-edit sale price, promotional price and
 * promotion expiry in the grid, sends the selected rows in batches of up to 1000 to a remote API,
 * and records what was sent in DETNEW..OfertasFarmaciasApp. Three loaders fill the same grid:
 * products never sent, products already sent (view only), and sent products whose stock or
 * effective price no longer matches what was recorded. The loaders also set btnEnviarOfertas.Tag
 * ("Gravar" or "Atualizar"), which later decides whether a successful batch is inserted or updated
 * locally and which list is reloaded afterwards. Sending and resetting depend on
 * ObterConfiguracoesIntegracao having filled _requestHeader and _linkRequisicoesHttp on Load. For
 * bulk edits, focusing an editable column stores its field name in lblCampoAlterar, and btnAplicar
 * uses that name as the target column.
 */
using ApiFarmaciasApp.Models;
using ApiFarmaciasApp.Repositorio;
using ApiFarmaciasApp.Servicos;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DalviZa;
using DalviZa.Db;
using SelroVia._ClassesUtil;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ApiFarmaciasApp.Forms
{
    public partial class ProdutosFarmaciasApp : Form
    {
        /// <summary>
        /// Static, so every instance of this form shares one helper for all queries and commands.
        /// </summary>
        private static DbHelper _db = new DbHelper();
        /// <summary>
        /// Created on Load; it gets its token URL and client credentials only when all four
        /// configuration keys are present.
        /// </summary>
        private RequestHeader _requestHeader;
        /// <summary>
        /// Stays null unless all four configuration keys were found; it supplies the batch-send and
        /// reset URLs.
        /// </summary>
        private LinkRequisicoesHttp _linkRequisicoesHttp;
        private RequisicaoAPI _requisicaoAPI = new RequisicaoAPI();
        /// <summary>
        /// Copied into every EnvioOffers built by ConverterDataRowOffer.
        /// </summary>
        private string _cnpj;
        /// <summary>
        /// Holds the column name chosen in luePrecoReferencia and is read by the percentage
        /// calculation. While it is empty, neither percentage branch matches, so the rows are left
        /// unchanged.
        /// </summary>
        private string _precoReferencia = "";
        public ProdutosFarmaciasApp()
        {
            // Must run first, because the next calls use the controls it creates.
            InitializeComponent();
            InicialiadoresValoresPadrao();
            // The promotion date editor defaults to the current date and time, so the date applied
            // to rows starts at now until the user picks another.
            dtPromocao.DateTime = DateTime.Now;
            // The date and reference editors stay hidden until dgvProdutos_FocusedColumnChanged
            // shows the one that fits the focused column.
            RetirarVisibilidadeCamposAlterar();
        }
        private void ProdutosFarmaciasApp_Load(object sender, EventArgs e)
        {
            // Configuration is read here rather than in the constructor, so the form already has a
            // handle when BeginInvoke queues a close.
            ObterConfiguracoesIntegracao();
        }
        private void ObterConfiguracoesIntegracao()
        {
            // The scope and grant type are fixed. Only the token URL and the client id and secret
            // come from configuration.
            _requestHeader = new RequestHeader();
            _requestHeader.Scope = "partner_all";
            _requestHeader.GrantType = "client_credentials";
            
            // The null-conditional ToString turns a missing key into null, and the checks below
            // treat null the same as an empty string.
            string clientIdChave = DataBaseExtensoes.GetValorChaveConfiguracao("W_CLIENTE_ID_FARMACIAS_APP")?.ToString();
            string clientSecretChave = DataBaseExtensoes.GetValorChaveConfiguracao("W_CLIENTE_SECRET_FARMACIAS_APP")?.ToString();
            string modoChave = DataBaseExtensoes.GetValorChaveConfiguracao("W_MODO_FARMACIAS_APP")?.ToString();
            string cnpjChave = DataBaseExtensoes.GetValorChaveConfiguracao("W_CNPJ_FARMACIAS_APP")?.ToString();
            // The keys are checked in this order and only the first missing one is reported.
            // BeginInvoke queues Close so the form closes after Load finishes instead of during
            // it.
            if(string.IsNullOrEmpty(clientIdChave))
            {
                Mbox.Show("O CLIENTE ID DEVE SER CONFIGURADO");
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
            else if(string.IsNullOrEmpty(clientSecretChave))
            {
                Mbox.Show("O CLIENTE SECRET DEVE SER CONFIGURADO");
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
            else if(string.IsNullOrEmpty(modoChave))
            {
                Mbox.Show("O MODO INTEGRAÇÃO DEVE SER CONFIGURADO");
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
            else if (string.IsNullOrEmpty(cnpjChave))
            {
                Mbox.Show("O CNPJ DE INTEGRAÇÃO DEVE SER CONFIGURADO");
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
            else
            {
                // The mode value is passed to LinkRequisicoesHttp, which supplies the URLs. The
                // token URL is copied into the header used by every request.
                _linkRequisicoesHttp = new LinkRequisicoesHttp(modoChave);
                _requestHeader.UrlToken = _linkRequisicoesHttp.UrlToken;
                _requestHeader.ClientId = clientIdChave;
                _requestHeader.Client_Secret = clientSecretChave;
                _cnpj = cnpjChave;
            }
        }
        private void RetirarVisibilidadeCamposAlterar()
        {
            dtPromocao.Visible = false;
            luePrecoReferencia.Visible = false;
        }
        private void InicialiadoresValoresPadrao()
        {
            // The lookup is bound to plain strings, so its EditValue is the column name itself.
            // That value is later used to index DataRow columns.
            luePrecoReferencia.Properties.DataSource = ObterPrecosReferencias();
        }
        private string[] ObterPrecosReferencias()
        {
            // These three names must match column names returned by the product queries, because
            // they are used as row[...] indexes. PrecoCusto is first and becomes the default when
            // a price column is focused.
            string[] precosReferencia = { "PrecoCusto", "PrecoFabrica", "PrecoMaximo" };
            return precosReferencia;
        }
        private void btnCarregar_Click(object sender, EventArgs e)
        {
            try
            {
                // Closes any wait form still open before a new one is shown, so only one is open
                // at a time.
                if (splash.IsSplashFormVisible)
                {
                    splash.CloseWaitForm();
                }
                splash.ShowWaitForm();
                splash.SetWaitFormCaption($"Aguarde...{Environment.NewLine}Carregando Produtos sem Ofertas Lançadas");
                // Clears the previous binding before the new table is bound.
                dgcProdutos.DataSource = null;
                dgcProdutos.DataSource = ObterListaProdutos();
                lblFiltro.Text = "Produtos sem Ofertas Lançadas";
                // Rows in this mode have no app data (the query selects no PrecoApp, QuantidadeApp
                // or DataEnvio), so those columns are hidden. Prices and the promotion date become
                // editable, and Tag "Gravar" makes a successful send insert new rows into the
                // local table.
                dgvProdutos.Columns["PrecoApp"].Visible = false;
                dgvProdutos.Columns["QuantidadeApp"].Visible = false;
                dgvProdutos.Columns["DataEnvio"].Visible = false;
                dgvProdutos.Columns["PrecoVenda"].OptionsColumn.AllowEdit = true;
                dgvProdutos.Columns["PrecoPromocao"].OptionsColumn.AllowEdit = true;
                dgvProdutos.Columns["DataValPromocao"].OptionsColumn.AllowEdit = true;
                btnEnviarOfertas.Text = "Enviar Ofertas";
                btnEnviarOfertas.Enabled = true;
                btnEnviarOfertas.Tag = "Gravar";
            }
            catch (Exception ex)
            {
                Mbox.Show(ex.Message);
            }
            finally
            {
                // Runs even when loading fails, so the wait form never stays open.
                splash.CloseWaitForm();
            }
           
        }
        private DataTable ObterListaProdutos()
        {
            // Selects the active products of store GerenciadorStatico.NumeroLoja together with
            // price, stock, line and pricing data. The LEFT JOIN with "CodProduto IS NULL" keeps
            // only products with no row in OfertasFarmaciasApp. COALESCE gives a missing promotion
            // a price of 0.00 and a date of 01/01/1999, so ConverterDataRowOffer reads non-null
            // values and the past date fails its validity check.
            DataTable listaProdutos = _db.GetDataTable(
            DbHelper.CriarComando($@"DECLARE @CodEmpresa as int = {GerenciadorStatico.NumeroLoja}
                                                            SELECT Produto.CodProduto,
	                                                               CodBarra,
	                                                               DescricaoProduto,
	                                                               DescricaoPrecificacao,
	                                                               Descricao as Linha,
	                                                               PrecoCusto,
	                                                               PrecoFabrica,
                                                                   PrecoVenda,
	                                                               PrecoMaximo,
	                                                               COALESCE(PrecoPromocao,0.00) as PrecoPromocao,
	                                                               COALESCE(DataValPromocao, '01/01/1999') AS DataValPromocao,
                                                                   Quantidade
                                                        FROM soldarenNEW..ProdPreco
                                                        INNER JOIN soldarenNEW..Produto ON Produto.CodProduto = ProdPreco.CodProduto
                                                        INNER JOIN soldarenNEW..ProdEstoque ON ProdEstoque.CodProduto = ProdPreco.CodProduto
                                                        AND ProdEstoque.CodEmpresa = ProdPreco.CodEmpresa
                                                        INNER JOIN soldarenNEW..ProdLoja ON ProdLoja.CodProduto = ProdPreco.CodProduto
                                                        AND ProdLoja.CodEmpresa = ProdPreco.CodEmpresa
                                                        LEFT JOIN DETNEW..OfertasFarmaciasApp ON OfertasFarmaciasApp.CodProduto = ProdPreco.CodProduto
                                                        INNER JOIN soldarenNEW..ProdLinha ON Produto.CodLinha = ProdLinha.CodLinha
                                                        INNER JOIN soldarenNEW..ProdPrecificacao ON ProdPrecificacao.CodPrecificacao = ProdLoja.CodPrecificacao
                                                        WHERE ProdPreco.CodEmpresa = @CodEmpresa
                                                        AND OfertasFarmaciasApp.CodProduto IS NULL
                                                        AND Produto.Status = 'A'")
            );
            // Every loader passes its table through here before binding it to the grid.
            return AdicionarColuna(ref listaProdutos);
        }
        private DataTable AdicionarColuna(ref DataTable dataTable)
        {
            // "Selecao" is the grid's CheckBoxSelectorField, so the row checkboxes are stored in
            // this column. It must exist before the table is bound, and it starts as DBNull on
            // every row.
            dataTable.Columns.Add("Selecao", typeof(bool));
            return dataTable;
        }
        private void btnAplicar_Click(object sender, EventArgs e)
        {
            // lblCampoAlterar starts with the designer text "Campo Alterar" and only takes a field
            // name once an editable column is focused. This check and the next one both reject the
            // case where no column has been chosen.
            if(string.IsNullOrEmpty(lblCampoAlterar.Text))
            {
                MessageBox.Show("CAMPO PARA ALTERAÇAO INVÁLIDO, SELECIONE O CLICANDO NA COLUNA A SER ALTERADA ");
            }
            else if(lblCampoAlterar.Text.ToLower().Equals("Campo Alterar".ToLower()))
            {
                MessageBox.Show("CAMPO PARA ALTERAÇAO INVÁLIDO, SELECIONE O CLICANDO NA COLUNA A SER ALTERADA ");
            }
            else if(dgvProdutos.GetSelectedRows().Length == 0)
            {
                MessageBox.Show("SELECIONE OS ITENS A SER ALTERADO");
            }
            else
            {
                if(lblCampoAlterar.Text.Equals("PrecoPromocao") || lblCampoAlterar.Text.Equals("PrecoVenda"))
                {
                    if (luePrecoReferencia.EditValue == null)
                    {
                        Mbox.Show("SELECIONE O PRECO REFERÊNCIA PARA APLICAÇÃO ");
                    }
                }

                // The target decides the branch. DataValPromocao takes the date editor's value.
                // Otherwise checkTipoValor's text chooses between the percentage calculation ("%")
                // and a fixed value ("R$").
                if (lblCampoAlterar.Text.Equals("DataValPromocao"))
                {
                    foreach (var item in dgvProdutos.GetSelectedRows())
                    {
                        var row = dgvProdutos.GetDataRow(item);
                        AlterarDataValPromocao(row);
                    }
                }
                else if (checkTipoValor.Text.Equals("%"))
                {
                    foreach (var item in dgvProdutos.GetSelectedRows())
                    {
                        var row = dgvProdutos.GetDataRow(item);
                        AlterarPrecoSelecionadoPorcentagem(row);
                    }
                }
                else
                {
                    // The fixed amount must be positive. For zero or less, no row is touched.
                    if (Convert.ToDouble(spinValor.EditValue) <= 0)
                    {
                        Mbox.Show("VALOR NÃO PODE SE ZERO");
                    }
                    else
                    {
                        foreach (var item in dgvProdutos.GetSelectedRows())
                        {
                            var row = dgvProdutos.GetDataRow(item);
                            AlterarPrecoSelecionadoValor(row);
                        }
                    }
                }
            }    
        }
        /// <summary>
        /// Writes the same amount to every selected row. For example, a spin value of 12.50 sets
        /// 12.50 in the target column of each checked row.
        /// </summary>
        private void AlterarPrecoSelecionadoValor(DataRow row)
        {
            double valorAlterar = Convert.ToDouble(spinValor.EditValue);
            row[lblCampoAlterar.Text] = valorAlterar;

        }
        private void AlterarPrecoSelecionadoPorcentagem(DataRow row)
        {
            // Clears ReadOnly on the target column before writing, so the assignment is not
            // refused if the loaded column is read-only.
            row.Table.Columns[lblCampoAlterar.Text].ReadOnly = false;

            // PrecoCusto and PrecoFabrica are marked up. The result is reference × (1 +
            // value/100), rounded to two decimals through the "F2" string. Example: cost 10.00
            // with 30 gives 0.30 × 10.00 + 10.00 = 13.00.
            if (_precoReferencia.Equals("PrecoCusto") || _precoReferencia.Equals("PrecoFabrica"))
            {
                double valorCalculado = Convert.ToDouble( ((Convert.ToDouble(spinValor.EditValue) / 100) * Convert.ToDouble(row[_precoReferencia]) + Convert.ToDouble(row[_precoReferencia])).ToString("F2"));
                row[lblCampoAlterar.Text] = valorCalculado;
            }
            else if (_precoReferencia.Equals("PrecoMaximo"))
            {
                // PrecoMaximo is discounted instead, with no rounding. Example: maximum 19.99 with
                // 15 gives 19.99 − 2.9985 = 16.9915.
                double valorCalculado = Convert.ToDouble(row[_precoReferencia]) - (Convert.ToDouble(spinValor.EditValue) / 100) * Convert.ToDouble(row[_precoReferencia]);
                row[lblCampoAlterar.Text] = valorCalculado;
            }

        }
        private void AlterarDataValPromocao(DataRow row)
        {
            // Writes the promotion date editor's full DateTime, including its time of day, to the
            // row.
            row.Table.Columns[lblCampoAlterar.Text].ReadOnly = false;
            row[lblCampoAlterar.Text] = dtPromocao.DateTime;
        }
        private void luePrecoReferencia_EditValueChanged(object sender, EventArgs e)
        {
            // A null value, for example when the date column sets the lookup to null, leaves the
            // last chosen reference in place.
            if (luePrecoReferencia.EditValue != null)
                _precoReferencia = luePrecoReferencia.EditValue.ToString();
        }
        /// <summary>
        /// &amp;&amp; binds tighter than ||, so the first test is "editable PrecoVenda or editable
        /// PrecoPromocao". Because AllowEdit is checked, no column is chosen while the view-only
        /// list is loaded. For any other column, only the editors are hidden and lblCampoAlterar
        /// keeps the last field name.
        /// </summary>
        private void dgvProdutos_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            if (dgvProdutos.FocusedColumn.OptionsColumn.AllowEdit && dgvProdutos.FocusedColumn.FieldName == "PrecoVenda" || dgvProdutos.FocusedColumn.OptionsColumn.AllowEdit && dgvProdutos.FocusedColumn.FieldName == "PrecoPromocao")
            {
                lblCampoAlterar.Text = e.FocusedColumn.FieldName;
                dtPromocao.Visible = false;
                luePrecoReferencia.Visible = true;
                spinValor.Visible = true;
                // Setting the lookup to PrecoCusto fires luePrecoReferencia_EditValueChanged,
                // which resets _precoReferencia to that column.
                luePrecoReferencia.EditValue = ObterPrecosReferencias()[0];
            }
            else if (dgvProdutos.FocusedColumn.OptionsColumn.AllowEdit && dgvProdutos.FocusedColumn.FieldName == "DataValPromocao")
            {
                lblCampoAlterar.Text = e.FocusedColumn.FieldName;
                dtPromocao.Visible = true;
                luePrecoReferencia.Visible = false;
                spinValor.Visible = false;
                // Clearing the lookup does not clear _precoReferencia, because the change handler
                // ignores null.
                luePrecoReferencia.EditValue = null;
            }
            else
            {
                RetirarVisibilidadeCamposAlterar();
            }
        }
        /// <summary>
        /// Checks direct cell edits of PrecoVenda and PrecoPromocao. A value of zero or less is
        /// rejected unless lblCampoAlterar holds PrecoPromocao, and a value above the row's
        /// PrecoMaximo is always rejected. An accepted edit sets Selecao to true, so the edited row
        /// is checked for the next send.
        /// </summary>
        private void dgvProdutos_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            ColumnView viewacionada = sender as ColumnView;
            // In the grid's edit form the column comes from the event arguments; in inline editing
            // it is the view's focused column.
            GridColumn coluna = (e as EditFormValidateEditorEventArgs)?.Column ?? viewacionada.FocusedColumn;
            GridView viewFocada = dgcProdutos.FocusedView as GridView;

            if (coluna.FieldName.Equals("PrecoVenda") || coluna.FieldName.Equals("PrecoPromocao"))
            {
                var valor = Convert.ToDouble(e.Value);
                if (valor <= 0 && !lblCampoAlterar.Text.Equals("PrecoPromocao"))
                {
                    Mbox.Show($"{lblCampoAlterar.Text} PRODUTO NÃO PODE SER ZERO");
                    e.Valid = false;
                }
                else if (valor > Convert.ToDouble(viewFocada.GetDataRow(viewFocada.FocusedRowHandle)["PrecoMaximo"]))
                {
                    Mbox.Show($"{lblCampoAlterar.Text} NÃO PODE SER MAIOR QUE O MÁXIMO");
                    e.Valid = false;
                }
                else
                {
                    viewFocada.GetDataRow(viewFocada.FocusedRowHandle)["Selecao"] = true;
                }
            }
        }
        private void dgvProdutos_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            // Stops the grid from handling values rejected by dgvProdutos_ValidatingEditor in its
            // default way, since that handler has already shown its own message.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
        }
        /// <summary>
        /// btnAplicar reads the button's Text, not Checked. Unchecked shows "%" for percentage,
        /// checked shows "R$" for a fixed amount.
        /// </summary>
        private void checkTipoValor_CheckedChanged(object sender, EventArgs e)
        {
            if (checkTipoValor.Checked)
            {
                checkTipoValor.Text = "R$";
            }
            else
            {
                checkTipoValor.Text = "%";
            }
        }
        private async void btnEnviarOfertas_Click(object sender, EventArgs e)
        {
            await EnviarOfertas();
        }
        private async System.Threading.Tasks.Task EnviarOfertas()
        {
            // These are the rows ticked through the Selecao checkbox column.
            int[] linhasSelecionadas = dgvProdutos.GetSelectedRows();

            if (linhasSelecionadas.Length == 0)
            {
                Mbox.Show("NENHUM ITEM SELECIONADO PARA ENVIO");
                splash.CloseWaitForm();
                return;
            }

            if (splash.IsSplashFormVisible)
            {
                splash.CloseWaitForm();
            }

            splash.ShowWaitForm();
            splash.SetWaitFormCaption("Enviando");
            splash.SetWaitFormDescription($"Aguarde...{Environment.NewLine}Enviando ofertas para farmacias app");
            // Builds one EnvioOffers per selected row before any request is made, so the whole
            // selection is converted first.
            List<EnvioOffers> ListaLoteEnvio = new List<EnvioOffers>();


            foreach (int linhaSelecionada in linhasSelecionadas)
            {
                DataRow linha = dgvProdutos.GetDataRow(linhaSelecionada);
                EnvioOffers envioOffers = ConverterDataRowOffer(linha);
                ListaLoteEnvio.Add(envioOffers);
            }
            // Number of batches = ceiling(count / 1000). Example: 2350 rows give 3 requests of
            // 1000, 1000 and 350 items.
            int qtdRequisicao = (int)Math.Ceiling(ListaLoteEnvio.Count / Convert.ToSingle(1000));
            int qtdItens = ListaLoteEnvio.Count;
            int qtdItensEstatico = ListaLoteEnvio.Count;
            int qtdLote = 1000;
            int pular = 0;
            // qtdASerEnviada keeps the original batch count for the summary, because qtdRequisicao
            // is counted down by the loop.
            int qtdASerEnviada = qtdRequisicao;
            int qtdSucesso = 0;
            int qtdFalida = 0;
            do
            {
                try
                {
                    // The counter drops before the batch is sent, so the finally block sees 0 only
                    // on the last batch. On that batch qtdLote shrinks to the remaining items (350
                    // in the example), and pular advances the GetRange offset by each batch's
                    // size.
                    qtdRequisicao--;
                    if (qtdLote > qtdItens)
                    {
                        qtdLote = qtdItens;
                    }
                    qtdItens = qtdItens - qtdLote;
                    List<EnvioOffers> lote = ListaLoteEnvio.GetRange(pular, qtdLote);
                    pular = pular + qtdLote;
                    // Each batch is sent as one JSON array in a PUT to EnvOfertaLote. Item2 of the
                    // result is treated as the success flag.
                    string lotePreparado = Newtonsoft.Json.JsonConvert.SerializeObject(lote);

                    var message = await _requisicaoAPI.PutTAsync(_linkRequisicoesHttp.EnvOfertaLote, CancellationToken.None, _requestHeader, lotePreparado);
                    if (message.Item2)
                    {
                        // Only successful batches are recorded locally, so the rows of a failed
                        // batch still show in the not-sent list or the differences list. The Tag
                        // set by the last loader picks INSERT or UPDATE.
                        if (btnEnviarOfertas.Tag.Equals("Gravar"))
                        {
                            CadastrarProdutosEnviados(lote);
                        }
                        else
                        {
                            AtualizarProdutosEnviados(lote);
                        }
                        qtdSucesso++;
                    }
                    else
                    {
                        qtdFalida++;
                    }                   
                }
                catch (Exception ex)
                {
                    // An exception counts the batch as failed, and the loop moves on to the next
                    // batch.
                    Mbox.Show(ex.Message);
                    qtdFalida++;
                }
                finally
                {
                    if (qtdRequisicao == 0)
                    {
                        splash.CloseWaitForm();
                        // The success and failure counts are per batch, not per product. Only the
                        // first figure counts products.
                        Mbox.Show($"QUANTIDADE TOTAL DE PRODUTOS: {qtdItensEstatico} {Environment.NewLine}QUANTIDADE TOTAL DO LOTE: {qtdASerEnviada} {Environment.NewLine}QUANTIDADES ENVIADOS COM SUCESSO {qtdSucesso} {Environment.NewLine}QUANTIDADES ENVIADOS QUE FALHARAM: {qtdFalida}");
                        RecarregarTela();
                    }
                }
            } while (qtdRequisicao >= 1);
        }
        /// <summary>
        /// Reloads whichever list matches the current send mode, so recorded products drop out of
        /// the grid. The handlers ignore their sender and arguments, so null is passed.
        /// </summary>
        private void RecarregarTela()
        {
            if (btnEnviarOfertas.Tag.Equals("Gravar"))
            {
                btnCarregar_Click(null, null);
            }
            else
            {
                btnDiferencaEnvio_Click(null, null);
            }
        }
        /// <summary>
        /// Builds one multi-row INSERT for the batch. Each item appends "cod, price, available,
        /// 'now'),(" and the final two characters are cut, leaving ")". Two items give VALUES(1,
        /// 9.90, 5, '…'),(2, 4.50, 0, '…'). A batch holds at most 1000 items, which is also SQL
        /// Server's row limit for a single INSERT … VALUES list.
        /// </summary>
        private void CadastrarProdutosEnviados(List<EnvioOffers> prodsEnviado)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append($@"INSERT INTO DETNEW..OfertasFarmaciasApp (CodProduto, PrecoApp, QuantidadeApp, DataEnvio) VALUES(");

            for (int i = 0; i < prodsEnviado.Count; i++)
            {
                sql.Append(prodsEnviado[i].CodProduto);
                sql.Append(", ");
                // Formatted with the invariant culture so the SQL gets a dot as decimal separator
                // whatever the machine's culture.
                sql.Append(prodsEnviado[i].price.ToString("0.00", CultureInfo.InvariantCulture));
                sql.Append(", ");
                sql.Append(prodsEnviado[i].available);
                sql.Append(", ");
                sql.Append($"'{DateTime.Now}'");
                sql.Append("),(");
            }
            string consultaPreparada = sql.Remove(sql.Length - 2, 2).ToString();
            _db.ExecuteNonQuery(DbHelper.CriarComando(consultaPreparada), eTipoReplicacao.NaoUsar, null, true);
        }

        /// <summary>
        /// Builds an UPDATE joined to an inline VALUES table named tmp with columns (CodProduto,
        /// Preco, Quantidade, Data). It uses the same "),(" trimming as the insert. It sets
        /// PrecoApp, QuantidadeApp and DataAtualizacao and leaves DataEnvio unchanged.
        /// </summary>
        private void AtualizarProdutosEnviados(List<EnvioOffers> prodAtualizado)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append(@"UPDATE DETNEW..OfertasFarmaciasApp SET OfertasFarmaciasApp.PrecoApp = tmp.Preco, OfertasFarmaciasApp.QuantidadeApp = tmp.Quantidade, OfertasFarmaciasApp.DataAtualizacao = tmp.Data  FROM DETNEW..OfertasFarmaciasApp INNER JOIN ( VALUES(");
            for (int i = 0; i < prodAtualizado.Count; i++)
            {
                sql.Append(prodAtualizado[i].CodProduto);
                sql.Append(", ");
                sql.Append(prodAtualizado[i].price.ToString("0.00", CultureInfo.InvariantCulture));
                sql.Append(", ");
                sql.Append(prodAtualizado[i].available);
                sql.Append(", ");
                sql.Append($"'{DateTime.Now}'");
                sql.Append("),(");
            }
            sql = sql.Remove(sql.Length - 2, 2);
            sql.Append(@") tmp (CodProduto, Preco, Quantidade, Data) ON tmp.CodProduto = OfertasFarmaciasApp.CodProduto ");
            _db.ExecuteNonQuery(DbHelper.CriarComando(sql.ToString()), eTipoReplicacao.NaoUsar, null, true);
        }

        /// <summary>
        /// Runs only after ConfigPermissao.Validar approves the RESETAR action for
        /// FARMACIASAPP_OFERTAS. It calls the remote reset and, only if that succeeds, truncates
        /// the local table, so every product shows as not sent again. It then shows the returned
        /// message, logs the action under the user's login and reloads the grid.
        /// </summary>
        private async System.Threading.Tasks.Task ResetarOfertas()
        {
            try
            {
                if (splash.IsSplashFormVisible)
                {
                    splash.CloseWaitForm();
                }
                if (ConfigPermissao.Validar("FARMACIASAPP_OFERTAS", "RESETAR", out EvveTia.Classes.Geral.Usuario usuario))
                {
                    splash.ShowWaitForm();
                    splash.SetWaitFormCaption("Resetando");
                    splash.SetWaitFormDescription($"Aguarde...{Environment.NewLine}Resetando todas Ofertas Lançadas");
                    var message = await _requisicaoAPI.GetTAsync(_linkRequisicoesHttp.ResetOfertas, CancellationToken.None, _requestHeader);
                    if (message.Item2)
                    {
                        _db.ExecuteNonQuery(DbHelper.CriarComando("TRUNCATE TABLE DETNEW..OfertasFarmaciasApp "), eTipoReplicacao.NaoUsar, null, true);
                        Mbox.Show(message.Item1);
                        EvveTia.LogSistema.GravaLog("RESETAR OFERTAS", usuario.Login, "FARMACIASAPP_OFERTAS", "OFERTAS RESETADA", 0);
                        RecarregarTela();
                    }
                }
                  
            }
            catch (Exception ex)
            {
                Mbox.Show(ex.Message);
            }
            finally
            {
                splash.CloseWaitForm();
            }
            
        }

        /// <summary>
        /// Turns one grid row into the offer to send. The EAN is 0 when CodBarra is not numeric.
        /// Quantidade must come back as an int column, because Field&lt;int&gt; casts without
        /// converting.
        /// </summary>
        private EnvioOffers ConverterDataRowOffer(DataRow row)
        {
            EnvioOffers envioOffers;
            long.TryParse(row["CodBarra"].ToString(), out long ean);
            if (row.Field<int>("Quantidade") > 0)
            {
                long codProd = Convert.ToInt64(row["CodProduto"]);
                long.TryParse(row["CodBarra"].ToString(), out ean);
                int quantidade = Convert.ToInt32(row["Quantidade"]);
                double preco = Convert.ToDouble(row["PrecoMaximo"]);
                double precoPormocao = Convert.ToDouble(row["PrecoPromocao"]);
                double precoVenda = Convert.ToDouble(row["PrecoVenda"]);
                string descricao = row.Field<string>("DescricaoProduto");
                DateTime dataValPromocao = row.Field<DateTime>("DataValPromocao");

                // A promotion applies when its price is positive and its date is today or later.
                // Example: promotion 8.90 valid until tomorrow with PrecoMaximo 12.00 sends price
                // 8.90 and price_original 12.00. The COALESCE defaults (0.00 and 1999) fall to the
                // sale price with no price_original.
                if (precoPormocao > 0 && dataValPromocao.Date >= DateTime.Now.Date)
                {
                    envioOffers = new EnvioOffers
                    {
                        CodProduto = codProd,
                        ean = ean,
                        available = quantidade,
                        price_original = preco,
                        price = precoPormocao,
                        sku = descricao,
                        cnpj = _cnpj
                    };
                }
                else
                {
                    envioOffers = new EnvioOffers
                    {
                        CodProduto = codProd,
                        ean = ean,
                        available = quantidade,
                        price_original = null,
                        price = precoVenda,
                        sku = descricao,
                        cnpj = _cnpj
                    };
                }
            }
            else
            {
                // Products with zero or negative stock are sent with available 0 at the sale
                // price, whatever their promotion.
                envioOffers = new EnvioOffers
                {
                    CodProduto = Convert.ToInt64(row["CodProduto"]),
                    ean = ean,
                    available = 0,
                    price_original = null,
                    price = Convert.ToDouble(row["PrecoVenda"]),
                    sku = row.Field<string>("DescricaoProduto"),
                    cnpj = _cnpj
                };
            }
            return envioOffers;

        }

        /// <summary>
        /// A view-only mode. The columns recorded at send time are shown, editing is turned off and
        /// sending is disabled. Tag is left as the previous loader set it.
        /// </summary>
        private void btnFiltarOfertasLancadas_Click(object sender, EventArgs e)
        {
            try
            {
                if (splash.IsSplashFormVisible)
                {
                    splash.CloseWaitForm();
                }
                splash.ShowWaitForm();
                splash.SetWaitFormCaption("Carregando");
                splash.SetWaitFormDescription($"Aguarde...{Environment.NewLine}Carregando Produtos com Ofertas Lançadas");
                dgcProdutos.DataSource = null;
                dgcProdutos.DataSource = ObterListaProdutosEnviados();
                lblFiltro.Text = "Produtos com Ofertas Lançadas";
                dgvProdutos.Columns["PrecoApp"].Visible = true;
                dgvProdutos.Columns["QuantidadeApp"].Visible = true;
                dgvProdutos.Columns["DataEnvio"].Visible = true;
                dgvProdutos.Columns["PrecoVenda"].OptionsColumn.AllowEdit = false;
                dgvProdutos.Columns["PrecoPromocao"].OptionsColumn.AllowEdit = false;
                dgvProdutos.Columns["DataValPromocao"].OptionsColumn.AllowEdit = false;
                btnEnviarOfertas.Enabled = false;
            }
            catch (Exception ex)
            {
                Mbox.Show(ex.Message);
            }
            finally
            {
                splash.CloseWaitForm();
            }
        }
        private DataTable ObterListaProdutosEnviados()
        {
            // The INNER JOIN on OfertasFarmaciasApp keeps only products that already have a
            // recorded send, and adds the PrecoApp, DataEnvio and QuantidadeApp values stored
            // then.
            DataTable listaProdutos = _db.GetDataTable(
            DbHelper.CriarComando($@"DECLARE @CodEmpresa as int = {GerenciadorStatico.NumeroLoja}
                                                                     SELECT Produto.CodProduto,
	                                                                        CodBarra,
	                                                                        DescricaoProduto,
	                                                                        DescricaoPrecificacao,
	                                                                        Descricao as Linha,
	                                                                        PrecoCusto,
	                                                                        PrecoFabrica,
                                                                            PrecoVenda,
											                                PrecoApp,
											                                DataEnvio,
	                                                                        PrecoMaximo,
	                                                                        COALESCE(PrecoPromocao,0.00) as PrecoPromocao,
	                                                                        COALESCE(DataValPromocao, '01/01/1999') AS DataValPromocao,
                                                                            Quantidade,
                                                                            QuantidadeApp
                                                                    FROM soldarenNEW..ProdPreco
                                                                    INNER JOIN soldarenNEW..Produto ON Produto.CodProduto = ProdPreco.CodProduto
                                                                    INNER JOIN soldarenNEW..ProdEstoque ON ProdEstoque.CodProduto = ProdPreco.CodProduto
                                                                    AND ProdEstoque.CodEmpresa = ProdPreco.CodEmpresa
                                                                    INNER JOIN soldarenNEW..ProdLoja ON ProdLoja.CodProduto = ProdPreco.CodProduto
                                                                    AND ProdLoja.CodEmpresa = ProdPreco.CodEmpresa
									                                INNER JOIN DETNEW..OfertasFarmaciasApp ON OfertasFarmaciasApp.CodProduto = ProdPreco.CodProduto
                                                                    INNER JOIN soldarenNEW..ProdLinha ON Produto.CodLinha = ProdLinha.CodLinha
                                                                    INNER JOIN soldarenNEW..ProdPrecificacao ON ProdPrecificacao.CodPrecificacao = ProdLoja.CodPrecificacao
                                                                    WHERE ProdPreco.CodEmpresa = @CodEmpresa
                                                                    AND Produto.Status = 'A'")
            );
            return AdicionarColuna(ref listaProdutos);
        }

        /// <summary>
        /// Update mode. Rows are editable again, and Tag "Atualizar" makes a successful send update
        /// the local rows instead of inserting them.
        /// </summary>
        private void btnDiferencaEnvio_Click(object sender, EventArgs e)
        {
            try
            {
                if (splash.IsSplashFormVisible)
                {
                    splash.CloseWaitForm();
                }
                splash.ShowWaitForm();
                splash.SetWaitFormCaption($"Aguarde...{Environment.NewLine}Carregando Produtos Atualizados");
                dgcProdutos.DataSource = null;
                dgcProdutos.DataSource = ObterListaProdutosDiferenca();
                lblFiltro.Text = "Produtos Atualizados";
                dgvProdutos.Columns["PrecoApp"].Visible = true;
                dgvProdutos.Columns["QuantidadeApp"].Visible = true;
                dgvProdutos.Columns["DataEnvio"].Visible = true;
                dgvProdutos.Columns["PrecoVenda"].OptionsColumn.AllowEdit = true;
                dgvProdutos.Columns["PrecoPromocao"].OptionsColumn.AllowEdit = true;
                dgvProdutos.Columns["DataValPromocao"].OptionsColumn.AllowEdit = true;
                btnEnviarOfertas.Text = "Enviar Atualizações";
                btnEnviarOfertas.Enabled = true;
                btnEnviarOfertas.Tag = "Atualizar";

            }
            catch (Exception ex)
            {
                Mbox.Show(ex.Message);
            }
            finally
            {
                splash.CloseWaitForm();
            }
        }
        private DataTable ObterListaProdutosDiferenca()
        {
            // AND binds tighter than OR, so each OR branch repeats the store and status
            // conditions. A row is returned when its stock differs from QuantidadeApp, or when
            // PrecoApp differs from the effective price. The effective price is the promotional
            // price if positive and not expired, otherwise PrecoVenda. This matches the price
            // chosen in ConverterDataRowOffer.
            DataTable listaProdutos = _db.GetDataTable(
            DbHelper.CriarComando($@"DECLARE @CodEmpresa as int = {GerenciadorStatico.NumeroLoja}
                                                                     SELECT Produto.CodProduto,
	                                                                        CodBarra,
	                                                                        DescricaoProduto,
	                                                                        DescricaoPrecificacao,
	                                                                        Descricao as Linha,
	                                                                        PrecoCusto,
	                                                                        PrecoFabrica,
                                                                            PrecoVenda,
											                                PrecoApp,
											                                DataEnvio,
	                                                                        PrecoMaximo,
	                                                                        COALESCE(PrecoPromocao,0.00) as PrecoPromocao,
	                                                                        COALESCE(DataValPromocao, '01/01/1999') AS DataValPromocao,
                                                                            Quantidade,
                                                                            QuantidadeApp
                                                                    FROM soldarenNEW..ProdPreco
                                                                    INNER JOIN soldarenNEW..Produto ON Produto.CodProduto = ProdPreco.CodProduto
                                                                    INNER JOIN soldarenNEW..ProdEstoque ON ProdEstoque.CodProduto = ProdPreco.CodProduto
                                                                    AND ProdEstoque.CodEmpresa = ProdPreco.CodEmpresa
                                                                    INNER JOIN soldarenNEW..ProdLoja ON ProdLoja.CodProduto = ProdPreco.CodProduto
                                                                    AND ProdLoja.CodEmpresa = ProdPreco.CodEmpresa
									                                INNER JOIN DETNEW..OfertasFarmaciasApp ON OfertasFarmaciasApp.CodProduto = ProdPreco.CodProduto
                                                                    INNER JOIN soldarenNEW..ProdLinha ON Produto.CodLinha = ProdLinha.CodLinha
                                                                    INNER JOIN soldarenNEW..ProdPrecificacao ON ProdPrecificacao.CodPrecificacao = ProdLoja.CodPrecificacao
                                                                    WHERE ProdPreco.CodEmpresa = @CodEmpresa
                                                                    AND Produto.Status = 'A'
																	AND ProdEstoque.Quantidade <> OfertasFarmaciasApp.QuantidadeApp
																	OR ProdPreco.CodEmpresa = @CodEmpresa
                                                                    AND Produto.Status = 'A'
																	AND PrecoApp <> CASE WHEN COALESCE(DataValPromocao, '01/01/1999') >= GETDATE() AND COALESCE(PrecoPromocao,0.00) > 0 THEN ProdPreco.PrecoPromocao ELSE ProdPreco.PrecoVenda END")
            );
            return AdicionarColuna(ref listaProdutos);
        }

        private void btnResetarOfertas_Click(object sender, EventArgs e)
        {
            // Starts the reset, which shows its own errors and opens and closes its own wait form.
            ResetarOfertas();
        }
    }
}
