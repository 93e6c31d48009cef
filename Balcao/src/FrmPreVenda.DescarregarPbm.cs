/*
 * Handles the pre-sale form's benefit-program (PBM) hand-off and the reloading of a pre-sale into
 * the screen, along with customer, seller and price helpers. AbrirFormularioPbmSelecionado closes
 * the program chooser, passes the current pre-sale to the chosen program's dialog through
 * Geral.AutorAtual, reads it back afterwards and calls Descarregar. Descarregar rebuilds the
 * status caption, field enablement, customer and seller data, the Produtos list, the grid and the
 * totals from PreVendaAtu. DetalharCliAtu and DescarregarPessoa fill customer, card benefit,
 * agreement limit and purchase history from Geral.CliAtual, and LimparPessoa resets them.
 * BuscaPrecoCad picks a price tier, and SelecionarVendedorPerf asks for a seller in a modal
 * dialog.
 */
#region Referencias

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Services.Implementation;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using Balcao.ApiWsPbmBalcao;
using Balcao.PBMS;
using EvveTia;
using EvveTia.Classes;
using EvveTia.Classes.Beneficios;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Caixa;
using DalviZa;
using SelroVia._ClassesUtil;
using EvveTia.Classes.Config;
using EvveTia.Classes.Convenio;
using EvveTia.Classes.Produtos;

#endregion

namespace Balcao
{
    public partial class FrmPreVenda : XtraForm
    {
        #region Construtores

        /// <summary>
        /// Hosts a UcVendedor filling a small fixed, centred modal form with no close box, so the
        /// operator confirms with the control's own OK. Returns the chosen seller code, or 0 when
        /// the dialog ends with any result other than OK.
        /// </summary>
        private int SelecionarVendedorPerf(List<Vendedor> vendedores)
        {
            UcVendedor ucVendedor = new UcVendedor(vendedores);
            XtraForm frm = new XtraForm
            {
                Name = "frmVendedor",
                Text = "ITENS DE PERFUMARIA IDENTIFICADO NA PREVENDA, SELECIONE O VENDEDOR DA PERFUMARIA",
                Font = new Font("Microsoft Sans Serif", 7.753846F, FontStyle.Bold, GraphicsUnit.Point, 0),
                ControlBox = true,
                TopLevel = true,
                FormBorderStyle = FormBorderStyle.Fixed3D,
                ShowIcon = false,
                StartPosition = FormStartPosition.CenterScreen,
                MinimizeBox = false,
                MaximizeBox = false,
                Size = new Size(750, 90),
                CloseBox = false
            };
            frm.Controls.Add(ucVendedor);
            ucVendedor.Dock = DockStyle.Fill;
            ucVendedor.BringToFront();
            // Both branches close the form and dispose the hosted control before returning. The
            // selected value is read from the control before disposal.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                var retorno = ucVendedor.vendedorSelecionado;
                frm.Close();

                ucVendedor.Dispose();
                return retorno;
            }
            else
            {
                frm.Close();
                ucVendedor.Dispose();
                return 0;
            }
        }

        #endregion

        #region Funções

        /// <summary>
        /// When Strutura.NCPROMPCAD is set, the base sale price is returned for every tier and
        /// promotions are ignored. Otherwise TipoPreco picks the price: 0 is the base price or a
        /// promotional price, 1 to 3 are the alternative prices, and any other value falls back to
        /// the base price.
        /// </summary>
        private decimal BuscaPrecoCad(ProdutoGeral Prd, int TipoPreco)
        {
            if (Strutura.NCPROMPCAD)
                return Prd.BProdPreco.PrecoVenda.ToDecimal();
            switch (TipoPreco)
            {
                case 0: // Preco Unico

                    // A promotional price depends on the quantity being sold, so the quantity
                    // already in Produtos for PrdAtual is counted first.
                    if (Prd.BProdPreco.PrecoPromocao > 0)
                    {
                        int qtd;
                        // Example: Produtos holds 2 units of PrdAtual's code and
                        // PrdAtual.Quantidade is 0, so qtd is 3. If PrdAtual.Quantidade is
                        // positive, qtd stays 2. If the code is not in the list, qtd is 1.
                        int index = Produtos.FindIndex(i => i.Codigo == PrdAtual.Codigo);
                        if (index >= 0)
                            qtd = Produtos[index].Quantidade + (PrdAtual.Quantidade > 0 ? 0 : 1);
                        else
                            qtd = 1;

                        return (decimal)ProdPromocaoMult.RetornaPrecoPromoMult(Prd, qtd);
                    }

                    return Prd.BProdPreco.PrecoVenda.ToDecimal();
                case 1: // Preco 2
                    return Prd.BProdPreco.PrecoVenda2.ToDecimal();
                case 2: // preco 3
                    return Prd.BProdPreco.PrecoVenda3.ToDecimal();
                case 3: // preco 4
                    return Prd.BProdPreco.PrecoVenda4.ToDecimal();
                default:
                    return Prd.BProdPreco.PrecoVenda.ToDecimal();
            }
        }

