/*
 * Fills, resets, saves and searches the product registration form. Searching loads a product
 * through CarregarDados. Selecting the store tab copies the current ProdutoBase row into the store
 * editors. Edits in the store grid refresh dependent controls and flag stock changes. Saving
 * validates the form, builds a Produto header, records field differences against
 * listaProdutosAntigos, persists everything through ProdutoBase.GravarCadastro, logs the action
 * and resets the form through the new-product handler. The handlers share the form fields
 * _promocoes, _alteracoes, listaProdutosAntigos and AlterarEstoque. The save handler also changes
 * the global Geral.NumeroLoja while it runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using EvveTia;
using EvveTia.Classes.Config;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Produtos;
using EvveTia.Forms;
using SelroVia._ClassesUtil;
using ConfigPermissao = SelroVia._ClassesUtil.ConfigPermissao;
using Geral = EvveTia.Classes.Geral.Geral;

namespace SelroVia._FormsProdutos._Cadastro
{
    public partial class frmProduto : DevExpress.XtraEditors.XtraForm
    {
        #region Métodos Privados
        /// <summary>
        /// Copies one ProdutoBase row's prices, stock, taxation and store settings into the
        /// store-tab editors, then narrows the promotions grid to that row's company. It returns
        /// without touching any editor when the binding source is empty. Any exception is shown in
        /// a message box instead of propagating.
        /// </summary>
        private void PreecherDadosTextBoxsLojas(ProdutoBase produto)
        {
            try
            {
                if (produtoBaseBindingSource.Count <= 0) return;

                // If reading BProdLoja.CodEmpresa throws, the selected store becomes 0, and the
                // promotions filter at the end then uses company 0.
                try
                {
                    _lojaSelecionada = produto.BProdLoja.CodEmpresa;
                }
                catch
                {
                    _lojaSelecionada = 0;
                }

                cbbZonaPreco.EditValue = produto.BProdPreco.CodZonaPreco;
                // Processes pending window messages after the price zone is set and before the
                // price editors are written.
                Application.DoEvents();
                txtPrecoFabrica.Value = produto.BProdPreco.PrecoFabrica.ToDecimal();
                txtPrecoCusto.Value = produto.BProdPreco.PrecoCusto.ToDecimal();
                txtPrecoMaximo.Value = produto.BProdPreco.PrecoMaximo.ToDecimal();
                txtPrecoVenda.Value = produto.BProdPreco.PrecoVenda.ToDecimal();
                txtPrecoVenda2.Value = produto.BProdPreco.PrecoVenda2.ToDecimal();
                txtPrecoVenda3.Value = produto.BProdPreco.PrecoVenda3.ToDecimal();
                txtPrecoVenda4.Value = produto.BProdPreco.PrecoVenda4.ToDecimal();
                // Promotion price and multiple are written as formatted text, not numbers: "0.00"
                // keeps two decimals, while "0" rounds to a whole number.
                txtPrecoPromocao.EditValue = produto.BProdPreco.PrecoPromocao.ToString("0.00");
                txtMulPromocao.EditValue = produto.BProdPreco.PPromMultiplo.ToString("0");
                txtDataValPromo.EditValue = produto.BProdPreco.DataValPromocao;
                // Margin over cost, in percent: a sale price of 12 and a cost of 10 give (12 − 10)
                // / 10 × 100 = 20.
                txtLucro.Value = ((produto.BProdPreco.PrecoVenda - produto.BProdPreco.PrecoCusto) / produto.BProdPreco.PrecoCusto * 100f).ToDecimal();
                // Discount below the maximum price, in percent: a maximum of 20 and a sale price
                // of 15 give (20 − 15) / 20 × 100 = 25.
                txtDesconto.Value = ((produto.BProdPreco.PrecoMaximo - produto.BProdPreco.PrecoVenda) / produto.BProdPreco.PrecoMaximo * 100f).ToDecimal();
                txtEstoque.EditValue = produto.BProdEstoque.Quantidade;
                txtDemanda.EditValue = produto.BProdLoja.Demanda;
                // When BProdRevisoes is null, the recount date falls back to today's date.
                txtDataRecontagem.EditValue = produto.BProdRevisoes?.DataRecontagem.ToString("dd/MM/yyyy") ?? DateTime.Now.ToString("dd/MM/yyyy");
                txtCodSecao.EditValue = produto.BProdLoja.CodSecao;
                // Maps the tax code to a combo position: "F" selects 1, "I" selects 2, and any
                // other value, null included, selects 0.
                switch (produto.BProdTributacao.Tributacao)
                {
                    case "F":
                        cmbTributacao.ItemIndex = 1;
                        break;

                    case "I":
                        cmbTributacao.ItemIndex = 2;
                        break;

                    default:
                        cmbTributacao.ItemIndex = 0;
                        break;
                }
                txtAliquotaIcms.Value = produto.BProdTributacao.AliquotaIcms.ToDecimal();
                // FindIndex returns -1 when no CST in the list matches, and that -1 becomes the
                // combo's ItemIndex.
                cmbCstIcms.ItemIndex = ((List<ProdCstIcms>)cmbCstIcms.Properties.DataSource)
                    .FindIndex(l => l.Cst == produto.BProdTributacao.CstIcms);
                // If the cast or the lookup for PIS throws, the PIS combo falls back to its first
                // entry.
                try
                {
                    cmbCstPis.ItemIndex = ((List<ProdCstPis>)cmbCstPis.Properties.DataSource)
                    .FindIndex(l => l.Cst == produto.BProdTributacao.CstPis);
                }
                catch
                {
                    cmbCstPis.ItemIndex = 0;
                }
                txtPercentualReducaoBIcms.Value = produto.BProdTributacao.PercRedBaseIcms.ToDecimal();
                txtAliquotaIpi.Value = produto.BProdTributacao.AliquotaIPI.ToDecimal();
                // The class is matched by exact string equality, so a value missing from the list
                // gives -1.
                cmbClasse.ItemIndex = ((List<string>)cmbClasse.Properties.DataSource)
                    .FindIndex(l => l == produto.BProdLoja.Classe);
                // Status "A" selects the first entry; any other value, null included, selects the
                // second.
                cmbStatusLoja.ItemIndex = produto.BProdLoja.Status == "A" ? 0 : 1;
                chkDemFix.Checked = produto.BProdLoja.DemandaFixa;
                // The grid is cleared first, so it does not keep the previous store's promotions
                // when _promocoes is empty.
                dgPromocoes.DataSource = null;
                if (_promocoes.Count > 0)
                    dgPromocoes.DataSource = _promocoes.FindAll(i => i.CodEmpresa == _lojaSelecionada);
            }
            catch (Exception ex)
            {
                Mbox.Show(@"Rotina gridProdLoja_DoubleClick - Descrição Erro " + ex.Message.ToUpper(), MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }
        #endregion
        #region Eventos Controles
        /// <summary>
        /// After any edit in the store grid, re-runs the current-changed handler so the bound
        /// controls follow the edited row. Only an edit of the stock quantity column sets
        /// AlterarEstoque, which the save later passes to GravarCadastro.
        /// </summary>
        private void dgvProdutoLoja_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (!(produtoBaseBindingSource.Current is ProdutoBase)) return;

            produtoBaseBindingSource_CurrentChanged(prodPrecificacaoBindingSource, null);

            if (e.Column.FieldName != "BProdEstoque.Quantidade") return;
            AlterarEstoque = true;
        }

        /// <summary>
        /// Store-tab editors are filled only when that page becomes selected and the binding source
        /// has a current ProdutoBase.
        /// </summary>
        private void xtcProduto_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (e.Page != xtpDadosLoja) return;
            var produtoBase = produtoBaseBindingSource.Current as ProdutoBase;
            if (produtoBase == null) return;

            PreecherDadosTextBoxsLojas(produtoBase);
        }
        #endregion
        #region   Buttons

        /// <summary>
        /// Resets the form to a blank new product. It unlocks the fields, reloads the combos,
        /// replaces every working list with an empty one and sets defaults in the editors. The
        /// caption "NOVO CADASTRO" set here is what the save handler checks to tell a new product
        /// from an edit.
        /// </summary>
        private void btnNovoProduto_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                BloquearCampos(false);
                InicializarCombos();
                CodigoProduto = 0;
                xtcProduto.SelectedTabPage = xtpDadosProduto;
                _alteracoes = new List<AlteracoesProd>();
                produtoBaseBindingSource.DataSource = new List<ProdutoBase>();
                dgcProdutoLoja.RefreshDataSource();
                // The proposed code is the highest existing code plus one, for example 500 becomes
                // 501. The save handler checks it again, because another record could take that
                // code before saving.
                txtCodProduto.EditValue = (Produto.MaxCodigo() + 1).ToString();
                txtCodBarra.EditValue = string.Empty;
                txtDescricaoProduto.Text = string.Empty;
                txtPrecoFP.Value = 0m;
                txtTexto.Text = string.Empty;
                txtNumRegMS.Text = string.Empty;
                hlblTipoOperacaoCadastro.Caption = @"NOVO CADASTRO";
                txtTexto.Text = string.Empty;
                txtDataCadastro.Text = DateTime.Now.ToString("dd/MM/yyyy");
                bindingSourceCodBarra.DataSource = new List<ProdCodBarra>();
                gridProdCorrelacao.DataSource = new List<ProdCorrelCodBarra>();
                listaProdutosAntigos = new List<ProdutoBase>();
                cmbPrecificacao.ItemIndex = 1;
                cmbCstPis.ItemIndex = 0;
                cmbCstIcms.ItemIndex = 0;
                cmbGrupoPreco.ItemIndex = 0;
                _promocoes = new List<ProdPromocaoMult>();
                cmbMedControlado.ItemIndex = 0;
                cbbZonaPreco.ItemIndex = 0;
                txtPrecoCusto.Value = 0m;
                txtPrecoFabrica.Value = 0m;
                txtPrecoVenda.Value = 0m;
                txtPrecoVenda2.Value = 0m;
                txtPrecoVenda3.Value = 0m;
                txtPrecoVenda4.Value = 0m;
                txtPrecoMaximo.Value = 0m;
                cmbClasse.ItemIndex = 0;
                cmbStatusProd.ItemIndex = 0;
                txtEstoque.EditValue = 0;
                txtCodSecao.EditValue = 0;
                txtDemanda.EditValue = 0;
                txtAliquotaIcms.Value = 0m;
                txtAliquotaIpi.Value = 0m;
                // The default recount date is tomorrow.
                txtDataRecontagem.DateTime = DateTime.Now.Date.AddDays(1);
                cmbStatusLoja.ItemIndex = 0;
                cmbTributacao.ItemIndex = 0;
                cmbProgramasPbm.ItemIndex = 1;
                AtualizeCorDoTextoDosControlesParaPadrao();
            }
            catch (Exception ex)
            {
                Mbox.Show(@"Rotina btnNovoCadastro_Click - Descrição Erro " + ex.Message.ToUpper(), MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }

        /// <summary>
        /// Saves the product. The global Geral.NumeroLoja is stored in filial and set to 0 for the
        /// duration of the save. It is restored before each early return, at the end of the success
        /// path and in the catch.
        /// </summary>
        private void btnGravarProduto_ItemClick(object sender, ItemClickEventArgs e)
        {
            var filial = Geral.NumeroLoja;
            try
            {
                Geral.NumeroLoja = 0;

                // Checks run in order: ValidarCadProduto, then ValidarPbm, then the barcode, the
                // presence of store rows, ValidarAlteracaoGrid and the user's confirmation. The &&
                // means ValidarPbm does not run when the first check fails.
                if (!(ValidarCadProduto() && ValidarPbm()))
                {
                    Geral.NumeroLoja = filial;
                    return;
                }

                if (string.IsNullOrEmpty(txtCodBarra.EditValue?.ToString()))
                {
                    Mbox.Show("Código de barras não pode estar em branco!".ToUpper(), MboxBtn.Ok, MboxImg.Informacao,
                        MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    txtCodBarra.Focus();
                    Geral.NumeroLoja = filial;
                    return;
                }

                if (produtoBaseBindingSource.Count == 0)
                {
                    Mbox.Show("Não há dados lançados na aba Loja!".ToUpper(), MboxBtn.Ok, MboxImg.Informacao,
                        MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    xtcProduto.SelectedTabPage = xtpDadosLoja;
                    Geral.NumeroLoja = filial;
                    return;
                }

                // These are the same row objects the grid shows, so the code changes below alter
                // them in place.
                var listaProdutosAtuais = (List<ProdutoBase>)produtoBaseBindingSource.DataSource;

                if (!ValidarAlteracaoGrid())
                {
                    Geral.NumeroLoja = filial;
                    return;
                }

                if (Mbox.Show("Confirma gravação?".ToUpper(), MboxBtn.YesNo, MboxImg.Pergunta, MboxTamanho.Pequena, MboxRedimensionar.Nao) != DialogResult.Yes)
                {
                    Geral.NumeroLoja = filial;
                    return;
                }

                var prodBarra = bindingSourceCodBarra.DataSource as List<ProdCodBarra>;

                // For a new product whose proposed code has meanwhile been taken, picks
                // MaxCodigo() + 1 again. It writes that code into each per-store part and into
                // each barcode, and sets PrecoDelimitador to 0 in each store row.
                if (hlblTipoOperacaoCadastro.Caption == @"NOVO CADASTRO")
                {
                    if (Produto.Exists(txtCodProduto.EditValue.ToInt64()))
                    {
                        Mbox.Show("Já houve o cadastro de um produto com esse código, o sistema irá mudar para o próximo código disponível.".ToUpper(),
                            MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                        txtCodProduto.EditValue = (Produto.MaxCodigo() + 1).ToString();
                        var novoCodProduto = txtCodProduto.EditValue.ToInt64();
                        foreach (var produtoBase in listaProdutosAtuais)
                        {
                            produtoBase.BProdEstoque.CodProduto = novoCodProduto;
                            produtoBase.BProdLoja.CodProduto = novoCodProduto.ToInt32();
                            produtoBase.BProdPreco.CodProduto = novoCodProduto.ToInt32();
                            produtoBase.BProdPreco.PrecoDelimitador = 0f;
                            produtoBase.BProdTributacao.CodProduto = novoCodProduto.ToInt32();
                            produtoBase.BProdRevisoes.CodProduto = novoCodProduto;
                        }
                        foreach (var codBarra in prodBarra)
                        {
                            codBarra.CodProduto = novoCodProduto.ToInt32();
                        }
                    }
                }

                // Builds the product header from the editors. Purchase and sale package quantities
                // of 0 or below are stored as 1. An unparsable registration date becomes today.
                // MedFP is "S" only for PBM "SIM" with the first program selected. MedPBM is "S"
                // for PBM "SIM" with any other program index, -1 included.
                var prod = new Produto
                {
                    CodProduto = txtCodProduto.EditValue.ToInt32(),
                    CodBarra = txtCodBarra.EditValue?.ToString(),
                    PisCofins = cmbPisCofins.Text.Left(1),
                    CodTipoProduto = ((ProdTipo)cmbTipoProduto.GetSelectedDataRow()).CodTipoProduto,
                    CodNCM = cmbCodNCM.Text,
                    CodCEST = cmbCodCEST.Text,
                    DescricaoProduto = txtDescricaoProduto.Text,
                    CodGrupo = ((ProdGrupo)cmbGrupoProd.GetSelectedDataRow()).CodGrupo,
                    CodFabricante = ((ProdFabricante)cmbFabricante.GetSelectedDataRow()).CodFabricante,
                    CodMolecula = ((ProdMoleculas)cbbMolecula.GetSelectedDataRow()).CodMolecula,
                    CodLinha = ((ProdLinha)cmbLinhaProd.GetSelectedDataRow()).CodLinha,
                    CodPrincipioAtivo = ((ProdPrincipioAtivo)cmbPrincipioAtivo.GetSelectedDataRow()).CodPrincipioAtivo,
                    MedControlado = cmbMedControlado.Text.Left(1),
                    MedAntibiotico = "N",
                    MedFP = (cmbProdPbm.Text == @"SIM" && cmbProgramasPbm.ItemIndex == 0) ? "S" : "N",
                    MedPBM = (cmbProdPbm.Text == @"SIM" && cmbProgramasPbm.ItemIndex != 0) ? "S" : "N",
                    NumRegistroMS = txtNumRegMS.EditValue?.ToString() ?? "",
                    EmbCompraTipo = cmbEmbCompTipo.Text,
                    EmbCompraQtd = txtEmbCompraQtd.Text.ToInt32() <= 0 ? 1 : txtEmbCompraQtd.Text.ToInt32(),
                    EmbVendaTipo = cmbEmbVendaTipo.Text,
                    EmbVendaQtd = txtEmbVendaQtd.Text.ToInt32() <= 0 ? 1 : txtEmbVendaQtd.Text.ToInt32(),
                    Status = cmbStatusProd.ItemIndex == 0 ? "A" : "C",
                    DataCadastro = txtDataCadastro.Text.IsDate() ? txtDataCadastro.Text.ToDateTime() : DateTime.Now.ToString("dd/MM/yyyy").ToDateTime(),
                    Texto = txtTexto.Text,
                    ConsiderarIpi = checkConsideraIpi.Checked ? 1 : 0,
                    ConsiderarFrete = checkConsideraFrete.Checked ? 1 : 0,
                    CodGrupoPreco = ((ProdGrupoPreco)cmbGrupoPreco.GetSelectedDataRow()).CodGrupoPreco,
                    ListNegPos = cmbListaPosNeg.Text.Substring(0, 1),
                    Fracionado = checkFracionado.Checked ? 1 : 0,
                    GeraEtiqueta = checkGeraEtiqueta.Checked ? 1 : 0,
                    PagaComissao = chkPagaComissao.Checked ? 1 : 0
                };

                // The pricing method chosen in the combo is copied into every store row.
                foreach (var produtoLoja in listaProdutosAtuais)
                {
                    produtoLoja.BProdLoja.CodPrecificacao = ((ProdPrecificacao)cmbPrecificacao.GetSelectedDataRow()).CodPrecificacao;
                }

                ProdPbm prodPbm = null;
                // A PBM record is created only when the product is marked PBM and a program is
                // selected. Its name joins the program and agreement texts with " - ".
                if (cmbProdPbm.Text == @"SIM" && (cmbProgramasPbm.ItemIndex != -1))
                {
                    prodPbm = new ProdPbm
                    {
                        CodProduto = txtCodProduto.EditValue.ToInt32(),
                        NomePbm = cmbProgramasPbm.Text + @" - " + cmbConvenioPbm.Text
                    };
                }
                hlblTipoOperacaoCadastro.Caption = "AGUARDE, GRAVANDO CADASTRO";

                // Pairs each current row with the loaded row that has the same product code and
                // company. When no loaded row matches, FirstOrDefault passes null as the old row.
                // AddAltercaoProduto then records the field differences.
                foreach (var produtoBase in listaProdutosAtuais)
                {
                    var produtoBaseAntigo = listaProdutosAntigos.FirstOrDefault(o =>
                        o.BProduto.CodProduto == produtoBase.BProduto.CodProduto &&
                        o.BProdLoja.CodEmpresa == produtoBase.BProdLoja.CodEmpresa);
                    AddAltercaoProduto(produtoBaseAntigo, produtoBase);
                }

                // Commits pending edits in the correlation grid before its list is read.
                gridProdCorrelacao.UpdateData();

                var listaProdCorrelCodBarras = gridProdCorrelacao.DataSource as List<ProdCorrelCodBarra>;

                // The permission check runs after the confirmation and after the changes are
                // recorded. On refusal the handler returns without saving, and _alteracoes keeps
                // the entries just added.
                if (!ConfigPermissao.Validar("PRODUTO", "GRAVAR_PRODUTO", out Usuario usu))
                {
                    Geral.NumeroLoja = filial;
                    return;
                }
                // One call receives the header, the store rows, the PBM record, the barcodes, the
                // correlations, the promotions and the login. AlterarEstoque tells it whether the
                // stock quantity was edited.
                ProdutoBase.GravarCadastro(
                    prod,
                    listaProdutosAtuais,
                    null,
                    null,
                    prodPbm,
                    prodBarra,
                    listaProdCorrelCodBarras,
                    _promocoes,
                    _loginAtual,
                    AlterarEstoque);
                // Prefixing "0" gives Convert.ToSingle a numeric string, so code 125 becomes
                // "0125" and then 125.
                LogSistema.GravaLog("GRAVAR_PRODUTO", usu.Login, "PRODUTO", "GRAVOU PRODUTO: " + prod.CodProduto.ToString(), Convert.ToSingle("0" + prod.CodProduto.ToString()));

                CodigoProduto = prod.CodProduto;
                try
                {
                    Geral.NumeroLoja = 0;
                    // Company-code entries are removed before the change history is written. The
                    // list is replaced only after a successful write. Any exception in this block
                    // is caught, and the save goes on to the success message.
                    _alteracoes.RemoveAll(i => i.DescCampo.ToUpper() == "CODEMPRESA");
                    if (_alteracoes.Count > 0)
                    {
                        AlteracoesProd.GravarListaAlteracoes(_alteracoes);
                        _alteracoes = new List<AlteracoesProd>();
                    }
                }
                catch
                {
                }

                Cursor = Cursors.Default;
                Enabled = true;
                hlblTipoOperacaoCadastro.Caption = string.Empty;
                Refresh();
                BloquearCampos(true);
                Mbox.Show("Cadastro gravado com sucesso.".ToUpper(), MboxBtn.Ok, MboxImg.Sucesso, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                // After a successful save, the form is reset to a blank new product. Null event
                // arguments are passed because that handler does not read them.
                btnNovoProduto_ItemClick(btnNovoProduto, null);
                Geral.NumeroLoja = filial;
            }
            catch (Exception ex)
            {
                Geral.NumeroLoja = filial;
                Cursor = Cursors.Default;
                Enabled = true;
                hlblTipoOperacaoCadastro.Caption = string.Empty;
                Mbox.Show("Houve erros na gravação. Refaça o processo, caso persistir o erro entre em contado com o Suporte do Beltavik Sistemas. " + ex.Message.ToUpper(),
                    MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
            // Runs after a successful save or a caught error, but not after the validation or
            // permission returns, which leave the method earlier.
            AtualizeCorDoTextoDosControlesParaPadrao();
        }

        /// <summary>
        /// Opens the product search dialog. When the filter-cancelled button is checked,
        /// deactivated products are excluded. A chosen product is reloaded by code through
        /// RetornaBuscaProduto and CarregarDados, and the dialog is disposed afterwards.
        /// </summary>
        private void btnProcuraProduto_ItemClick(object sender, ItemClickEventArgs e)
        {
            clickCombPrecificacao = false;
            status = true;
            try
            {
                // status starts true on every click, so this button alone decides ExibeDesativados
                // for this search.
                if (btnChkFiltrarCancelados.Checked)
                    status = false;

                var pesquisa = new frmPesquisaProduto { Origem = 0, ExibeDesativados = status };
                pesquisa.ShowDialog();
                var prod = pesquisa.Retorno;
                if (prod != null)
                {
                    CarregarDados(Produto.RetornaBuscaProduto(prod.CodProduto.ToString()));
                    AtualizeCorDoTextoDosControlesParaPadrao();
                }
                pesquisa.Dispose();
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina btnConsultar_Click - Descrição Erro " + ex.Message.ToUpper(), MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }
        #endregion
    }
}
