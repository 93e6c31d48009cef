/*
 * Handles the pre-sale form's edits to the current item's unit price and line total, plus toolbar,
 * link and client-lookup actions. Both price handlers act only on Enter with an item selected.
 * They reject locked, return or points-swap pre-sales, check price ceilings against the Strutura
 * flags, and then accept the new value, ask for the DESCONTOAMAIS permission, or restore the
 * previous ValorSubs. ValorLiq is kept equal to ValorBase minus ValorSubs, and every path that
 * changes the item ends in AlteraProduto. When LimiteDes is on, ValoresDesc accumulates, per
 * product code, the amounts passed to Pld.SolicitaCredito.
 */
using Balcao.Balcao;
using EvveTia;
using EvveTia.Classes;
using EvveTia.Classes.Config;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Produtos;
using SelroVia;
using SelroVia._ClassesUtil;
using SelroVia._FormsPessoa;
using SelroVia._FormsProdutos;
using System;
using System.Drawing;
using System.Windows.Forms;
using DalviZa.Util;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraReports.Design;
using ValdaRo;
using DevExpress.XtraGrid.Views.Base;
using System.Collections.Concurrent;
using ConfigPermissao = SelroVia._ClassesUtil.ConfigPermissao;

namespace Balcao
{
    public partial class FrmPreVenda : DevExpress.XtraEditors.XtraForm
    {
        #region Eventos

