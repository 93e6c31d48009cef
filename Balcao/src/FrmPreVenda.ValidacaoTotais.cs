/*
 * Supports the pre-sale counter form: it checks a typed item price against discount and price
 * limits, merges the current item into the sale's item list, recomputes totals, adds the agreement
 * payment line and resets the whole sale. PrdAtual is the item being edited, LinhaAtual is the
 * selected grid row (-1 when none), and Produtos holds the sale's items; the totals shown on
 * screen are always summed from Produtos. AlteraProduto is the main write path: it updates
 * Produtos, then calls AtualizarProdutos, LimparProduto and AtualizaTotal in turn. Limpar must run
 * between sales, because it returns reserved discount credit before discarding ValoresDesc.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using DevComponents.DotNetBar;
using EvveTia.Classes.Config;
using EvveTia.Classes.Gestao;
using EvveTia.Classes.Produtos;
using EvveTia.Classes;
using EvveTia.Classes.Financeiro;
using EvveTia.Classes.Convenio;
using EvveTia.Classes.Beneficios;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraEditors;
using SelroVia;
using static System.Drawing.Image;
using EvveTia;
using SelroVia._ClassesUtil;
using DevExpress.XtraCharts;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.Design;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Localization;
using ConfigPermissao = SelroVia._ClassesUtil.ConfigPermissao;
using FormaPagto = NFCe.Classes.Cupom.FormaPagto;

namespace Balcao
{
    public partial class  FrmPreVenda : DevExpress.XtraEditors.XtraForm
    {


        #region Programas ...
        /// <summary>
        /// Returns true when PrdAtual.ValorLiq may be used for Prdg. NaoPermite is set true on most
        /// rejections, but the two "maximum product discount" rejections return false with
        /// NaoPermite still false. Checks run in order: an absolute ceiling, the justification
        /// dialog, the limiter-price rules, the promotion rules, the PMC rules and finally the
        /// plain percentage rules. The first branch that returns decides the result.
        /// </summary>
        private bool ValidaDesconto(ProdutoGeral Prdg, out bool NaoPermite)
        {
            // For pricing code -1 the product is reloaded with its near-expiry data. Only the
            // local Prdg reference is replaced; the caller's object is untouched.
            if (PrdAtual.CodPrecificacao == -1)
            {
                Prdg = ProdutoGeral.BuscarProdutoComDadosProxAoVencimento(Geral.Loja, Prdg.BProduto.CodProduto);
            }

            decimal VendPraticar = PrdAtual.ValorLiq;
            decimal PrecoLimitador = 0;
            bool Excluir = false;
            NaoPermite = false;

            // Any net value above 100000 is rejected before every other check.
            if (VendPraticar > 100000)
            {
                Mbox.Show("Valor Inválido ".ToUpper(), MboxBtn.OK, MboxImg.Warning, MboxTamanho.Auto);
                NaoPermite = true;
                return false;
            }

            // When discount justification is on, the dialog alone decides the result and all
            // checks below are skipped. GuidAtuJust is passed in and read back so it carries over
            // between calls; Limpar resets it to "".
            if (Strutura.JustificaDesc)
            {
                var frm = new FrmJustificarDesc();
                frm.prg = Prdg;
                frm.GuidAtu = GuidAtuJust;
                frm.CustoOper = CustoOper;
                frm.Valor = (double)PrdAtual.ValorLiq;

                frm.ShowDialog();
                GuidAtuJust = frm.GuidAtu;
                return frm.Retorno;
            }

            // Discount percent against the list price. For example, net 80 and list 100 give
            // (0.8*100 - 100) * -1 = 20, and net 110 gives -10. A list price of zero makes this
            // decimal division throw DivideByZeroException.
            var Desco = (((VendPraticar / Prdg.BProdPreco.PrecoVenda.ToDecimal()) * 100) - 100) * -1;

            // With PrdAtual.CodPrecificacao equal to -1, the -1 is passed on unchanged; any other
            // value is ignored in favour of the product's store pricing code.
            var PrecoL = ProdPrecificacao.Buscar(PrdAtual.CodPrecificacao == -1
                                                                                            ? PrdAtual.CodPrecificacao
                                                                                            : Convert.ToInt32(Prdg.BProdLoja.CodPrecificacao));
            

            // The limiter branch applies when the pricing rule names a limiter level or the
            // product has its own delimiter price.
            if (PrecoL.PrecoLimitador > 0 || Prdg.BProdPreco.PrecoDelimitador.ToDecimal() > 0)
            {
                // Levels 1, 2 and 3 select PrecoVenda2, 3 and 4. Any other level leaves
                // PrecoLimitador at 0.
                switch (PrecoL.PrecoLimitador)
                {
                    case 1:
                        PrecoLimitador = Prdg.BProdPreco.PrecoVenda2.ToDecimal();
                        break;
                    case 2:
                        PrecoLimitador = Prdg.BProdPreco.PrecoVenda3.ToDecimal();
                        break;
                    case 3:
                        PrecoLimitador = Prdg.BProdPreco.PrecoVenda4.ToDecimal();
                        break;
                }

                // A product-level delimiter price overrides the level chosen above.
                if (Prdg.BProdPreco.PrecoDelimitador > 0)
                    PrecoLimitador = Prdg.BProdPreco.PrecoDelimitador.ToDecimal();


                // If no limiter price resolved to a positive value, control falls through to the
                // promotion and PMC checks below. Otherwise this block always returns, so those
                // checks are skipped.
                if (PrecoLimitador > 0)
                {
                    if (Desco > Prdg.DescMax.ToDecimal())
                    {
                        Mbox.Show("Desconto excedido.".ToUpper() + Environment.NewLine + Environment.NewLine + "Percentual máximo permitido para loja: " + Prdg.DescMax.ToString("0.00").ToUpper() + "%", MboxBtn.OK, MboxImg.Stop, MboxTamanho.Auto);
                        NaoPermite = true;
                        return false;
                    }
                    if (VendPraticar > Prdg.BProdPreco.PrecoVenda.ToDecimal() && !Strutura.PrecoAcimaVenda)
                    {
                        Mbox.Show("Não é permitido preço maior do que o cadastrado!".ToUpper(), MboxBtn.OK, MboxImg.Warning, MboxTamanho.Auto);
                        NaoPermite = true;
                        return false;
                    }
                    // Negative values in either discount field mean a price above the registered
                    // one, so they get the same message as the check above.
                    if (txtDescontoPercentual.EditValue.ToString().ToDecimal() < 0 || txtDescontoReal.EditValue.ToString().ToDecimal() < 0)
                    {
                        Mbox.Show("Não é permitido preço maior do que o cadastrado!".ToUpper(), MboxBtn.OK, MboxImg.Warning, MboxTamanho.Auto);
                        NaoPermite = true;
                        return false;
                    }
                    if (VendPraticar < PrecoLimitador)
                    {
                        // When exceeding the limiter is enabled, the warning is still shown, but a
                        // granted EXCEDERPRECOLIMITADOR permission accepts the price.
                        if (_excederPrecoLimitador)
                        {

                            Mbox.Show(("Desconto excedido..." + Environment.NewLine + "Valor mínimo para esse produto é: R$ ").ToUpper() + PrecoLimitador.ToDecimal(), iconMensagem: MboxImg.Warning,
                                msgTamanho: MboxTamanho.Auto);

                            if (!ConfigPermissao.Validar("PREVENDA", "EXCEDERPRECOLIMITADOR", out _, null))
                            {
                                NaoPermite = true;
                                return false;
                            }
                           NaoPermite = false;
                           return true;
                        }

                        Mbox.Show(("Desconto excedido..." + Environment.NewLine + "Valor mínimo para esse produto é: R$ ").ToUpper() + PrecoLimitador.ToDecimal(), iconMensagem: MboxImg.Warning,
                            msgTamanho: MboxTamanho.Auto);
                        NaoPermite = true;
                        return false;
                    }
                    return true;
                }
            }

            // If prices above the list price are not allowed, a single-unit promotion
            // (PPromMultiplo <= 1) caps the net value at the promotional price.
            if (!Strutura.PrecoAcimaVenda)
                if (Prdg.BProdPreco.PrecoPromocao > 0 && Prdg.BProdPreco.PPromMultiplo <= 1)
                    if (VendPraticar > Prdg.BProdPreco.PrecoPromocao.ToDecimal())
                    {
                        Mbox.Show("Não é permitido preço maior que o cadastrado ".ToUpper(), MboxBtn.OK, MboxImg.Warning, MboxTamanho.Auto);
                        NaoPermite = true;
                        return false;
                    }
            /*Contole desconto pmc*/
            if (PrdAtual.ValorSubs == (Prdg.BProdPreco.PrecoMaximo.ToDecimal() - Prdg.BProdPreco.PrecoPromocao.ToDecimal()))
                Excluir = true;
            // Excluir is set when the item's discount amount equals exactly PrecoMaximo minus
            // PrecoPromocao. For such items, limits are measured from the promotion's own
            // discount.
            if (Excluir)
            {
                // Percentage the promotion takes off the list price. For example, list 100 and
                // promotion 80 give 20. With DescExtra 5 the item may reach 25%, and anything
                // below 20% counts as a price above the registered one.
                var PrDes = ((Prdg.BProdPreco.PrecoPromocao.ToDecimal() / Prdg.BProdPreco.PrecoVenda.ToDecimal()) * 100 - 100) * -1;
                if (Desco > Prdg.DescMax.ToDecimal())
                {
                    Mbox.Show("Desconto excedido.".ToUpper() + Environment.NewLine + Environment.NewLine + "Percentual máximo permitido para loja: " + Prdg.DescMax.ToString("0.00").ToUpper() + "%", MboxBtn.OK, MboxImg.Stop, MboxTamanho.Auto);
                    NaoPermite = true;
                    return false;
                }
                if (Desco > PrDes + Prdg.DescExtra.ToDecimal())
                {
                    Mbox.Show("Desconto excedido.".ToUpper() + Environment.NewLine + Environment.NewLine + "Máximo de desconto nesse produto é: " + (PrDes + Prdg.DescExtra.ToDecimal()).ToString("0.00") + "%", MboxBtn.OK, MboxImg.Stop, MboxTamanho.Auto);
                    return false;
                }
                if (Desco < PrDes && !Strutura.PrecoAcimaVenda)
                {
                    Mbox.Show("Não é permitido preço maior que o cadastrado!".ToUpper(), MboxBtn.OK, MboxImg.Stop, MboxTamanho.Auto);
                    NaoPermite = true;
                    return false;
                }



                return true;
            }
            // Default rules: the store maximum comes first, then the product's extra discount plus
            // its maximum discount. A negative discount is refused unless prices above the list
            // price are allowed.
            if (Desco > Prdg.DescMax.ToDecimal())
            {
                Mbox.Show("Desconto excedido.".ToUpper() + Environment.NewLine + Environment.NewLine + "Percentual máximo permitido para loja: " + Prdg.DescMax.ToString("0.00").ToUpper() + "%", MboxBtn.OK, MboxImg.Stop, MboxTamanho.Auto);
                NaoPermite = true;
                return false;
            }
            else if (Desco > (Prdg.DescExtra.ToDecimal() + Prdg.MaxDesconto.ToDecimal()))
            {
                Mbox.Show("Desconto excedido, máximo de desconto nesse produto é: ".ToUpper() + (Prdg.DescExtra + Prdg.MaxDesconto).ToString("0.00").ToUpper() + "%", MboxBtn.OK, MboxImg.Stop, MboxTamanho.Auto);
                return false;
            }
            if (Desco < 0 && !Strutura.PrecoAcimaVenda)
            {
                Mbox.Show("Não é permitido preço maior que o cadastrado!".ToUpper(), MboxBtn.OK, MboxImg.Stop, MboxTamanho.Auto);
                NaoPermite = true;
                return false;
            }
            return true;
        }
        /// <summary>
        /// Prepares the form for a sale: it loads customer details and salespeople, reads the store
        /// discount limit, and fetches the operating cost when discount justification needs it.
        /// </summary>
        private void CarregarValoresIniciais()
        {
            DetalharCliAtu();
            CarregarVendedores();
            if (Strutura.PDVEscravo) Strutura.ObligaSelFP = true;
                // This assignment runs whether or not the if above it is true; that if covers only
                // the ObligaSelFP line.
                LimiteDes = Pld.Existe(Geral.Loja);
            // The "0" prefix turns a null or empty scalar into "0", so a store without an
            // EmpresaNf row gets a cost of 0.
            if (Strutura.JustificaDesc) CustoOper = Convert.ToDecimal("0"+ EvveTia.Classes.AcessoDados.DAL.ExecuteScalar(EvveTia.Classes.AcessoDados.DAL.ObjectCommand("Select CustoOperacional From EmpresaNf Where CodEmpresa = " + Geral.Loja.ToString()))?.ToString());
            BarItemVisibility vis = !Strutura.Custom001 ? BarItemVisibility.Never : BarItemVisibility.Always;
            lblCustom001.Visibility = vis;
        }

        /// <summary>
        /// Recomputes every footer total from Produtos: gross as base price times quantity,
        /// discount as discount amount times quantity, and net as the sum of item Totals.
        /// </summary>
        private void AtualizaTotal()
        {
            txtTotalVenda.EditValue = Produtos.Sum(i => i.ValorBase * i.Quantidade).ToString("N2");
            txtTotalDesconto.EditValue = Produtos.Sum(i => i.ValorSubs * i.Quantidade).ToString("N2");
            txtValorLiquido.EditValue = Produtos.Sum(i => i.Total).ToString("N2");
            txtQuantidadeItens.EditValue = Produtos.Sum(i => i.Quantidade).ToDecimal();
            // The savings percent is computed from the formatted text just written. For example,
            // net 90 and gross 100 give (90 / 1 - 100) * -1 = 10. When the net is not above zero,
            // the previous savings value is left in place.
            if (Convert.ToDouble(txtValorLiquido.EditValue) > 0) txtEconomia.EditValue =
                                (((Convert.ToDouble(txtValorLiquido.EditValue) / (Convert.ToDouble(txtTotalVenda.EditValue) / 100)) - 100) * -1.0).ToString("N2");

            gcTotal.Refresh();

        }
        /// <summary>
        /// Sets each authorized item's Total to quantity times net unit value. Each element is
        /// written back into the array, so the array holds the updated item whether it is a value
        /// or a reference type.
        /// </summary>
        private void OrganizarTotais()
        {
            for (int vp = 0; vp < PreVendaAtu.Produtos.Length; vp++)
            {
                global::Balcao.ApiWsPbmBalcao.ProdAutorizacao CadaItem = PreVendaAtu.Produtos[vp];
                CadaItem.Total = CadaItem.Quantidade * CadaItem.ValorLiq.ToDecimal();
                PreVendaAtu.Produtos[vp] = CadaItem;
            }
        }

        /// <summary>
        /// Resets the item-entry fields and returns focus to product search. It does not change
        /// Produtos or the totals.
        /// </summary>
        private void LimparProduto()
        {
            PrdAtual = new global::Balcao.ApiWsPbmBalcao.ProdAutorizacao();
            txtQuantidade.EditValue = 0;
            txtPreco.EditValue = 0;
            txtDescontoPercentual.EditValue = 0;
            txtTotalItem.EditValue = 0;
            txtDescontoReal.EditValue = 0;
            txtEconomia.EditValue = 0.00;
            DescarregarProduto();
            txtPesquisaProduto.Focus();
        }
        /// <summary>
        /// Returns the form to an empty sale. All per-sale state is replaced, including agreement,
        /// return, receipt, delivery, payment, benefit and points data, and a new PBM sale
        /// identifier is generated.
        /// </summary>
        private void Limpar()
        {
            ItensProximoVencimento = new List<ProdProxVencimento>();
            _updateConvDesbloqueTemp = false;
            _conveniadoDesbloqueioTemp = null;
            _qtdeProdutoDevolucaoOriginal = new Dictionary<long, int>();
            _numPrevendaOriginalDevolucao = 0;
            _conveniadoLojas = new List<ConveniadoLoja>();
            _clientePodeComprarConvenio = true;
            CaregarPBM = false;
            txtNumPrevenda.EditValue = string.Empty;
            txtCodCliente.EditValue = string.Empty;
            _descontoAdicional = new List<Retorno5Chaves>();
            LimparProduto();
            Geral.ReceitasPv = new List<WsSngpc.Receitas>();
            PreVendaAtu = new global::Balcao.ApiWsPbmBalcao.Autorizacao();
            Descarregar();
            EntregaAtual = new global::Balcao.ApiWsPbmBalcao.DadosEntrega();
            DevolucaoAtual = new global::Balcao.ApiWsPbmBalcao.DadosDevolucao();
            Geral.CliAtual = null;
            FechaAtual = new List<global::Balcao.ApiWsPbmBalcao.DadosFechamento>(); 
            _ucFormaPagamento._fechaAtual = new List<global::Balcao.ApiWsPbmBalcao.DadosFechamento>();
            Produtos = new List<global::Balcao.ApiWsPbmBalcao.ProdAutorizacao>();
            txtEconomia.EditValue = "0.00";
            _ucHistorico._dataTable = null;
            _ucHistorico.CarregarGrid();
            txtObsConvenio.EditValue = string.Empty;
            txtNomeCliente.EditValue = string.Empty;
            txtTelefoneCliente.EditValue = string.Empty;
            lciObsConvenio.Text = "Obs. Convênio";
            GuidAtuJust = "";
            BenAtual = new Beneficios();
            _beneficioTrocaPontos = null;
            NumPrevenda = 0;
            // Positive reserved discount amounts are returned to the store's discount limit as
            // negative credit requests. This must happen before ValoresDesc is replaced, or the
            // amounts would be lost.
            if (ValoresDesc.Keys.Count > 0)
            {
                foreach (var Key in ValoresDesc.Keys.Where(Key => ValoresDesc[Key] > 0))
                {
                    Pld.SolicitaCredito(Geral.Loja, ValoresDesc[Key] * -1);
                }
            }

            _isDevolucao = false;
            EntregaAtual = new global::Balcao.ApiWsPbmBalcao.DadosEntrega();

            lblValorLiquido.BackColor = System.Drawing.Color.LightGreen;
            txtValorLiquido.BackColor = System.Drawing.Color.LightGreen;
            lblIndicadorAtalhoDescontoTotal.BackColor = System.Drawing.Color.LightGreen;

            ValoresDesc = new Dictionary<long, decimal>();
            lblInfoVendedor.Text = string.Empty;
            lblInfoVendedor.BackColor = System.Drawing.Color.Empty;
            txtNumCesta.EditValue = string.Empty;

            txtCodCliente.Enabled = true;
            txtNomeCliente.Enabled = true;
            _identificadorVendaPbm = System.Guid.NewGuid().ToString();
            btnTrocarPontos.Visibility = BarItemVisibility.Never;
            lblPontos.Text = string.Empty;
            pnPontos.Visible = false;
            _isTrocaDePonto = false;

        }

        private void AtualizarProdutos()
        {
            LinhaAtual = -1;

            AtualizaTotal();
        }
        /// <summary>
        /// Swaps the sale-items grid for the similar-products grid only while the product grid is
        /// showing and the similar grid is hidden; otherwise it does nothing.
        /// </summary>
        public void MostrarSemelhantes()
        {
            if (_ucGridProdutos.Visible && !_ucGridProdutoSemelhante.Visible)
            {
                _ucGridProdutoSemelhante.Visible = true;
                _ucGridItensPreVenda.Visible = false;
                _ucGridProdutoSemelhante.BringToFront();
            }
        }
        /// <summary>
        /// Adds a payment line for the agreement method to FechaAtual and copies the whole list
        /// into PreVendaAtu.Fechamento.
        /// </summary>
        private void Fechamento(decimal valorConvFormaPagto = 0)
        {
            global::Balcao.ApiWsPbmBalcao.DadosFechamento dlF = new global::Balcao.ApiWsPbmBalcao.DadosFechamento();
            // The payment method is found by "CONVENIO" in its description; if none matches,
            // no payment line is added.
            var formaConv = ((List<FormaPagto>)this._ucFormaPagamento.cbbFormaPagamento.Properties.DataSource).Find(c => c.Descricao.ToUpper().Contains("CONVENIO"));
            if (formaConv == null)
            {
                Mbox.Show("Forma de pagamento de convênio não encontrada.".ToUpper(), MboxBtn.OK, MboxImg.Warning, MboxTamanho.Auto);
                return;
            }

            dlF.CodFormaPagto = formaConv.Codigo;
            dlF.Descricao = formaConv.Descricao;
            dlF.CodLoja = Geral.Loja;
            // The loaded pre-sale's number is used when it is set; otherwise the form's own number
            // is used.
            dlF.NumPrevenda = (PreVendaAtu.Numero > 0 ? PreVendaAtu.Numero : NumPrevenda);

            // An explicit positive amount wins. Otherwise the gross total is used when the
            // discount is being removed, and the net total when it is not.
            if (valorConvFormaPagto > 0)
            {
                dlF.Valor = valorConvFormaPagto;
            }
            else
            {
                dlF.Valor = _retirarDesconto == true ? System.Convert.ToDecimal(this.txtTotalVenda.EditValue) : System.Convert.ToDecimal(this.txtValorLiquido.EditValue);
            }
            // When the discount is removed, any existing payment lines are dropped so the
            // agreement line covers the sale alone. Otherwise the line is appended to the ones
            // already there.
            if (FechaAtual.Count > 0 && _retirarDesconto == true)
                FechaAtual.Clear();
            FechaAtual.Add(dlF);
            PreVendaAtu.Fechamento = FechaAtual.ToArray();


        }

        public void CarregarSemelhantes(List<ProdutoGeral> semelhante)
        {
            _ucGridProdutoSemelhante.CarregarGridSemelhante(semelhante);

        }
        /// <summary>
        /// Deletes each receipt listed in PreVendaAtu.Receita, a ';'-separated list of ids,
        /// together with its movements, and logs one EXCLRECEITA entry per receipt under Usr. An
        /// empty segment makes Convert.ToInt32 throw FormatException.
        /// </summary>
        private void ExcluirReceitas(string Usr)
        {
            string Erro;
            string pvd = PreVendaAtu.Receita;
            string[] ReceitasPV = pvd.Split(';');
            foreach (string r in ReceitasPV)
            {
                BraviMex.Dao.ReceitasDao rdao = new BraviMex.Dao.ReceitasDao();
                BraviMex.Dao.MovimentacoesDao mDao = new BraviMex.Dao.MovimentacoesDao();
                BraviMex.Models.ReceitasModel receitas = rdao.Buscar(Geral.Loja, Convert.ToInt32(r));
                var movimentacoes = mDao.Buscar(Geral.Loja, 2, Convert.ToInt32(receitas.Id));

                // Error texts from the deletions are not checked, so a failed deletion does not
                // stop the loop or the log entry.
                rdao.Excluir(Geral.Loja, receitas, out Erro);
                foreach (BraviMex.Models.MovimentacoesModel mov in movimentacoes)
                    if (mov.Id > 0)
                        if (!mDao.Excluir(Geral.Loja, mov, out Erro))
                        {

                        }
                EvveTia.LogSistema.GravaLog("EXCLRECEITA", Usr, "FrmPrevenda", "", Convert.ToSingle(receitas.Id));
            }
        }

        /// <summary>
        /// Stores PrdAtual in Produtos, then refreshes the footer and clears the entry fields. With
        /// no row selected, an item whose code is already present is merged into that row;
        /// otherwise a new row is added. With a row selected, that row's quantity is replaced, but
        /// only if its code matches PrdAtual.
        /// </summary>
        private void AlteraProduto()
        {
            if (LinhaAtual < 0)
            {
                int p = Produtos.FindIndex(i => i.Codigo == PrdAtual.Codigo);
                if (p >= 0)
                {
                    PrdAtual = Produtos[p];
                    // Lot "2" items take the typed quantity, and other items add to it. For
                    // example, 2 in the list plus 3 typed gives 5, or 3 for lot "2".
                    if (PrdAtual.Lote == "2")
                        PrdAtual.Quantidade = Convert.ToInt32(txtQuantidade.EditValue);
                    else
                        PrdAtual.Quantidade = PrdAtual.Quantidade + Convert.ToInt32(txtQuantidade.EditValue);

                    PrdAtual.Total = PrdAtual.Quantidade * PrdAtual.ValorLiq.ToDecimal();
                    PrdAtual.CodVendedor = Convert.ToInt32("0" + txtCodVendedor.EditValue?.ToString());
                    Produtos[p] = PrdAtual;
                }
                else
                {
                    PrdAtual.Quantidade = Convert.ToInt32(txtQuantidade.EditValue);
                    PrdAtual.Total = PrdAtual.Quantidade * PrdAtual.ValorLiq.ToDecimal();
                    PrdAtual.CodVendedor = Convert.ToInt32("0" + txtCodVendedor.EditValue?.ToString());
                    Produtos.Add(PrdAtual);
                }
            }
            else
            {
                // Editing a row with a different product code leaves everything unchanged: no
                // refresh and no clearing.
                if (PrdAtual.Codigo != Produtos[LinhaAtual].Codigo) return;
                PrdAtual = Produtos[LinhaAtual];
                PrdAtual.Quantidade = Convert.ToInt32(txtQuantidade.EditValue);
                PrdAtual.Total = PrdAtual.Quantidade * PrdAtual.ValorLiq.ToDecimal();
                PrdAtual.CodVendedor = Convert.ToInt32("0" + txtCodVendedor.EditValue?.ToString());
                Produtos[LinhaAtual] = PrdAtual;
            }

            // The displayed discount uses the maximum consumer price when there is one. For
            // example, net 75 and PMaximo 100 show 25%. Without one, a percentage is shown only
            // when the net price is below the base price.
            if (PrdAtual.PMaximo > 0)
            {
                txtDescontoPercentual.EditValue = (((PrdAtual.ValorLiq / PrdAtual.PMaximo * 100) - 100) * -1).ToDecimal();
                lblMessagem.Text = PrdAtual.Descricao + "  DE : " + PrdAtual.PMaximo + " POR : " + PrdAtual.ValorLiq + " DESC.: " + ((txtDescontoPercentual.EditValue.ToDecimal())).ToString("N2") + "%";
            }
            else
            {
                if (PrdAtual.ValorLiq < PrdAtual.ValorBase)
                {
                    txtDescontoPercentual.EditValue = (((PrdAtual.ValorLiq / PrdAtual.ValorBase * 100) - 100) * -1).ToDecimal();
                    lblMessagem.Text = PrdAtual.Descricao + "  DE : " + PrdAtual.ValorBase + " POR : " + PrdAtual.ValorLiq + " DESC.: " + ((txtDescontoPercentual.EditValue.ToDecimal())).ToString("N2") + "%";
                }
            }
            // Quantity above the displayed stock marks the item with lot "1", unless it is already
            // lot "2". Convert.ToInt32 throws if the stock text is not an integer.
            if (PrdAtual.Quantidade > Convert.ToInt32(txtDetalheEstoque.Text))
                if (PrdAtual.Lote != "2")
                    PrdAtual.Lote = "1";

            // AtualizarProdutos resets LinhaAtual to -1, so the next call merges by product code
            // instead of editing a row.
            AtualizarProdutos();
            LimparProduto();
            AtualizaTotal();
            MostrarGridItensPreVenda();
        }
        #endregion
    }
}
