/*
 * Checks the inputs on a product form's store, product and PBM tabs, and recalculates the linked
 * price, profit and discount fields when Enter is pressed. The three validators walk their panels'
 * controls in tab order and stop at the first problem. On a problem they switch to the tab that
 * holds it, show a message, focus the offending control and return false. Any exception inside a
 * validator is reported and also yields false, so callers can treat the boolean as the only
 * outcome. The key handlers share the cost, sale, maximum, profit and discount fields, each
 * deriving one from the others.
 */
using DevComponents.DotNetBar;
using EvveTia.Classes.Config;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Janus.Windows.GridEX;
using DalviZa.Util;
using SelroVia;
using SelroVia._ClassesUtil;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EvveTia.Classes.Produtos;

namespace Soldaren.Produtos
{
    public partial class frmProdutoAntigo : XtraForm
    {
        /// <summary>
        /// Valida o cadastro da loja.
        /// </summary>
        private bool ValidarCadLoja()
        {
            // Wrapping the whole check means an unexpected error counts as a failed validation
            // rather than letting the save go ahead.
            try
            {
                // ItemIndex is -1 when nothing is selected, and only the first two entries are
                // accepted.
                if (cmbStatusLoja.ItemIndex < 0 || cmbStatusLoja.ItemIndex > 1)
                {
                    Mbox.Show("Status inválido!!!".ToUpper(), MboxBtn.OK, MboxImg.Informacao);
                    cmbStatusLoja.Focus();
                    return false;
                }

                // Ordering by TabIndex makes the reported error the first invalid field the user
                // would reach by tabbing, not the first in the Controls collection.
                foreach (Control item in panelLojas.Controls.Cast<Control>().ToList().OrderBy(l => l.TabIndex))
                {
                    if (item.Name == "txtPrecoFabrica" || item.Name == "txtPrecoCusto"
                        || item.Name == "txtPrecoMaximo" || item.Name == "txtPrecoMaximo"
                        || item.Name == "txtDemanda" || item.Name == "txtPrecoVenda")
                    {
                        // Demand is in the price group but exempt from the positive-value rule, so
                        // zero demand passes.
                        if (item.Text.ToFloat() <= 0 && item.Name != "txtDemanda")
                        {
                            tabControlCadProd.SelectedTabIndex = 1;
                            Mbox.Show("Valor Inválido!!!".ToUpper(), MboxBtn.OK, MboxImg.Informacao);
                            item.Focus();
                            return false;
                        }

                        // The maximum price must cover both factory and cost price. For example,
                        // factory 10.00, cost 8.00 and maximum 9.50 fails, because 9.50 < 10.00.
                        if (txtPrecoMaximo.Text.ToFloat() < txtPrecoFabrica.Text.ToFloat() || txtPrecoMaximo.Text.ToFloat() < txtPrecoCusto.Text.ToFloat())
                        {
                            tabControlCadProd.SelectedTabIndex = 1;
                            Mbox.Show("Preço Máximo não pode ser menor que Preço Fábrica/Custo.".ToUpper(), MboxBtn.OK, MboxImg.Informacao);
                            txtPrecoMaximo.Focus();
                            return false;
                        }
                    }
                    else if (item.Name == "txtDataRecontagem")
                    {
                        // The text must parse as a date before it is compared with the current
                        // time.
                        if (!item.Text.IsDate())
                        {
                            tabControlCadProd.SelectedTabIndex = 1;
                            Mbox.Show("Data de recontagem inválida.".ToUpper(), MboxBtn.OK, MboxImg.Informacao);
                            item.Focus();
                            return false;
                        }

                        if (item.Text.ToDateTime() < DateTime.Now)
                        {
                            tabControlCadProd.SelectedTabIndex = 1;
                            Mbox.Show("Data Recontagem não pode ser no passado.".ToUpper(), MboxBtn.OK, MboxImg.Informacao);
                            item.Focus();
                            return false;
                        }
                    }
                    else if (item.Name == "txtAliquotaIcms")
                    {
                        // Only CST codes 00, 20 and 70 require a positive ICMS rate, so other
                        // codes accept a zero or empty rate.
                        if (cmbCstIcms.Text == "00" || cmbCstIcms.Text == "20" || cmbCstIcms.Text == "70")
                        {
                            if (txtAliquotaIcms.Text.ToFloat() <= 0)
                            {
                                tabControlCadProd.SelectedTabIndex = 1;
                                Mbox.Show("Aliquota Icms inválida!!!".ToUpper(), MboxBtn.OK, MboxImg.Informacao);
                                item.Focus();
                                return false;
                            }

                            // Code 20 additionally needs a positive reduction percentage, and
                            // focus goes to the rate field, the control being visited.
                            if (cmbCstIcms.Text == "20" && txtPercentualReducaoBIcms.Text.ToFloat() <= 0)
                            {
                                tabControlCadProd.SelectedTabIndex = 1;
                                Mbox.Show("Produto com Cst Icms 20 tem que informar o Percentual Redução Icms!!!".ToUpper(), MboxBtn.OK, MboxImg.Informacao);
                                item.Focus();
                                return false;
                            }
                        }
                    }
                    else if (item.Name == "txtCodSecao")
                    {
                        // Only an exactly empty section code is rejected; whitespace passes.
                        if (item.Text == string.Empty)
                        {
                            tabControlCadProd.SelectedTabIndex = 1;
                            Mbox.Show("Código Seção inválido.".ToUpper(), MboxBtn.OK, MboxImg.Informacao);
                            item.Focus();
                            return false;
                        }
                    }
                }

                // Reached only after every control on the store panel has passed its checks.
                return true;

            }
            catch (Exception ex)
            {
                // The exception message is appended in upper case after the routine name, so the
                // user sees which validator failed.
                Mbox.Show("Rotina ValidarCadLoja - Descrição Erro " + ex.Message.ToUpper(), MboxBtn.OK, MboxImg.Erro);
                return false;
            }
        }

