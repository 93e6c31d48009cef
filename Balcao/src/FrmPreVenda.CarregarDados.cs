/*
 * Validates the pre-sale being edited and copies the form's state into PreVendaAtu, returning
 * false as soon as a check fails or the user declines a prompt. It checks in order: the header
 * vendor code, stock against quantities sold, controlled items still lacking prescriptions,
 * blocked vendors, and vendor-to-pricing-group rules. It then stores the items, delivery, return
 * data, NSU and payment rows. Outside PBM loading it enforces payment selection and the convênio
 * (agreement customer) rules, and it can require a permission check for PBM items without an
 * authorization card. Along the way it changes shared form state: item vendors, item Lote markers,
 * FechaAtual and several convênio flags.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Media;
using System.Text;
using System.Windows.Forms;
using Balcao.Properties;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using EvveTia.Classes.Config;
using EvveTia.Classes.Convenio;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Gestao;
using EvveTia.Classes.Produtos;
using ValdaRo;
using DalviZa.Util;
using SelroVia._ClassesUtil;
using NFeLib;
using Produto = EvveTia.Classes.Produtos.Produto;

namespace Balcao
{
    public partial class FrmPreVenda : XtraForm
    {
        #region Metodos

        /// <summary>
        /// The pbm flag only changes the controlled-item step: with pbm true the prescription
        /// screen opens and validation continues; otherwise the screen opens and the method returns
        /// false, so the save must be started again.
        /// </summary>
        private bool CarregarDados(bool pbm = false)
        {
            // Set when any item fails a stock or sale rule; a later step can clear it through a
            // permission check.
            var bloqvendegrupo = false;            

            var Validaprodnegativos = Strutura.BloqueiaNegativo;

            // Prefixing "0" lets an empty or null editor value convert to 0, while "15" becomes
            // "015" and converts to 15. The same pattern is used for every code field below.
            PreVendaAtu.CodCliPV = Convert.ToInt32("0" + txtCodCliente.EditValue);

            PreVendaAtu.NomePac = txtNomeCliente.EditValue?.ToString();

            var vendedor = (List<Vendedor>)cbbVendedor.Properties.DataSource;

            var resultastring = new StringBuilder();

            // The vendor combo's data source is the lookup list. A code not in it gives index -1
            // and stops the save before anything else is validated.
            var vendGridbuscar = vendedor.FindIndex(b => b.CodVendedor == Convert.ToInt32("0" + txtCodVendedor.EditValue));

            if (vendGridbuscar < 0)
            {
                Mbox.Show("Código de vendedor inválido!".ToUpper(), MboxBtn.Ok, MboxImg.Erro);
                return false;
            }

            PreVendaAtu.NumVendedorPv = Convert.ToInt32("0" + txtCodVendedor.EditValue);

            // Stock and prescription checks run only for a new pre-sale (empty status) or one with
            // status "A".
            if (PreVendaAtu.Status == "A" || string.IsNullOrEmpty(PreVendaAtu.Status))
            {
                // For a return, the negative-stock block is switched off, but the SenhaNegativo
                // path below can still run.
                if (DevolucaoAtual != null)
                    if (DevolucaoAtual.IsDevolucao)
                        Validaprodnegativos = false;

                if (Validaprodnegativos || Strutura.SenhaNegativo)
                {
                    // Only non-controlled items are compared with stock. Each item is checked
                    // against the store's current stock record, and items without one are skipped.
                    var prodnegativos = Produtos.FindAll(b => b.Controlado == false);
                    foreach (var produto in prodnegativos)
                    {
                        var estoque = ProdEstoque.Buscar(Convert.ToInt64(produto.Codigo), Geral.Loja, Geral.AcessoADM);
                        if (estoque != null)
                            if (produto.Quantidade > estoque.Quantidade)
                            {
                                produto.Lote = "1";
                                resultastring.Append("Cod." + produto.Codigo + " Est.Ant:" + estoque.Quantidade +
                                                     " Qtd.Vend:" + produto.Quantidade + ";");
                                var indice = Produtos.FindIndex(b => b.Codigo == produto.Codigo);
                                if (indice >= 0)
                                    Produtos[indice] = produto;
                                AtualizarProdutos();
                                bloqvendegrupo = true;
                            }
                    }
                    // In password mode the user first confirms, then a user with the
                    // VENDAITEMNEGATIVO permission authorizes. Success clears the block flag and
                    // logs the offending items under that user's login. A denied permission leaves
                    // the flag set, so the next block rejects the sale.
                    if (Strutura.SenhaNegativo && bloqvendegrupo && !_isDevolucao)
                    {
                        var Msgprodutosnegativo = String.Concat("Existem produtos com estoque negativo." + Environment.NewLine + Environment.NewLine + "Deseja continuar?".ToUpper());
                        if (Mbox.Show(Msgprodutosnegativo, MboxBtn.YesNo, MboxImg.Perigo) != DialogResult.Yes)
                            return false;
                        if (ConfigPermissao.Validar("PREVENDA", "VENDAITEMNEGATIVO", out Usuario usuario))
                        {
                            bloqvendegrupo = false;
                            EvveTia.LogSistema.GravaLog("VENDAITEMNEGATIVO", usuario.Login, "PREVENDA", resultastring.ToString(), 0);
                        }
                    }
                    // Reached with the flag still set when BloqueiaNegativo applies without
                    // password mode, or when authorization failed. Returns are exempt.
                    if (bloqvendegrupo & !_isDevolucao)
                    {
                        var Msgprodutosnegativo = String.Concat("Existem produtos com a quantidade maior que o estoque." + Environment.NewLine + Environment.NewLine + "Venda proibida!".ToUpper());
                        Mbox.Show(Msgprodutosnegativo, MboxBtn.Ok, MboxImg.Erro);
                        return false;
                    }
                }
                // A controlled item counts as lacking its prescription unless its Lote is "2".
                var contcontrolados = Produtos.FindAll(b => b.Controlado && b.Lote != "2");
                if (contcontrolados.Count > 0)
                {
                    if (pbm)
                    {
                        var MsgObrigReceita = String.Concat("Existem produtos controlados sem lançamento de receita, deseja lançala(s) agora?", Environment.NewLine,
                            "A venda só será gravada se as receitas forem lançadas").ToUpper();
                        if (Mbox.Show(MsgObrigReceita, MboxBtn.YesNo) != DialogResult.Yes)
                            return false;
                        btnReceitas_ItemClick(btnReceitas, null);
                    }
                    else
                    {
                        var MsgObrigReceita = String.Concat("Existem produtos controlados sem lançamento de receita, deseja lançala(s) agora?", Environment.NewLine,
                            "A venda só será gravada se as receitas forem lançadas").ToUpper();
                        if (Mbox.Show(MsgObrigReceita, MboxBtn.YesNo) != DialogResult.Yes)
                            return false;
                        btnReceitas_ItemClick(btnReceitas, null);
                        return false;
                    }
                }
            }

            //Correção de vendedores
            var limpavendedores = new List<int>();
            // Builds the set of vendors to check: the distinct nonzero vendor codes on the items,
            // plus the header vendor added after the zero filter. If the header vendor is 0, no
            // list entry matches it, so it never blocks.
            Produtos.ForEach(l => limpavendedores.Add(l.CodVendedor));
            limpavendedores = limpavendedores.Distinct().ToList();
            limpavendedores.RemoveAll(l => l == 0);
            limpavendedores.Add(Convert.ToInt32("0" + txtCodVendedor.EditValue));

            foreach (var vendedorl in limpavendedores)
            {
                var vendBlock = vendedor.Find(l => l.CodVendedor == vendedorl);
                // A vendor with Status 1 blocks the save unless a return is attached to the
                // pre-sale. Codes missing from the list give null and pass.
                if (vendBlock?.Status == 1 && PreVendaAtu.Devolucao == null)
                {
                    Mbox.Show("Existe vendedor(es) bloqueado(s) nessa prevenda".ToUpper(), MboxBtn.Ok);
                    return false;
                }
            }

            // Items without a vendor inherit the header vendor, so every item carries a nonzero
            // vendor from here on when the header code is valid.
            if (Produtos.Count(i => i.CodVendedor == 0) > 0)
                Produtos.UpdateAll(c => c.CodVendedor == 0, b => b.CodVendedor = Convert.ToInt32("0" + txtCodVendedor.EditValue));            
            //Correção Vendedor
            if (ConfiguracaoGeral.W_SELECVENDEDORPERFATOGRAVVENDA == "1")
            {
                // Perfume pricing groups are found by a case-insensitive "PERFUMARIA" match on
                // their description.
                var prodPrecificacaosTemp = ProdPrecificacao.Buscar().Where(x => x.DescricaoPrecificacao.ToUpper().Contains("PERFUMARIA".ToUpper())).ToList();
                var produtoPerf = false;
                var vendperf = 0;
                if (Produtos.Any(prod => prodPrecificacaosTemp.Any(x => x.CodPrecificacao == prod.CodPrecificacao)))
                {
                    produtoPerf = true;
                    // A single vendor is chosen for all perfume items. A result of 0 is treated as
                    // a cancel and aborts the save.
                    vendperf = SelecionarVendedorPerf(vendedor);
                    if (vendperf == 0)
                    {
                        return false;
                    }
                }
                if (produtoPerf)
                {
                    foreach (var produto in Produtos.Where(prod => prodPrecificacaosTemp.Any(x => x.CodPrecificacao == prod.CodPrecificacao)))
                    {
                        produto.CodVendedor = vendperf;
                    }
                }
            }
            else
            {
                var bloqprodVendedor = false;
                if (GrupVendLib.Count > 0)
                {
                    for (var i = 0; i < Produtos.Count; i++)
                    {
                        // The combo's value is set to each item's vendor before VendedorAtu is
                        // read, so the group check depends on this order. After the loop the combo
                        // holds the last item's vendor code.
                        cbbVendedor.EditValue = Produtos[i].CodVendedor;
                        // Vendors without a sales group (code 0 or less) may sell any item.
                        if (VendedorAtu.CodGrupoVenda <= 0) continue;
                        var pr = ProdutoGeral.Buscar(Geral.Loja, Convert.ToInt64(Produtos[i].Codigo));
                        // An item whose pricing group is not in GrupVendLib is marked with Lote
                        // "1". All items are checked before the message is shown, so every
                        // offending item gets marked.
                        if (GrupVendLib.FindIndex(b => b.CodPrecificacao == pr.BProdLoja.CodPrecificacao) < 0)
                        {
                            Produtos[i].Lote = "1";
                            bloqprodVendedor = true;
                        }
                    }
                    if (bloqprodVendedor && PreVendaAtu.Devolucao == null)
                    {
                        AtualizarProdutos();
                        Mbox.Show("Os produtos marcados não podem ser vendidos pelo(s) vendedor(es) selecionado(s)".ToUpper(), MboxBtn.Ok,
                            MboxImg.Erro);
                        return false;
                    }
                }
            }
            // From here on the pre-sale holds a snapshot array of the items, so later changes to
            // the Produtos list are not reflected in it.
            PreVendaAtu.Produtos = Produtos.ToArray();
            // A delivery is attached only when it has a contact.
            if (!string.IsNullOrEmpty(EntregaAtual?.Contato))
                PreVendaAtu.Entrega = EntregaAtual;

            if (DevolucaoAtual.IsDevolucao)
                PreVendaAtu.Devolucao = DevolucaoAtual;

            // Dots are removed from the NSU, e.g. "123.456" becomes "123456".
            if (PreVendaAtu.NSU != null)
                PreVendaAtu.NSU = PreVendaAtu.NSU.Replace(".", "");
            if (FechaAtual.Count > 0)
            {
                // Each payment row is stamped with the current store and pre-sale number before it
                // is sent and attached.
                foreach (var item in FechaAtual)
                {
                    item.CodLoja = Geral.Loja;
                    item.NumPrevenda = NumPrevenda;
                }

                try
                {
                    // Any exception from the remote save is swallowed. The rows are still attached
                    // to the pre-sale on the next step.
                    Geral.ApiWsPbm.GravaFechamento(FechaAtual.ToArray());
                }
                catch
                {
                }

                PreVendaAtu.Fechamento = FechaAtual.ToArray();
            }
            // Skipped while PBM data is being loaded. Otherwise at least one payment row is
            // required.
            if (Strutura.ObligaSelFP & !CaregarPBM)
            {
                if (FechaAtual.Count <= 0)
                {
                    Mbox.Show("Selecione alguma forma de pagamento, antes de gravar a prevenda!".ToUpper(), MboxBtn.Ok);
                    return false;
                }

                // Any payment whose description contains "CHEQ" needs an identified customer. The
                // modal dialog shown afterwards does not affect the result.
                if (FechaAtual.FindIndex(b => b.Descricao.ToUpper().Contains("CHEQ")) >= 0)
                {
                    if (PreVendaAtu.CodCliPV == 0)
                    {
                        Mbox.Show("E obrigado a seleção de um cliente para fechamento em Cheque!".ToUpper(), MboxBtn.Ok);
                        return false;
                    }

                    var ds = new frmPaginaSerasa();
                    ds.ShowDialog();
                }
            }
            // The manager is fetched for the store only when none is set yet.
            if (string.IsNullOrEmpty(PreVendaAtu.Gerente)) PreVendaAtu.Gerente = Geral.ApiWsPbm.BuscaGerente(Geral.Loja);
            // All remaining convênio and PBM checks are skipped while PBM data is being loaded.
            if (!CaregarPBM)
            {
                if (!string.IsNullOrEmpty(txtCodCliente.EditValue?.ToString()))
                    if (Convert.ToInt64("0" + txtCodCliente.EditValue) > 1)
                    {
                        // Example: net value 100 with payments totalling 120 discards all payment
                        // rows, so the no-payment branch below runs for this customer.
                        if (Convert.ToDouble(FechaAtual.Sum(b => b.Valor)) >
                            Convert.ToDouble(txtValorLiquido.EditValue))
                        {
                            FechaAtual = new List<ApiWsPbmBalcao.DadosFechamento>();
                            PreVendaAtu.Fechamento = null;
                        }

                        if (FechaAtual.Count == 0)
                        {
                            var conveniado = new Conveniados();
                            conveniado = conveniado.Buscar(Convert.ToInt32(txtCodCliente.EditValue));
                            if (conveniado != null && !_isDevolucao)
                            {
                                // When the agreement registration fails validation, the user may
                                // still sell in cash, and the sale proceeds without convênio
                                // checks. Declining aborts.
                                if (!ValidarConveniado(Extension.ToInt64(txtCodCliente.EditValue)))
                                {
                                    if (Mbox.Show("Este Cliente esta com problemas no cadastro do convenio não sendo possivel a venda em covênio. Gostaria de realizar a venda em dinheiro?",
                                            MboxBtn.YesNo, MboxImg.Perigo) != DialogResult.Yes)
                                        return false;
                                }
                                else
                                {
                                    // An empty store list means no store restriction applies.
                                    if (_conveniadoLojas.Count > 0 && _conveniadoLojas.Find(o => o.CodLoja == Geral.Loja) == null)
                                    {
                                        Mbox.Show("Este cliente não pode compra no convênio nesta loja.",MboxImg.Alerta);
                                        return false;
                                    }

                                    var mboxv = Mbox.Show(
                                        ("Esse cliente é conveniado." + Environment.NewLine + Environment.NewLine + "deseja finalizar a compra no convênio?").ToUpper(),
                                        MboxBtn.YesNo, MboxImg.Perigo);
                                    // Answering no continues as a normal sale with no convênio
                                    // payment created.
                                    if (mboxv == DialogResult.Yes)
                                    {
                                        if (!VerificaRetiradaDescontoVendaConv(resultastring))
                                        {
                                            return false;
                                        }

                                        if (conveniado.Status == "B" && !Strutura._desbloqConvTemp)
                                        {
                                            Mbox.Show("Problemas com o conveniado, verifique a observação!".ToUpper());
                                            return false;
                                        }

                                        // The balance is formatted to two decimals and parsed back
                                        // before comparing, so e.g. 50.456 is compared as 50.46.
                                        // With temporary unlocking enabled, this check is skipped
                                        // and the next block decides instead.
                                        if (Convert.ToDouble(txtValorLiquido.EditValue) >
                                            Convert.ToDouble(conveniado.Saldo.ToString("0.00"))
                                            && !Strutura._desbloqConvTemp
                                            && !_isDevolucao)
                                        {
                                            Mbox.Show("O total da compra excede o limite do conveniado!".ToUpper());
                                            return false;
                                        }

                                        // With temporary unlocking enabled, a blocked or
                                        // over-limit customer needs a confirmation and the
                                        // DESBLOQ_CONVENIADO_TEMP permission. A refused permission
                                        // also resets _updateConvDesbloqueTemp, and a granted one
                                        // records the approver's login in _login.
                                        if (Strutura._desbloqConvTemp && (conveniado.Status == "B" || Convert.ToDouble(conveniado.Saldo.ToString("0.00")) < Convert.ToDouble(txtValorLiquido.EditValue)))
                                        {
                                            var dd = Mbox.Show(
                                                ("O total da compra excede o limite do conveniado!" + Environment.NewLine + Environment.NewLine +
                                                "Deseja desbloquear este cliente temporariamente para esta compra?").ToUpper(),
                                                MboxBtn.YesNo, MboxImg.Perigo);
                                            if (dd != DialogResult.Yes)
                                                return false;
                                            if (!ConfigPermissao.Validar("PREVENDA", "DESBLOQ_CONVENIADO_TEMP", out Usuario usuario))
                                            {
                                                _updateConvDesbloqueTemp = false;
                                                return false;
                                            }
                                            _login = usuario.Login;
                                        }

                                        // Creates the convênio payment with value 0 once all the
                                        // checks above pass.
                                        Fechamento(0);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Branch for a sale that already has payment rows: the same customer
                            // lookup and block status check are repeated.
                            var conveniado = new Conveniados();
                            conveniado = conveniado.Buscar(Convert.ToInt32(txtCodCliente.EditValue));

                            if (conveniado != null && !_isDevolucao)
                            {

                                if(conveniado.Status == "B" && !Strutura._desbloqConvTemp)
                                {
                                    Mbox.Show("Problemas com o conveniado, verifique a observação!".ToUpper());
                                    return false;
                                }
                                // Payment method code 4 is the one checked against the convênio
                                // limit here. Its first row's value is used if the attached
                                // payments still lack a code 4 entry.
                                if(FechaAtual.FindIndex(i => i.CodFormaPagto == 4) >= 0)
                                {
                                    var valor = FechaAtual.FirstOrDefault(x => x.CodFormaPagto == 4).Valor;
                                    if (_retirarDesconto == null)
                                        VerificaRetiradaDescontoVendaConv(resultastring);
                                    if (PreVendaAtu.Fechamento != null && PreVendaAtu.Fechamento.FirstOrDefault(x => x.CodFormaPagto == 4) == null)
                                    {
                                        Fechamento(valor);
                                    }
                                    // All code 4 rows are summed, so split convênio payments are
                                    // compared together against the rounded balance.
                                    if (Convert.ToDouble(FechaAtual.FindAll(i => i.CodFormaPagto == 4).Sum(b => b.Valor)) >
                                            Convert.ToDouble(conveniado.Saldo.ToString("0.00"))
                                        && !_isDevolucao && !Strutura._desbloqConvTemp)
                                    {
                                        Mbox.Show("Valor na forma de pagamento convênio excede o limite do conveniado!".ToUpper(), MboxBtn.Ok, MboxImg.Erro);
                                        return false;
                                    }
                                }
                                else if (Convert.ToDouble(txtValorLiquido.EditValue) > Convert.ToDouble(conveniado?.Saldo.ToString("0.00"))
                                        && !_isDevolucao && !Strutura._desbloqConvTemp)
                                {
                                    if (Strutura._desbloqConvTemp && FechaAtual.FindIndex(i => i.CodFormaPagto == 4) != -1 )
                                    {
                                        var dd = Mbox.Show(
                                            ("O total da compra excede o limite do conveniado!" + Environment.NewLine + Environment.NewLine +
                                            "Deseja desbloquear este cliente temporariamente para esta compra?").ToUpper(),
                                            MboxBtn.YesNo, MboxImg.Perigo);
                                        if (dd != DialogResult.Yes)
                                        {
                                            return false;
                                        }
                                        if (!ConfigPermissao.Validar("PREVENDA", "DESBLOQ_CONVENIADO_TEMP", out Usuario usuario))
                                        {
                                            return false;
                                        }
                                        _login = usuario.Login;
                                    }
                                    else if (!_isDevolucao && FechaAtual.FindIndex(i => i.CodFormaPagto == 4) >= 0  && !Strutura._desbloqConvTemp)
                                    {
                                        Mbox.Show("O total da compra excede o limite do conveniado!".ToUpper());
                                        return false;
                                    }
                                   
                                }

                                
                            }
                        }
                    }

                if (Strutura.SenhaVendaPBMF)
                {
                    // Each item flagged MedPBM "S" is checked only while the pre-sale has no card
                    // number. If a card number is present, every item is skipped.
                    var resp = true;

                    foreach (var item in PreVendaAtu.Produtos)
                    {
                        var i = ProdutoGeral.Buscar(Geral.Loja, Convert.ToInt64(item.Codigo));
                        if (i.BProduto.MedPBM != "S")
                            continue;

                        if (!string.IsNullOrEmpty(PreVendaAtu.NumCartao))
                            continue;

                        // The question and permission check repeat for each PBM item. Declining
                        // either one aborts the save.
                        if (Mbox.Show("Existem produtos de PBM, que não foram passados por autorização, deseja continuar?".ToUpper(), MboxBtn.YesNo, MboxImg.Perigo) != DialogResult.Yes)
                        {
                            resp = false;
                            break;
                        }
                        // This reuses the VENDAITEMNEGATIVO permission. When it is granted, the
                        // loop moves on to the next PBM item.
                        if (ConfigPermissao.Validar("PREVENDA", "VENDAITEMNEGATIVO", out Usuario usuario))
                            continue;

                        resp = false;
                        break;
                    }

                    if (!resp)
                        return false;
                }
            }

            // Every check passed, and PreVendaAtu now holds the customer, vendor, items and the
            // attachments set above.
            return true;
        }

        #endregion
    }
}
