/*
 * Toolbar and button handlers for the pre-sale form: clearing, turning a sale into a quote,
 * payment entry, PBM selection, searching saved sales, prescription entry for controlled products
 * and re-invoicing an authorization. The handlers share the form's state, mainly PreVendaAtu (the
 * current authorization/pre-sale), the Produtos line list, FechaAtual (recorded payments) and
 * PrdAtual (the product being added). Several handlers reuse the normal keyboard path by firing
 * Enter into txtNumPrevenda or txtQuantidade instead of adding lines directly. Reusable user
 * controls (_ucFormaPagamento, _ucEscolhaPbm) are placed inside XtraForm dialogs built on each
 * click and shown modally.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Balcao.ApiWsPbmBalcao;
using Balcao.Balcao;
using Balcao.PBMS;
using Balcao.Properties;
using Balcao.SNGPC;
using EvveTia;
using EvveTia.Classes.Config;
using EvveTia.Classes.Convenio;
using EvveTia.Classes.Financeiro;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Gestao;
using EvveTia.Classes.Produtos;
using EvveTia.Classes.Sngpc;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DalviZa.Db;
using DalviZa.Util;
using BraviMex;
using BraviMex.Models;
using SelroVia;
using SelroVia._ClassesUtil;
using SelroVia._FormsPessoa;
using Controles;
using System.Security.Cryptography;
using DevExpress.Data.Mask;
using DalviZa;
using DevExpress.XtraEditors.Controls;
#endregion

namespace Balcao
{
    public partial class FrmPreVenda : XtraForm
    {
        /// <summary>
        /// Clears the form. Confirmation is only asked when there are lines and the status is not
        /// B, C or D; otherwise Limpar runs at once.
        /// </summary>
        private void btnLimpar_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Produtos.Count > 0 && !PreVendaAtu.Status.IN("B", "C", "D"))
            {

                if (
                    Mbox.Show(
                        "Existem itens sem gravar." + Environment.NewLine + Environment.NewLine +
                        "deseja limpar e desconsiderar as alterações?".ToUpper(), MboxBtn.YesNo, MboxImg.Exclamacao,
                        MboxTamanho.Pequeno, MboxRedimensionar.Nao) != DialogResult.Yes)
                {
                    // Declining the prompt sets _permiteFecharJanela to false and leaves the sale
                    // untouched.
                    _permiteFecharJanela = false;
                    return;
                }

                // Linked prescriptions are deleted before clearing. Status B, C and D were already
                // excluded above, so the check below adds only "A": prescriptions are deleted for
                // an empty status or any other code such as "O".
                if (!string.IsNullOrEmpty(PreVendaAtu.Receita))
                {
                    if (!PreVendaAtu.Status.IN("A", "B", "C", "D"))
                    {
                        // If the delete fails, clearing is cancelled the same way as a refused
                        // prompt, so the prescription link is kept.
                        if (!ExcluirReceitasVinculadasAPrevenda(PreVendaAtu.Receita))
                        {
                            _permiteFecharJanela = false;
                            return;
                        }
                    }
                }
            }

            Limpar();
        }

        /// <summary>
        /// Links the basket number to the saved pre-sale. It does nothing when baskets are off or
        /// the field is empty.
        /// </summary>
        private void GravarCesta(long numPreVenda)
        {
            if (_utilizaCesta && !string.IsNullOrEmpty(txtNumCesta?.Text))
            {
                // Leading spaces and zeros are trimmed before storing, so "0042" is saved as "42".
                CestasVinculadas.InserirCestaVinculada(txtNumCesta.Text.TrimStart(' ', '0'),
                    numPreVenda);
            }
        }

        private void BtnListaProdutos_Click(object sender, EventArgs e)
        {
            // The price-list form is a single shared instance. When its backing field is null it
            // is opened with Show; otherwise the existing instance is made visible again. In both
            // cases it is attached to this form's MDI parent and brought forward.
            if (Balcao.frmListaPrecos._instancia == null)
            {
                Balcao.frmListaPrecos.Instancia.MdiParent = MdiParent;
                Balcao.frmListaPrecos.Instancia.Show();
                Balcao.frmListaPrecos.Instancia.BringToFront();
            }
            else
            {
                Balcao.frmListaPrecos.Instancia.MdiParent = MdiParent;
                Balcao.frmListaPrecos.Instancia.Visible = true;
                Balcao.frmListaPrecos.Instancia.BringToFront();
            }
        }

        /// <summary>
        /// Only a new pre-sale (empty status), an open one ("A") or an existing quote ("O") can be
        /// saved as a quote.
        /// </summary>
        private void btnOrcamento_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (string.IsNullOrEmpty(PreVendaAtu.Status) || PreVendaAtu.Status == "A" || PreVendaAtu.Status == "O")
            {
                // The status is set before the save handler runs, so the normal save path stores
                // the record as a quote. Null event args are passed because that handler is called
                // directly here.
                PreVendaAtu.Status = "O";
                btnGravar_ItemClick(btnGravar, null);
                return;
            }

            Mbox.Show("A pré-venda atual não pode ser transformada em orçamento!".ToUpper());
        }

        /// <summary>
        /// Opens the payment dialog. It needs at least one grid line, a basket number when baskets
        /// are used, and a seller.
        /// </summary>
        private void btnPagamento_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_ucGridItensPreVenda.dgvListaProdutoPreVenda.RowCount <= 0)
                return;

            if (_utilizaCesta && string.IsNullOrEmpty(txtNumCesta.Text))
            {
                Mbox.Show("É NECESSÁRIO INFORMAR UMA CESTA PARA INSERIR A FORMA DE PAGAMENTO.", MboxBtn.Ok, MboxImg.Atencao,
                    MboxTamanho.Pequeno, MboxRedimensionar.Nao);
                txtNumCesta.Focus();
                txtNumCesta.SelectAll();
            }
            else if (Convert.ToInt32("0" + txtCodVendedor.EditValue?.ToString()) == 0)
            {
                Mbox.Show("Informe o vendedor!".ToUpper());
                txtCodVendedor.Focus();
            }
            else
            {
                // The payment control is reused between openings, so its list and grid are reset
                // before state is loaded into it.
                _ucFormaPagamento._fechaAtual = new List<DadosFechamento>();
                _ucFormaPagamento.dgcFechamento.DataSource = null;

                // The customer counts as conveniado only when one is selected and a Conveniados
                // record exists for its person code.
                _ucFormaPagamento._conveniado = Geral.CliAtual != null &&
                                                new Conveniados().Buscar(Geral.CliAtual.CodPessoa) != null;
                _ucFormaPagamento._conveniadoBloqueado = _clientePodeComprarConvenio;
                var valorLiquido = (txtValorLiquido.EditValue ?? 0.00M).ToDecimal();

                // When payments were already entered, they are shown again and the amount field is
                // pre-filled with what is still owed. For example, a net of 100.00 with 30.00
                // already recorded pre-fills 70.00.
                if (FechaAtual.Count > 0)
                {
                    _ucFormaPagamento._fechaAtual = FechaAtual;
                    _ucFormaPagamento.dgcFechamento.DataSource = _ucFormaPagamento._fechaAtual;
                    _ucFormaPagamento.lblTotalFecha.Text = (txtValorLiquido.EditValue?.ToString() ?? "0,00");
                    valorLiquido = (txtValorLiquido.EditValue?.ToDecimal() - FechaAtual.Sum(i => i.Valor)).ToDecimal();
                    _ucFormaPagamento.txtValorFormaPagamento.EditValue = valorLiquido;
                }
                else
                {
                    // With no earlier payments, the whole net value is pre-filled. The remaining
                    // label gets the net minus an empty sum, which is the full net.
                    _ucFormaPagamento.txtValorFormaPagamento.EditValue = valorLiquido;
                    _ucFormaPagamento.lblTotalFecha.Text = (txtValorLiquido.EditValue?.ToString() ?? "0,00");
                    _ucFormaPagamento.lblVRest.Text = (txtValorLiquido.EditValue?.ToDecimal() - FechaAtual.Sum(i => i.Valor)).ToString();
                }

                _ucFormaPagamento._valorLiquido = valorLiquido;
                _ucFormaPagamento.txtValorFormaPagamento.SelectAll();
                _ucFormaPagamento.txtValorFormaPagamento.Focus();

                // A new borderless-fixed dialog is built on each click and hosts the shared
                // payment control filled to its size.
                var frmPagamento = new XtraForm
                {
                    Name = "frmPagamento",
                    Text = "Dados do Pagamento",
                    ControlBox = true,
                    Icon = MdiParent.Icon,
                    StartPosition = FormStartPosition.CenterParent,
                    MinimizeBox = false,
                    MaximizeBox = false,
                    FormBorderStyle = FormBorderStyle.FixedSingle,
                    Size = new Size(620, 415)
                };
                frmPagamento.Controls.Add(_ucFormaPagamento);
                _ucFormaPagamento.Dock = DockStyle.Fill;
                _ucFormaPagamento.BringToFront();


                //Traz o valor já para o controle da segunda tela.
                _ucFormaPagamento.CalculaVrFecha();
                // The control keeps a reference back to this form. After OK, the sale is written
                // through that reference.
                _ucFormaPagamento.FrmPrevenda = null;
                _ucFormaPagamento.FrmPrevenda = this;

                // Only OK copies the edited payment list into FechaAtual and saves. Any other
                // result discards the dialog's changes but leaves FechaAtual as it was.
                if (frmPagamento.ShowDialog() == DialogResult.OK)
                {
                    FechaAtual = _ucFormaPagamento._fechaAtual;
                    _ucFormaPagamento.FrmPrevenda.GravarVendaTelaFormaPagto();
                }
            }
        }

        /// <summary>
        /// Opens PBM selection. It requires a seller and at least one product line; each missing
        /// item stops with its own message.
        /// </summary>
        private void btnPbm_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (string.IsNullOrEmpty(txtCodVendedor.EditValue?.ToString()))
            {
                Mbox.Show("Primeiro selecione um vendedor .".ToUpper(), MboxTamanho.Pequeno, MboxRedimensionar.Nao);
                txtCodVendedor.Focus();
                return;
            }

            if (_ucGridItensPreVenda.dgvListaProdutoPreVenda.RowCount <= 0)
            {
                Mbox.Show("Primeiro selecione um produto.".ToUpper(), MboxTamanho.Pequeno, MboxRedimensionar.Nao);
                return;
            }

            // The dialog has no border or control box, so the hosted _ucEscolhaPbm must close it.
            // Nothing is read back here after ShowDialog returns.
            var frmPbm = new XtraForm
            {
                Name = "frmPbm",
                Text = "Selecione o Pbm Desejado",
                MinimizeBox = false,
                MaximizeBox = false,
                Icon = null,
                StartPosition = FormStartPosition.CenterScreen,
                FormBorderStyle = FormBorderStyle.None,
                Size = new Size(705, 505)
            };
            frmPbm.Controls.Add(_ucEscolhaPbm);
            _ucEscolhaPbm.Dock = DockStyle.Fill;
            _ucEscolhaPbm.Visible = true;
            frmPbm.ShowDialog();
        }

        /// <summary>
        /// Loads a sale picked in the search dialog. Cancel or an empty result leaves the current
        /// sale unchanged; otherwise the form is cleared first.
        /// </summary>
        private void btnPesquisar_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frm = new global::Balcao.Balcao.FrmPesquisaVenda();
            if (frm.ShowDialog() != DialogResult.OK)
                return;

            if (frm.Retorno.Length <= 0)
                return;

            Limpar();
            // Type "O" results are loaded straight from the PBM web service by number rather than
            // through the pre-sale number field.
            if (frm.Tipo == "O")
            {
                PreVendaAtu = Geral.ApiWsPbm.BuscaAutorizacao((frm.Retorno).ToInt64());

                // Returning a quote to a sale needs the PREVENDA/VOLTAORCAMENTO permission.
                // Without it the authorization is fetched but Descarregar is not called, so
                // nothing is shown on screen.
                if (SelroVia._ClassesUtil.ConfigPermissao.Validar("PREVENDA", "VOLTAORCAMENTO", out Usuario auth))
                {
                    // The authorization is fetched again by its own number after LimparCaracteres.
                    // The "0" prefix keeps an empty result parseable as 0.
                    PreVendaAtu = Geral.ApiWsPbm.BuscaAutorizacao(Convert.ToInt64("0" + Geral.LimparCaracteres(PreVendaAtu?.Numero.ToString())));

                    // The approving user's login and the quote number are written to the system
                    // log before the sale is displayed.
                    LogSistema.GravaLog("VOLTAORCAMENTO", auth.Login, "FrmPrevenda","", Convert.ToSingle(PreVendaAtu?.Numero));

                    Descarregar();
                }
                
                return;
            }

            // Other results are typed into the pre-sale number field, and a simulated Enter reuses
            // that field's loading logic.
            txtNumPrevenda.EditValue = frm.Retorno;
            txtNumPrevenda_KeyPress(txtNumPrevenda, new KeyPressEventArgs((char)Keys.Enter));
        }

        /// <summary>
        /// Runs prescription entry for controlled products. It does nothing when the sale has no
        /// controlled line and none is being added.
        /// </summary>
        private void btnReceitas_ItemClick(object sender, ItemClickEventArgs e)
        {
            var sngpcs = Produtos.FindAll(o => o.Controlado).Count;
            // A controlled product being added is not in the sale yet: its prescription comes first.
            var adicionando = PrdAtual != null && PrdAtual.Controlado && Produtos.All(p => p.Codigo != PrdAtual.Codigo);
            if (sngpcs <= 0 && !adicionando)
                return;

            var frmReceitas = new FrmReceitas();

            // Lines with Lote "2" are left out. Further down, a line gets Lote "2" when a
            // prescription line for the same product replaces it, so such lines are not offered
            // again.
            frmReceitas.CarregarGrid(Produtos.Where(b => b.Controlado && b.Lote != "2").Concat(adicionando ? new[] { PrdAtual } : new ProdAutorizacao[0]).ToList());
            frmReceitas.IniciarRotinas();
            frmReceitas.ShowDialog(this);

            _RetornoProdReceitas = frmReceitas._RetornoProdReceitas;
            _ListaProdSngpcs = frmReceitas._ListaProdSngpcs;

            // The chosen prescriptions come back as one string; several prescriptions are
            // separated by ';'.
            PreVendaAtu.Receita = frmReceitas.ReceitasPv();

            if (PreVendaAtu.Receita != "")
            {
                string[] recQuebrada = PreVendaAtu.Receita.Split(';');
                // With a single prescription, pre-sales of this store in status B that already
                // contain it are searched. The quotes are doubled so the value stays inside the
                // SQL literal.
                if (recQuebrada.Length == 1)
                {
                    string mesg = "AS SEGUINTE RECEITA:" + recQuebrada[0] + " FOI LANÇADA NAS PREVENDAS: ";
                    string receita = recQuebrada[0].Replace("'", "''");
                    IDataReader data = new DbHelper().GetDataReader(DbHelper.CriarComando(string.Format(@"SELECT NumPrevenda, Receita 
                                                                                        FROM DETNEW..PREVENDA
                                                                                        WHERE SUBSTRING(Receita, CHARINDEX('{0}', Receita), LEN('{1}')) = '{2}'
                                                                                        AND CODEMPRESA = {3}
                                                                                        AND STATUS = 'B'", receita, receita, receita, Geral.Loja), 120, CommandType.Text));
                    // If the prescription was already used, the pre-sale numbers are listed in the
                    // message. The trailing ", " is removed before showing it.
                    bool retData = false;
                    while (data.Read())
                    {
                        mesg += $"{data[0]}, ";
                        retData = true;
                    }

                    if (retData)
                    {
                        mesg = mesg.Remove(mesg.Length - 2);
                        Mbox.Show(mesg + ". PORTANTO NÃO PODERÁ SER LANÇADA NESSA PREVENDA", MboxTamanho.Pequeno, MboxRedimensionar.Nao);
                        // The rejected prescription is the first entry of Geral.ReceitasPv and is
                        // removed before the recursive call.
                        Geral.ReceitasPv.RemoveAt(0);
                        // Reopens the recipe flow recursively. The inner call inserts the
                        // products, so the outer call stops here.
                        btnReceitas_ItemClick(btnReceitas, null);
                        return;
                    }
                }


                // With several prescriptions, a UNION ALL query is built with one SELECT per
                // prescription. Each SELECT tags its rows with the prescription that matched.
                if (recQuebrada.Length > 1)
                {
                    string sql = $"SELECT NumPrevenda, Receita, Rec From(";

                    for (int i = 0; i < recQuebrada.Length; i++)
                    {
                        string receita = recQuebrada[i].Replace("'", "''");
                        sql += string.Format(@"SELECT NumPrevenda, Receita, '{0}' AS Rec FROM DETNEW..PREVENDA
                                         WHERE SUBSTRING(Receita, CHARINDEX('{0}', Receita), LEN('{1}')) = '{2}'
                                         AND CODEMPRESA = {3}
                                         AND STATUS = 'B'
                                         UNION ALL ", receita, receita, receita, Geral.Loja);
                    }

                    // Each part ends in "UNION ALL ", which is 10 characters. Removing 9
                    // characters starting 10 from the end strips the last "UNION ALL" and keeps
                    // its space before ") as Res" is added.
                    sql = sql.Remove(sql.Length - 10, 9);
                    sql += ") as Res";
                    IDataReader data = new DbHelper().GetDataReader(DbHelper.CriarComando(sql, 120, CommandType.Text));
                    string mesg = "";
                    bool retData = false;
                    int cont = 0;
                    while (data.Read())
                    {
                        // Each row from the union carries the recipe that matched it in the Rec
                        // column, so the report and removal use that recipe.
                        string rec = data[2].ToString();
                        mesg += "A SEGUINTE RECEITA: " + rec + ", FOI LANÇADA NA PREVENDA: ";
                        mesg += $"{data[0]}. ";
                        retData = true;

                        // The matched prescription is removed from Geral.ReceitasPv by Id, so the
                        // Rec value must parse as a number.
                        Geral.ReceitasPv.Remove(Geral.ReceitasPv.FirstOrDefault(x => x.Id == Convert.ToInt64(rec)));
                        cont++;
                    }

                    // After any conflict, prescription entry opens again with the rejected
                    // prescriptions removed, and this call stops here.
                    if (retData)
                    {
                        Mbox.Show(mesg + " PORTANTO NÃO PODERÁ SER LANÇADA NESSA PREVENDA", MboxTamanho.Pequeno, MboxRedimensionar.Nao);
                        btnReceitas_ItemClick(btnReceitas, null);
                        return;
                    }
                }

            }

            // Each product that comes back from the prescriptions is added through the normal
            // quantity-entry path.
            var retProdRec = frmReceitas.RetornaProdRec();

            var inseridos = new List<MovimentacoesModel>();
            foreach (MovimentacoesModel i in retProdRec)
            {
                // A product code is handled only once, because all of its prescription quantities
                // are added together below.
                if (inseridos.FindIndex(b => b.CodProduto == i.CodProduto) >= 0)
                    continue;

                var pg = ProdutoGeral.Buscar(Geral.Loja, Convert.ToInt64(i.CodProduto));
                // Codes without a product record for this store are skipped.
                if (pg.BProduto == null)
                    continue;

                PrdAtual = ConvertProdAuto(pg);

                // Pricing code -1 is forced when the product is in the near-expiry list or when
                // its existing line already has -1. This keeps that pricing on the new line.
                ProdProxVencimento ppv = ItensProximoVencimento.FirstOrDefault(x => x.CodProduto == pg.BProduto.CodProduto);
                if (ppv != null)
                {
                    PrdAtual.CodPrecificacao = -1;
                }

                ProdAutorizacao prd = Produtos.FirstOrDefault(x => x.Codigo == pg.BProduto.CodProduto.ToString());
                if(prd != null)
                {
                    if(prd.CodPrecificacao == -1)
                    {
                        PrdAtual.CodPrecificacao = -1;
                    }
                }

                // Lote "3" marks the line as coming from a prescription. An existing line for the
                // same product is set to "2" unless it is already "2" or "3".
                PrdAtual.Lote = "3";
                inseridos.Add(i);

                int prod = Produtos.FindIndex(c => c.Codigo == PrdAtual.Codigo);
                if (prod >= 0)
                    if (!Produtos[prod].Lote.IN("2","3"))
                        Produtos[prod].Lote = "2";

                LinhaAtual = -1;
                // Quantities are added across all prescription entries for the code. For example,
                // entries of 1 and 2 units for the same product give one line of 3.
                PrdAtual.Quantidade = retProdRec.FindAll(b => b.CodProduto == PrdAtual.Codigo).Sum(c => c.Quantidade);
                DescarregarProduto();
                txtQuantidade.EditValue = PrdAtual.Quantidade.ToString();
                // A simulated Return on the quantity field inserts PrdAtual the same way a typed
                // quantity would.
                txtQuantidade_KeyDown(txtQuantidade, new KeyEventArgs(Keys.Return));
            }
        }

        /// <summary>
        /// Rebuilds a loaded authorization as a new open ("A") sale at current prices, keeping the
        /// card, prescriber, patient, seller and customer data.
        /// </summary>
        private void btnRefatorar_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (PreVendaAtu.Numero == 0)
            {
                Mbox.Show("Selecione uma autorização!".ToUpper());
                return;
            }

            // Orizon and Vidalink authorizations are rejected; they must be registered again
            // instead.
            if (PreVendaAtu.CodPBM == (int)EnumPBM.Orizon | PreVendaAtu.CodPBM == (int)EnumPBM.Vidalink)
            {
                Mbox.Show("Autorização do Orizon/Vidalink, não pode ser refaturada. Deve ser registrada novamente!".ToUpper());
                return;
            }

            var prods = new List<ProdAutorizacao>();
            // A reference to the old authorization is kept because Limpar resets the form's state
            // before the copy is made.
            var autBkp = PreVendaAtu;

            Limpar();
            PreVendaAtu = new Autorizacao
            {
                NumCartao = autBkp.NumCartao,
                DataReceita = autBkp.DataReceita,
                Crm = autBkp.Crm,
                Status = "A",
                CodPBM = autBkp.CodPBM,
                Convenio = autBkp.Convenio,
                TipoPrescritor = autBkp.TipoPrescritor,
                UfCrm = autBkp.UfCrm,
                NomePac = autBkp.NomePac,
                NumVendedorPv = autBkp.NumVendedorPv,
                CodCliPV = autBkp.CodCliPV,
            };



            // Each old line is looked up again by product code. If the lookup finds no product,
            // the barcode in the search field is tried instead.
            foreach (var prod in autBkp.Produtos)
            {
                var pAut = new ProdAutorizacao();
                var prd = ProdutoGeral.Buscar(Geral.Loja, Convert.ToInt64(prod.Codigo));

                if (prd.BProduto != null)
                    pAut = ConvertProdAuto(prd);
                else
                {
                    var b = ProdCodBarra.Buscar(txtPesquisaProduto.EditValue?.ToString());
                    if (b.CodProduto > 0)
                    {
                        prd = ProdutoGeral.Buscar(Geral.Loja, Convert.ToInt64(b.CodProduto));
                        pAut = ConvertProdAuto(prd);
                    }
                }

                var pp = ProdPreco.Buscar(pAut.Codigo.ToInt64(), GerenciadorStatico.NumeroLoja);
                // The base price is the sale price, replaced by the promotion price when it is
                // above zero. For example, a sale price of 10.00 with a promotion of 8.50 gives
                // 8.50. The round trip through "0.00" rounds to two decimals.
                pAut.ValorBase = Convert.ToDecimal(prd.BProdPreco.PrecoVenda.ToString("0.00"));
                if (prd.BProdPreco.PrecoPromocao > 0)
                    pAut.ValorBase = Convert.ToDecimal(prd.BProdPreco.PrecoPromocao.ToString("0.00"));

                pAut.Ean = prod.Ean;
                pAut.Quantidade = prod.Quantidade;
                pAut.ValorLiq = pAut.ValorBase;
                // Without a price record, the factory and maximum prices fall back to the base
                // price.
                pAut.PrecoCad = (pp != null) ? pp.PrecoFabrica.ToDecimal() : pAut.ValorBase;
                pAut.PMaximo = (pp != null) ? pp.PrecoMaximo.ToDecimal() : pAut.ValorBase;
                // Line total is quantity times base price, with no discount, and the net value
                // starts equal to the base price.
                pAut.Total = pAut.Quantidade * pAut.ValorBase;
                pAut.QuantPresc = prod.QuantPresc;

                prods.Add(pAut);
            }

            PreVendaAtu.Produtos = prods.ToArray();

            Descarregar();

            // For PBM authorizations, the PBM screen opens with the rebuilt sale placed in
            // Geral.AutorAtual. Whatever the screen leaves there becomes the current sale and is
            // shown again.
            if (autBkp.CodPBM > 0)
            {
                var frmEP = new FrmEP(_identificadorVendaPbm)
                {
                    Banner = PreVendaAtu.CodPBM
                };

                frmEP.Convenio = PreVendaAtu.CodPBM;

                Geral.AutorAtual.TipoPrescritor = PreVendaAtu.TipoPrescritor;
                Geral.AutorAtual = PreVendaAtu;

                frmEP.ShowDialog();
                PreVendaAtu = Geral.AutorAtual;

                Descarregar();
            }
        }

        private void btnSair_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        private void cbbDetalheCodBarra_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter applies the typed barcode.
            if (e.KeyChar != (char)Keys.Enter) return;
            // The typed barcode goes to the line whose product code matches the focused grid row.
            // Nothing changes when no row is selected or no line matches.
            if (!(_ucGridItensPreVenda.dgvListaProdutoPreVenda.SelectedRowsCount > 0))
                return;

            var index = Produtos.FindIndex(i => i.Codigo == ((ProdAutorizacao)_ucGridItensPreVenda.dgvListaProdutoPreVenda.GetRow(_ucGridItensPreVenda.dgvListaProdutoPreVenda.FocusedRowHandle)).Codigo);
            if (index < 0)
                return;

            var pro = Produtos[index];
            pro.Ean = cbbDetalheCodBarra.Text;
            Produtos[index] = pro;
        }

        private void cbbVendedor_EditValueChanged(object sender, EventArgs e)
        {
            // The combo is copied into the code field, and SetarVendedor then applies the seller
            // from that field.
            txtCodVendedor.EditValue = cbbVendedor.EditValue;
            SetarVendedor(false);
        }

		private void FrmPreVenda_FormClosed(object sender, FormClosedEventArgs e)
        {
			// Clearing the shared instance reference makes the next opening create a new form.
			_instancia = null;
			FecharUserContro();
        }

        private void FrmPreVenda_Load(object sender, EventArgs e)
        {
            // The cost price field is shown only when the W_MOSTRACUSTO setting is "1".
            MostraCusto = ConfiguracaoGeral.W_MOSTRACUSTO == "1";

            if (MostraCusto)
            {
                txtPrecoCusto.Visible = true;
            }
        }

        private void txtCodCliente_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

            // Customer search opens with no filter, shows all people and highlights conveniados
            // and people with benefits.
            FrmPesquisaPessoaBalcao frmPesquisarPessoaBalcao = new FrmPesquisaPessoaBalcao("")
            {
                Filtro = "",
                somenteConveniados = false,
                destacarConveniados = true,
                destacarBeneficio = true
            };

            frmPesquisarPessoaBalcao.ShowDialog();

            // The dialog result is not checked here. The loader receives the search form itself
            // and reads its selection from there.
            CarregarClienteApartirDaTelaDePesquisaDePessoa(frmPesquisarPessoaBalcao);
        }
    }
}
