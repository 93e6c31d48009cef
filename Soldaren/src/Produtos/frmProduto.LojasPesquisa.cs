/*
 * Manages the per-store part of the product form. It copies one store's pricing, tax, stock and
 * review data into the edit controls, writes edited values back into the store grid's list, looks
 * products up by code or barcode, clones an existing product as a new record, checks barcode edits
 * and derives sale prices from a pricing rule. The store grid's list of ProdutoBase rows is the
 * shared state. PreecherDadosTextBoxsLojas sets LojaSelecionada from a row, and
 * btnCadLojaAlterar_Click later uses that code to decide which row is rebuilt through
 * ProdutoLojaDadosForm and which rows only receive the shared fields. Most methods catch their own
 * exceptions, either reporting them through Message.Show or ignoring them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevExpress.XtraEditors.Repository;
using EvveTia.Classes.Produtos;
using EvveTia;
using EvveTia.Classes.AcessoDados;
using Soldaren.Geral;
using DevExpress.XtraEditors;
using static EvveTia.Geral;
using EvveTia.Forms;
using System.Xml.Serialization;
using EvveTia.Classes;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Data.SqlClient;
using Message = EvveTia.Geral.Message;

namespace Soldaren.Produtos
{
    public partial class frmProduto : OfficeForm
    {
        /// <summary>
        /// Copies one store row's pricing, tax, stock and review values into the store edit
        /// controls, and records that row's store code in LojaSelecionada so a later change is
        /// applied to the right row.
        /// </summary>
        private void PreecherDadosTextBoxsLojas(ProdutoBase produto)
        {
            try
            {
                // With an empty store grid nothing is filled and LojaSelecionada keeps its
                // previous value.
                if (gridProdLoja.RecordCount > 0)
                {
                    // If reading the store code throws, LojaSelecionada falls back to 0.
                    try
                    { LojaSelecionada = produto.BProdLoja.CodEmpresa; }
                    catch { LojaSelecionada = 0; }
                    // FindIndex gives -1 when no pricing rule in the combo's list has the row's
                    // CodPrecificacao.
                    cmbPrecificacao.ItemIndex = ((List<ProdPrecificacao>)cmbPrecificacao.Properties.DataSource).FindIndex(l => l.CodPrecificacao == produto.BProdLoja.CodPrecificacao);
                    txtPrecoFabrica.Text = produto.BProdPreco.PrecoFabrica.ToString("0.00");
                    txtPrecoCusto.Text = produto.BProdPreco.PrecoCusto.ToString("0.00");
                    txtPrecoMaximo.Text = produto.BProdPreco.PrecoMaximo.ToString("0.00");
                    txtPrecoVenda.Text = produto.BProdPreco.PrecoVenda.ToString("0.00");
                    txtPrecoVenda2.Text = produto.BProdPreco.PrecoVenda2.ToString("0.00");
                    txtPrecoVenda3.Text = produto.BProdPreco.PrecoVenda3.ToString("0.00");
                    txtPrecoVenda4.Text = produto.BProdPreco.PrecoVenda4.ToString("0.00");
                    txtPrecoPromocao.Text = produto.BProdPreco.PrecoPromocao.ToString("0.00");
                    txtMulPromocao.Text = produto.BProdPreco.PPromMultiplo.ToString("0");
                    // A missing promotion end date shows as an empty box, which the save code
                    // turns back into null.
                    txtDataValPromo.Text = !produto.BProdPreco.DataValPromocao.HasValue ? string.Empty : ((DateTime)produto.BProdPreco.DataValPromocao).ToString("dd/MM/yyyy");
                    txtEstoque.Text = produto.BProdEstoque.Quantidade.ToString("0");
                    txtDemanda.Text = produto.BProdLoja.Demanda.ToString();
                    // A row without review data shows today's date as the recount date.
                    txtDataRecontagem.Text = produto.BProdRevisoes == null ? DateTime.Now.ToString("dd/MM/yyyy") : produto.BProdRevisoes.DataRecontagem.ToString("dd/MM/yyyy");
                    txtCodSecao.Text = produto.BProdLoja.CodSecao;
                    // Maps the stored code to a combo position: "F" selects index 1, "I" index 2,
                    // and anything else index 0. The save code does the reverse, storing "F" for
                    // "SUBST.TRIB" and otherwise the first letter of the combo text.
                    if (produto.BProdTributacao.Tributacao == "F")
                    {
                        cmbTributacao.ItemIndex = 1;
                    }
                    else if (produto.BProdTributacao.Tributacao == "I")
                    {
                        cmbTributacao.ItemIndex = 2;
                    }
                    else
                    {
                        cmbTributacao.ItemIndex = 0;
                    }
                    txtAliquotaIcms.Text = produto.BProdTributacao.AliquotaIcms.ToString("0.00");
                    cmbCstIcms.ItemIndex = ((List<ProdCstIcms>)cmbCstIcms.Properties.DataSource).FindIndex(l => l.Cst == produto.BProdTributacao.CstIcms);
                    // If the PIS lookup throws, the first CST entry is selected instead.
                    try
                    {
                        cmbCstPis.ItemIndex = ((List<ProdCstPis>)cmbCstPis.Properties.DataSource).FindIndex(l => l.Cst == produto.BProdTributacao.CstPis);
                    }
                    catch
                    {
                        cmbCstPis.ItemIndex = 0;
                    }
                    txtPercentualReducaoBIcms.Text = produto.BProdTributacao.PercRedBaseIcms.ToString("0.00");
                    txtAliquotaIpi.Text = produto.BProdTributacao.AliquotaIPI.ToString("0.00");
                    cmbClasse.ItemIndex = ((List<string>)cmbClasse.Properties.DataSource).FindIndex(l => l == produto.BProdLoja.Classe);
                    txtStatusLoja.Text = produto.BProdLoja.Status;
                    chkDemFix.Checked = produto.BProdLoja.DemandaFixa;
                }
            }
            catch (Exception ex)
            {
                // Any other failure is shown as an error message and the remaining controls are
                // left as they were.
                Message.Show("Rotina gridProdLoja_DoubleClick - Descrição Erro " + ex.Message, TipoMensagem.Erro);
            }
        }
        /// <summary>
        /// Writes the store edit controls back into the grid's list. The selected store's row is
        /// rebuilt as a whole. Every other store row receives only the fields the stores share, and
        /// one change log for those shared fields is added to Alteracoes.
        /// </summary>
        private void btnCadLojaAlterar_Click(object sender, EventArgs e)
        {
            try
            {
                bool alteracoesRegistradas = false;
                if (gridProdLoja.RecordCount > 0)
                {
                    // A true result from ValidarCadLoja stops the edit before any row is changed.
                    if (ValidarCadLoja())
                        return;

                    List<ProdutoBase> Produtos = (List<ProdutoBase>)gridProdLoja.DataSource;
                    // The clone of the first row is taken before the loop, so it keeps the
                    // pre-edit values that the change log is compared against.
                    ProdutoBase ProdutoAux = Produtos[0].CloneObject();
                    int i = 0;
                    while (i < Produtos.Count)
                    {
                        ProdutoBase Produto = Produtos[i];
                        // Only the selected store's row is rebuilt from the form, keeping its
                        // stock, entry and exit dates and registration date. It must then have
                        // every child record stamped with the store code, because
                        // ProdutoLojaDadosForm leaves CodEmpresa unset.
                        if (Produto.BProdLoja.CodEmpresa == LojaSelecionada)//Loja selecionada-> Recebe dados do Form
                        {
                            ProdutoBase ProdutoAnterior = Produto;
                            Produto = ProdutoLojaDadosForm(txtStatusLoja.Text);
                            // Stock is kept from the old row. Only when the old row had no stock
                            // record is the zeroed stock from ProdutoLojaDadosForm used.
                            Produto.BProdEstoque = ProdutoAnterior.BProdEstoque ?? Produto.BProdEstoque;
                            Produto.BProdLoja.DataUltEntrada = ProdutoAnterior.BProdLoja.DataUltEntrada;
                            Produto.BProdLoja.DataUltSaida = ProdutoAnterior.BProdLoja.DataUltSaida;
                            if (ProdutoAnterior.BProdRevisoes != null) Produto.BProdRevisoes.DataCadProd = ProdutoAnterior.BProdRevisoes.DataCadProd;
                            Produto.BProdLoja.CodEmpresa = LojaSelecionada;
                            Produto.BProdTributacao.CodEmpresa = LojaSelecionada;
                            Produto.BProdPreco.CodEmpresa = LojaSelecionada;
                            Produto.BProdEstoque.CodEmpresa = LojaSelecionada;
                            Produto.BProdRevisoes.CodEmpresa = LojaSelecionada;
                            Produtos[i] = Produto;
                        }
                        else
                        {
                            // Other stores get section, status, pricing rule, fixed-demand flag,
                            // tax, prices and review dates from the form. Their Classe, Demanda,
                            // stock and last entry and exit dates stay as they were.
                            Produto.BProdLoja.CodSecao = txtCodSecao.Text;
                            Produto.BProdLoja.Status = txtStatusLoja.Text;
                            Produto.BProdLoja.CodPrecificacao = ((ProdPrecificacao)cmbPrecificacao.GetSelectedDataRow()).CodPrecificacao;
                            Produto.BProdLoja.DemandaFixa = chkDemFix.Checked;
                            // Missing child records are created here so that the assignments below
                            // cannot hit a null.
                            if (Produto.BProdTributacao == null) Produto.BProdTributacao = new ProdTributacao();
                            Produto.BProdTributacao.AliquotaIcms = txtAliquotaIcms.Text.ToFloat();
                            Produto.BProdTributacao.CstIcms = cmbCstIcms.Text;
                            Produto.BProdTributacao.AliquotaIPI = txtAliquotaIpi.Text.ToFloat();
                            // IPI CST is derived from the rate: any rate above zero gives "50",
                            // and zero or an unreadable rate gives "52".
                            Produto.BProdTributacao.CstIPI = txtAliquotaIpi.Text.ToFloat() > 0 ? "50" : "52";
                            Produto.BProdTributacao.Tributacao = cmbTributacao.Text == "SUBST.TRIB" ? "F" : cmbTributacao.Text.Left(1);
                            Produto.BProdTributacao.PercRedBaseIcms = txtPercentualReducaoBIcms.Text.ToFloat();
                            Produto.BProdTributacao.CstPis = cmbCstPis.Text;
                            if (Produto.BProdPreco == null) Produto.BProdPreco = new ProdPreco();
                            Produto.BProdPreco.PrecoFabrica = txtPrecoFabrica.Text.ToFloat();
                            Produto.BProdPreco.PrecoCusto = txtPrecoCusto.Text.ToFloat();
                            Produto.BProdPreco.PrecoMaximo = txtPrecoMaximo.Text.ToFloat();
                            Produto.BProdPreco.PrecoVenda = txtPrecoVenda.Text.ToFloat();
                            Produto.BProdPreco.PrecoVenda2 = txtPrecoVenda2.Text.ToFloat();
                            Produto.BProdPreco.PrecoVenda3 = txtPrecoVenda3.Text.ToFloat();
                            Produto.BProdPreco.PrecoVenda4 = txtPrecoVenda4.Text.ToFloat();
                            Produto.BProdPreco.PrecoPromocao = txtPrecoPromocao.Text.ToFloat();
                            Produto.BProdPreco.PPromMultiplo = txtMulPromocao.Text.ToInt32();
                            if (string.IsNullOrEmpty(txtDataValPromo.Text)) { Produto.BProdPreco.DataValPromocao = null; }
                            else { Produto.BProdPreco.DataValPromocao = txtDataValPromo.Text.ToDateTime(); }
                            if (Produto.BProdRevisoes == null) Produto.BProdRevisoes = new ProdRevisoes();
                            Produto.BProdRevisoes.DataRecontagem = txtDataRecontagem.Text.ToDateTime();
                            Produto.BProdRevisoes.DataRevisao = txtDataRecontagem.Text.ToDateTime();
                            // The flag makes the comparison run once, for the first non-selected
                            // row, so the same shared edit is not logged again for each store.
                            if (!alteracoesRegistradas)
                            {
                                try
                                {
                                    Alteracoes.AddRange(EvveTia.Classes.AcessoDados.CommandSql.Compare<ProdLoja>(ProdutoAux.BProdLoja, Produto.BProdLoja, Produto.BProdLoja.CodProduto, Controle.LoginAtual));
                                    Alteracoes.AddRange(EvveTia.Classes.AcessoDados.CommandSql.Compare<ProdTributacao>(ProdutoAux.BProdTributacao, Produto.BProdTributacao, Produto.BProdLoja.CodProduto, Controle.LoginAtual));
                                    Alteracoes.AddRange(EvveTia.Classes.AcessoDados.CommandSql.Compare<ProdPreco>(ProdutoAux.BProdPreco, Produto.BProdPreco, Produto.BProdLoja.CodProduto, Controle.LoginAtual));
                                    Alteracoes.AddRange(EvveTia.Classes.AcessoDados.CommandSql.Compare<ProdRevisoes>(ProdutoAux.BProdRevisoes, Produto.BProdRevisoes, Produto.BProdLoja.CodProduto, Controle.LoginAtual));
                                }
                                catch { }
                                alteracoesRegistradas = true;
                            }
                            Produtos[i] = Produto;
                        }
                        i++;
                    }
                    // The grid is given the same list instance back, so clearing the data source
                    // first makes it rebind and show the changed rows.
                    gridProdLoja.DataSource = null;
                    gridProdLoja.DataSource = Produtos;
                }
                else
                {
                    Message.Show("Não há dados para alterar !!!", TipoMensagem.Erro);
                }
            }
            catch (Exception ex)
            {
                Message.Show("Rotina btnCadLojaAlterar_Click - Descrição Erro " + ex.Message, TipoMensagem.Erro);
            }
        }
        /// <summary>
        /// Builds a new ProdutoBase for the product code in txtCodProduto from the current store
        /// controls, using the given status. CodEmpresa is not set on any child record here.
        /// </summary>
        private ProdutoBase ProdutoLojaDadosForm(string status)
        {
            try
            {
                ProdutoBase Produto = new ProdutoBase();
                Produto.BProdLoja = new ProdLoja();
                Produto.BProdLoja.CodProduto = txtCodProduto.Text.ToInt32();
                Produto.BProdLoja.CodPrecificacao = ((ProdPrecificacao)cmbPrecificacao.GetSelectedDataRow()).CodPrecificacao;
                Produto.BProdLoja.Classe = cmbClasse.Text;
                Produto.BProdLoja.Demanda = txtDemanda.Text.ToInt32();
                Produto.BProdLoja.CodSecao = txtCodSecao.Text;
                Produto.BProdLoja.Status = status;
                // Formatting to dd/MM/yyyy and parsing back keeps today's date at midnight,
                // dropping the time of day.
                Produto.BProdLoja.DataUltEntrada = DateTime.Now.ToString("dd/MM/yyyy").ToDateTime();
                Produto.BProdLoja.DataUltSaida = DateTime.Now.ToString("dd/MM/yyyy").ToDateTime();
                Produto.BProdLoja.DemandaFixa = chkDemFix.Checked;
                Produto.BProdTributacao = new ProdTributacao();
                Produto.BProdTributacao.CodProduto = txtCodProduto.Text.ToInt32();
                Produto.BProdTributacao.AliquotaIcms = txtAliquotaIcms.Text.ToFloat();
                Produto.BProdTributacao.CstIcms = cmbCstIcms.Text;
                Produto.BProdTributacao.CstPis = cmbCstPis.Text;
                Produto.BProdTributacao.AliquotaIPI = txtAliquotaIpi.Text.ToFloat();
                Produto.BProdTributacao.CstIPI = txtAliquotaIpi.Text.ToFloat() > 0 ? "50" : "52";
                Produto.BProdTributacao.Tributacao = cmbTributacao.Text == "SUBST.TRIB" ? "F" : cmbTributacao.Text.Left(1);
                Produto.BProdTributacao.PercRedBaseIcms = txtPercentualReducaoBIcms.Text.ToFloat();
                Produto.BProdPreco = new ProdPreco();
                Produto.BProdPreco.CodProduto = txtCodProduto.Text.ToInt32();
                Produto.BProdPreco.PrecoFabrica = txtPrecoFabrica.Text.ToFloat();
                Produto.BProdPreco.PrecoCusto = txtPrecoCusto.Text.ToFloat();
                Produto.BProdPreco.PrecoMaximo = txtPrecoMaximo.Text.ToFloat();
                Produto.BProdPreco.PrecoVenda = txtPrecoVenda.Text.ToFloat();
                Produto.BProdPreco.PrecoVenda2 = txtPrecoVenda2.Text.ToFloat();
                Produto.BProdPreco.PrecoVenda3 = txtPrecoVenda3.Text.ToFloat();
                Produto.BProdPreco.PrecoVenda4 = txtPrecoVenda4.Text.ToFloat();
                Produto.BProdPreco.PrecoPromocao = txtPrecoPromocao.Text.ToFloat();
                Produto.BProdPreco.PPromMultiplo = txtMulPromocao.Text.ToInt32();
                if (string.IsNullOrEmpty(txtDataValPromo.Text)) { Produto.BProdPreco.DataValPromocao = null; }
                else { Produto.BProdPreco.DataValPromocao = txtDataValPromo.Text.ToDateTime(); }
                // A new store row starts with zero stock and lot "0". btnCadLojaAlterar_Click
                // replaces this with the old row's stock when there is one.
                Produto.BProdEstoque = new ProdEstoque();
                Produto.BProdEstoque.CodProduto = txtCodProduto.Text.ToInt32();
                Produto.BProdEstoque.Lote = "0";
                Produto.BProdEstoque.Quantidade = 0;
                Produto.BProdEstoque.QuantLocFisica = 0;
                Produto.BProdRevisoes = new ProdRevisoes();
                // The registration date is today at midnight. When an existing row has review
                // data, the caller copies its older date over this one.
                Produto.BProdRevisoes.DataCadProd = Convert.ToDateTime(DateTime.Now.ToString("dd/MM/yyyy"));
                Produto.BProdRevisoes.CodProduto = txtCodProduto.Text.ToInt32();
                Produto.BProdRevisoes.DataRecontagem = txtDataRecontagem.Text.ToDateTime();
                Produto.BProdRevisoes.DataRevisao = txtDataRecontagem.Text.ToDateTime();
                return Produto;
            }
            catch (Exception ex)
            {
                Message.Show("Rotina ProdutoLojaDadosForm - Descrição Erro " + ex.Message, TipoMensagem.Erro);
                // On failure the error is shown and a blank ProdutoBase is returned instead of
                // throwing.
                return new ProdutoBase();
            }
        }

        /// <summary>
        /// On Enter, a numeric search text is first tried as a product code and then as a barcode.
        /// Non-numeric text does nothing.
        /// </summary>
        private void txtPesquisaProduto_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)Keys.Enter)
                {
                    Produto produto = new Produto();
                    if (txtPesquisaProduto.Text.IsNumeric())
                    {
                        produto = Produto.Buscar(txtPesquisaProduto.Text.ToInt64());
                        if (produto != null)
                        {
                            // A result of 0 means the typed text is not a barcode shared by
                            // several products, so the found product is loaded directly. Otherwise
                            // the duplicate picker has already handled the loading.
                            if (CarregarFormCodBarraDuplicados() == 0)
                            {
                                CarregarDados(produto);
                            }
                        }
                        else
                        {
                            // No product has this code, so the same number is tried as a barcode.
                            produto = Produto.BuscarCodBarra(txtPesquisaProduto.Text.ToInt64());
                            if (produto != null)
                            {
                                if (CarregarFormCodBarraDuplicados() == 0)
                                {
                                    CarregarDados(produto);
                                }
                            }
                            else
                            {
                                // Neither lookup matched: the operation label is cleared, the form
                                // is reset through the new-record handler, and then the error is
                                // shown.
                                this.lblTipoOperacaoCadastro.Text = string.Empty;
                                btnNovoCadastro_Click(sender, e);
                                Message.Show("Produto inválido!!!", TipoMensagem.Erro);
                            }
                        }


                    }
                }
            }
            catch (Exception ex)
            {
                Message.Show("Rotina txtPesquisaProduto_KeyPress - Descrição Erro " + ex.Message, TipoMensagem.Erro);
            }

        }

        /// <summary>
        /// Looks up every barcode entry matching the search text. When there is more than one, it
        /// shows a modal list so the user can choose the product. Returns the number of matches in
        /// that case, and 0 otherwise.
        /// </summary>
        private int CarregarFormCodBarraDuplicados()
        {
            try
            {
                List<ProdCodBarra> listcodbarra = ProdCodBarra.ListProdCodBarra(txtPesquisaProduto.Text);
                int count = 0;
                // With one match or none, no window is shown and 0 lets the caller load the
                // product itself.
                if (listcodbarra.Count > 1)
                { 
                    #region Form Produtos Duplicados
                    OfficeForm frm = new OfficeForm();
                    frm.Text = "Produtos com Código Barra Duplicado";
                    frm.MinimizeBox = false;
                    frm.MaximizeBox = false;
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    frm.FormBorderStyle = FormBorderStyle.FixedSingle;
                    frm.Size = new Size(380, 300);
                    Janus.Windows.GridEX.GridEX gridEX = new Janus.Windows.GridEX.GridEX();
                    gridEX.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
                    gridEX.GroupByBoxVisible = false;
                    gridEX.ExpandableGroups = Janus.Windows.GridEX.InheritableBoolean.False;
                    gridEX.Dock = DockStyle.Fill;
                    gridEX.DataSource = listcodbarra; // DataSource - GridEX Produto duplicados
                    gridEX.RetrieveStructure();
                    gridEX.RootTable.Columns.OfType<Janus.Windows.GridEX.GridEXColumn>().ToList().ForEach(l =>
                    {
                        l.Selectable = false;
                        l.Width = 180;
                    });
                    gridEX.ApplicationVisualStyles();
                    // Registered on a grid created for this call only. The handler closes the
                    // window, which ends ShowDialog below.
                    gridEX.RowDoubleClick += (object sender , Janus.Windows.GridEX.RowActionEventArgs args) =>
                    {
                        // A double-click loads the product of the row that was clicked.
                        Produto o = Produto.Buscar(((ProdCodBarra)args.Row.DataRow).CodProduto);
                        CarregarDados(o);
                        frm.Close();
                    };
                    frm.Controls.Add(gridEX);
                    frm.ShowDialog();
                    // The count is returned even when the window is closed without a choice. The
                    // caller then loads nothing.
                    count = listcodbarra.Count;
                    #endregion
                }
                else 
                { 
                    count = 0; 
                }
                return count;
            }
            catch (Exception)
            {
                // Any failure returns 0, so the caller goes on and loads the product it already
                // found.
                return 0;
            }
        }

        /// <summary>
        /// Opens product search, including deactivated products, and loads the chosen product as
        /// the starting point for a new record with the next free code and no barcode, store rows
        /// or barcode list.
        /// </summary>
        private void btnClonarCadProd_Click(object sender, EventArgs e)
        {
            try
            {
                frmPesquisaProduto frmPesquisa = new frmPesquisaProduto();
                frmPesquisa.Origem = 0;
                frmPesquisa.ExibeDesativados = true;
                frmPesquisa.ShowDialog();
                Produto produto = null;
                // A product is taken only when the search grid has rows and the dialog returned a
                // positive product code. It is then fetched again by code to get its full data.
                if (frmPesquisa.gridProduto.RecordCount > 0 && frmPesquisa.Retorno?.CodProduto > 0)
                {
                    produto = (Produto)frmPesquisa.gridProduto.CurrentRow.DataRow;
                    if (produto != null)
                        produto = Produto.Buscar(produto.CodProduto);
                }
                frmPesquisa.Dispose();
                if (produto != null)
                {
                    CarregarDados(produto);
                    // The new code is one more than the highest existing product code.
                    txtCodProduto.Text = (Produto.MaxCodigo() + 1).ToString();
                    txtCodBarra.Text = string.Empty;
                    lblTipoOperacaoCadastro.Text = "Novo Cadastro";
                    btnCadLojaIncluir.Enabled = true;
                    btnCadLojaExcluir.Enabled = true;
                    btnCadLojaAlterar.Enabled = true;
                    // The first store row of the loaded product supplies the store controls, with
                    // its stock set to zero first. Store controls are filled before the grid is
                    // emptied, because PreecherDadosTextBoxsLojas fills nothing when the grid has
                    // no rows.
                    ProdutoBase rProd = ((List<ProdutoBase>)gridProdLoja.DataSource).FirstOrDefault();
                    rProd.BProdEstoque.Quantidade = 0;
                    PreecherDadosTextBoxsLojas(rProd);
                    txtStatusLoja.Text = "A";
                    txtStatusProd.Text = "A";
                    // Emptying the store and barcode lists keeps the copied values in the controls
                    // while the new record starts without stores or barcodes.
                    gridProdLoja.DataSource = new List<ProdutoBase>();
                    bindingSourceCodBarra.DataSource = new List<ProdCodBarra>();


                }
            }
            catch (Exception ex)
            { Message.Show("Rotina btnConsultar_Click - Descrição Erro " + ex.Message, TipoMensagem.Erro); }
        }

        /// <summary>
        /// Rejects a barcode cell edit unless the value is all digits and 8 to 15 characters long,
        /// putting the old value back. For example, "1234567" (7 digits) is refused and a 13-digit
        /// code is accepted.
        /// </summary>
        private void gridCodBarra_UpdatingCell(object sender, Janus.Windows.GridEX.UpdatingCellEventArgs e)
        {
            try
            {
                // If reading the value throws, the exception is swallowed and the edit is not
                // cancelled here.
                if (!e.Value.ToString().IsNumeric())
                {
                    e.Cancel = true;
                    e.Value = e.InitialValue;
                }
                else if (e.Value.ToString().Length < 8 || (e.Value.ToString().Length > 15))
                {
                    e.Cancel = true;
                    e.Value = e.InitialValue;
                }
            }
            catch { }
        }

        /// <summary>
        /// Copies the barcode of the double-clicked row into the barcode box.
        /// </summary>
        private void gridCodBarra_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            try
            {
                if (gridCodBarra.RecordCount > 0)
                {
                    txtCodBarra.Text = ((ProdCodBarra)gridCodBarra.CurrentRow.DataRow).CodBarra;
                }
            }
            catch { }
        }
        
        /// <summary>
        /// On Enter, the four sale prices are recalculated from the pricing rule selected in
        /// cmbPrecificacao. Each margin is taken as a percentage of a reference price: it is added,
        /// or subtracted when the reference is the maximum price.
        /// </summary>
        private void txtPrecoMaximo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ProdPrecificacao rPrecificacao = (ProdPrecificacao)cmbPrecificacao.GetSelectedDataRow();
                // Nothing happens without a selected rule or when its main margin is zero.
                if (rPrecificacao == null || rPrecificacao.MargemLucro == 0)
                    return;

                double dblValor = 0;
                // The reference name is compared case-insensitively. If the chosen reference box
                // does not parse, the prices stay unchanged. A reference name not listed leaves
                // the base at 0, so every price becomes 0.
                switch (rPrecificacao.PrecoReferencia.ToUpper())
                {
                    case "PRECOCUSTO":
                        if (!double.TryParse(txtPrecoCusto.Text, out dblValor)) return;
                        break;
                    case "PRECOFABRICA":
                        if (!double.TryParse(txtPrecoFabrica.Text, out dblValor)) return;
                        break;
                    case "PRECOMAXIMO":
                        if (!double.TryParse(txtPrecoMaximo.Text, out dblValor)) return;
                        break;
                }


                // "F" gives two decimals in the current culture.
                txtPrecoVenda.Text = (dblValor + (rPrecificacao.MargemLucro / 100 * dblValor * (rPrecificacao.PrecoReferencia.ToUpper() == "PRECOMAXIMO" ? -1 : 1))).ToString("F");
                txtPrecoVenda2.Text = (dblValor + (rPrecificacao.MargemLucro2 / 100 * dblValor * (rPrecificacao.PrecoReferencia.ToUpper() == "PRECOMAXIMO" ? -1 : 1))).ToString("F");
                txtPrecoVenda3.Text = (dblValor + (rPrecificacao.MargemLucro3 / 100 * dblValor * (rPrecificacao.PrecoReferencia.ToUpper() == "PRECOMAXIMO" ? -1 : 1))).ToString("F");
                txtPrecoVenda4.Text = (dblValor + (rPrecificacao.MargemLucro4 / 100 * dblValor * (rPrecificacao.PrecoReferencia.ToUpper() == "PRECOMAXIMO" ? -1 : 1))).ToString("F");

                // A secondary margin of zero would make that price equal to the reference price,
                // so it is shown as zero instead.
                if (rPrecificacao.MargemLucro2 == 0)
                    txtPrecoVenda2.Text = "0,00";
                    
                if (rPrecificacao.MargemLucro3 == 0)
                    txtPrecoVenda3.Text = "0,00";

                if (rPrecificacao.MargemLucro4 == 0)
                    txtPrecoVenda4.Text = "0,00";
            }
            
        }

    }

}