        /// <summary>
        /// Valida o cadastro de produto.
        /// </summary>
        private bool ValidarCadProduto()
        {
            try
            {

                // This one message is shared by every required-field failure, so the focused
                // control is the user's only clue to which field is empty.
                string erro = "Preechimento de campo obrigatório!";

                // Same two-entry status rule as the store tab, but the product tab (index 0) is
                // selected first.
                if (cmbStatusProd.ItemIndex < 0 || cmbStatusProd.ItemIndex > 1)
                {
                    Mbox.Show("Status Produto inválido!!!".ToUpper(), MboxBtn.OK, MboxImg.Informacao);
                    tabControlCadProd.SelectedTabIndex = 0;
                    cmbStatusProd.Focus();
                    return false;
                }

                // Controls are visited in tab order so the first empty required field gets the
                // focus.
                foreach (Control item in tabDadosProdutoPanel.Controls.Cast<Control>().ToList().OrderBy(l => l.TabIndex))
                {
                    if (item.Name != "panelSngpc")
                    {
                        // The registration number is required only for controlled medicines, where
                        // it must convert to a positive 64-bit value.
                        if (item.Name == "txtNumRegMS")
                        {
                            if ((cmbMedControlado.Text == "SIM") && item.Text.ToInt64() <= 0)
                            {
                                tabControlCadProd.SelectedTabIndex = 0;
                                Mbox.Show("Valor inválido!".ToUpper(), MboxBtn.OK, MboxImg.Informacao);
                                item.Focus();
                                return false;
                            }
                        }
                        else if (!item.Name.IN("", "cmbCodNCM", "txtodCEST", "pbProduto", "lblNumImagem", "labelControl1"))
                        {
                            // Controls with no name, the listed NCM/CEST/image/label controls,
                            // buttons (any name containing "btn") and the free-text field are
                            // optional. Every other control must have non-empty text.
                            if (!item.Name.Contains("btn") && item.Name != "txtTexto" && item.Name != "btnLiberarMs")
                            {
                                if (string.IsNullOrEmpty(item.Text))
                                {
                                    tabControlCadProd.SelectedTabIndex = 0;
                                    Mbox.Show($"{erro}".ToUpper(), MboxBtn.OK, MboxImg.Informacao);
                                    item.Focus();
                                    return false;
                                }
                            }
                        }
                    }
                    else if (cmbMedControlado.Text == "SIM")
                    {
                        // The SNGPC panel is only inspected when the product is controlled, and
                        // then only its LookUpEdit children must have a selection.
                        foreach (Control itemSngpc in item.Controls.Cast<Control>().ToList().OrderBy(l => l.TabIndex))
                        {
                            if (itemSngpc is LookUpEdit && string.IsNullOrEmpty(itemSngpc.Text))
                            {
                                tabControlCadProd.SelectedTabIndex = 0;
                                Mbox.Show($"{erro}".ToUpper(), MboxBtn.OK, MboxImg.Informacao);
                                itemSngpc.Focus();
                                return false;
                            }
                        }
                    }
                }

                // Returns every registration of the main barcode. An entry belonging to a
                // different product code means the barcode is already taken.
                var listCodBarra = ProdCodBarra.ListProdCodBarra(txtCodBarra.Text);

                // Example: current product 150 and barcode records for 150 and 322. The filter
                // keeps 322, which is reported, while a record for 150 alone passes.
                if (listCodBarra.Where(l => l.CodProduto != txtCodProduto.Text.ToInt32()).ToList().Count > 0)
                {
                    var codProd = listCodBarra.Where(l => l.CodProduto != txtCodProduto.Text.ToInt32()).FirstOrDefault().CodProduto;
                    Mbox.Show("Código de Barra já foi Cadastrado no Código Produto " + codProd.ToString().ToUpper(), MboxBtn.OK, MboxImg.Informacao);
                    tabControlCadProd.SelectedTabIndex = 0;
                    txtCodBarra.Focus();
                    return false;
                }

                // The extra barcodes come from the grid's binding source. If it is not a
                // List<ProdCodBarra>, the cast gives null, the null-conditional Count is not > 0,
                // and the loop is skipped.
                var listCodBarraCal = this.bindingSourceCodBarra.DataSource as List<ProdCodBarra>;
                if (listCodBarraCal?.Count > 0)
                {
                    foreach (var item in listCodBarraCal)
                    {
                        // Each extra barcode is looked up on its own and compared against that
                        // row's product code, not the text box's.
                        listCodBarra = ProdCodBarra.ListProdCodBarra(item.CodBarra);

                        if (listCodBarra.Count > 0)
                        {
                            // The first conflicting product found is reported and focus moves to
                            // the barcode grid.
                            if (listCodBarra.Where(l => l.CodProduto != item.CodProduto).ToList().Count > 0)
                            {
                                var codProd = listCodBarra.Where(l => l.CodProduto != item.CodProduto).FirstOrDefault().CodProduto;
                                Mbox.Show($"Código de Barra {item.CodBarra} já foi Cadastrado no Código Produto " + codProd.ToString().ToUpper(), MboxBtn.OK, MboxImg.Informacao);
                                tabControlCadProd.SelectedTabIndex = 0;
                                gridCodBarra.Focus();
                                return false;
                            }
                        }

                    }
                }


                // True only when required fields are filled and no barcode, main or extra, belongs
                // to another product.
                return true;

            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina ValidarCadProduto - Descrição Erro " + ex.Message.ToUpper(), MboxBtn.OK, MboxImg.Erro);
                return false;
            }
        }

