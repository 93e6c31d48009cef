/*
 * Event handlers and helpers for the product registration form, covering the tax combos, the PBM
 * program selectors, the barcode grid, promotions by multiple, sale-price calculation and
 * per-store grid validation. Promotions live in the shared _promocoes list. dgPromocoes_Click and
 * SetarMaiorPromo copy one entry into the promotion editors, and CopiarPromocao replicates the
 * selected store's entries to every other company. ProdutoLojaDadosForm reads those editors, plus
 * the price, tax and stock fields, into a ProdutoBase. ValidarAlteracaoGrid normalizes and checks
 * every row bound to produtoBaseBindingSource. It stops at the first invalid row. Most handlers
 * catch exceptions and show the message upper-cased through Mbox.
 */
using DevComponents.DotNetBar;
using DevExpress.Data.Filtering;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Win;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Janus.Windows.GridEX;
using DalviZa.Util;
using SelroVia._ClassesUtil;
using EvveTia.Classes.Config;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Produtos;
using SelroVia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SelroVia._FormsProdutos._Cadastro
{
    public partial class frmProduto : DevExpress.XtraEditors.XtraForm
    {
        private void cmbCstIcms_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Only CSTs 00, 20 and 70 keep a typed ICMS rate; any other code zeroes it.
                List<string> _cstSimples = new List<string> { "00", "20", "70" };

                // With no selection the cast yields null, Cst is null, Contains(null) is false,
                // and the rate is zeroed as well.
                if (!_cstSimples.Contains(((ProdCstIcms)cmbCstIcms.EditValue)?.Cst))
                {
                    txtAliquotaIcms.Value = 0;
                }
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina cmbCstIcms_EditValueChanged - Descrição Erro " + ex.Message.ToUpper());
            }
        }

        private void cmbCstPis_Enter(object sender, EventArgs e)
        {
            // Only acts when the current CST PIS text passes the IN check against "01" and "07";
            // any other code is left as the user chose it.
            if (!(this.cmbCstPis.Text.IN(new[] { "01", "07" })))
                return;

            // When the PIS/COFINS combo is on its second item, or the positive/negative list combo
            // is on its third, CST 07 is selected. If the data source cannot be cast to
            // List<ProdCstPis>, the catch falls back to the first item.
            if (cmbPisCofins.ItemIndex == 1)
            {
                // FindIndex returns -1 when no "07" entry exists, and that value is assigned as
                // the item index.
                try { cmbCstPis.ItemIndex = ((List<ProdCstPis>)cmbCstPis.Properties.DataSource).FindIndex(l => l.Cst == "07"); }
                catch { cmbCstPis.ItemIndex = 0; }
            }
            else if (cmbListaPosNeg.ItemIndex == 2)
            {
                try { cmbCstPis.ItemIndex = ((List<ProdCstPis>)cmbCstPis.Properties.DataSource).FindIndex(l => l.Cst == "07"); }
                catch { cmbCstPis.ItemIndex = 0; }
            }
        }

        private void cmbMedControlado_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina cmbMedControlado_EditValueChanged - Descrição Erro " + ex.Message.ToUpper());
            }
        }

        private void cmbProdPbm_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The PBM tab is usable only when the combo text is exactly "SIM".
                xtpPbm.PageEnabled = this.cmbProdPbm.Text == "SIM";
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina cmbProdPbm_EditValueChanged - Descrição Erro " + ex.Message.ToUpper());
            }
        }

        private void cmbProgramasPbm_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Item 0 shows the cgFpop group and hides the convention selector. Any other item
                // shows the conventions for that program.
                if (cmbProgramasPbm.ItemIndex == 0)
                {
                    cgFpop.Visible = true;
                    lblConvPbm.Visible = false;
                    cmbConvenioPbm.Visible = false;
                }
                else
                {
                    cgFpop.Visible = false;
                    lblConvPbm.Visible = true;
                    // Program codes are the item index plus one. For example, ItemIndex 2 keeps
                    // only the _conveniosPBM entries with CodPbm 3. The query runs again on every
                    // change, so the list always matches the current program.
                    cmbConvenioPbm.Properties.DataSource = _conveniosPBM.Where(l => l.CodPbm == cmbProgramasPbm.ItemIndex + 1).ToList();
                    cmbConvenioPbm.Properties.DisplayMember = "Descricao";

                    // Selects the first convention of the new list so a value is always shown
                    // after a program change.
                    cmbConvenioPbm.ItemIndex = 0;
                    cmbConvenioPbm.Visible = true;
                }
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina cmbProgramasPbm_EditValueChanged - Descrição Erro " + ex.Message.ToUpper());
            }
        }

        private void CopiarPromocao(long CodProduto, int CodZona)
        {
            // Source entries are the given product's promotions for the store currently selected
            // on the form.
            List<ProdPromocaoMult> promocoesLoja = _promocoes.FindAll(i => i.CodProduto == CodProduto && i.CodEmpresa == _lojaSelecionada);
            List<EmpresaNf> empresas = EmpresaNf.Buscar();

            // Every company returned by EmpresaNf.Buscar() except the selected store receives a
            // copy of each source promotion.
            foreach (var empresa in empresas)
            {
                if (empresa.CodEmpresa == _lojaSelecionada)
                    continue;

                foreach (var prodPromMult in promocoesLoja)
                {
                    // Promotions are keyed by product, multiple and company. An existing entry
                    // with the same key is removed before the copy is added, so a company never
                    // holds two entries for one multiple. For example, store 1 with multiples 1
                    // and 3 overwrites or creates those two entries in store 2, and store 2's
                    // other multiples stay untouched.
                    var promocaoMult = _promocoes.Find(o => o.CodProduto == prodPromMult.CodProduto && o.PPromMultiplo == prodPromMult.PPromMultiplo && o.CodEmpresa == empresa.CodEmpresa);

                    if (promocaoMult != null)
                    {
                        _promocoes.Remove(promocaoMult);
                    }
                    _promocoes.Add(new ProdPromocaoMult
                    {
                        CodEmpresa = empresa.CodEmpresa,
                        CodProduto = prodPromMult.CodProduto,
                        PPromMultiplo = prodPromMult.PPromMultiplo,
                        PrecoPromocao = prodPromMult.PrecoPromocao,
                        DataValPromocao = prodPromMult.DataValPromocao
                    });
                }
            }
        }

        private void dgPromocoes_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no current row, and DataRow may not be a
            // ProdPromocaoMult; both cases leave the editors unchanged.
            var promocao = this.dgPromocoes.CurrentRow?.DataRow as ProdPromocaoMult;
            if (promocao == null)
                return;
            this.txtMulPromocao.EditValue = promocao.PPromMultiplo.ToString();
            this.txtPrecoPromocao.EditValue = promocao.PrecoPromocao.ToString("0.00");
            // A promotion without a validity date clears the date field rather than keeping the
            // previous one.
            txtDataValPromo.Text = promocao.DataValPromocao?.ToString("dd/MM/yyyy") ?? string.Empty;
        }

        private void dgPromocoes_RecordUpdated(object sender, EventArgs e)
        {
            // After any edit in the promotions grid, the editors are reset to the promotion with
            // the largest multiple.
            SetarMaiorPromo();
        }

        private void InicializarCombos()
        {
            // Forces each lookup editor to finish initializing so that data sources and selections
            // set afterwards take effect immediately.
            this.cmbTributacao.Properties.ForceInitialize();
            this.cmbClasse.Properties.ForceInitialize();
            this.cmbCodCEST.Properties.ForceInitialize();
            this.cmbCodNCM.Properties.ForceInitialize();
            this.cmbConvenioPbm.Properties.ForceInitialize();
            this.cmbCstIcms.Properties.ForceInitialize();
            this.cmbCstPis.Properties.ForceInitialize();
            this.cmbEmbFP.Properties.ForceInitialize();
            this.cmbStatusLoja.Properties.ForceInitialize();
            this.cmbStatusProd.Properties.ForceInitialize();
        }

        private void frmProdutos_Load(object sender, EventArgs e)
        {
            try
            {
                // Focus starts in the barcode field.
                this.ActiveControl = this.txtCodBarra;

                // Combos are loaded before the new-product routine runs, since that routine may
                // depend on their data.
                this.CarregarCombos();

                this.gridCodBarra.ApplicationVisualStyles();
                this.txtDataCadastro.Text = DateTime.Now.ToString("dd/MM/yyyy");

                // Calls the new-product handler directly to put the form in a blank new-product
                // state.
                btnNovoProduto_ItemClick(this.btnNovoProduto, null);

                // The recount date defaults to tomorrow.
                this.txtDataRecontagem.EditValue = DateTime.Now.AddDays(1);

                // Whether the per-store grid can be edited follows _bloqueiaGridDadosLoja.
                this.dgvProdutoLoja.OptionsBehavior.Editable = _bloqueiaGridDadosLoja;

                this.VerificarConsultoriaTributaria();
                ucProdutoDemostrativoComprasProduto1.Dock = DockStyle.Fill;
                ucProdutoDemostrativoComprasProduto1.CarregarEmpresa();
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina frmProdutos_Load - Descrição Erro " + ex.Message.ToUpper());
            }
        }

        private void gridCodBarra_RowDoubleClick(object sender, RowActionEventArgs e)
        {
            try
            {
                if (this.gridCodBarra.RecordCount > 0)
                {
                    // Copies the barcode of the double-clicked row into the barcode editor. Any
                    // error is silently ignored.
                    this.txtCodBarra.EditValue = (gridCodBarra.CurrentRow.DataRow as ProdCodBarra)?.CodBarra;
                }
            }
            catch
            {
            }
        }

        private void gridCodBarra_UpdatingCell(object sender, UpdatingCellEventArgs e)
        {
            try
            {
                // A barcode cell edit is accepted only if it is numeric and 8 to 15 characters
                // long. Otherwise the edit is cancelled and the old value restored. For example,
                // "1234567" (7 digits) is rejected.
                if (!e.Value.ToString().IsNumeric())
                {
                    e.Cancel = true;
                    e.Value = e.InitialValue;
                }
                else if (e.Value.ToString().Length < 8 || e.Value.ToString().Length > 15)
                {
                    e.Cancel = true;
                    e.Value = e.InitialValue;
                }
            }
            catch
            {
            }
        }

        private ProdutoBase ProdutoLojaDadosForm(string status)
        {
            try
            {
                // Builds a ProdutoBase from the form fields for one store, with the given status.
                // All parts use the product code from txtCodProduto.
                ProdutoBase produtoBase = new ProdutoBase()
                {
                    BProdLoja = new ProdLoja
                    {
                        CodProduto = txtCodProduto.EditValue.ToInt32(),
                        CodPrecificacao = ((ProdPrecificacao)cmbPrecificacao.GetSelectedDataRow()).CodPrecificacao,
                        Classe = this.cmbClasse.Text,
                        Demanda = this.txtDemanda.Text.ToInt32(),
                        CodSecao = this.txtCodSecao.Text,
                        Status = status,
                        DataUltEntrada = DateTime.Now.ToString("dd/MM/yyyy").ToDateTime(),
                        DataUltSaida = DateTime.Now.ToString("dd/MM/yyyy").ToDateTime(),
                        DemandaFixa = this.chkDemFix.Checked
                    },
                    BProdTributacao = new ProdTributacao
                    {
                        CodProduto = txtCodProduto.EditValue.ToInt32(),
                        AliquotaIcms = txtAliquotaIcms.Value.ToFloat(),
                        CstIcms = ((ProdCstIcms)cmbCstIcms.EditValue)?.Cst,
                        CstPis = this.cmbCstPis.Text,
                        AliquotaIPI = txtAliquotaIpi.Value.ToFloat(),
                        CstIPI = txtAliquotaIpi.Value > 0 ? "50" : "52",
                        Tributacao = this.cmbTributacao.Text == "SUBST.TRIB" ? "F" : this.cmbTributacao.Text.Left(1),
                        PercRedBaseIcms = this.txtPercentualReducaoBIcms.Value.ToFloat()
                    },
                    BProdPreco = new ProdPreco
                    {
                        CodProduto = txtCodProduto.EditValue.ToInt32(),
                        PrecoFabrica = txtPrecoFabrica.Value.ToFloat(),
                        PrecoCusto = txtPrecoCusto.Value.ToFloat(),
                        PrecoMaximo = txtPrecoMaximo.Value.ToFloat(),
                        PrecoVenda = txtPrecoVenda.Value.ToFloat(),
                        PrecoVenda2 = txtPrecoVenda2.Value.ToFloat(),
                        PrecoVenda3 = txtPrecoVenda3.Value.ToFloat(),
                        PrecoVenda4 = txtPrecoVenda4.Value.ToFloat(),
                        PrecoPromocao = this.txtPrecoPromocao.Value.ToFloat(),
                        PPromMultiplo = this.txtMulPromocao.EditValue.ToInt32(),
                        CodZonaPreco = 1
                    }
                };

                // An empty validity date becomes null, which is also the result of clearing the
                // field with Backspace.
                if (string.IsNullOrEmpty(txtDataValPromo.Text))
                    produtoBase.BProdPreco.DataValPromocao = null;
                else
                    produtoBase.BProdPreco.DataValPromocao = this.txtDataValPromo.Text.ToDateTime();

                // Stock starts with lot "0" and zero quantities.
                produtoBase.BProdEstoque = new ProdEstoque()
                {
                    CodProduto = txtCodProduto.EditValue.ToInt32(),
                    Lote = "0",
                    Quantidade = 0,
                    QuantLocFisica = 0
                };

                // Recount and revision dates both come from the recount field.
                produtoBase.BProdRevisoes = new ProdRevisoes()
                {
                    DataCadProd = Convert.ToDateTime(DateTime.Now.ToString("dd/MM/yyyy")),
                    CodProduto = txtCodProduto.EditValue.ToInt32(),
                    DataRecontagem = this.txtDataRecontagem.Text.ToDateTime(),
                    DataRevisao = this.txtDataRecontagem.Text.ToDateTime()
                };

                return produtoBase;
            }
            catch (Exception ex)
            {
                // On failure the caller still gets an object, but it is a plain new ProdutoBase
                // without the parts built above.
                Mbox.Show("Rotina ProdutoLojaDadosForm - Descrição Erro " + ex.Message.ToUpper());
                return new ProdutoBase();
            }
        }

        /// <summary>
        /// Shows the promotion with the largest multiple in the editors. Ties resolve to the first
        /// match in list order, and the whole list is searched regardless of store.
        /// </summary>
        private void SetarMaiorPromo()
        {
            // Without this guard, Max would throw on an empty list.
            if (_promocoes.Count <= 0)
                return;

            var MaiorQtd = _promocoes.Max(i => i.PPromMultiplo);
            var MultiploMaior = _promocoes.Find(i => i.PPromMultiplo == MaiorQtd);
            this.txtMulPromocao.EditValue = MultiploMaior.PPromMultiplo.ToString();
            this.txtPrecoPromocao.EditValue = MultiploMaior.PrecoPromocao.ToString("0.00");
            this.txtDataValPromo.Text = (!MultiploMaior.DataValPromocao.HasValue ? string.Empty : MultiploMaior.DataValPromocao.Value.ToString("dd/MM/yyyy"));
        }

        private void txtCodBarra_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // An EAN-13 barcode is generated from the product code only when that code has
                // text.
                if (txtCodProduto.EditValue?.ToString().Length > 0)
                {
                    this.txtCodBarra.EditValue = txtCodProduto.EditValue.GerarCodBarraEAN13();
                }
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina txtCodBarra_Properties_ButtonClick - Descrição Erro " + ex.Message.ToUpper());
            }
        }

        private void txtDataValPromo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back)
            {
                // Backspace clears the whole date instead of deleting one character.
                txtDataValPromo.Text = string.Empty;
            }
        }

        private void txtPrecoMaximo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Recalculates only when Enter is pressed.
            if (e.KeyChar != (char)Keys.Enter)
                return;

            // The selected pricing rule supplies the reference price and up to four margins.
            // Without a rule nothing is recalculated.
            var prodPreco = (ProdPrecificacao)cmbPrecificacao.GetSelectedDataRow();
            double num = 0;

            if (prodPreco == null)
                return;

            // The reference price is chosen by name, case-insensitively. An unknown name leaves
            // num at 0, so every computed price becomes 0.
            switch (prodPreco.PrecoReferencia.ToUpper())
            {
                case "PRECOCUSTO":
                    num = Convert.ToDouble(txtPrecoCusto.Value);
                    break;

                case "PRECOFABRICA":
                    num = Convert.ToDouble(txtPrecoFabrica.Value);
                    break;

                case "PRECOMAXIMO":
                    num = Convert.ToDouble(txtPrecoMaximo.Value);
                    break;
            }

            // Price = reference ± margin% of reference. The margin is added for cost or factory
            // price and subtracted for the maximum price. For example, cost 10 with 30% gives
            // 13.00, and maximum 100 with 20% gives 80.00.
            this.txtPrecoVenda.EditValue = ((num + prodPreco.MargemLucro / 100f * num * (prodPreco.PrecoReferencia.ToUpper() == "PRECOMAXIMO" ? -1 : 1)).ToString("F"));
            this.txtPrecoVenda2.EditValue = ((num + prodPreco.MargemLucro2 / 100f * num * (prodPreco.PrecoReferencia.ToUpper() == "PRECOMAXIMO" ? -1 : 1)).ToString("F"));
            this.txtPrecoVenda3.EditValue = ((num + prodPreco.MargemLucro3 / 100f * num * (prodPreco.PrecoReferencia.ToUpper() == "PRECOMAXIMO" ? -1 : 1)).ToString("F"));
            this.txtPrecoVenda4.EditValue = ((num + prodPreco.MargemLucro4 / 100f * num * (prodPreco.PrecoReferencia.ToUpper() == "PRECOMAXIMO" ? -1 : 1)).ToString("F"));

            // A zero margin means that price tier is unused, so it is shown as zero instead of the
            // reference price.
            if (prodPreco.MargemLucro2 == 0)
                txtPrecoVenda2.EditValue = ("0,00");
            if (prodPreco.MargemLucro3 == 0)
                txtPrecoVenda3.EditValue = ("0,00");
            if (prodPreco.MargemLucro4 == 0)
                txtPrecoVenda4.EditValue = ("0,00");

            // When a maximum price exists, the discount off it is derived as a fraction. For
            // example, maximum 50 and sale 40 give 0.2, so the discount shows 20 and the sale
            // price is recomputed as 50 - 50 × 0.2 = 40.
            if (this.txtPrecoMaximo.EditValue.ToDecimal() > 0.0M)
            {
                decimal num1 = (Convert.ToDecimal(txtPrecoMaximo.EditValue) - Convert.ToDecimal(txtPrecoVenda.EditValue)) / Convert.ToDecimal(txtPrecoMaximo.EditValue);
                var precoMaximo = txtPrecoMaximo.Value;

                txtPrecoVenda.Value = precoMaximo - precoMaximo * num1;
                txtDesconto.Value = num1 * 100m;
            }

            var PrecoVenda = txtPrecoVenda.Value;
            var PrecoCusto = txtPrecoCusto.Value;

            // Profit is stored as a fraction of cost: cost 10 and sale 13 give 0.3. A zero cost
            // yields 0 to avoid dividing by zero.
            this.txtLucro.EditValue = PrecoCusto == 0 ? 0M : ((PrecoVenda - PrecoCusto) / PrecoCusto);

            // Focus moves to the sale price with its text selected so the user can overwrite it
            // right away.
            txtPrecoVenda.Focus();
            txtPrecoVenda.SelectAll();
        }

        /// <summary>
        /// Normalizes and validates every per-store row. The first failure shows a message, focuses
        /// the grid on the offending row and column, and returns false.
        /// </summary>
        private bool ValidarAlteracaoGrid()
        {
            try
            {
                var tributacao = new List<string>() { "T", "I", "F" };
                var cstCheck = new List<string>() { "30", "40", "50", "60", "70", "80", "90" };
                // Valid ICMS CSTs are taken from the ICMS CST combo's data source.
                var _cstIcms = (List<ProdCstIcms>)cmbCstIcms.Properties.DataSource;

                var produtoLojas = (List<ProdutoBase>)produtoBaseBindingSource.DataSource;

                foreach (var prod in produtoLojas)
                {
                    // The row index is the first row with the same company code, and it is used to
                    // select the failing cell.
                    var index = produtoLojas.FindIndex(l => l.BProdLoja.CodEmpresa == prod.BProdLoja.CodEmpresa);

                    // Before any check, negative IPI rates become 0 and the IPI CST is set from
                    // the rate ("01" when above zero, "02" otherwise). These changes are applied
                    // to the bound objects even if a later check fails.
                    prod.BProdTributacao.AliquotaIPI = prod.BProdTributacao.AliquotaIPI < 0 ? 0 : prod.BProdTributacao.AliquotaIPI;
                    prod.BProdTributacao.CstIPI = prod.BProdTributacao.AliquotaIPI > 0 ? "01" : "02";

                    // For example, CST 40 forces the ICMS rate to 0. A row taxed "T" with CST 40
                    // then fails the next rate check.
                    if (cstCheck.Contains(prod.BProdTributacao.CstIcms))
                        prod.BProdTributacao.AliquotaIcms = 0;

                    if (!tributacao.Contains(prod.BProdTributacao.Tributacao))
                    {
                        Mbox.Show("Tributação incorreta!".ToUpper(), MboxBtn.Ok, MboxImg.Informacao);
                        dgcProdutoLoja.Focus();
                        dgvProdutoLoja.SelectCell(index, this.colTributacao);
                        return false;
                    }

                    if (prod.BProdTributacao.Tributacao == "T" && prod.BProdTributacao.AliquotaIcms <= 0)
                    {
                        Mbox.Show("Produto tributado não pode ter alíquota de ICMS zerada!".ToUpper(), MboxBtn.Ok, MboxImg.Informacao);
                        dgcProdutoLoja.Focus();
                        dgvProdutoLoja.SelectCell(index, this.colAliqIcms);
                        return false;
                    }

                    // CST 20 on a taxed product needs a positive base-reduction percentage.
                    if (prod.BProdTributacao.Tributacao == "T" && prod.BProdTributacao.CstIcms == "20" && prod.BProdTributacao.PercRedBaseIcms <= 0)
                    {
                        Mbox.Show("Produto com Cst Icms 20 tem que informar o Percentual Redução Icms!!!".ToUpper(), MboxBtn.Ok, MboxImg.Informacao);
                        dgcProdutoLoja.Focus();
                        dgvProdutoLoja.SelectCell(index, this.colPerRedBaseIcms);
                        return false;
                    }

                    // The CST must exist in the combo's list. A null or unknown CST fails here.
                    if (_cstIcms.Where(l => l.Cst == prod.BProdTributacao.CstIcms).ToList().Count == 0)
                    {
                        Mbox.Show("Cst Icms Inválido!!!".ToUpper(), MboxBtn.Ok, MboxImg.Informacao);
                        dgcProdutoLoja.Focus();
                        dgvProdutoLoja.SelectCell(index, this.colCstIcms);
                        return false;
                    }

                    if (prod.BProdLoja.Demanda < 0)
                    {
                        Mbox.Show("Demanda inválida!!!".ToUpper(), MboxBtn.Ok, MboxImg.Informacao);
                        dgcProdutoLoja.Focus();
                        dgvProdutoLoja.SelectCell(index, this.colDemanda);
                        return false;
                    }

                    // Only an exactly empty section code is rejected. A null code passes this
                    // check.
                    if (prod.BProdLoja.CodSecao == string.Empty)
                    {
                        Mbox.Show("Código Seção inválida!".ToUpper(), MboxBtn.Ok, MboxImg.Informacao);
                        dgcProdutoLoja.Focus();
                        dgvProdutoLoja.SelectCell(index, this.colSecao);
                        return false;
                    }

                    // Store status must be "A" or "C", and class must be "A", "B" or "C".
                    if (prod.BProdLoja.Status != "A" && prod.BProdLoja.Status != "C")
                    {
                        Mbox.Show("Status inválido!".ToUpper(), MboxBtn.Ok, MboxImg.Informacao);
                        dgcProdutoLoja.Focus();
                        dgvProdutoLoja.SelectCell(index, this.colStatusCompra);
                        return false;
                    }

                    if (prod.BProdLoja.Classe != "A" && prod.BProdLoja.Classe != "B" && prod.BProdLoja.Classe != "C")
                    {
                        Mbox.Show("Classe inválida!".ToUpper(), MboxBtn.Ok, MboxImg.Informacao);
                        dgcProdutoLoja.Focus();
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // After an exception is reported, the method returns true.
                Mbox.Show("Rotina ValidarAlteracaoGrid - Descrição Erro " + ex.Message.ToUpper());
                return true;
            }
        }
    }
}