        /// <summary>
        /// Returns false and warns the operator when the pre-sale grid has no rows. Every FrmEP
        /// branch below calls it first and stops there on an empty grid.
        /// </summary>
        private bool TrataProdutos()
        {
            if (_ucGridItensPreVenda.dgvListaProdutoPreVenda.RowCount <= 0)
            {
                Mbox.Show("Insira algum produto na autorização!".ToUpper(), SelroVia._ClassesUtil.MboxBtn.Ok, SelroVia._ClassesUtil.MboxImg.Aviso, SelroVia._ClassesUtil.MboxTamanho.Curta, SelroVia._ClassesUtil.MboxRedimensionar.Nao);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Each id is tested with its own if rather than else-if, so only the branches whose value
        /// equals id run. FrmEP branches set CaregarPBM around CarregarDados(true) so that call
        /// runs in PBM mode, then reset it. Every branch stores PreVendaAtu in Geral.AutorAtual
        /// before the modal dialog, copies it back afterwards, and calls Descarregar so the screen
        /// shows whatever the dialog changed.
        /// </summary>
        public void AbrirFormularioPbmSelecionado(int id)
        {
            _ucEscolhaPbm.Close();

            // Processes pending window messages so the chooser is actually closed and repainted
            // away before a modal dialog opens.
            Application.DoEvents();

            // This branch refreshes the form data with CarregarDados(true) but does not call
            // TrataProdutos, so it opens even when the grid is empty.
            if (id == (int)EnumPBM.Orizon)
            {
                FrmOrizon frm = new FrmOrizon { Convenio = (int)EnumPBM.Orizon };

                CarregarDados(true);
                Geral.AutorAtual = PreVendaAtu;
                frm.ShowDialog();
                PreVendaAtu = Geral.AutorAtual;
                Descarregar();
            }

            if (id == 2)
            {
                if (!TrataProdutos())
                    return;

                FrmEP frm = new FrmEP(_identificadorVendaPbm) { Convenio = 2, Banner = id };
                CaregarPBM = true;
                CarregarDados(true);
                CaregarPBM = false;
                Geral.AutorAtual = PreVendaAtu;
                frm.ShowDialog();
                PreVendaAtu = Geral.AutorAtual;
                Descarregar();
            }

            if (id == 1)
            {
                if (!TrataProdutos())
                    return;

                FrmEP frm = new FrmEP(_identificadorVendaPbm) { Convenio = 1, Banner = id };
                CaregarPBM = true;
                CarregarDados(true);
                CaregarPBM = false;
                Geral.AutorAtual = PreVendaAtu;
                frm.ShowDialog();
                PreVendaAtu = Geral.AutorAtual;
                Descarregar();
            }

            if (id == 9)
            {
                if (!TrataProdutos())
                    return;

                FrmEP frm = new FrmEP(_identificadorVendaPbm) { Convenio = 9, Banner = id };
                CaregarPBM = true;
                CarregarDados(true);
                CaregarPBM = false;
                Geral.AutorAtual = PreVendaAtu;
                frm.ShowDialog();
                PreVendaAtu = Geral.AutorAtual;
                Descarregar();
            }

            if (id == 4)
            {
                if (!TrataProdutos())
                    return;

                FrmEP frm = new FrmEP(_identificadorVendaPbm) { Convenio = 4, Banner = id };
                CaregarPBM = true;
                CarregarDados(true);
                CaregarPBM = false;
                Geral.AutorAtual = PreVendaAtu;
                frm.ShowDialog();
                PreVendaAtu = Geral.AutorAtual;
                Descarregar();
            }

            // Unlike every other branch, this one neither checks the grid nor calls CarregarDados.
            // The dialog receives PreVendaAtu exactly as it already is.
            if (id == (int)EnumPBM.Vidalink)
            {
                FrmOrizon frm = new FrmOrizon { Convenio = (int)EnumPBM.Vidalink };
                Geral.AutorAtual = PreVendaAtu;
                frm.ShowDialog();
                PreVendaAtu = Geral.AutorAtual;
                Descarregar();
            }

            if (id == 6)
            {
                if (!TrataProdutos())
                    return;

                FrmEP frm = new FrmEP(_identificadorVendaPbm) { Convenio = 6, Banner = id };
                CaregarPBM = true;
                CarregarDados(true);
                CaregarPBM = false;
                Geral.AutorAtual = PreVendaAtu;
                frm.ShowDialog();
                PreVendaAtu = Geral.AutorAtual;
                Descarregar();
            }

            if (id == 10)
            {
                if (!TrataProdutos())
                    return;

                global::Balcao.PBMS.FrmEP frm = new FrmEP(_identificadorVendaPbm) { Convenio = 10, Banner = id };

                CaregarPBM = true;
                CarregarDados(true);
                CaregarPBM = false;
                Geral.AutorAtual = PreVendaAtu;
                frm.ShowDialog();
                PreVendaAtu = Geral.AutorAtual;
                Descarregar();
            }

            if (id == 8)
            {
                if (!TrataProdutos())
                    return;

                FrmEP frm = new FrmEP(_identificadorVendaPbm) { Convenio = 8, Banner = id };
                CaregarPBM = true;
                CarregarDados(true);
                CaregarPBM = false;
                Geral.AutorAtual = PreVendaAtu;
                frm.ShowDialog();
                PreVendaAtu = Geral.AutorAtual;
                Descarregar();
            }
        }

        /// <summary>
        /// Repaints the whole pre-sale area from PreVendaAtu. It resets the caption, adds status
        /// text, loads customer and seller through their Enter handlers, copies delivery, return
        /// and closing data, rebuilds Produtos, and recomputes totals. The steps run in order, so
        /// later field locks override earlier enables.
        /// </summary>
        private void Descarregar()
        {
            gcDadosPrevenda.Text = "Dados Pré-Venda ";
            // Status text is only built for a saved pre-sale (Numero > 0). Any exception from the
            // web-service lookups is swallowed, and the caption keeps whatever was appended before
            // the failure.
            if (PreVendaAtu.Numero > 0)
                try
                {
                    switch (PreVendaAtu.Status)
                    {
                        case "B":
                            {
                                // For a closed ("B") pre-sale, the return pre-sales linked to it
                                // are listed in the caption.
                                var prevendasdevolucoes = Geral.ApiWsPbm.GetPreVendaAutorizacaoDevolucoes(PreVendaAtu.Numero, GerenciadorStatico.NumeroLoja);
                                if (prevendasdevolucoes.Length > 0)
                                {
                                    var sbNovasPrevendas = new System.Text.StringBuilder();
                                    foreach (AutorizacaoDevolucao autorizacaoDevolucao in prevendasdevolucoes)
                                    {
                                        // Each number is followed by "; ", and the last two
                                        // characters are then cut off. Example: returns 101 and
                                        // 102 build "101; 102; ", which becomes "101; 102".
                                        sbNovasPrevendas.Append(string.Format("{0}; ", autorizacaoDevolucao.NumPrevendaDevolucao));
                                    }
                                    var Novaspre = string.Empty;
                                    if (sbNovasPrevendas.Length > 0)
                                        Novaspre = sbNovasPrevendas.Remove(sbNovasPrevendas.Length - 2, 2).ToString();

                                    if (PreVendaAtu.Status == "B")
                                        gcDadosPrevenda.Text += "Status Atual.: Baixada Com Devolução(ões) " + Novaspre;
                                }
                                else
                                {
                                    if (PreVendaAtu.Status == "B")
                                        gcDadosPrevenda.Text += "Status Atual.: Baixada ";
                                }
                            }
                            break;
                        case "D":
                            {
                                // For "D" and "A", a single return record is fetched. When it
                                // exists, the caption shows its original pre-sale number, whether
                                // it was concluded, and its date in short-date format. Otherwise
                                // the plain status text is used.
                                var devolucao = Geral.ApiWsPbm.GetPreVendaAutorizacaoDevolucao(PreVendaAtu.Numero, GerenciadorStatico.NumeroLoja);
                                if (devolucao != null)
                                {
                                    if (PreVendaAtu.Status == "D")
                                        gcDadosPrevenda.Text += string.Format("Status Atual.: Devolução Referente à Pré-Venda {0} - Concluida({1}) - Data({2:d}) ", devolucao.NumPrevendaOriginal, devolucao.Concluida ? "Sim" : "Não", devolucao.DataDevolucao);
                                }
                                else
                                {
                                    if (PreVendaAtu.Status == "D")
                                        gcDadosPrevenda.Text += "Status Atual.: Devolução ";
                                }
                            }
                            break;
                        case "A":
                            {
                                var devolucao = Geral.ApiWsPbm.GetPreVendaAutorizacaoDevolucao(PreVendaAtu.Numero, GerenciadorStatico.NumeroLoja);
                                if (devolucao != null)
                                {
                                    if (PreVendaAtu.Status == "A")
                                        gcDadosPrevenda.Text += string.Format("Status Atual.: Aberta {0} - Concluida({1}) - Data({2:d}) ", devolucao.NumPrevendaOriginal, devolucao.Concluida ? "Sim" : "Não", devolucao.DataDevolucao);
                                }
                                else
                                {
                                    if (PreVendaAtu.Status == "A")
                                        gcDadosPrevenda.Text += "Status Atual.: Aberta ";
                                }
                            }
                            break;
                        // Covers every status without a case of its own. Here only "C" and "O"
                        // match an if, because "A", "B" and "D" are handled above.
                        default:
                            if (PreVendaAtu.Status == "A")
                                gcDadosPrevenda.Text += "Status Atual.: Aberta ";
                            if (PreVendaAtu.Status == "B")
                                gcDadosPrevenda.Text += "Status Atual.: Baixada ";
                            if (PreVendaAtu.Status == "C")
                                gcDadosPrevenda.Text += "Status Atual.: Excluída ";
                            if (PreVendaAtu.Status == "O")
                                gcDadosPrevenda.Text += "Status Atual.: Orçamento ";
                            if (PreVendaAtu.Status == "D")
                                gcDadosPrevenda.Text += "Status Atual.: Devolução ";
                            break;
                    }
                }
                catch
                {
                }

            // A fresh dictionary is created on every reload, so per-product return quantities from
            // a previously loaded pre-sale do not carry over.
            _qtdeProdutoDevolucaoOriginal = new Dictionary<long, int>();
            if (PreVendaAtu.CodCliPV > 0)
            {
                txtCodCliente.EditValue = PreVendaAtu.CodCliPV.ToString();
                // Simulates Enter so the customer is loaded through the same handler the
                // operator triggers by typing.
                txtCodCliente_KeyPress(txtCodCliente, new KeyPressEventArgs((char)Keys.Enter));
            }

            txtCodVendedor.Enabled = true;
            cbbVendedor.Enabled = true;
            txtCodCliente.Enabled = true;
            txtNomeCliente.Enabled = true;

            // The net-value field is unlocked when full discount is allowed or the pre-sale's
            // CodPBM is 9. The status check that follows can still lock it again.
            if (_descontoTotal || PreVendaAtu.CodPBM == 9)
                txtValorLiquido.Enabled = true;

            // Statuses "B", "D", "C" and "DI" make customer, seller and net value read-only. This
            // runs after the enables above, so the lock always wins for these statuses.
            if (PreVendaAtu.Status == "B" || PreVendaAtu.Status == "D" || PreVendaAtu.Status == "C" || PreVendaAtu.Status == "DI")
            {
                txtCodCliente.Enabled = false;
                txtNomeCliente.Enabled = false;
                txtCodVendedor.Enabled = false;
                cbbVendedor.Enabled = false;
                txtValorLiquido.Enabled = false;
            }

            txtNomeCliente.Text = PreVendaAtu.NomePac;
            txtCartao.EditValue = PreVendaAtu.NumCartaoPV.ToString();
            txtCodVendedor.EditValue = PreVendaAtu.NumVendedorPv.ToString();
            // Simulates Enter, as the customer code does above, so the seller is resolved by the
            // same handler the operator uses.
            txtCodVendedor_KeyPress(txtCodVendedor, new KeyPressEventArgs((char)Keys.Enter));
            txtNumCesta.EditValue = CestasVinculadas.BuscarCestaVinculada(PreVendaAtu.Numero);

            // Produtos is replaced rather than cleared. Delivery, return and closing data are only
            // overwritten when the pre-sale carries them, so null values keep the previous ones.
            Produtos = new List<ProdAutorizacao>();
            if (PreVendaAtu.Entrega != null)
                EntregaAtual = PreVendaAtu.Entrega;

            if (PreVendaAtu.Devolucao != null)
                DevolucaoAtual = PreVendaAtu.Devolucao;

            if (PreVendaAtu.Fechamento != null)
                FechaAtual = PreVendaAtu.Fechamento.ToList();

            if (PreVendaAtu.Produtos != null)
            {
                // The product list is first passed through VerificaProdutosControlados and the
                // result replaces PreVendaAtu.Produtos. The line totals are then recomputed from
                // net unit value times quantity, for example 12.50 × 2 = 25.00.
                PreVendaAtu.Produtos = VerificaProdutosControlados(PreVendaAtu.Produtos);

                foreach (var item in PreVendaAtu.Produtos)
                    item.Total = item.ValorLiq * item.Quantidade;

                Produtos.AddRange(PreVendaAtu.Produtos);
            }


            // A points-exchange benefit found for this store and pre-sale number marks the sale as
            // a points exchange. _isTrocaDePonto is only ever set to true here, never reset.
            _beneficioTrocaPontos = BeneficioTrocaPontos.Buscar(GerenciadorStatico.NumeroLoja, PreVendaAtu.Numero);
            if(_beneficioTrocaPontos != null)
            { _isTrocaDePonto = true; }

            // The temporary agreement unblock is only looked up for a saved pre-sale with status
            // filter "A". _updateConvDesbloqueTemp records whether such a record exists.
            _conveniadoDesbloqueioTemp = (PreVendaAtu.Numero > 0) ? ConveniadoDesbloqueioTemp.DesbloqueioTempCompra(GerenciadorStatico.NumeroLoja, PreVendaAtu.CodCliPV, PreVendaAtu.Numero, "A") : null;
            _updateConvDesbloqueTemp = (_conveniadoDesbloqueioTemp != null) ? true : false;
 

            // The grid is loaded before AtualizarProdutos and the totals run. OrganizarTotais is
            // applied only to pre-sales tied to a PBM (CodPBM > 0), and AtualizaTotal always runs
            // afterwards.
            _ucGridItensPreVenda.CarregarListaItensPreVenda(Produtos);
            _ucGridItensPreVenda.Visible = true;
            _ucGridItensPreVenda.BringToFront();
            AtualizarProdutos();

            if (PreVendaAtu.CodPBM > 0)
                OrganizarTotais();
            AtualizaTotal();
            _ucGridItensPreVenda.dgvListaProdutoPreVenda.RefreshData();
        }

        /// <summary>
        /// Foca na grid dos itens semelhantes
        /// </summary>
        public void SelecionarGridSemelhantes()
        {
            _ucGridProdutoSemelhante.dgvSemelhante.Focus();
        }

        /// <summary>
        /// Foca na grid de produtos
        /// </summary>
        public void SelecionarGridProdutos()
        {
            _ucGridProdutos.dgvListaProduto.Focus();
        }

        /// <summary>
        /// When Strutura.VendTodasLoja is set, sellers are searched with store 0, otherwise with
        /// the current Geral.Loja. The combo shows NomeVendedor and returns CodVendedor as its
        /// value.
        /// </summary>
        private void CarregarVendedores()
        {
            cbbVendedor.Properties.DataSource = Strutura.VendTodasLoja ? Vendedor.Buscar(0) : Vendedor.Buscar(Geral.Loja);
            cbbVendedor.Properties.DisplayMember = "NomeVendedor";
            cbbVendedor.Properties.ValueMember = "CodVendedor";
        }

        /// <summary>
        /// The store logo is loaded from LogoEmpresa.jpg in the current working directory, if that
        /// file exists there. Without the file, the picture box keeps its current image.
        /// </summary>
        private void CarregarImagemLoja()
        {
            if (File.Exists(Path.Combine(Environment.CurrentDirectory, "LogoEmpresa.jpg")))
            {
                pcbLoja.Image = Image.FromFile(Path.Combine(Environment.CurrentDirectory, "LogoEmpresa.jpg"));
                pcbLoja.BringToFront();
            }
        }

        /// <summary>
        /// The benefit and agreement note are reset first so nothing from the previous customer
        /// remains. With a current customer, the first card registered to that person fills the
        /// card field before DescarregarPessoa reads it. Without a customer, everything is cleared
        /// through LimparPessoa.
        /// </summary>
        public void DetalharCliAtu()
        {
            BenAtual = new Beneficios();
            txtObsConvenio.EditValue = string.Empty;
            lciObsConvenio.Text = "Obs. Convênio";

            if (Geral.CliAtual != null)
            {
                List<CartaoPessoa> CartaoCliente = CartaoPessoa.Buscar(Geral.CliAtual.CodPessoa);

                txtCartao.EditValue = string.Empty;
                if (CartaoCliente.Count > 0)
                    txtCartao.EditValue = CartaoCliente[0].NumCartao.ToString();

                DescarregarPessoa();

                if (EvveTia.Classes.Geral.Geral.Televendas)
                    Geral.Evento.SetarCliente();
            }
            else
            {
                LimparPessoa();
            }
        }

        /// <summary>
        /// Clears Geral.CliAtual as well as the fields, so later code sees no active customer. The
        /// history grid is reloaded with a null table.
        /// </summary>
        private void LimparPessoa()
        {
            BenAtual = new Beneficios();
            Geral.CliAtual = null;
            txtObsConvenio.EditValue = string.Empty;
            txtNomeCliente.EditValue = string.Empty;
            lciObsConvenio.Text = "Obs. Convênio";
            txtCodCliente.EditValue = string.Empty;
            txtCartao.EditValue = string.Empty;
            txtTelefoneCliente.EditValue = string.Empty;

            _ucHistorico._dataTable = null;
            _ucHistorico.CarregarGrid();

            pcbLoja.BringToFront();
        }

        /// <summary>
        /// Requires Geral.CliAtual to be set. It fills contact data, looks up the card benefit and
        /// its points, evaluates the customer's agreement, and loads purchase history.
        /// </summary>
        private void DescarregarPessoa()
        {
            _conveniadoLojas = new List<ConveniadoLoja>();
            txtCodCliente.EditValue = Geral.CliAtual?.CodPessoa.ToString();
            txtNomeCliente.EditValue = Geral.CliAtual.Nome;
            // The mobile number replaces the landline only when the landline has fewer than 5
            // characters. If TelFixo is null, the comparison is false and the null landline is
            // shown.
            txtTelefoneCliente.EditValue = Geral.CliAtual.TelFixo?.Length < 5 ? Geral.CliAtual.TelCelular : Geral.CliAtual.TelFixo;
            lciObsConvenio.Text = "Obs. Convênio";

            if (!string.IsNullOrEmpty(txtCartao.EditValue?.ToString()))
            {
                // A card with a benefit code above zero shows the points-exchange button and panel
                // with the accumulated points. If no card-benefit record is found, the points
                // label is set to null.
                BenAtual = Beneficios.Buscar(Convert.ToSingle(txtCartao.EditValue));
                if (BenAtual.CodBeneficio > 0)
                {
                    btnTrocarPontos.Visibility = BarItemVisibility.Always;
                    CartoesBeneficio cartaoBeneficio = CartoesBeneficio.Buscar(Convert.ToSingle(txtCartao.Text));
                    pnPontos.Visible = true;
                    lblPontos.Text = cartaoBeneficio != null ? cartaoBeneficio.PontosAcum.ToString() : null;
                }
            }

            Conveniados conveniado = new Conveniados();
            conveniado = conveniado.Buscar(txtCodCliente.EditValue.ToInt32());
            if (conveniado != null)
            {
                _conveniadoLojas = ConveniadoLoja.GetConveniadoLojas(conveniado.CodPessoa.ToInt64());
                // A blocked enrolment ("B") disables agreement purchases. The note also warns
                // about the store when the enrolment lists stores and the current Geral.Loja is
                // not among them; an empty store list means no store restriction.
                if (conveniado.Status == "B")
                {
                    var lojaConv = "";
                    if(_conveniadoLojas.Count > 0 && _conveniadoLojas.Find(o => o.CodLoja == Geral.Loja) == null)
                        lojaConv = " | ESTE CLIENTE NÃO PODE COMPRA NO CONVÊNIO NESTA LOJA.";

                    
                    txtObsConvenio.EditValue = "CLIENTE BLOQUEADO" + lojaConv; 
                    if (!string.IsNullOrEmpty(conveniado.MtvBloqueio))
                        lciObsConvenio.Text = "Obs. Convênio: " + conveniado.MtvBloqueio;
                    _clientePodeComprarConvenio = false;
                }
                else if (ValidarConveniado(conveniado.CodPessoa))
                {
                    EvveTia.Classes.Convenio.Convenio convenio = new EvveTia.Classes.Convenio.Convenio();
                    convenio = convenio.Buscar(conveniado.CodConvenio);
                    if (convenio != null)
                    {
                        // A blocked agreement shows the blocked note. The block reason and the
                        // flag change are applied only when the enrolment has a reason.
                        if (convenio.Status == "B")
                        {
                            txtObsConvenio.EditValue = "CLIENTE BLOQUEADO";
                            if (!string.IsNullOrEmpty(conveniado.MtvBloqueio))
                            {
                                lciObsConvenio.Text = "Obs. Convênio: " + conveniado.MtvBloqueio;
                                _clientePodeComprarConvenio = false;
                            }

                        }
                        else
                        {
                            // When the card gave no benefit, the benefit of the agreement holder's
                            // first card is used instead.
                            if (BenAtual.CodBeneficio <= 0)
                            {
                                List<CartaoPessoa> CartaoCliente = CartaoPessoa.Buscar(convenio.CodPessoa);
                                if (CartaoCliente.Count > 0)
                                    BenAtual = Beneficios.Buscar(CartaoCliente[0].NumCartao);
                            }
                        }
                    }

                    if (convenio != null)
                    {
                        // For an active agreement, the note shows the enrolment balance as
                        // currency with two decimals in the current culture, followed by the store
                        // warning when it applies. In that case agreement purchases are also
                        // disabled.
                        if(convenio.Status != "B")
                        {
                            var lojaConv = "";
                            if (_conveniadoLojas.Count > 0 && _conveniadoLojas.Find(o => o.CodLoja == Geral.Loja) == null)
                            {
                                lojaConv = " | ESTE CLIENTE NÃO PODE COMPRA NO CONVÊNIO NESTA LOJA.";
                                _clientePodeComprarConvenio = false;
                            }

                            txtObsConvenio.EditValue = string.Format("Limite Atual.: {0:C2}{1}", conveniado.Saldo, lojaConv);
                        }
                        
                    }

                }
            }


            // History runs from the first day of the month three months back up to now. Example:
            // on 20 May the window starts on 1 February.
            var HistoricoPessoa = Pessoa.BuscaHistoricoCompra(Geral.CliAtual.CodPessoa,
                                 new DateTime(DateTime.Now.AddMonths(-3).Year, DateTime.Now.AddMonths(-3).Month, 1), DateTime.Now);

            // An empty result is replaced by a new, empty DataTable before it is given to the
            // history grid.
            if (!(HistoricoPessoa.Rows.Count > 0))
                HistoricoPessoa = new DataTable();

            _ucHistorico._dataTable = HistoricoPessoa;
            _ucHistorico.CarregarGrid();
            _ucHistorico.BringToFront();
        }

        #endregion
    }
}