        /// <summary>
        /// Valida pbm.
        /// </summary>
        private bool ValidarPbm()
        {
            try
            {
                // Program index 0 needs packaging type, a positive quantity and a positive price.
                // Any other program needs only an agreement name.
                if (cmbProdPbm.Text == "SIM" && cmbProgramasPbm.ItemIndex == 0)
                {
                    if (cmbEmbFP.Text == string.Empty)
                    {
                        Mbox.Show("Tipo Embalagem inválida!!!".ToUpper(), MboxBtn.OK, MboxImg.Informacao);
                        tabControlCadProd.SelectedTabIndex = 2;
                        cmbEmbFP.Focus();
                        return false;
                    }

                    if (txtQuantEmbFP.Text.ToInt32() <= 0)
                    {
                        Mbox.Show("Quantidade inválida!!!".ToUpper(), MboxBtn.OK, MboxImg.Informacao);
                        tabControlCadProd.SelectedTabIndex = 2;
                        txtQuantEmbFP.Focus();
                        return false;
                    }

                    if (txtPrecoFP.Text.ToFloat() <= 0)
                    {
                        Mbox.Show("Valor inválido!!!".ToUpper(), MboxBtn.OK, MboxImg.Informacao);
                        tabControlCadProd.SelectedTabIndex = 2;
                        txtPrecoFP.Focus();
                        return false;
                    }

                    return true;
                }
                else if (cmbProdPbm.Text == "SIM" && cmbProgramasPbm.ItemIndex != 0)
                {
                    // For programs other than the first, the agreement combo must have a
                    // selection.
                    if (cmbConvenioPbm.Text == string.Empty)
                    {
                        Mbox.Show("Nome Convênio Pbm inválido!!!".ToUpper(), MboxBtn.OK, MboxImg.Informacao);
                        tabControlCadProd.SelectedTabIndex = 2;
                        cmbConvenioPbm.Focus();
                        return false;
                    }

                    return true;
                }

                // A product not flagged "SIM" for PBM needs no PBM fields.
                return true;
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina ValidarPbm - Descrição Erro " + ex.Message.ToUpper(), MboxBtn.OK, MboxImg.Erro);
                return false;
            }
        }

