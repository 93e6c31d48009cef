/*
 * Handles saving, deleting and reviewing an incoming supplier invoice (NF-e) in the entry form,
 * along with its bill-slip instalments, pending purchase orders and labels. Saving starts in
 * btnGravarLanc_Click, which normalises items, checks for divergences and permissions, and then
 * calls GravarNotaFiscal. GravarNotaFiscal numbers new instalments, stamps the header, spreads
 * each item's quantity over the pending orders, persists everything in one
 * NfEntradaPedido.GravarNota call and then notifies the SNGPC service. The grids' DataSource lists
 * and bindingSourceNfCab are the shared state, so handlers cast them back to their typed lists and
 * edit the same objects the grids show. AtivarProgressBar brackets long operations, and
 * LeituraChaveNFe reloads the note after external changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using EvveTia;
using EvveTia.Classes.Notas;
using EvveTia.Classes.Gestao;
using EvveTia.Classes.Produtos;
using EvveTia.Forms;
using EvveTia.Classes.Financeiro;
using Janus.Windows.GridEX;
using SelroVia._ClassesUtil;
using SelroVia;
using DevExpress.XtraEditors;
using Balcao.Notas;
using ConfigPermissao = SelroVia._ClassesUtil.ConfigPermissao;

namespace Balcao.Notas
{
    public partial class frmPedidoEntradaNF : DevExpress.XtraEditors.XtraForm
    {
        private void btnGravarLanc_Click(object sender, EventArgs e)
        {
            try
            {
                // Both flags use false to mean "go ahead": liberaPedido becomes true whenever a
                // check or prompt blocks the save.
                bool liberaQuantProd = false;
                bool liberaPedido = false;

                // Clears any grid filter first, so the checks below and the save see every item
                // row the user may have hidden.
                this.gridItensNota.RootTable.RemoveFilter();

                var itens = (List<NfEntradaItens>)this.gridItensNota.DataSource;
                foreach (var item in itens)
                {
                    // For items whose CST is one of the listed codes, an ICMS value above its own
                    // base is treated as inconsistent, and both figures are zeroed.
                    if (item.ValorIcms > item.ValorBCIcms && item.CST.IN(new string[] 
                        { "40", "60", "500", "400" }))
                    {
                        item.ValorIcms = 0;
                        item.ValorBCIcms = 0;
                    }
                }
                // The same list is assigned back to the grid so that it shows the zeroed values.
                this.gridItensNota.DataSource = itens;

                // When ValidarGravacaoNF returns true, only the quantity-release path below can
                // run. The confirmation and save sequence runs only when it returns false.
                if (ValidarGravacaoNF(out liberaQuantProd))
                {
                    // Opens the full entry screen on the same access key with only "new note" and
                    // "change item" enabled. When that dialog closes, this form reloads the note
                    // through LeituraChaveNFe.
                    if (liberaQuantProd)
                    {
                        var _frmNFEntrada = new frmNFEntrada { TipoAberturaTela = 2 };

                        _frmNFEntrada.txtChaveNFe.Text = txtChaveNFe.Text;
                        var _frm = _frmNFEntrada;
                        _frm.LeituraChaveNFe();

                        _frm.btnNovaNota.Enabled = true;
                        _frm.btnConsultarNota.Enabled = false;
                        _frm.btnAlterarNota.Enabled = false;
                        _frm.btnExcluirNota.Enabled = false;
                        _frm.btnGravarNota.Enabled = false;
                        _frm.btnAlterarItem.Enabled = true;
                        _frm.btnIncluirItem.Enabled = false;
                        _frm.btnExcluirItem.Enabled = false;

                        _frm.ShowDialog();
                        LeituraChaveNFe();
                    }
                }
                else
                {
                    // Checks whether any item's invoiced quantity exceeds its ordered quantity.
                    if (((List<NfEntradaItens>)this.gridItensNota.DataSource).Where(l => l.Quantidade > l.QuantPedido).ToList().Count > 0)
                    {
                        if (Mbox.Show("Há itens na NF cujo Pedido Fornecedor é menor que a Quantidade NF !!! Deseja continuar assim mesmo?", MboxBtn.YesNo, MboxImg.Exclamacao) == DialogResult.Yes)
                        {
                            string msgLib;
                            // If the user accepts the divergence, the save still needs the
                            // CONFDIVERGPEDIDO permission, and granting it is logged with the
                            // supplier and note number. Without the permission, the save is
                            // blocked.
                            if (ConfigPermissao.Validar("NFENTRADA", "CONFDIVERGPEDIDO", out msgLib))
                            {
                                liberaPedido = false;
                                LogSistema.GravaLog("CONFDIVERGPEDIDO", msgLib, "FrmEntrada", this.txtFornNome.Text, Convert.ToSingle(this.txtNumNF.Text));
                            }
                            else
                            {
                                liberaPedido = true;
                            }
                        }
                        else
                        {
                            // If the user declines, the save is blocked and the cursor moves to
                            // the first row where the quantity exceeds the order, so it can be
                            // corrected.
                            liberaPedido = true;
                            

                            var indice = ((List<NfEntradaItens>)this.gridItensNota.DataSource).FindIndex(l => l.Quantidade > l.QuantPedido);
                            this.gridItensNota.MoveToRowIndex(indice);
                            this.gridItensNota.Focus();
                        }
                    }
                    
                    if (!liberaPedido)
                    {
                        // Compares the sum of instalment values with the note total rounded to two
                        // decimals. For example, instalments of 50.00 and 49.99 against a total of
                        // 100.00 trigger this prompt.
                        if (((List<NfEntradaBoletoItens>)this.gridFatura.DataSource).Sum(l => l.Valor) != this.txtTotalNF.Text.ToFloat().RoundFloat(2))
                        {
                            var txtMsg = "Total Fatura esta diferente do Total da Nota!!! " + Environment.NewLine + "Confirma Gravar a NF " + this.txtNumNF.Text + " assim mesmo ???";
                            if (Mbox.Show(txtMsg, MboxBtn.YesNo, MboxImg.Exclamacao) == DialogResult.Yes)
                            {
                                liberaPedido = false;
                            }
                            else
                            {
                                liberaPedido = true;
                                this.txtFaturaCodBarra.Focus();
                            }
                        }
                    }

                    if (!liberaPedido)
                    {
                        // The last gate is a confirmation followed by the GRAVARNOTA permission.
                        // The permission result (msgLib) is passed to GravarNotaFiscal as the
                        // launching user and also written to the log.
                        if (Mbox.Show("Confirma Gravação da Nota " + this.txtNumNF.Text + " ?", MboxBtn.YesNo, MboxImg.Exclamacao) == DialogResult.Yes)
                        {
                            string msgLib;
                            if (ConfigPermissao.Validar("NFENTRADA", "GRAVARNOTA", out msgLib))
                            {
                                AtivarProgressBar(true, "Gravando Dados Banco...");
                                GravarNotaFiscal(msgLib);
                                AtivarProgressBar(false);
                                LogSistema.GravaLog("GRAVARNOTA", msgLib, "FrmEntrada", "", Convert.ToSingle(this.txtNumNF.Text));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina btnGravarLanc_Click - Descrição Erro " + ex.Message, MboxBtn.OK, MboxImg.Erro);
            }
        }

        /// <summary>
        /// usuarioLanc becomes the header's UsuarioLanc. Any exception re-enables the save button,
        /// so the user can retry.
        /// </summary>
        private void GravarNotaFiscal(string usuarioLanc = "Usuario Sistema")
        {
            try
            {
                int itFatura = 0;
                var lstBoletos = new List<NfEntradaBoletoItens>();

                ((List<NfEntradaBoletoItens>)this.gridFatura.DataSource).OrderBy(l => l.Vencimento).ToList().ForEach(l =>
                {
                    // Instalments are numbered by due date starting at 1. Those that ExistBoleto
                    // reports as already stored are skipped and take no number. For example, with
                    // three slips of which the earliest exists, the other two become parcels 1 and
                    // 2.
                    if (!NfEntradaBoletoItens.ExistBoleto(l))
                    {
                        l.NumParcela = ++itFatura;
                        lstBoletos.Add(l);
                    }
                });

                var notaFiscalCab = (NfEntradaCab)this.bindingSourceNfCab.DataSource;

                notaFiscalCab.DataLanc = this.txtDataLanc.Text.ToDateTime();
                // The acceptance timestamp comes from the database server's clock, not the
                // workstation's, formatted as dd/MM/yyyy HH:mm:ss. Status "F" marks the note as
                // closed, which is the status that btnExcluirNota_Click refuses to delete.
                notaFiscalCab.DataHoraAceiteNF = EvveTia.Classes.AcessoDados.Gerenciador.GetDataHoraSQL().ToString("dd/MM/yyyy HH:mm:ss");
                notaFiscalCab.UsuarioLanc = usuarioLanc;
                notaFiscalCab.EstacaoLanc = SystemInformation.ComputerName;
                notaFiscalCab.Status = "F";

                var notaFiscalItens = (List<NfEntradaItens>)this.gridItensNota.DataSource;
                var listPedidosPendentes = (List<NfEntradaPedido>)gridPedidos.DataSource;

                if (listPedidosPendentes.Count > 0)
                {
                    foreach (var itemNF in notaFiscalItens)
                    {
                        // For each note item, the pending orders for the same product are taken
                        // largest quantity first. Each order's QuantNF (quantity received on this
                        // note) and Saldo (remaining balance) are set in place on the objects of
                        // the pedidos grid list.
                        var pedidosPendentesProd = listPedidosPendentes.Where(l => l.CodProduto == itemNF.CodProduto)
                                                                       .OrderByDescending(l => l.Quantidade).ToList();

                        if (pedidosPendentesProd.Count == 1)
                        {
                            // With a single order, a smaller invoiced quantity leaves a balance
                            // (order 10, item 6 gives QuantNF 6 and Saldo 4), and an equal
                            // quantity closes the order. A larger quantity sets QuantNF to the
                            // full invoiced amount and leaves Saldo as it was.
                            if (pedidosPendentesProd[0].Quantidade > itemNF.Quantidade)
                            {
                                pedidosPendentesProd[0].QuantNF = itemNF.Quantidade;
                                pedidosPendentesProd[0].Saldo = pedidosPendentesProd[0].Quantidade - itemNF.Quantidade;
                            }
                            else if (pedidosPendentesProd[0].Quantidade == itemNF.Quantidade)
                            {
                                pedidosPendentesProd[0].QuantNF = pedidosPendentesProd[0].Quantidade;
                                pedidosPendentesProd[0].Saldo = 0;
                            }
                            else
                            {
                                pedidosPendentesProd[0].QuantNF = itemNF.Quantidade;
                            }
                        }
                        else if (pedidosPendentesProd.Count > 1)
                        {
                            // With several orders, the invoiced quantity is consumed largest order
                            // first. For example, with item 15 and orders of 10 and 8, the first
                            // gets QuantNF 10 and Saldo 0, leaving 5; the second gets QuantNF 5
                            // and Saldo 3, and the loop stops. Quantity beyond the sum of the
                            // orders is not assigned to any order.
                            var quantTemp = itemNF.Quantidade;
                            var quantPedidoClass = pedidosPendentesProd.Sum(l => l.Quantidade);

                            foreach (var pedido in pedidosPendentesProd.OrderByDescending(l => l.Quantidade))
                            {
                                if (quantTemp == 0)
                                    break;

                                if (quantTemp < pedido.Quantidade)
                                {
                                    pedido.QuantNF = quantTemp;
                                    pedido.Saldo = pedido.Quantidade - quantTemp;
                                    break;
                                }
                                else if (quantTemp > pedido.Quantidade)
                                {
                                    quantTemp -= pedido.Quantidade;
                                    pedido.QuantNF = pedido.Quantidade;
                                    pedido.Saldo = 0;
                                }
                                else if (quantTemp == pedido.Quantidade)
                                {
                                    pedido.QuantNF = pedido.Quantidade;
                                    pedido.Saldo = 0;
                                    break;
                                }
                            }
                        }
                    }
                }

                // The instalment header copies the note's identifying fields, so the instalments
                // are stored against the same note.
                var boletoCab = new NfEntradaBoletoCab
                {
                    ChaveNFE = notaFiscalCab.ChaveNFE,
                    CodEmpresa = notaFiscalCab.CodEmpresa,
                    NumLanc = notaFiscalCab.NumLanc,
                    NumNF = notaFiscalCab.NumNF
                };

                // Header, items, instalment header, new instalments, order allocations and the
                // freight value from the form are all handed over in a single call.
                NfEntradaPedido.GravarNota(notaFiscalCab, notaFiscalItens, boletoCab, lstBoletos, listPedidosPendentes, this.txtValorFrete.Text.ToDecimal());

                Mbox.Show("Nota fiscal gravada com sucesso.", MboxBtn.OK, MboxImg.Info);

                // The SNGPC notification runs in its own try block. If it fails, the note stays
                // saved and the user is only told to register it manually.
                try
                {
                    Geral.WsSn.ProcessaNota(Geral.Loja, this.txtChaveNFe.Text);
                }
                catch (Exception)
                {
                    AtivarProgressBar(false);
                    this.btnGravarLanc.Enabled = true;
                    Mbox.Show("Erro ao gravar Dados SNGPC !!! Comunique ao farmacêutico para lançar a Nota manual.", MboxBtn.OK, MboxImg.Erro);
                }

                // This runs after the SNGPC attempt whatever its outcome, so the save button ends
                // up disabled and the fields locked once the note is stored.
                this.btnGravarLanc.Enabled = false;
                BloquearDesbloquearCampos(Color.Transparent, false);
                GravarSolicitacaoCompra();
            }
            catch (Exception ex)
            {
                this.btnGravarLanc.Enabled = true;
                AtivarProgressBar(false);
                Mbox.Show("Erro ao Gravar Nota Fiscal!!! Refaça a Operação novamente e caso Erro persistir Comunique ao Suporte da Beltavik Sistemas." + Environment.NewLine + "Descrição do erro: " + ex.Message, MboxBtn.OK, MboxImg.Erro);
            }
        }

        /// <summary>
        /// Marks purchase requests from the last 15 days (Buscar with flag 1) whose product appears
        /// on the note with Status 2. Each request is saved through EditarSugestao. A product on
        /// two note lines adds the same request twice, so it is edited twice. Any exception is
        /// swallowed, so a failure here never reaches the user after a successful save.
        /// </summary>
        private void GravarSolicitacaoCompra()
        {
            try
            {
                var listSolic = EvveTia.Classes.Gestao.SolicitaCompra.Buscar(Geral.Loja, DateTime.Now.AddDays(-15), DateTime.Now, 1);

                if (listSolic.Count <= 0) return;

                var listSolicEditar = new List<EvveTia.Classes.Gestao.SolicitaCompra>();

                var notaFiscalItens = (List<NfEntradaItens>)this.gridItensNota.DataSource;

                foreach (var item in notaFiscalItens)
                {
                    listSolicEditar.AddRange(listSolic.FindAll(o => o.CodProduto == item.CodProduto));
                }

                if (listSolicEditar.Count <= 0) return;

                foreach (var item in listSolicEditar)
                {
                    item.Status = 2;
                    EvveTia.Classes.Gestao.SolicitaCompra.EditarSugestao(item);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Pumps pending messages and repaints before toggling the label, spinner and cursor, so
        /// the indicator appears even though the work that follows runs on the UI thread.
        /// </summary>
        private void AtivarProgressBar(bool activate, string msg = "")
        {
            try
            {
                Application.DoEvents();

                this.Refresh();

                this.lblAtualizando.Visible = activate;
                this.lblAtualizando.Text = msg;
                this.circularProgressAtualizando.Visible = activate;
                this.circularProgressAtualizando.IsRunning = activate;
                this.Cursor = activate ? Cursors.WaitCursor : Cursors.Default;
                this.barMenu.Refresh();
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina AtivarProgressBar - Descrição Erro " + ex.Message, MboxBtn.OK, MboxImg.Erro);
            }
        }

        private void btnExcluirNota_Click(object sender, EventArgs e)
        {
            try
            {
                var notaFiscalCab = (NfEntradaCab)this.bindingSourceNfCab.DataSource;

                // A note can be deleted only if it has a launch number greater than zero and its
                // status does not start with "F" (closed). The user must confirm and must hold the
                // EXCLUIRNOTA permission.
                if (notaFiscalCab.NumLanc > 0)
                {
                    if (this.txtStatusNF.Text.Left(1).ToUpper() != "F")
                    {
                        if (Mbox.Show("Confirma Excluir a Nota nº " + this.txtNumNF.Text + " ?", MboxBtn.YesNo, MboxImg.Exclamacao) == DialogResult.Yes)
                        {
                            string msgLib;
                            if (ConfigPermissao.Validar("NFENTRADA", "EXCLUIRNOTA", out msgLib))
                            {
                                // Header, items, instalments, instalment header and product lots
                                // are deleted by five separate calls, one after another.
                                NfEntradaCab.DeleteNF(notaFiscalCab);
                                NfEntradaItens.DeleteItensNF(notaFiscalCab);
                                NfEntradaBoletoItens.DeleteBoletosNF(notaFiscalCab);
                                NfEntradaBoletoCab.DeleteCabBoletoNF(notaFiscalCab);
                                NfEntradaProdLotes.DeleteLotesProdNF(notaFiscalCab);

                                LogSistema.GravaLog("EXCNOTA", msgLib, "frmNFCorrelacProd", "Chave :" + notaFiscalCab.ChaveNFE);

                                LimparCampos();
                                BloquearDesbloquearCampos(Color.Transparent, true);
                                Mbox.Show("Nota Excluída com Sucesso!!!", MboxBtn.OK, MboxImg.Info);

                                this.txtChaveNFe.Focus();
                            }
                        }
                    }
                    else
                    {
                        Mbox.Show("Nota Fiscal com Status de Fechada não pode ser Excluída!!!", MboxBtn.OK, MboxImg.Exclamacao);
                    }
                }
                else
                {
                    Mbox.Show("Não há dados para Excluir!!!", MboxBtn.OK, MboxImg.Exclamacao);
                }
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina btnExcluirNota_Click - Descrição Erro " + ex.Message, MboxBtn.OK, MboxImg.Erro);
            }
        }

        private void gridItensNota_CellUpdated(object sender, ColumnActionEventArgs e)
        {
            try
            {
                // UpdateData commits the cell edit to the bound NfEntradaItens object before it is
                // read. Only a change to Quantidade is written straight to the database.
                if (this.gridItensNota.RecordCount > 0)
                {

                    this.gridItensNota.UpdateData();
                    this.gridItensNota.Refetch();

                    switch (e.Column.Key)
                    {
                        case "Quantidade":
                            var _notaItem = (NfEntradaItens)this.gridItensNota.CurrentRow.DataRow;
                            NfEntradaItens.UpdateItemNfe(_notaItem);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina gridItensNota_CellUpdated - Descrição Erro " + ex.Message, MboxBtn.OK, MboxImg.Erro);
            }
        }

        private void txtFaturaCodBarra_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)Keys.Enter)
                {
                    // A 44-digit bar code is first converted to the 47-digit typed line, so both
                    // forms go through the same parsing.
                    if (this.txtFaturaCodBarra.Text.Length == 44)
                    {
                        this.txtFaturaCodBarra.Text = ContasAPagar.CalcularLinhaDig(this.txtFaturaCodBarra.Text);
                    }

                    if (this.txtFaturaCodBarra.Text.Length == 47)
                    {
                        // The line is accepted only when the modulo-10 digit of its first nine
                        // characters matches the tenth. Of the last 14 characters, the first 4 are
                        // a due-date factor converted by ConvertDateFatorVencBoleto. The last 10
                        // are the value in cents, so "0000012345" gives 123.45.
                        if (this.txtFaturaCodBarra.Text.Left(9).DigitoModule10() == this.txtFaturaCodBarra.Text.Substring(9, 1).ToInt16())
                        {
                            string _s = this.txtFaturaCodBarra.Text.Right(14);
                            this.txtFaturaVencimento.Text = _s.Left(4).ToInt32().ConvertDateFatorVencBoleto().ToString("dd/MM/yyyy");
                            this.txtFaturaValor.Text = (_s.Right(10).ToFloat() / 100).RoundFloat(2).ToString("0.00");
                            this.btnFaturaIncluirItem.Focus();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina txtFaturaCodBarra_KeyPress - Descrição Erro " + ex.Message, MboxBtn.OK, MboxImg.Erro);
            }
        }

        private void btnLiberarFatura_Click(object sender, EventArgs e)
        {
            // Runs only when a note is identified by key or number. Each permitted click toggles
            // the instalment panel and always replaces the instalment grid with an empty list.
            if (this.txtChaveNFe.Text.Length > 0 || this.txtNumNF.Text != "0")
            {
                try
                {
                    string msgLib;
                    if (ConfigPermissao.Validar("NFENTRADA", "LIBERAR_FATURA", out msgLib))
                    {
                        LogSistema.GravaLog("LIBERAR_FATURA", msgLib, "NFENTRADA", "Chave :" + this.txtChaveNFe.Text);
                        this.panelFatura.Enabled = !this.panelFatura.Enabled;
                        this.gridFatura.DataSource = new List<NfEntradaBoletoItens>();
                    }
                }
                catch (Exception ex)
                {
                    Mbox.Show("Rotina btnLiberarFatura_Click - Descrição Erro " + ex.Message, MboxBtn.OK, MboxImg.Erro);
                }
            }
        }

        private void gridItensNota_RowDoubleClick(object sender, RowActionEventArgs e)
        {
            try
            {
                AtivarProgressBar(true, "Aguarde Consultando Produto...");

                // The product chosen in the search replaces the row's product, bar code,
                // description and current prices for the note's company. If the search returns
                // nothing, the row is left untouched.
                var formPesquisaProduto = new frmPesquisaProduto { Origem = 1 };
                formPesquisaProduto.ShowDialog();

                if (formPesquisaProduto.Retorno != null)
                {
                    var notaFiscalCab = (NfEntradaCab)this.bindingSourceNfCab.DataSource;

                    var produtoPreco = ProdPreco.Buscar(formPesquisaProduto.Retorno.CodProduto, notaFiscalCab.CodEmpresa);

                    var notaFiscalItens = e.Row.DataRow as NfEntradaItens;
                    // The old product code is kept so its pending orders can be removed from the
                    // orders grid and replaced with the pending orders of the newly chosen
                    // product.
                    var _codProduto = notaFiscalItens.CodProduto;
                    notaFiscalItens.CodBarra = formPesquisaProduto.Retorno.CodBarra;
                    notaFiscalItens.CodProduto = formPesquisaProduto.Retorno.CodProduto;
                    notaFiscalItens.DescricaoProduto = formPesquisaProduto.Retorno.DescricaoProduto;
                    notaFiscalItens.PrecoVenda = produtoPreco.PrecoVenda;
                    notaFiscalItens.PrecoPromocao = produtoPreco.PrecoPromocao;

                    this.gridItensNota.UpdateData();
                    this.gridItensNota.Refetch();
                    NfEntradaItens.UpdateItemNfe(notaFiscalItens);

                    var listPedidos = this.gridPedidos.DataSource as List<NfEntradaPedido>;
                    if (listPedidos?.Count > 0)
                    {
                        listPedidos.RemoveAll(l => l.CodProduto == _codProduto);
                        var listPedidosTemp = NfEntradaPedido.GetPedidosPendenteProduto(notaFiscalCab.CodEmpresa, formPesquisaProduto.Retorno.CodProduto);
                        listPedidos.AddRange(listPedidosTemp);

                        this.gridPedidos.UpdateData();
                        this.gridPedidos.Refetch();
                    }

                    // Records the new bar-code correlation for the note's supplier (CodPessoa), so
                    // the same supplier item maps to this product next time.
                    ProdCorrelCodBarra.AlterarCorrelacao(notaFiscalItens, notaFiscalCab.CodPessoa);

                    this.gridItensNota.Refetch();
                    this.gridItensNota.CheckAllRecords();
                }
                formPesquisaProduto.Dispose();
                AtivarProgressBar(false, string.Empty);
            }
            catch (Exception ex)
            {
                AtivarProgressBar(false, string.Empty);
                Mbox.Show("Rotina gridItensNota_RowDoubleClick - Descrição Erro " + ex.Message, MboxBtn.OK, MboxImg.Erro);
            }
        }

        /// <summary>
        /// Etiquetas dos itens da nota, uma por unidade: "Etiqueta Entrada" e "Etiqueta Alteração"
        /// dão o título; o tipo escolhido dá o relatório (Normal nº 2, Gôndola uma por produto).
        /// </summary>
        private void GerarEtiqueta(object sender, EventArgs e)
        {
            try
            {
                // Prefixing "0" turns an empty configuration value into 0, which falls back to 30
                // characters per description.
                int maxCaracDesc = Convert.ToInt32("0" + EvveTia.Classes.AcessoDados.Gerenciador.BuscaConfigGeral("W_TAMETIQUETA"));
                if (maxCaracDesc == 0) maxCaracDesc = 30;
                bool gondola = cmbTpEtq.SelectedIndex == 1;
                var etiqueta = new DataTable();
                etiqueta.Columns.Add("CodProduto", typeof(long));
                etiqueta.Columns.Add("Descricao", typeof(string));
                etiqueta.Columns.Add("PMaximo", typeof(float));
                etiqueta.Columns.Add("PVenda", typeof(float));
                foreach (NfEntradaItens item in (List<NfEntradaItens>)gridItensNota.DataSource ?? new List<NfEntradaItens>())
                {
                    var produto = ProdutoGeral.Buscar(Geral.Loja, item.CodProduto);
                    // Products without a base record are skipped. With the Normal type, an item
                    // quantity of 2.5 gives three label rows, because the loop runs while x is
                    // below the quantity.
                    if (produto.BProduto == null) continue;
                    string descricao = produto.BProduto.DescricaoProduto ?? string.Empty;
                    for (int x = 0; x < (gondola ? 1 : item.Quantidade); x++)
                        etiqueta.Rows.Add(item.CodProduto, descricao.Left(maxCaracDesc), produto.BProdPreco.PrecoMaximo,
                                          produto.BProdPreco.PrecoPromocao > 0 ? produto.BProdPreco.PrecoPromocao : produto.BProdPreco.PrecoVenda);
                }
                if (etiqueta.Rows.Count == 0)
                {
                    Mbox.Show("Não há dados para gerar etiqueta!!!");
                    return;
                }
                new SelroVia._FormsReport.frmViewReport
                {
                    gridRelatorio = { DataSource = ReportView.ListaReportView().Where(l => gondola ? (l.NomeRelatorio ?? string.Empty).Contains("ETIQUETA GONDOLA") : l.NumRelatorio == 2).ToList() },
                    DgcConsulta = { DataSource = etiqueta },
                    Text = ((DevComponents.DotNetBar.ButtonItem)sender).Name == "btnEtiqEntrada" ? "Relatório Etiquetas Entrada" : "Relatório Etiqueta Alteração"
                }.ShowDialog();
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina GerarEtiqueta - Descrição Erro " + ex.Message, MboxBtn.OK, MboxImg.Erro);
            }
        }

        private void btnEtiqAvulsa_Click(object sender, EventArgs e)
        {
            // The avulsa form receives the same label type (Gôndola when index 1) that is selected
            // on this form.
            new FrmEtiqAvulsa { Gondola = cmbTpEtq.SelectedIndex == 1 }.ShowDialog();
        }

        private void btnImportarXml_Click(object sender, EventArgs e)
        {
            btnImpXmlArq_Click(sender, e);
        }

        /// <summary>
        /// Lança a nota do arquivo XML escolhido (a mesma gravação da importação pelo portal) e a
        /// carrega como a chave lida.
        /// </summary>
        private void btnImpXmlArq_Click(object sender, EventArgs e)
        {
            try
            {
                // Import is allowed only while no launch is loaded (launch number "0").
                if (txtNumLanc.Text != "0") return;
                string arquivo;
                using (var dialogo = new OpenFileDialog { Filter = "XML da NF-e (*.xml)|*.xml" })
                {
                    if (dialogo.ShowDialog(this) != DialogResult.OK) return;
                    arquivo = dialogo.FileName;
                }
                var xml = new System.Xml.XmlDocument();
                xml.Load(arquivo);
                var nFeBase = EvveTia.Classes.XmlNFe.NfeBaseXml.Ler(xml);
                if (nFeBase == null)
                {
                    Mbox.Show("O arquivo não é o XML de uma NF-e.", MboxBtn.OK, MboxImg.Erro);
                    return;
                }
                txtChaveNFe.Text = nFeBase.NfeCab.ChaveNFE;
                // If the key is already stored, recording is skipped and the existing note is
                // simply loaded. Otherwise SetGravarNF must return 1, or the import stops with a
                // warning.
                if (!NfEntradaCab.GetExistChaveNfe(txtChaveNFe.Text) &&
                    new EvveTia.Classes.XmlNFe.NfeGravarDb().SetGravarNF(nFeBase, Produto.GetListCodBarra(), CfopVinculoNF.GetCadCFOP()) != 1)
                {
                    Mbox.Show("Nota Fiscal não é da Empresa ou NF já foi importada anteriormente!!!", MboxBtn.OK, MboxImg.Alerta);
                    return;
                }
                LeituraChaveNFe();
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina btnImpXmlArq_Click - Descrição Erro " + ex.Message, MboxBtn.OK, MboxImg.Erro);
            }
        }

        private void btnImpXmlWebservice_Click(object sender, EventArgs e)
        {
            // Loads from the portal only when no launch is loaded and the key has the full 44
            // characters.
            if (txtNumLanc.Text == "0" && txtChaveNFe.Text.Length == 44) LeituraChaveNFe();
        }

        /// <summary>
        /// Nota fechada: o primeiro clique libera as duplicatas; o seguinte grava as duplicatas da
        /// tela na nota.
        /// </summary>
        private void btnAlterarFatura_Click(object sender, EventArgs e)
        {
            try
            {
                var notaFiscalCab = (NfEntradaCab)this.bindingSourceNfCab.DataSource;
                // The panel's enabled state carries the two-click sequence. A missing instalment
                // list is saved as an empty one.
                if (!this.panelFatura.Enabled)
                {
                    this.panelFatura.Enabled = true;
                    return;
                }
                var boletos = (List<NfEntradaBoletoItens>)this.gridFatura.DataSource ?? new List<NfEntradaBoletoItens>();
                NfEntradaCab.AlterarNota(notaFiscalCab, (List<NfEntradaItens>)this.gridItensNota.DataSource, boletos);
                this.panelFatura.Enabled = false;
                Mbox.Show("Fatura gravada com sucesso.", MboxBtn.OK, MboxImg.Info);
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina btnAlterarFatura_Click - Descrição Erro " + ex.Message, MboxBtn.OK, MboxImg.Erro);
            }
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {
            Mbox.Show("Bipe a chave da NF-e e tecle Enter para carregar a nota." + Environment.NewLine + "F6 - Gravar a nota" + Environment.NewLine + "F8 - Excluir a nota", MboxBtn.OK, MboxImg.Info);
        }

        private void frmPedidoEntradaNF_KeyDown(object sender, KeyEventArgs e)
        {
            // The shortcuts fire only while the matching button is enabled, so they follow the
            // same state rules as the buttons.
            if (e.KeyCode == Keys.F6 && btnGravarLanc.Enabled) btnGravarLanc.RaiseClick();
            else if (e.KeyCode == Keys.F8 && btnExcluirNota.Enabled) btnExcluirNota.RaiseClick();
        }
    }
}