        /// <summary>
        /// Applies a typed unit price to PrdAtual on Enter. Example: ValorBase 10, ValorSubs 0,
        /// typed 8, and ValidaDesconto passes: ValorBase becomes 8, ValorSubs 0 and ValorLiq 8. If
        /// validation fails, the price is kept only with DESCONTOAMAIS approval (and, under
        /// LimiteDes, granted credit); otherwise the old ValorSubs is restored.
        /// </summary>
        private void txtPreco_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter && PrdAtual.Codigo != null)
            {
                // Pre-sales in status B, C or D, and returns, accept no price edits; the item
                // entry is cleared instead.
                if (PreVendaAtu.Status.IN("B", "C", "D") || _isDevolucao)
                {
                    LimparProduto();

                    return;
                }
                else if (_isTrocaDePonto)
                {
                    Mbox.Show("NÃO E POSSIVEL ALTERAR O VALOR PREÇO DO ITEM NA TROCAS DE PONTOS. O PROCESSO DE INCLUSAO E ALTERAÇÃO DEVE SER FEITO ANTES DA TROCA DE PONTOS!");
                    return;
                }
                else if (string.IsNullOrEmpty(txtPreco.EditValue?.ToString()))
                {
                    Mbox.Show("Valor inválido!".ToUpper());
                    return;
                }

                // Saved so the rejection paths below can put the item back to its previous
                // reduction.
                var oldValorSubs = PrdAtual.ValorSubs;

                // When the typed value equals the current base price, nothing is validated and
                // only AlteraProduto runs, in the final else.
                if (PrdAtual.ValorBase != txtPreco.EditValue.ToDecimal())
                {
                    // A positive QuantAut blocks any change unless the pre-sale's convenio code is
                    // "9".
                    if (PrdAtual.QuantAut > 0 && PreVendaAtu?.Convenio?.Codigo != "9")
                    {
                        Mbox.Show("O preço atual foi gerado pela administradora e não pode ser alterado!".ToUpper());
                        return;
                    }

                    // With PrecoAcimaMaximo off, a raise above the base price may not pass
                    // PMaximo.
                    if (!Strutura.PrecoAcimaMaximo && txtPreco.EditValue.ToDecimal() > PrdAtual.ValorBase)
                    {
                        if (txtPreco.EditValue.ToDecimal() > PrdAtual.PMaximo)
                        {
                            Mbox.Show("Preço deve ser menor ou igual ao Preço Máximo!".ToUpper());
                            return;
                        }
                    }

                    // With PrecoAcimaVenda off, any price above the current net value ValorLiq is
                    // refused outright.
                    if (!Strutura.PrecoAcimaVenda && txtPreco.EditValue.ToDecimal() > PrdAtual.ValorLiq)
                    {
                        Mbox.Show("Não é permitido venda acima do preço cadastrado!".ToUpper(), MboxBtn.OK, MboxImg.Warning);
                        return;
                    }
                    else if (!Strutura.PrecoAcimaVenda && Strutura.Custom001 && txtPreco.EditValue.ToDecimal() > PrdAtual.ValorLiq)
                    {
                        Mbox.Show("Não é permitido venda acima do preço cadastrado!".ToUpper(), MboxBtn.OK, MboxImg.Warning);
                        return;
                    }
                    else if (Strutura.Custom001 && txtPreco.EditValue.ToDecimal() > PrdAtual.ValorLiq)
                    {
                        if (txtPreco.EditValue.ToDecimal() > PrdAtual.PMaximo)
                        {
                            Mbox.Show("Preço deve ser menor ou igual ao preço máximo!".ToUpper());
                            return;
                        }

                        PrdAtual.Desconto = 0;
                        PrdAtual.ValorSubs = 0;
                        PrdAtual.ValorBase = Convert.ToDecimal("0" + txtPreco.EditValue?.ToString());
                        PrdAtual.ValorLiq = PrdAtual.ValorBase - PrdAtual.ValorSubs;
                        AlteraProduto();
                        return;
                    }

                    // ValorLiq is set to the typed price before the discount checks, so the
                    // differences below compare it with the old net value.
                    var oldValorLiq = PrdAtual.ValorLiq;
                    PrdAtual.ValorLiq = Convert.ToDecimal("0" + txtPreco.EditValue?.ToString());

                    // The product record is loaded only for ValidaDesconto.
                    var prod = ProdutoGeral.Buscar(Geral.Loja, Convert.ToInt64(PrdAtual.Codigo));
                    bool autorizouDescontoAutomatico = false;
                    // For a product already in ValoresDesc, a price that rises over the old net
                    // value gives a negative desconto. Example: old 8, new 9, quantity 2 gives -2,
                    // which is sent to SolicitaCredito and taken off the tally. The flag stops the
                    // permission path from requesting credit a second time.
                    if (LimiteDes)
                        if (ValoresDesc.ContainsKey(Convert.ToInt64(PrdAtual.Codigo)))
                        {
                            decimal desconto = (oldValorLiq - PrdAtual.ValorLiq) * PrdAtual.Quantidade;
                            if (desconto < 0)
                            {
                                Pld.SolicitaCredito(Geral.Loja, desconto);
                                ValoresDesc[Convert.ToInt64(PrdAtual.Codigo)] = ValoresDesc[Convert.ToInt64(PrdAtual.Codigo)] + desconto;
                                autorizouDescontoAutomatico = true;
                            }
                        }

                    // IsSemDesconto makes a failed validation end at once: the old ValorSubs is
                    // restored and no permission prompt appears.
                    if (!ValidaDesconto(prod, out bool IsSemDesconto))
                    {
                        if (IsSemDesconto)
                        {
                            PrdAtual.ValorSubs = oldValorSubs;
                            PrdAtual.ValorLiq = PrdAtual.ValorBase - PrdAtual.ValorSubs;
                            AlteraProduto();
                            return;
                        }

                        // Asks for a user holding PREVENDA/DESCONTOAMAIS; that user's login is
                        // recorded as the approver.
                        if (ConfigPermissao.Validar("PREVENDA", "DESCONTOAMAIS", out Usuario u))
                        {
                            if (LimiteDes && !autorizouDescontoAutomatico)
                            {
                                // Requests credit for the whole extra discount, (old net minus new
                                // net) times quantity. If it is refused, ValorLiq is rebuilt from
                                // the unchanged base and ValorSubs, which undoes the edit.
                                if (!Pld.SolicitaCredito(Geral.Loja, (oldValorLiq - PrdAtual.ValorLiq) * PrdAtual.Quantidade))
                                {
                                    PrdAtual.ValorLiq = PrdAtual.ValorBase - PrdAtual.ValorSubs;
                                    AlteraProduto();
                                    return;
                                }
                                // The entry is created at 0 first, so the indexer can add to it.
                                if (!ValoresDesc.ContainsKey(Convert.ToInt64(PrdAtual.Codigo)))
                                    ValoresDesc.Add(Convert.ToInt64(PrdAtual.Codigo), 0);
                                ValoresDesc[Convert.ToInt64(PrdAtual.Codigo)] = ValoresDesc[Convert.ToInt64(PrdAtual.Codigo)] + ((oldValorLiq - PrdAtual.ValorLiq) * PrdAtual.Quantidade);
                            }
                            PrdAtual.Desconto = 0;
                            PrdAtual.ValorSubs = 0;
                            PreVendaAtu.UsrAprovou = u.Login;
                            // An approved manual price is stored with TipoPreco 9 and becomes the
                            // new base, with its reduction cleared.
                            PrdAtual.TipoPreco = 9;
                            PrdAtual.ValorBase = Convert.ToDecimal("0" + txtPreco.EditValue?.ToString());
                            PrdAtual.ValorLiq = PrdAtual.ValorBase - PrdAtual.ValorSubs;

                            AlteraProduto();
                        }
                        else
                        {
                            // Without permission, the previous reduction and net value are
                            // restored.
                            PrdAtual.ValorSubs = oldValorSubs;
                            PrdAtual.ValorLiq = PrdAtual.ValorBase - PrdAtual.ValorSubs;
                            AlteraProduto();
                        }
                    }
                    else
                    {
                        // Validation passed, so the typed price simply becomes the base price.
                        PrdAtual.Desconto = 0;
                        PrdAtual.ValorSubs = 0;
                        PrdAtual.ValorBase = Convert.ToDecimal("0" + txtPreco.EditValue?.ToString());
                        PrdAtual.ValorLiq = PrdAtual.ValorBase - PrdAtual.ValorSubs;
                        AlteraProduto();
                    }
                }
                else
                {
                    AlteraProduto();
                }
            }
        }
        /// <summary>
        /// Applies a typed line total on Enter by turning it into a per-unit ValorSubs while
        /// keeping ValorBase. Example: quantity 2, base 10, total 16: novoValorSubs = (20 - 16) / 2
        /// = 2, so ValorLiq is 8. Quantidade must be nonzero, because decimal division by zero
        /// throws.
        /// </summary>
        private void txtTotalItem_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter && PrdAtual.Codigo != null)
            {
                if (PreVendaAtu.Status.IN("B", "C", "D") || _isDevolucao)
                {
                    LimparProduto();

                    return;
                }

                var prod = ProdutoGeral.Buscar(Geral.Loja, Convert.ToInt64(PrdAtual.Codigo));
                var oldValorSubs = PrdAtual.ValorSubs;
                var oldValorLiq = PrdAtual.ValorLiq;
                decimal novoValorSubs = ((PrdAtual.Quantidade * PrdAtual.ValorBase) - txtTotalItem.EditValue.ToDecimal()) / PrdAtual.Quantidade;
                if (_isTrocaDePonto)
                {
                    Mbox.Show("NÃO E POSSIVEL ALTERAR O VALOR TOTAL DO ITEM NA TROCAS DE PONTOS. O PROCESSO DE INCLUSAO E ALTERAÇÃO DEVE SER FEITO ANTES DA TROCA DE PONTOS!");
                    return;
                }
                else if (string.IsNullOrEmpty(txtTotalItem.EditValue?.ToString()))
                {
                    Mbox.Show("Valor inválido!".ToUpper());
                    return;
                }

                // A total equal to the current Total changes nothing beyond AlteraProduto.
                if (txtTotalItem.EditValue.ToDecimal() == PrdAtual.Total)
                {
                    AlteraProduto();

                    return;
                }

                // The unit price implied by the typed total. Example: total 24, quantity 2 gives
                // 12.
                decimal subsPara1Un = txtTotalItem.EditValue.ToDecimal() / PrdAtual.Quantidade;

                // Ceiling checks run only when the implied unit price differs from ValorBase.
                // Otherwise novoValorSubs is 0 and flow goes straight to the discount handling.
                if (subsPara1Un != PrdAtual.ValorBase)
                {
                    if (PrdAtual.QuantAut > 0 && PreVendaAtu?.Convenio?.Codigo != "9")
                    {
                        Mbox.Show("O preço atual foi gerado pela administradora e não pode ser alterado!".ToUpper());
                        return;
                    }

                    // Same PMaximo limit as the price handler, applied to the implied unit price.
                    if (!Strutura.PrecoAcimaMaximo && subsPara1Un > PrdAtual.ValorBase)
                    {
                        if (subsPara1Un > PrdAtual.PMaximo)
                        {
                            Mbox.Show("Preço deve ser menor ou igual ao preço máximo!".ToUpper(), MboxBtn.OK, MboxImg.Warning);
                            return;
                        }
                    }

                    if (!Strutura.PrecoAcimaVenda && subsPara1Un > PrdAtual.ValorLiq)
                    {
                        Mbox.Show("Não é permitido venda acima do preço cadastrado!".ToUpper(), MboxBtn.OK, MboxImg.Warning);
                        return;
                    }
                    else if (!Strutura.PrecoAcimaVenda && Strutura.Custom001 && subsPara1Un > PrdAtual.ValorLiq)
                    {
                        Mbox.Show("Não é permitido venda acima do preço cadastrado!".ToUpper(), MboxBtn.OK, MboxImg.Warning);
                        return;
                    }
                    else if (!Strutura.PrecoAcimaMaximo && Strutura.Custom001 && subsPara1Un > PrdAtual.ValorLiq)
                    {

                        if (subsPara1Un > PrdAtual.PMaximo)
                        {
                            Mbox.Show("Preço deve ser menor ou igual ao preço máximo!".ToUpper(), MboxBtn.OK, MboxImg.Warning);
                            return;
                        }
                        PrdAtual.ValorSubs = ((PrdAtual.Quantidade * PrdAtual.ValorBase) - Convert.ToDecimal(txtTotalItem.EditValue)) / PrdAtual.Quantidade;
                        PrdAtual.ValorBase = Convert.ToDecimal("0" + txtPreco.EditValue?.ToString());
                        PrdAtual.ValorLiq = PrdAtual.ValorBase - PrdAtual.ValorSubs;
                        AlteraProduto();
                        return;
                    }
                }

                // Tentative net value, used for the credit differences and ValidaDesconto below.
                PrdAtual.ValorLiq = PrdAtual.ValorBase - novoValorSubs;

                var autorizouDescontoAutomatico = false;
                // Same automatic credit adjustment as in the price handler, for products already
                // tracked in ValoresDesc.
                if (LimiteDes)
                    if (ValoresDesc.ContainsKey(Convert.ToInt64(PrdAtual.Codigo)))
                    {
                        decimal desconto = (oldValorLiq - PrdAtual.ValorLiq) * PrdAtual.Quantidade;
                        if (desconto < 0)
                        {
                            Pld.SolicitaCredito(Geral.Loja, desconto);
                            ValoresDesc[Convert.ToInt64(PrdAtual.Codigo)] = ValoresDesc[Convert.ToInt64(PrdAtual.Codigo)] + desconto;
                            autorizouDescontoAutomatico = true;
                        }
                    }

                if (!ValidaDesconto(prod, out bool IsSemDesconto))
                {
                    if (IsSemDesconto)
                    {
                        PrdAtual.ValorSubs = oldValorSubs;
                        PrdAtual.ValorLiq = PrdAtual.ValorBase - PrdAtual.ValorSubs;
                        AlteraProduto();
                        return;
                    }

                    if (ConfigPermissao.Validar("PREVENDA", "DESCONTOAMAIS", out Usuario u))
                    {
                        if (LimiteDes && !autorizouDescontoAutomatico)
                        {
                            if (!Pld.SolicitaCredito(Geral.Loja, (oldValorLiq - PrdAtual.ValorLiq) * PrdAtual.Quantidade))
                            {
                                PrdAtual.ValorLiq = PrdAtual.ValorBase - PrdAtual.ValorSubs;
                                AlteraProduto();
                                return;
                            }
                            if (!ValoresDesc.ContainsKey(Convert.ToInt64(PrdAtual.Codigo)))
                                ValoresDesc.Add(Convert.ToInt64(PrdAtual.Codigo), 0);
                            ValoresDesc[Convert.ToInt64(PrdAtual.Codigo)] = ValoresDesc[Convert.ToInt64(PrdAtual.Codigo)] + ((oldValorLiq - PrdAtual.ValorLiq) * PrdAtual.Quantidade);
                        }
                        // When approved, the base price stays and the reduction from the typed
                        // total is kept as ValorSubs, with TipoPreco 9.
                        PreVendaAtu.UsrAprovou = u.Login;
                        PrdAtual.TipoPreco = 9;
                        PrdAtual.ValorSubs = novoValorSubs;
                        PrdAtual.ValorLiq = PrdAtual.ValorBase - PrdAtual.ValorSubs;
                        AlteraProduto();
                    }
                    else
                    {
                        PrdAtual.ValorSubs = oldValorSubs;
                        PrdAtual.ValorLiq = PrdAtual.ValorBase - PrdAtual.ValorSubs;
                        AlteraProduto();
                    }
                }
                else
                {
                    // Validation passed, so the computed per-unit reduction is applied directly.
                    PrdAtual.ValorSubs = novoValorSubs;
                    PrdAtual.ValorLiq = PrdAtual.ValorBase - novoValorSubs;
                    AlteraProduto();
                }
            }
        }
        /// <summary>
        /// Geral.AbrirForm may return null, in which case nothing opens. The typed phone text
        /// travels to the registration form through Tag, or an empty string when nothing is typed.
        /// </summary>
        private void btnCadastroCliente_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Form AbaCadPessoa = Geral.AbrirForm("Balcao.FrmCadPessoa");
            if (AbaCadPessoa != null)
            {
                AbaCadPessoa.Tag = txtTelefoneCliente.EditValue?.ToString() ?? "";
                AbaCadPessoa.MdiParent = this.MdiParent;
                AbaCadPessoa.Show();
            }

        }
        /// <summary>
        /// The form is shown in the MDI parent before it is asked to load the current client and
        /// open the history view.
        /// </summary>
        private void btnHistorico_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Form AbaCadPessoa = Geral.AbrirForm("Balcao.FrmCadPessoa");
            if (AbaCadPessoa != null)
            {
                AbaCadPessoa.MdiParent = this.MdiParent;
                AbaCadPessoa.Show();
                ((FrmCadPessoa)AbaCadPessoa).DetalharCliAtu();
                ((FrmCadPessoa)AbaCadPessoa).AbrirHistorico();
            }
        }
        /// <summary>
        /// Same sequence as the history button, but it opens the client's purchases.
        /// </summary>
        private void btnComprasConvenio_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Form AbaCadPessoa = Geral.AbrirForm("Balcao.FrmCadPessoa");
            if (AbaCadPessoa != null)
            {
                AbaCadPessoa.MdiParent = this.MdiParent;
                AbaCadPessoa.Show();
                ((FrmCadPessoa)AbaCadPessoa).DetalharCliAtu();
                ((FrmCadPessoa)AbaCadPessoa).AbrirCompras();
            }
        }
        /// <summary>
        /// Reuses the client search button handler, passing null event arguments.
        /// </summary>
        private void btnPesquisaCliente_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            txtCodCliente_ButtonClick(txtCodCliente, null);
        }
        private void btnNomeCliente_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            txtNomeCliente.Focus();
        }
        /// <summary>
        /// Turns an alternative sale price into a reduction off the unchanged base. Example: base
        /// 10, PrecoUso 8.5 gives ValorSubs 1.5 and ValorLiq 8.5. A negative TipoPreco is stored as
        /// 0. PrecoCad is looked up for the chosen type, and the price panel closes afterwards.
        /// </summary>
        private void AlterarPrecoAtual(float PrecoUso, int TipoPreco)
        {
            PrdAtual.ValorSubs = PrdAtual.ValorBase - PrecoUso.ToDecimal(); ;
            if (TipoPreco < 0)
                TipoPreco = 0;
            PrdAtual.TipoPreco = TipoPreco;
            PrdAtual.ValorLiq = PrdAtual.ValorBase - PrdAtual.ValorSubs;
            var prod = ProdutoGeral.Buscar(Geral.Loja, Convert.ToInt64(PrdAtual.Codigo));
            PrdAtual.PrecoCad = BuscaPrecoCad(prod, TipoPreco);
            AlteraProduto();
            flowLayoutPanel1.Visible = false;

        }
        /// <summary>
        /// The alternative price panel toggles only under Custom001, and only when an item is
        /// selected, the item grid has rows, and PrdAtual is the product at LinhaAtual.
        /// </summary>
        private void lblPrecoCustom_Click(object sender, EventArgs e)
        {
            if (Strutura.Custom001)
            {
                if (string.IsNullOrEmpty(PrdAtual?.Codigo) || !(_ucGridItensPreVenda.dgvListaProdutoPreVenda.RowCount > 0))
                {
                    Mbox.Show("Selecione um item".ToUpper());
                    return;
                }

                if (PrdAtual?.Codigo != Produtos[LinhaAtual]?.Codigo)
                {
                    return;
                }

                flowLayoutPanel1.Visible = !flowLayoutPanel1.Visible;
            }
        }

        /// <summary>
        /// Price type 1 is used only when the label text differs from the detail sale price text;
        /// equal text maps to type 0. Non-positive values are refused.
        /// </summary>
        private void llblPvenda2_Click(object sender, EventArgs e)
        {
            if (Strutura.Custom001)
            {
                if (Convert.ToSingle(llblPvenda2.Text) <= 0)
                {
                    Mbox.Show("Valor Inválido".ToUpper());
                    return;
                }
                AlterarPrecoAtual(Convert.ToSingle(llblPvenda2.Text), llblPvenda2.Text != txtDetalhePrecoVenda.Text ? 1 : 0);
            }
        }

        /// <summary>
        /// Same as price 2, with type 2.
        /// </summary>
        private void llblPvenda3_Click(object sender, EventArgs e)
        {
            if (Strutura.Custom001)
            {
                if (Convert.ToSingle(llblPvenda3.Text) <= 0)
                {
                    Mbox.Show("Valor Inválido");
                    return;
                }
                AlterarPrecoAtual(Convert.ToSingle(llblPvenda3.Text), llblPvenda3.Text != txtDetalhePrecoVenda.Text ? 2 : 0);
            }
        }

        /// <summary>
        /// Price 4 needs DESCONTOAMAIS approval instead of the positive-value check and maps to
        /// type 3.
        /// </summary>
        private void llblPvenda4_Click(object sender, EventArgs e)
        {
            if (Strutura.Custom001)
            {
                if (ConfigPermissao.Validar("PREVENDA", "DESCONTOAMAIS", out EvveTia.Classes.Geral.Usuario _))
                    AlterarPrecoAtual(Convert.ToSingle(llblPvenda4.Text), llblPvenda4.Text != txtDetalhePrecoVenda.Text ? 3 : 0);
            }
        }
        private void llblCancelarPrecoExtra_Click(object sender, EventArgs e)
        {
            flowLayoutPanel1.Visible = false;
        }

        /// <summary>
        /// Tag must be numeric. Zero or less returns to the pre-sale items grid and the store
        /// picture. A positive value lists products for that Tag through ConsultaListaPreco and
        /// brings the product grid forward only if it was hidden.
        /// </summary>
        private void llblPrincipioAtivo_Click(object sender, EventArgs e)
        {
            if (!llblPrincipioAtivo.Tag.IsNumeric())
                return;

            if (llblPrincipioAtivo.Tag.ToInt32() <= 0)
            {
                _ucGridProdutos.Visible = false;
                _ucGridProdutoSemelhante.Visible = false;
                _ucGridItensPreVenda.Visible = true;
                _ucGridItensPreVenda.BringToFront();
                pcbLoja.Visible = true;
                pcbLoja.BringToFront();
            }
            else
            {
                _ucGridProdutos.ConsultaListaPreco(null, llblPrincipioAtivo.Tag.ToInt32());

                if (_ucGridProdutos.Visible) return;

                _ucGridProdutos.Visible = true;
                _ucGridProdutos.BringToFront();
            }
        }
        #endregion
        #region Metodos

        /// <summary>
        /// Non-empty notes are highlighted gold on black so they stand out. Null or empty text
        /// restores the default colors.
        /// </summary>
        private void txtDetalheObservacao_EditValueChanged(object sender, EventArgs e)
        {

            if (txtDetalheObservacao.EditValue?.ToString().Length > 0)
            {
                txtDetalheObservacao.BackColor = Color.Gold;
                txtDetalheObservacao.ForeColor = Color.Black;
            }
            else
            {
                txtDetalheObservacao.BackColor = Color.Empty;
                txtDetalheObservacao.ForeColor = Color.Empty;
            }

        }

        /// <summary>
        /// On Enter, a points-swap pre-sale keeps its client. Text starting with "%" opens the name
        /// search dialog, which shows all clients with convenio and benefit holders highlighted.
        /// Any other text is tried as a landline, then a mobile number. If neither matches, the
        /// user is offered a new registration.
        /// </summary>
        private void txtTelefoneCliente_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == '\r')
            {
                if (_isTrocaDePonto)
                {
                    Mbox.Show("ESSA VENDA FOI FEITA UMA TROCA DE PONTOS, POR UM BENEFICIO PORTANTO NÃO PODE SER TROCADO O CLIENTE. SOMENTE LIMPANDO A PREVENDA");
                    return;
                }

                string nome = txtTelefoneCliente.EditValue?.ToString().Trim();
                if (nome != null && nome.StartsWith("%"))
                {
                    var frm = new FrmPesquisaPessoaBalcao(nome, EnumFiltroDeBuscaDePessoa.Nome)
                    {
                        somenteConveniados = false,
                        destacarConveniados = true,
                        destacarBeneficio = true,
                    };
                    frm.ShowDialog();
                    CarregarClienteApartirDaTelaDePesquisaDePessoa(frm);
                }
                else
                {
                    Pessoa pessoa = Pessoa.BuscarPessoaTelFixo(nome);
                    if (pessoa == null)
                        pessoa = Pessoa.BuscarPessoaTelCelular(nome);

                    if (pessoa != null)
                    {
                        DescarregarPessoa(pessoa);
                    }
                    else
                    {
                        if (Mbox.Show("Telefone não encontrado, gostaria de cadastrar um novo cliente agora?".ToUpper(), MboxBtn.YesNo, MboxImg.Question) == DialogResult.Yes)
                        {
                            btnCadastroCliente_ItemClick(btnCadastroCliente, null);
                        }
                    }
                }

            }
        }
        /// <summary>
        /// Stores the client in Geral.CliAtual before calling the parameterless overload, which
        /// reads it from there.
        /// </summary>
        private void DescarregarPessoa(Pessoa pessoa)
        {
            Geral.CliAtual = pessoa;
            DescarregarPessoa();
        }
        
        /// <summary>
        /// Acts only when the focused product row is a ProdutoGeral. Stock is loaded through the
        /// static UcEstoqueLoja.Instancia, not the _ucEstoqueLoja field that is made visible.
        /// </summary>
        public void btnSelecionarEstoqueLoja_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!(_ucGridProdutos.dgvListaProduto.GetRow(_ucGridProdutos.dgvListaProduto.FocusedRowHandle) is ProdutoGeral))
                return;

            Produto produto = (_ucGridProdutos.dgvListaProduto.GetRow(_ucGridProdutos.dgvListaProduto.FocusedRowHandle) as ProdutoGeral)?.BProduto;

            _ucEstoqueLoja.Visible = true;
            _ucEstoqueLoja.BringToFront();
            UcEstoqueLoja.Instancia.CarregarEstoqueLojas(produto);
        }

        private void btnMostarSemelhantes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _ucGridProdutoSemelhante.Visible = true;
            _ucGridProdutoSemelhante.BringToFront();
        }

        /// <summary>
        /// Places the focused product's code in the search box and simulates Enter, so the product
        /// is added through the normal search path.
        /// </summary>
        private void btnAdicionarProduto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var linha = _ucGridProdutos.dgvListaProduto.GetRow(_ucGridProdutos.dgvListaProduto.FocusedRowHandle) as ProdutoGeral;
            if (linha is null)
                return;
            txtPesquisaProduto.EditValue = linha?.BProduto.CodProduto;
            txtPesquisaProduto_KeyPress(txtPesquisaProduto, new KeyPressEventArgs((char)Keys.Enter));
        }

        #endregion
    }
}