        private void txtLucro_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Character 13 is Enter, so recalculation happens only when the user confirms the
                // value.
                if (e.KeyChar == (char)13)
                {
                    // The profit is typed as a percentage and converted to a fraction. Example:
                    // profit 25 and cost 8.00 give 8 + 0.25 × 8 = 10.00 as the sale price.
                    double lucro = Convert.ToDouble(txtLucro.Text) / 100;
                    double value = Convert.ToDouble(txtPrecoCusto.Text);

                    txtPrecoVenda.EditValue = value + (lucro * value);
                }
            }
            catch { }
        }

        private void txtPrecoVenda_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)13)
                {
                    double value = Convert.ToDouble(txtPrecoVenda.Text);
                    double value2 = Convert.ToDouble(txtPrecoCusto.Text);

                    // Profit is recomputed as markup over cost. Sale 10 and cost 8 give (10 − 8) /
                    // 8 = 0.25, shown by the "P" format as a percentage in the current culture.
                    txtLucro.Text = ((value - value2) / value2).ToString("P");

                    // Discount is measured against the maximum price. Maximum 12.50 and sale 10
                    // give (12.5 − 10) / 12.5 = 0.2, stored as 20.
                    var desconto = (Convert.ToDecimal(txtPrecoMaximo.EditValue) - Convert.ToDecimal(txtPrecoVenda.EditValue)) / Convert.ToDecimal(txtPrecoMaximo.EditValue);

                    txtDesconto.EditValue = (desconto * 100);
                }
            }
            catch
            {

            }
        }

        private void txtDesconto_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)13)
                {
                    // This is the inverse of the sale-price handler. A discount of 20 with maximum
                    // 12.50 gives 12.5 − 0.2 × 12.5 = 10.00 as the sale price.
                    var desconto = Convert.ToDecimal(txtDesconto.EditValue) / 100;
                    var value = Convert.ToDecimal(txtPrecoMaximo.EditValue);

                    txtPrecoVenda.EditValue = value - (desconto * value);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Releases the components container only on an explicit dispose, then lets the base form
        /// free its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
