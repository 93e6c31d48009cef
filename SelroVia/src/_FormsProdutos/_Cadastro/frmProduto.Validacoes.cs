/*
 * Holds the product form's checks before saving, its price recalculation on Enter and its
 * promotion add and remove buttons. ValidarCadLoja, ValidarCadProduto and ValidarPbm test their
 * rules in order and stop at the first failure. On failure they show a message, usually switch to
 * the tab holding the field, focus it and return false; any exception also becomes a message and
 * false. The promotion handlers share the _promocoes list with the per-store ProdutoBase rows of
 * produtoBaseBindingSource. Both then rebind dgPromocoes to the promotions of _lojaSelecionada and
 * call SetarMaiorPromo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EvveTia.Classes.Config;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Produtos;
using DevExpress.XtraEditors;
using SelroVia._ClassesUtil;

namespace SelroVia._FormsProdutos._Cadastro
{
    public partial class frmProduto : XtraForm
    {
        #region :: Validar Cadastro Loja ::

        /// <summary>
        /// Checks the store data for the product; true only when every rule below passes.
        /// </summary>
        private bool ValidarCadLoja()
        {
            try
            {
                // The status combo must have its first or second item selected; this check leaves
                // the current tab as it is.
                if (cmbStatusLoja.ItemIndex < 0 || cmbStatusLoja.ItemIndex > 1)
                {
                    Mbox.Show("Status inválido!!!".ToUpper(), MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    cmbStatusLoja.Focus();
                    return false;
                }
                if (EvveTia.Classes.Config.Extension.ToFloat(txtDemanda.EditValue) < 0)
                {
                    xtcProduto.SelectedTabPage = xtpDadosLoja;
                    Mbox.Show("Valor Inválido no campo demanda!!!".ToUpper(), MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    txtDemanda.Focus();
                    return false;
                }

                // Maximum price must be at least both the factory and the cost price, e.g. maximum
                // 50 with cost 60 fails here.
                if (txtPrecoMaximo.Value < txtPrecoFabrica.Value || txtPrecoMaximo.Value < txtPrecoCusto.Value)
                {
                    xtcProduto.SelectedTabPage = xtpDadosLoja;
                    Mbox.Show("Preço Máximo não pode ser menor que o Preço Fábrica/Custo.".ToUpper(), MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    txtPrecoMaximo.Focus();
                    return false;
                }

                if (txtPrecoMaximo.Value < txtPrecoVenda.Value)
                {
                    xtcProduto.SelectedTabPage = xtpDadosLoja;
                    Mbox.Show("Preço Máximo não pode ser menor que o Preço Venda.".ToUpper(), MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    txtPrecoMaximo.Focus();
                    return false;
                }

                // The text must parse as a date before the comparison below converts it.
                if (!txtDataRecontagem.Text.IsDate())
                {
                    xtcProduto.SelectedTabPage = xtpDadosLoja;
                    Mbox.Show("Data de recontagem inválida.".ToUpper(), MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    txtDataRecontagem.Focus();
                    return false;
                }

                // Compares with the current date and time, not just the date.
                if (txtDataRecontagem.Text.ToDateTime() < DateTime.Now)
                {
                    xtcProduto.SelectedTabPage = xtpDadosLoja;
                    Mbox.Show("Data Recontagem não pode ser no passado.".ToUpper(), MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    txtDataRecontagem.Focus();
                    return false;
                }

                // The chosen taxation must be one of the strings in the combo's data source; a
                // data source of another type makes the cast throw, which the catch turns into a
                // message and false.
                if (!cmbTributacao.EditValue.IN((IEnumerable<string>)cmbTributacao.Properties.DataSource))
                {
                    xtcProduto.SelectedTabPage = xtpDadosLoja;
                    Mbox.Show("A tributação do produto deve ser selecionada.".ToUpper(), MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    cmbTributacao.Focus();
                    return false;
                }

                // Any taxation text containing ISENTO skips every ICMS rule below.
                if (!cmbTributacao.EditValue.ToString().Contains("ISENTO"))
                {
                    if (cmbCstIcms.EditValue == null)
                    {
                        xtcProduto.SelectedTabPage = xtpDadosLoja;
                        Mbox.Show("O cst do icms deve ser selecionado.".ToUpper(), MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                        cmbCstIcms.Focus();
                        return false;
                    }

                    // A Cst of 00, 20 or 70 requires a positive ICMS rate; the cast throws if the
                    // selected value is not a ProdCstIcms.
                    if (((ProdCstIcms)cmbCstIcms.EditValue)?.Cst == "00" || ((ProdCstIcms)cmbCstIcms.EditValue)?.Cst == "20" || ((ProdCstIcms)cmbCstIcms.EditValue)?.Cst == "70")
                    {
                        if (txtAliquotaIcms.Value <= 0)
                        {
                            xtcProduto.SelectedTabPage = xtpDadosLoja;
                            Mbox.Show("Aliquota Icms inválida!!!".ToUpper(), MboxBtn.Ok, MboxImg.Informacao,
                                MboxTamanho.Pequena, MboxRedimensionar.Nao);
                            txtAliquotaIcms.Focus();
                            return false;
                        }

                        // Of the three, only Cst 20 also requires a positive base reduction
                        // percentage.
                        if (((ProdCstIcms)cmbCstIcms.EditValue)?.Cst == "20" && txtPercentualReducaoBIcms.Value.ToFloat() <= 0)
                        {
                            xtcProduto.SelectedTabPage = xtpDadosLoja;
                            Mbox.Show("Produto com Cst Icms 20 tem que informar o Percentual Redução Icms!!!".ToUpper(), MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                            txtPercentualReducaoBIcms.Focus();
                            return false;
                        }
                    }
                }

                if (!cmbClasse.EditValue.IN((IEnumerable<string>)cmbClasse.Properties.DataSource))
                {
                    xtcProduto.SelectedTabPage = xtpDadosLoja;
                    Mbox.Show("A classe do produto deve ser selecionada.".ToUpper(), MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    cmbClasse.Focus();
                    return false;
                }

                // A null section code counts as length 0, so both null and empty text fail.
                if ((txtCodSecao.EditValue?.ToString().Length ?? 0) <= 0)
                {
                    xtcProduto.SelectedTabPage = xtpDadosLoja;
                    Mbox.Show("Código Seção inválido.".ToUpper(), MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    txtCodSecao.Focus();
                    return false;
                }

                // The positive sale and cost price checks come after the maximum price checks, so
                // a zero maximum with zero prices fails on the sale price here.
                if (txtPrecoVenda.Value <= 0)
                {
                    xtcProduto.SelectedTabPage = xtpDadosLoja;
                    Mbox.Show("O preço de venda não pode ser menor ou igual a zero.".ToUpper(), MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    txtPrecoVenda.Focus();
                    return false;
                }

                if (txtPrecoCusto.Value <= 0)
                {
                    xtcProduto.SelectedTabPage = xtpDadosLoja;
                    Mbox.Show("O preço de custo não pode ser menor ou igual a zero.".ToUpper(), MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    txtPrecoCusto.Focus();
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina ValidarCadLoja - Descrição Erro " + ex.Message.ToUpper(), MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                return false;
            }
        }

        #endregion

        #region :: Validar Cadastro ::

        /// <summary>
        /// Checks the product status and that no barcode on the form already belongs to another
        /// product code.
        /// </summary>
        private bool ValidarCadProduto()
        {
            try
            {

                #region :: Status Produto ::

                if (cmbStatusProd.ItemIndex < 0 || cmbStatusProd.ItemIndex > 1)
                {
                    Mbox.Show("Status Produto inválido!!!".ToUpper(), MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    xtcProduto.SelectedTabPage = xtpDadosProduto;
                    cmbStatusProd.Focus();
                    return false;
                }
                #endregion

                #region :: Código Barra - Principal ::
                // Fetches every product registration of the main barcode; any entry whose product
                // code differs from the one being edited is a conflict.
                var listaCodBarra = ProdCodBarra.ListProdCodBarra(txtCodBarra.EditValue?.ToString());
                if (listaCodBarra.Where(i => i.CodProduto != txtCodProduto.EditValue.ToInt32()).ToList().Count > 0)
                {
                    // E.g. the barcode already registered to product 15 while editing 12 shows a
                    // message naming 15.
                    long codigoProduto =
                        listaCodBarra.Where(l => l.CodProduto != txtCodProduto.EditValue.ToInt32()).FirstOrDefault().CodProduto;
                    Mbox.Show("Código de Barra já foi Cadastrado no Código Produto " + codigoProduto.ToString().ToUpper(), MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    xtcProduto.SelectedTabPage = xtpDadosProduto;
                    txtCodBarra.Focus();
                    return false;
                }

                #endregion

                #region :: CodBarras Secundários ::

                // If the grid source is not a List of ProdCodBarra the cast gives null, the count
                // test below is false and the secondary barcodes are not checked.
                var lstCodBarras = bindingSourceCodBarra.DataSource as List<ProdCodBarra>;

                if (lstCodBarras?.Count > 0)
                {
                    foreach (ProdCodBarra prodCodBarra in lstCodBarras)
                    {
                        // Each secondary barcode is compared against the product code stored on
                        // its own row, not the code in txtCodProduto.
                        listaCodBarra = ProdCodBarra.ListProdCodBarra(prodCodBarra.CodBarra);
                        if (listaCodBarra.Count > 0)
                            if (listaCodBarra.Where(l => l.CodProduto != prodCodBarra.CodProduto).ToList().Count > 0)
                            {
                                long codigoProduto =
                                    listaCodBarra.Where(l => l.CodProduto != prodCodBarra.CodProduto).FirstOrDefault().CodProduto;
                                Mbox.Show("Código de Barra " + prodCodBarra.CodBarra + " já foi Cadastrado no Código Produto " + codigoProduto.ToString().ToUpper(), MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                                xtcProduto.SelectedTabPage = xtpDadosProduto;
                                gridCodBarra.Focus();
                                return false;
                            }
                    }
                }
                #endregion

                return true;
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina ValidarCadProduto - Descrição Erro " + ex.Message.ToUpper(), MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                return false;
            }
        }
        #endregion

        #region :: Pbm ::
        /// <summary>
        /// Requires a convênio name only when the product is marked SIM for Pbm and a program other
        /// than the first item is chosen; every other case returns true.
        /// </summary>
        private bool ValidarPbm()
        {
            try
            {



                if (cmbProdPbm.Text == "SIM" && cmbProgramasPbm.ItemIndex != 0)
                {

                    if (cmbConvenioPbm.Text == string.Empty)
                    {
                        Mbox.Show("Nome Convênio Pbm inválido!!!".ToUpper(), MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                        xtcProduto.SelectedTabPage = xtpPbm;
                        cmbConvenioPbm.Focus();
                        return false;
                    }

                    return true;
                }

                return true;
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina ValidarPbm - Descrição Erro " + ex.Message.ToUpper(), MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                return false;
            }
        }

        #endregion

        #region :: Métodos ::

        /// <summary>
        /// On Enter, sets the sale price from cost and profit percent, then the discount against
        /// the maximum price.
        /// </summary>
        private void txtLucro_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter) return;

            decimal dLucro = txtLucro.Value / 100;
            decimal dCustoVlr = txtPrecoCusto.Value;

            // E.g. cost 80 and profit 25 give 80 + 0.25 × 80 = 100.
            txtPrecoVenda.Value = dCustoVlr + (dLucro * dCustoVlr);
            // A zero maximum price would divide by zero, so the discount keeps its old value; with
            // maximum 120 and sale 100 it becomes (120 − 100) / 120 × 100 ≈ 16.67.
            if (txtPrecoMaximo.Value != 0)
                txtDesconto.Value = ((txtPrecoMaximo.Value - txtPrecoVenda.Value) /
                                     txtPrecoMaximo.Value) *
                                    100;
        }

        /// <summary>
        /// On Enter, works the other way: derives the profit percent from the typed sale price,
        /// then recomputes the discount.
        /// </summary>
        private void txtPrecoVenda_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter) return;

            decimal dVenda = txtPrecoVenda.Value;
            decimal dCusto = txtPrecoCusto.Value;

            // E.g. sale 100 and cost 80 give (100 − 80) / 80 × 100 = 25; a zero cost leaves the
            // profit unchanged.
            if (dCusto != 0)
                txtLucro.Value = ((dVenda - dCusto) / dCusto) * 100;

            if (txtPrecoMaximo.Value != 0)
                txtDesconto.Value = ((txtPrecoMaximo.Value - txtPrecoVenda.Value) /
                                     txtPrecoMaximo.Value) *
                                    100;
        }
        #endregion

        #region Promoçoes
        /// <summary>
        /// Adds a promotion for the typed multiple; multiple 1 affects the store rows, larger
        /// multiples only the promotion list, and zero or less only rebinds the grid.
        /// </summary>
        private void btnAddPromocao_Click(object sender, EventArgs e)
        {
            if (dgvProdutoLoja.RowCount <= 0) return;
            int qtdeMult = txtMulPromocao.EditValue.ToInt32();
            // Apenas uma promoção;
            if (qtdeMult == 1)
            {
                // Removes every entry with multiple 1 or less across all stores before adding one
                // per store, so only one single-unit promotion exists per store.
                _promocoes.RemoveAll(o => o.PPromMultiplo <= qtdeMult);

                // Writes the promotion straight onto each store's price object, so the store grid
                // shows it after the refresh at the end.
                foreach (ProdutoBase produtoBase in (List<ProdutoBase>)produtoBaseBindingSource.DataSource)
                {
                    // Convert.ToSingle turns a null edit value into 0.
                    produtoBase.BProdPreco.PrecoPromocao = Convert.ToSingle(txtPrecoPromocao.EditValue);
                    produtoBase.BProdPreco.PPromMultiplo = 1;
                    ProdPromocaoMult prodPromocaoMult = new ProdPromocaoMult()
                    {
                        CodEmpresa = produtoBase.BProdLoja.CodEmpresa,
                        CodProduto = Convert.ToInt32(txtCodProduto.EditValue),
                        PPromMultiplo = Convert.ToInt32(txtMulPromocao.EditValue),
                        PrecoPromocao = Convert.ToSingle(txtPrecoPromocao.EditValue)
                    };
                    // Empty date text leaves the promotion with no expiry date; the same value is
                    // copied to the store price below.
                    if (string.IsNullOrEmpty(txtDataValPromo.Text))
                    {
                        prodPromocaoMult.DataValPromocao = null;
                    }
                    else
                    {
                        prodPromocaoMult.DataValPromocao = txtDataValPromo.DateTime;
                    }
                    produtoBase.BProdPreco.DataValPromocao = prodPromocaoMult.DataValPromocao;
                    _promocoes.Add(prodPromocaoMult);
                }
            }
            // Promoção multipla.
            if (qtdeMult > 1)
            {
                // Replaces only entries with this same multiple, so promotions for different
                // multiples coexist, e.g. 3 and 6 units.
                _promocoes.RemoveAll(o => o.PPromMultiplo == qtdeMult);

                // Multiple promotions are created for each company returned by EmpresaNf.Buscar,
                // not for the rows in the store grid, and store prices are not changed.
                List<EmpresaNf> empresaNfs = EmpresaNf.Buscar();

                foreach (EmpresaNf empresaNf in empresaNfs)
                {
                    ProdPromocaoMult prodPromocaoMult = new ProdPromocaoMult()
                    {
                        CodEmpresa = empresaNf.CodEmpresa,
                        CodProduto = Convert.ToInt32(txtCodProduto.EditValue),
                        PPromMultiplo = Convert.ToInt32(txtMulPromocao.EditValue),
                        PrecoPromocao = Convert.ToSingle(txtPrecoPromocao.EditValue)
                    };
                    if (string.IsNullOrEmpty(txtDataValPromo.Text))
                    {
                        prodPromocaoMult.DataValPromocao = null;
                    }
                    else
                    {
                        prodPromocaoMult.DataValPromocao = txtDataValPromo.DateTime;
                    }
                    _promocoes.Add(prodPromocaoMult);
                }
            }

            // Clearing first means the grid stays empty when no promotions remain; otherwise
            // FindAll gives it a new list holding only the selected store's entries.
            dgPromocoes.DataSource = null;
            if (_promocoes.Count > 0) dgPromocoes.DataSource = _promocoes.FindAll(i => i.CodEmpresa == _lojaSelecionada);

            // Recalculated after every add so it reflects the updated list.
            SetarMaiorPromo();

            dgcProdutoLoja.RefreshDataSource();
        }

        /// <summary>
        /// Removes the promotion selected in dgPromocoes; Yes removes it from every store and No
        /// from the selected row's store only, so both answers remove something.
        /// </summary>
        private void btnRemoverPromocao_Click(object sender, EventArgs e)
        {
            if (dgvProdutoLoja.RowCount <= 0) return;
            if (_promocoes == null) return;
            if (dgPromocoes.CurrentRow == null) return;
            // The current row's data is cast to ProdPromocaoMult; any other row type throws.
            ProdPromocaoMult prom = (ProdPromocaoMult)dgPromocoes.CurrentRow.DataRow;
            if (Mbox.Show("Deseja remover esta promoção de todas a lojas?", MboxBtn.YesNo, MboxTamanho.Pequena, MboxRedimensionar.Nao) == DialogResult.Yes)
            {
                // Only single-unit promotions are mirrored on the store prices, so only they need
                // price and multiple reset to 0 on each store row.
                if (prom.PPromMultiplo == 1)
                    foreach (ProdutoBase produtoBase in (List<ProdutoBase>)produtoBaseBindingSource.DataSource)
                    {
                        produtoBase.BProdPreco.PrecoPromocao = 0;
                        produtoBase.BProdPreco.PPromMultiplo = 0;
                        dgcProdutoLoja.RefreshDataSource();
                    }
                // Matches by multiple alone, so every store's entry with that multiple goes.
                _promocoes.RemoveAll(i => i.PPromMultiplo == prom.PPromMultiplo);
            }
            else
            {
                if (prom.PPromMultiplo == 1)
                    foreach (ProdutoBase produtoBase in (List<ProdutoBase>)produtoBaseBindingSource.DataSource)
                    {
                        // Zera os preços apenas da loja da promoção.
                        if (prom.CodEmpresa == produtoBase.BProdLoja.CodEmpresa)
                        {
                            produtoBase.BProdPreco.PrecoPromocao = 0;
                            produtoBase.BProdPreco.PPromMultiplo = 0;
                            dgcProdutoLoja.RefreshDataSource();
                        }
                    }
                // Requires both the multiple and the company to match, leaving the other stores'
                // entries in place.
                _promocoes.RemoveAll(i => i.PPromMultiplo == prom.PPromMultiplo && i.CodEmpresa == prom.CodEmpresa);
            }

            dgPromocoes.DataSource = null;
            // Same rebinding as after adding: null first, then the selected store's remaining
            // entries.
            if (_promocoes.Count > 0) dgPromocoes.DataSource = _promocoes.FindAll(i => i.CodEmpresa == _lojaSelecionada);

            SetarMaiorPromo();
        }
        #endregion
    }
}
