/*
 * Saves the pre-sale being edited on this form when the save button is clicked. The handler first
 * checks, in turn, whether the sale can still be changed, whether a seller is set, the client's
 * CRM confirmation, the sale's status, the basket, and quote conversion. Then CarregarDados fills
 * PreVendaAtu, and the sale is written through the Geral.ApiWsPbm service, either as a new return
 * sale or as a normal save. Every follow-up write (coupon, price snapshot, delivery, payments,
 * points, slave PDV, discount log, baskets, temporary unlock, justification) is keyed on the
 * NumPrevenda that the save returned. Most failures stop with a message and leave the form as it
 * is; only full success reaches Limpar.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using Balcao.ApiWsPbmBalcao;
using EvveTia;
using EvveTia.Classes.Caixa;
using EvveTia.Classes.Config;
using EvveTia.Classes.Convenio;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Gestao;
using EvveTia.Classes.Produtos;
using DalviZa;
using DalviZa.Db;
using DalviZa.Util;
using SelroVia._ClassesUtil;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Messaging;
using System.Web.Services.Protocols;
using System.Windows.Forms;

namespace Balcao
{
    public partial class FrmPreVenda : XtraForm
    {
        #region btnGravar_ItemClick
        /// <summary>
        /// Reads and changes the form's shared state: PreVendaAtu, NumPrevenda, DevolucaoAtual,
        /// _isDevolucao, _login, _conveniadoDesbloqueioTemp, _descontoAdicional and
        /// ItensProximoVencimento. The order of the steps matters because later steps depend on
        /// values set by earlier ones.
        /// </summary>
        private void btnGravar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only a sale that already has a number can be open at the cash register. A new sale
            // (Numero 0) skips both lock checks.
            if (this.PreVendaAtu.Numero > 0L)
            {
                // When the sale is being closed at the register for this store, the edit is
                // dropped: the form is cleared and nothing is saved.
                if (Pdv.BuscaRetornoPreVendasAndamento(this.PreVendaAtu.Numero.ToInt64(), GerenciadorStatico.NumeroLoja))
                {
                    Mbox.Show("A pré-venda não pode ser alterada neste momento.\r\n\r\nSeu fechamento está em andamento no caixa.", MboxTamanho.Grande);
                    this.Limpar();
                    return;
                }
            }

            if (this.PreVendaAtu.Numero > 0L)
            {
                // The Farm. Popular lock is checked only when CodPBM is 1. An authorized record
                // also clears the form and aborts the save.
                if (PreVendaAtu.CodPBM == 1)
                {
                    // Verificar se é pedido Farm Pop autorizado previamente
                    bool pedidoFarm = Pdv.FarmPopAutorizadaAnteriormente(this.PreVendaAtu.Numero, GerenciadorStatico.NumeroLoja);

                    if (pedidoFarm == true)
                    {
                        Mbox.Show("A pré-venda não pode ser alterada neste momento, ela possui um registro Farm. Popular autorizada.", MboxTamanho.Grande);
                        this.Limpar();
                        return;
                    }
                }                
            }

            try
            {
                // With an empty item grid the click does nothing at all and shows no message.
                if (this._ucGridItensPreVenda.dgvListaProdutoPreVenda.RowCount > 0)
                {
                    // Prefixing "0" lets an empty or null seller code parse to 0. For example,
                    // null gives "0", which is 0, and "12" gives "012", which is 12. Text that is
                    // not a number throws, and the outer catch shows that error.
                    if (int.Parse("0" + this.txtCodVendedor.EditValue) == 0)
                    {
                        Mbox.Show("Informe o vendedor!".ToUpper(), MboxBtn.OK, MboxImg.Error, MboxTamanho.Grande);
                        this.txtCodVendedor.Focus();
                    }
                    else
                    {
                        // isNovo is taken before the status or number are changed below. The
                        // closing branches (quote, new sale, return, edit) all depend on this
                        // first value.
                        bool isNovo = this.PreVendaAtu.Numero == 0L;
                        bool pcrmNovo = false;
                        // The CRM continuous-use dialog runs only for a loaded client when the
                        // sale is not a return. pcrmNovo records that the client must be linked to
                        // the new number after the save.
                        if (Geral.CliAtual != null && PreVendaAtu.Devolucao == null)
                        {
                            if (Geral.CliAtual.PartCrm == 1)
                            {
                                pcrmNovo = true;
                                Balcao.FrmUsoContinuo _frmUsoVerificar = new Balcao.FrmUsoContinuo();
                                _frmUsoVerificar.CodPessoa = Geral.CliAtual.CodPessoa;
                                _frmUsoVerificar.SetProdutos(this.Produtos);
                                _frmUsoVerificar.ShowDialog();
                                // If the user does not confirm the dialog, the save is abandoned
                                // before anything is written.
                                if (_frmUsoVerificar.Retorno == false)
                                {
                                    Mbox.Show("Cliente de CRM, é necessário confirmar os dados!".ToUpper(), MboxBtn.OK, MboxImg.Error, MboxTamanho.Grande);
                                    return;
                                }
                            }
                        }
                        // Status "D" blocks any change. The outer if/else chain then ends without
                        // saving.
                        if (DalviZa.Util.Extensoes.IN(this.PreVendaAtu.Status, "D"))
                        {
                            Mbox.Show("ESTA VENDA JÁ FOI DEVOLVIDA NÃO PODE MAIS SER ALTERADA!", MboxTamanho.Grande);
                        }
                        else
                        {
                            // When saving a return that has prescriptions and at least one
                            // controlled product, the linked prescriptions must be removed first.
                            // If ExcluirReceitasVinculadasAPrevenda returns false, the save stops.
                            if (DevolucaoAtual != null && _isDevolucao)
                            {
                                if (!String.IsNullOrEmpty(PreVendaAtu.Receita) && Produtos.Any(p => p.Controlado))
                                {
                                    if (!ExcluirReceitasVinculadasAPrevenda(this.PreVendaAtu.Receita)) return;
                                }
                            }
                            // Statuses "B" and "C" may only be saved through the return flow. When
                            // _isDevolucao is true this block is passed.
                            if (DalviZa.Util.Extensoes.IN(this.PreVendaAtu.Status, "B", "C") && !_isDevolucao)
                            {
                                Mbox.Show("ESTA VENDA JÁ FOI BAIXADA, NÃO PODE SER ALTERADA PODENDO APENAS SER FEITA A DEVOLUÇÃO DA MESMA!", MboxTamanho.Grande);
                            }
                            else
                            {
                                // A basket number is required when baskets are used, except for
                                // statuses "O", "D" and "DI". A quote can therefore be saved
                                // without a basket.
                                if (_utilizaCesta && string.IsNullOrEmpty(txtNumCesta.Text) && !DalviZa.Util.Extensoes.IN(this.PreVendaAtu.Status, "O", "D", "DI"))
                                {
                                    Mbox.Show("É NECESSÁRIO INFORMAR UMA CESTA PARA GRAVAR A VENDA.", MboxBtn.OK, MboxImg.Warning);
                                    this.txtNumCesta.Focus();
                                    this.txtNumCesta.SelectAll();
                                }
                                else
                                {
                                    // The question is asked only for an existing quote. Answering
                                    // No keeps status "O", so the sale is saved again as a quote.
                                    if (!isNovo && this.PreVendaAtu.Status == "O" && Mbox.Show("DESEJA TRANSFORMAR ESTE ORÇAMENTO EM VENDA?".ToUpper(), MboxBtn.YesNo, MboxImg.Question) == DialogResult.Yes)
                                    {
                                        // The basket is checked again because the check above let
                                        // status "O" through. Once the sale becomes a sale, a
                                        // basket is needed before the status moves to "A".
                                        if (_utilizaCesta && string.IsNullOrEmpty(txtNumCesta.Text))
                                        {
                                            Mbox.Show("É NECESSÁRIO INFORMAR UMA CESTA PARA GRAVAR A VENDA.", MboxBtn.OK, MboxImg.Warning);
                                            this.txtNumCesta.Focus();
                                            this.txtNumCesta.SelectAll();
                                            return;
                                        }
                                        else
                                            this.PreVendaAtu.Status = "A";
                                    }
                                    // CarregarDados(false) fills PreVendaAtu from the form. When
                                    // it returns false, nothing is saved and no message is shown
                                    // here.
                                    if (this.CarregarDados(false))
                                    {
                                        // Before an existing sale is overwritten, its stored items
                                        // are copied to the history table. Quotes and returns
                                        // ("D", "DI", "O") are not copied.
                                        if (!isNovo && !DalviZa.Util.Extensoes.IN(this.PreVendaAtu.Status, "D", "DI", "O"))
                                        {
                                            // The next entry number is the highest NumLanc for
                                            // this store and sale plus one. For example, entries 1
                                            // to 3 give "4", and no entries give "1". Every item
                                            // row copied in this round shares that number.
                                            string preNovo = Convert.ToString(new DbHelper().ExecuteScalar(DbHelper.CriarComando("SELECT COALESCE(MAX(NumLanc),0)+1 FROM Historico..HistPreVendaProd where CodEmpresa =" + Geral.Loja + " AND NumPrevenda=" + PreVendaAtu.Numero)));
                                            // The copy runs before GravaPreVendas below, so it
                                            // holds the items as they were stored before this
                                            // save. Replication is off for this write.
                                            new DbHelper().ExecuteNonQuery(DbHelper.CriarComando($"INSERT INTO Historico..HistPreVendaProd(NumLanc,NumPrevenda,CodProduto,QuantSol,QuantAut,Ean,Preco,ValorSub,PLiquido,Mensagem,Lote,CodEmpresa,CodVendedor)  SELECT '{preNovo}',NumPrevenda,CodProduto,QuantSol,QuantAut,Ean,Preco,ValorSub,PLiquido,Mensagem,Lote,CodEmpresa,CodVendedor from DETnew..PrevendaProd  where CodEmpresa = {Geral.Loja} AND NumPrevenda={PreVendaAtu.Numero}"), eTipoReplicacao.Off);
                                        }
                                        // This check comes after the history copy. An empty item
                                        // list therefore stops the save, but the snapshot above
                                        // has already been written.
                                        if ((this.PreVendaAtu.Produtos == null) || (PreVendaAtu.Produtos.Length == 0))
                                        {
                                            Mbox.Show("Insira algum item na autorização!".ToUpper(), MboxBtn.OK, MboxImg.Warning);
                                            return;
                                        }

                                        // Receita holds ids separated by ";". For example, "10;11"
                                        // becomes the placeholders "@Receita0,@Receita1", each
                                        // bound to one id.
                                        if (!String.IsNullOrEmpty(this.PreVendaAtu.Receita))
                                        {
                                            string[] receitas = PreVendaAtu.Receita.Split(';');
                                            // Only prescriptions with no seller yet, for this
                                            // store, take the sale's seller. A prescription that
                                            // already has a seller keeps it.
                                            IDbCommand cmdReceita = DbHelper.CriarComando("UPDATE SNGPC..Receitas Set CodVendedor_rec = @CodVendedor WHERE CodVendedor_rec is null AND Id_rec in(" + string.Join(",", receitas.Select((receita, i) => "@Receita" + i)) + ") And Loja_rec = @Loja");
                                            cmdReceita.AddParametros("@CodVendedor", PreVendaAtu.NumVendedorPv.ToString());
                                            for (int i = 0; i < receitas.Length; i++)
                                                cmdReceita.AddParametros("@Receita" + i, receitas[i]);
                                            cmdReceita.AddParametros("@Loja", Geral.Loja);
                                            // Unlike the history and price writes, this update
                                            // runs with replication on.
                                            new DbHelper().ExecuteNonQuery(cmdReceita, eTipoReplicacao.On);
                                        }

                                        if (_utilizaCesta && !String.IsNullOrEmpty(txtNumCesta.Text))
                                        {
                                            // Leading spaces and zeros are removed from the basket
                                            // number before the lookup, so "0042" is looked up as
                                            // "42".
                                            var cestaPre = EvveTia.Classes.Geral.CestasVinculadas.BuscarPrevendaVinculada(txtNumCesta.Text.TrimStart(' ', '0'));
                                            // The basket is refused when it is linked to another
                                            // pre-sale. For a new sale Numero is 0, so any link
                                            // above 0 blocks it.
                                            if (cestaPre > 0 && cestaPre != PreVendaAtu.Numero)
                                            {
                                                MensagemDisponibilidadeCesta(cestaPre);
                                                return;
                                            }
                                        }

                                        // Saving a return that has status "DI" creates a separate
                                        // sale that refers to the original one. It needs the
                                        // PREVENDA/DEVOLUCAO permission, and the user who gives it
                                        // is logged below.
                                        if (DevolucaoAtual != null && _isDevolucao && PreVendaAtu.Status == "DI")
                                        {
                                            bool permitido = SelroVia._ClassesUtil.ConfigPermissao.Validar("PREVENDA", "DEVOLUCAO", out Usuario tempUsu);
                                            if (!permitido) return;
                                            // The original number must be kept before Numero is
                                            // reset to 0, because it is written into the return's
                                            // authorization and item records.
                                            _numPrevendaOriginalDevolucao = this.PreVendaAtu.Numero;
                                            PreVendaAtu.Status = "A";
                                            PreVendaAtu.Numero = 0L;
                                            // Numero 0 and status "A" are sent to GravaPreVendas.
                                            // The number it returns becomes the return sale's
                                            // number and is used for every record below.
                                            NumPrevenda = Geral.ApiWsPbm.GravaPreVendas(PreVendaAtu);
                                            DevolucaoAtual.CodLoja = Geral.Loja;
                                            DevolucaoAtual.NumPrevenda = NumPrevenda;
                                            Geral.ApiWsPbm.GravaDevolucao(DevolucaoAtual);
                                            Geral.ApiWsPbm.GravaPreVendaDevolucao(new AutorizacaoDevolucao
                                            {
                                                CodEmpresa = GerenciadorStatico.NumeroLoja,
                                                Concluida = false,
                                                DataDevolucao = DateTime.Now,
                                                NumPrevendaDevolucao = NumPrevenda,
                                                NumPrevendaOriginal = _numPrevendaOriginalDevolucao
                                            });
                                            // Each returned item records its original quantity,
                                            // looked up by product code in
                                            // _qtdeProdutoDevolucaoOriginal. A code missing from
                                            // that dictionary throws, and the outer catch reports
                                            // it.
                                            Geral.ApiWsPbm.GravaPreVendaProdAutorizacaoDevolucao(
                                                PreVendaAtu.Produtos.ToList().Select(prodAutorizacao => new ProdAutorizacaoDevolucao
                                                {
                                                    QuantidadeOriginal = _qtdeProdutoDevolucaoOriginal[prodAutorizacao.Codigo.ToInt64()],
                                                    QuantidadeDevolvida = prodAutorizacao.Quantidade,
                                                    NumPrevendaDevolucao = NumPrevenda,
                                                    CodEmpresa = GerenciadorStatico.NumeroLoja,
                                                    CodigoProduto = prodAutorizacao.Codigo.ToInt64(),
                                                    NumPrevendaOriginal = _numPrevendaOriginalDevolucao
                                                }).ToArray()
                                            );
                                            // The "0" prefix keeps the text numeric, so 1234
                                            // becomes "01234" and then 1234f. The logged user is
                                            // the one who approved the permission above.
                                            LogSistema.GravaLog("DEVOLUCAO", tempUsu.Login, "FrmPrevenda", "", Convert.ToSingle("0" + NumPrevenda));
                                        }
                                        else
                                        {
                                            NumPrevenda = Geral.ApiWsPbm.GravaPreVendas(PreVendaAtu);

                                            // Near-expiry quantities are changed only after a save
                                            // that returned a number. The list is then reset so
                                            // the same changes are not applied on the next save.
                                            if (NumPrevenda > 0 && ItensProximoVencimento.Count > 0)
                                            {
                                                foreach (var item in ItensProximoVencimento)
                                                {
                                                    ProdProxVencimento.AlterarQuant(item);
                                                }
                                                ItensProximoVencimento = new List<ProdProxVencimento>();
                                            }
                                        }

                                        // A zero number means the save produced no pre-sale. The
                                        // form is kept as it is so the user can try again, and
                                        // nothing is written under that number.
                                        if (NumPrevenda == 0L)
                                        {
                                            Mbox.Show("Não foi possível gravar a prevenda, tente novamente, se persistir reinicie o servidor!".ToUpper(), MboxBtn.OK, MboxImg.Error, MboxTamanho.Grande);
                                            return;
                                        }
                                        // Aux, when set, is stored as a coupon row tied to the new
                                        // number and this store.
                                        if (PreVendaAtu.Aux != null && PreVendaAtu.Aux.ToString().Length > 0)
                                        {
                                            IDbCommand cmd = DbHelper.CriarComando("INSERT INTO [DETNEW]..[PreVendaCupom] ([NumPrevenda] ,[Cupom] ,[CodEmpresa]) VALUES (@NumPrevenda,@Aux ,@NumeroLoja);");
                                            cmd.AddParametros("@NumPrevenda", NumPrevenda);
                                            cmd.AddParametros("@Aux", PreVendaAtu.Aux.ToString());
                                            cmd.AddParametros("@NumeroLoja", GerenciadorStatico.NumeroLoja);
                                            new DbHelper().ExecuteNonQuery(cmd, eTipoReplicacao.Off);
                                        }
                                        // Returns skip the price snapshot. Products cannot be
                                        // empty here because of the earlier check.
                                        if (NumPrevenda > 0 && !_isDevolucao)
                                        {
                                            // For example, products 10 and 20 give ", 10, 20".
                                            // Removing the first two characters gives "10, 20".
                                            // Splitting on ", " gives ["10","20"], which become
                                            // the placeholders @CodProduto0,@CodProduto1.
                                            var ProdAutorizado = PreVendaAtu.Produtos.Aggregate(string.Empty, (current, produto) => current + ", " + produto.Codigo);
                                            if (ProdAutorizado.Length > 0)
                                            {
                                                string codsProd = ProdAutorizado.Remove(0, 2);
                                                string[] codigos = codsProd.Split(new[] { ", " }, StringSplitOptions.None);
                                                string codsParametros = string.Join(",", codigos.Select((codigo, i) => "@CodProduto" + i));

                                                // This sale's old price snapshot rows are deleted in
                                                // the same command, so saving again replaces the
                                                // rows instead of adding duplicates. The current
                                                // store prices of each listed product are then
                                                // copied under the new number.
                                                IDbCommand cmdPreco = DbHelper.CriarComando($@"DELETE FROM [DETNEW]..[PreVendaProdPrecoAtual] WHERE NumPreVenda = {NumPrevenda}  AND CodEmpresa = {GerenciadorStatico.NumeroLoja}; INSERT INTO [DETNEW]..[PreVendaProdPrecoAtual] ( [NumPreVenda], [CodProduto], [CodEmpresa], [PrecoVenda], [PrecoVenda2], [PrecoVenda3], [PrecoVenda4], [PrecoCusto], [PrecoFabrica], [PrecoMaximo] ) SELECT
                                                    {NumPrevenda},
                                                    [CodProduto],
                                                    [CodEmpresa],
                                                    [PrecoVenda],
                                                    [PrecoVenda2],
                                                    [PrecoVenda3],
                                                    [PrecoVenda4],
                                                    [PrecoCusto],
                                                    [PrecoFabrica],
                                                    [PrecoMaximo]
                                                    FROM
                                                        DETNEW..ProdPreco pp
                                                    WHERE
                                                        pp.CodProduto in ({codsParametros})
                                                        AND CodEmpresa = {GerenciadorStatico.NumeroLoja}");
                                                for (int i = 0; i < codigos.Length; i++)
                                                    cmdPreco.AddParametros("@CodProduto" + i, codigos[i]);
                                                new DbHelper().ExecuteNonQuery(cmdPreco, eTipoReplicacao.Off);
                                            }

                                        }
                                        // A delivery is recorded only when a contact was filled in
                                        // and the sale is not a return. It takes the new number
                                        // and this store.
                                        if (this.EntregaAtual.Contato != null && this.EntregaAtual.Contato.Length > 0 && !_isDevolucao)
                                        {
                                            this.EntregaAtual.NumPrevenda = NumPrevenda;
                                            this.EntregaAtual.CodLoja = Geral.Loja;
                                            Geral.ApiWsPbm.GravaEntrega(this.EntregaAtual);
                                        }


                                        // Every payment entry is given the store and the new
                                        // number before all of them are sent in one call.
                                        if ((this.PreVendaAtu.Fechamento != null) && (this.PreVendaAtu.Fechamento.Length != 0) && !_isDevolucao)
                                        {
                                            foreach (DadosFechamento dadosFechamento in this.PreVendaAtu.Fechamento)
                                            {
                                                dadosFechamento.CodLoja = Geral.Loja;
                                                dadosFechamento.NumPrevenda = NumPrevenda;
                                                // With exactly one payment entry, its amount is set
                                                // to the net item total. For example, 2 × 5.00 plus
                                                // 1 × 3.50 gives 13.50. With several entries, the
                                                // amounts entered are kept.
                                                if ((this.PreVendaAtu.Fechamento.Length == 1))
                                                {
                                                    dadosFechamento.Valor = PreVendaAtu.Produtos.Sum(o => o.ValorLiq * o.Quantidade);
                                                }
                                            }
                                            Geral.ApiWsPbm.GravaFechamento(this.PreVendaAtu.Fechamento);
                                        }
                                        if (this._beneficioTrocaPontos != null && !_isDevolucao)
                                        {
                                            // The points-exchange total uses the form's Produtos
                                            // list, not PreVendaAtu.Produtos. The benefit is
                                            // inserted as not yet completed.
                                            this._beneficioTrocaPontos.TotalVenda = Produtos.Sum(o => o.Total);
                                            this._beneficioTrocaPontos.NumPrevenda = NumPrevenda;
                                            this._beneficioTrocaPontos.IsConcluido = false;
                                            EvveTia.Classes.Beneficios.BeneficioTrocaPontos.TrocaPontosInserir(this._beneficioTrocaPontos);
                                        }
                                        /*
                                         * Só irá gravar o Número da Prevenda Caso não prossiga 
                                         * com o Fluxo, isso para evitar de gerar relaciona-mentos
                                         * Errados cliente << >> Prevenda
                                        */
                                        if (pcrmNovo == true)
                                        {
                                            // Any failure while linking the client is ignored, so
                                            // it cannot stop the save that has already been done.
                                            try
                                            {
                                                EvveTia.Classes.Geral.PesUsoContinuo.SetarNumPrevenda(Geral.Loja,
                                                Geral.CliAtual.CodPessoa, NumPrevenda);
                                            }
                                            catch { }
                                        }


                                        // NO SEGUINTE IF EH O CODIGO QUE FAZ O SISTEMA TER OPCAO DE BAIXAR O CAIXA PELO CARTAO OU PELO CAIXA
                                        if (Strutura.PDVEscravo)
                                        {
                                            // An empty or null payment list counts as having no
                                            // card payment. A payment description containing
                                            // "CART" (checked in upper case) marks the order "F"
                                            // without asking.
                                            bool tem = false;
                                            foreach (DadosFechamento dadosFechamento in this.PreVendaAtu.Fechamento ?? Enumerable.Empty<DadosFechamento>())
                                            {
                                                if (dadosFechamento.Descricao.ToUpper().Contains("CART"))
                                                    tem = true;
                                            }
                                            // With no card payment, the user's answer decides the
                                            // status: Yes records "F" and No records "N". Either
                                            // way, one row is inserted for this store and number.
                                            if (tem)
                                                new DbHelper().ExecuteNonQuery(
                                                    DbHelper.CriarComando(
                                                        "insert into CAIXA..PDVESC(CodEmpresa,NumPrevenda,Status) values(" +
                                                        EvveTia.Classes.Geral.Geral.NumeroLoja + "," + NumPrevenda + ",'F')"), eTipoReplicacao.On);
                                            else
                                                new DbHelper().ExecuteNonQuery(
                                                    DbHelper.CriarComando(
                                                        (Mbox.Show("Deseja emitir o pedido ?".ToUpper(), MboxBtn.YesNo, MboxImg.Question) ==
                                                         DialogResult.Yes
                                                            ? "insert into CAIXA..PDVESC(CodEmpresa,NumPrevenda,Status) values(" +
                                                              EvveTia.Classes.Geral.Geral.NumeroLoja + "," + NumPrevenda + ",'F')"
                                                            : "insert into CAIXA..PDVESC(CodEmpresa,NumPrevenda,Status) values(" +
                                                              EvveTia.Classes.Geral.Geral.NumeroLoja + "," + NumPrevenda +
                                                              ",'N')")), eTipoReplicacao.On);
                                        }
                                        // Extra-discount entries are logged only for products
                                        // still in the sale, matched by comparing Index as text
                                        // with Codigo. The list is then emptied so the log entries
                                        // are not written again.
                                        if (_descontoAdicional.Count > 0)
                                        {
                                            foreach (var item in _descontoAdicional.Where(desconto => PreVendaAtu.Produtos.ToList().Find(o => o.Codigo == desconto.Index.ToString()) != null))
                                            {
                                                LogSistema.GravaLog("DESCONTOAMAIS", item.Valor2?.ToString(), "PREVENDA",
                                                    $"C. Prod = {item.Index} Desconto = {item.Valor1}", NumPrevenda);
                                            }
                                            _descontoAdicional = new List<EvveTia.Classes.Produtos.Retorno5Chaves>();
                                        }

                                        // A new quote shows its number and can be printed.
                                        // Printing errors are logged and shown, and they do not
                                        // stop the rest of the save.
                                        if (isNovo)
                                        {
                                            if (this.PreVendaAtu.Status == "O")
                                            {
                                                Mbox.Show("Orçamento Nº: ".ToUpper() + NumPrevenda, MboxBtn.OK, MboxImg.Ok);
                                                if (Mbox.Show("DESEJA IMPRIMIR ESSE ORÇAMENTO?".ToUpper(), MboxBtn.YesNo, MboxImg.Question) == DialogResult.Yes)
                                                {
                                                    try
                                                    {
                                                        MontarOrcamento(NumPrevenda);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        DalviZa.Util.Log.GerarLog(ex, "FrmPreVenda", "Imprimir Orçamento");
                                                        Mbox.Show("Não foi possível imprimir o orçamento.", MboxImg.Error);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                #region Gravar Cestas
                                                // Baskets are saved for new sales but not for new
                                                // quotes.
                                                GravarCesta(NumPrevenda);
                                                #endregion

                                                Mbox.Show("Pré-Venda Nº: ".ToUpper() + NumPrevenda, MboxBtn.OK, MboxImg.Ok);

                                                // When a supervisor login was recorded for a
                                                // temporary unlock of a covenant client, an unlock
                                                // record is created with the sale's item count and
                                                // total. _login is then cleared, so the else branch
                                                // further down does not insert a second record.
                                                if (_login?.Length > 0)
                                                {
                                                    _conveniadoDesbloqueioTemp = new ConveniadoDesbloqueioTemp
                                                    {
                                                        Autorizacao = "",
                                                        ResponsavelDesbloq = _login,
                                                        IdVendedor = PreVendaAtu.NumVendedorPv,
                                                        IdLoja = Geral.Loja,
                                                        DataHoraDesbloq = DateTime.Now,
                                                        IdCliente = PreVendaAtu.CodCliPV,
                                                        QtdeItens = PreVendaAtu.Produtos.ToList().Sum(o => o.Quantidade),
                                                        ValorCompra = PreVendaAtu.Produtos.ToList().Sum(o => o.Total),
                                                        IdDesbloqTemp = _Guid.OidGuid(),
                                                        NumPrevenda = NumPrevenda,
                                                        StatusDesbloq = "A"
                                                    };
                                                    ConveniadoDesbloqueioTemp.InserirConveniadosDesbloqueioTemp(_conveniadoDesbloqueioTemp);
                                                    LogSistema.GravaLog("DESBLOQ_CONVENIADO_TEMP", _login, "PREVENDA",
                                                        $"PV:{NumPrevenda} CLI: {Geral.CliAtual?.CodPessoa} {Geral.CliAtual?.Nome}");
                                                    _login = "";
                                                }
                                            }

                                            // Only new saves link the PBM price information, found
                                            // by _identificadorVendaPbm, to the number.
                                            PreVendaInfoPrecoPbm.AtualizaNumeroVendaPorIdentificador(_identificadorVendaPbm, GerenciadorStatico.NumeroLoja, NumPrevenda);


                                        }
                                        else if (!isNovo && _isDevolucao)
                                        {
                                            Mbox.Show("Devolução Nº: ".ToUpper() + NumPrevenda, MboxBtn.OK, MboxImg.Ok);
                                        }
                                        else
                                        {
                                            #region Gravar Cestas
                                            // An edited sale saves its baskets again under its
                                            // existing number before the success message.
                                            GravarCesta(NumPrevenda);
                                            #endregion
                                            Mbox.Show("ALTERAÇÃO GRAVADA COM SUCESSO!".ToUpper(), MboxBtn.OK, MboxImg.Ok);
                                        }

                                        // When an unlock record already exists and is flagged for
                                        // update, its time, item count and total are refreshed to
                                        // match this save, and the flag is cleared.
                                        if (_updateConvDesbloqueTemp)
                                        {
                                            LogSistema.GravaLog("DESBLOQ_CONVENIADO_TEMP", _login, "PREVENDA",
                                                        $"PV:{NumPrevenda} CLI: {Geral.CliAtual?.CodPessoa} {Geral.CliAtual?.Nome}");
                                            _login = "";
                                            _conveniadoDesbloqueioTemp.DataHoraDesbloq = DateTime.Now;
                                            _conveniadoDesbloqueioTemp.QtdeItens = PreVendaAtu.Produtos.ToList().Sum(o => o.Quantidade);
                                            _conveniadoDesbloqueioTemp.ValorCompra = PreVendaAtu.Produtos.ToList().Sum(o => o.Total);
                                            ConveniadoDesbloqueioTemp.EditarConveniadosDesbloqueioTemp(_conveniadoDesbloqueioTemp);
                                            _updateConvDesbloqueTemp = false;
                                        }
                                        else
                                        {
                                            // When no update is pending but a login is still set
                                            // (an edit or a return), a new unlock record is
                                            // inserted as in the new-sale branch.
                                            if (_login?.Length > 0)
                                            {
                                                _conveniadoDesbloqueioTemp = new ConveniadoDesbloqueioTemp
                                                {
                                                    Autorizacao = "",
                                                    ResponsavelDesbloq = _login,
                                                    IdVendedor = PreVendaAtu.NumVendedorPv,
                                                    IdLoja = Geral.Loja,
                                                    DataHoraDesbloq = DateTime.Now,
                                                    IdCliente = PreVendaAtu.CodCliPV,
                                                    QtdeItens = PreVendaAtu.Produtos.ToList().Sum(o => o.Quantidade),
                                                    ValorCompra = PreVendaAtu.Produtos.ToList().Sum(o => o.Total),
                                                    IdDesbloqTemp = _Guid.OidGuid(),
                                                    NumPrevenda = NumPrevenda,
                                                    StatusDesbloq = "A"
                                                };
                                                ConveniadoDesbloqueioTemp.InserirConveniadosDesbloqueioTemp(_conveniadoDesbloqueioTemp);
                                                LogSistema.GravaLog("DESBLOQ_CONVENIADO_TEMP", _login, "PREVENDA",
                                                        $"PV:{NumPrevenda} CLI: {Geral.CliAtual?.CodPessoa} {Geral.CliAtual?.Nome}");
                                                _login = "";
                                            }
                                        }

                                        // Discount justification rows created earlier under
                                        // GuidAtuJust are attached to the number now that it is
                                        // known.
                                        if (!String.IsNullOrEmpty(GuidAtuJust))
                                        {
                                            IDbCommand cmdJust = DbHelper.CriarComando("UPDATE Historico..PrevendaJustDesc Set NumPrevenda = " + NumPrevenda + " WHERE CodEmpresa =" + Geral.Loja + " AND Guid=@Guid");
                                            cmdJust.AddParametros("@Guid", GuidAtuJust);
                                            new DbHelper().ExecuteNonQuery(cmdJust, eTipoReplicacao.Off);
                                        }

                                        // Limpar is reached only after every step above has run.
                                        // Early returns and exceptions leave the form as it was.
                                        this.Limpar();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is shown in upper case as a warning. Rows already written by
                // earlier steps are not undone.
                Mbox.Show(ex.Message.ToUpper(), MboxBtn.OK, MboxImg.Warning);
            }
            finally
            {
                // The finally block runs on every exit from the handler, including each early
                // return.
                System.GC.Collect();
            }
        } 
        #endregion

    }
}
