namespace Balcao;

using global::Balcao.Properties;
using ApiWsPbmBalcao;

using EvveTia;
using EvveTia.Classes;
using EvveTia.Classes._Transferencia;
using EvveTia.Classes.Config;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Produtos;

using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;


using DalviZa;
using DalviZa.Db;

using SelroVia;
using SelroVia._ClassesUtil;

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Dynamic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;


using GridColumn = DevExpress.XtraGrid.Columns.GridColumn;
using Extension = EvveTia.Classes.Config.Extension;
using ConfigPermissao = SelroVia._ClassesUtil.ConfigPermissao;

public partial class FrmPreVenda : XtraForm
{
    #region EVENTOS: BOTÕES DE COMANDO

    // BLOQUEIA A COMPRA E ALTERA O STATUS DO PRODUTO
    private void btnBloquearCompra_ItemClick(object sender, ItemClickEventArgs e)
    {
        if (_ucGridProdutos.dgvListaProduto.SelectedRowsCount <= 0)
        {
            return;
        }

        // Lets the grid finish pending paint and input before the permission dialog takes focus.
        Application.DoEvents();

        if (ConfigPermissao.Validar("LISTAPRODUTO", "SOLBLOQCOMPRA", out EvveTia.Classes.Geral.Usuario usuario))
        {
            // The row is taken from FocusedRowHandle, not from the selection checked above, so the
            // focused product is the one blocked even when several rows are selected.
            var produto = (ProdutoGeral)_ucGridProdutos.dgvListaProduto.GetRow(_ucGridProdutos.dgvListaProduto.FocusedRowHandle);
            // The status change goes out with eTipoReplicacao.TodasLojas, so the product becomes
            // 'C' for this store's row across every store's database, not just the local one.
            new DbHelper().ExecuteNonQuery(DbHelper.CriarComando("UPDATE DETNEW..ProdLoja SET Status='C' where CodEmpresa=" +
                                                                 Geral.Loja + " AND CODPRODUTO = " +
                                                                 produto.BProduto.CodProduto, 120, CommandType.Text),
                eTipoReplicacao.TodasLojas, null, true);

            // ValorAntigo is recorded as "A" without reading the current status, so an
            // already-blocked product still logs an A-to-C change.
            var alt = new AlteracoesProd
            {
                CodEmpresa = Geral.Loja,
                CodProduto = Convert.ToInt64(produto.BProduto.CodProduto),
                DescCampo = "Status",
                DataAlt = DateTime.Now,
                HoraAlt = DateTime.Now.ToString("HH:mm:ss"),
                UsuarioAlt = usuario.Login,

                ValorAntigo = "A",
                ValorNovo = "C",
            };

            LogSistema.GravaLog("SOLBLOQCOMPRA", usuario.Login, "LISTAPRODUTO",
                        "BLOQUEOU O PRODUTO PARA COMPRA: " + produto.BProduto.CodProduto, 0);
            AlteracoesProd.Gravar(alt);
        }
    }

    // ABRE O PAINEL PARA SOLICITAÇÃO DE COMPRA DO PRODUTO
    private void btnSolicitacaoCompra_ItemClick(object sender, ItemClickEventArgs e)
    {
        var dgvProduto = _ucGridProdutos.dgvListaProduto.GetRow(_ucGridProdutos.dgvListaProduto.FocusedRowHandle);
        if (!(dgvProduto is ProdutoGeral produtoGeral))
        {
            return;
        }

        var produto = produtoGeral.BProduto;

        _ucSolicitacaoCompra.CarregarSolicitacao(produto);

        _ucSolicitacaoCompra.Visible = true;
        _ucSolicitacaoCompra.BringToFront();
    }

    // CRIA A SOLICITAÇÃO DE TRANSFERENCIA
    private void btnSolicitarTransferencia_ItemClick(object sender, ItemClickEventArgs e)
    {
        if (!(_ucEstoqueLoja.dgvEstoqueLojas.GetRow(_ucEstoqueLoja.dgvEstoqueLojas.FocusedRowHandle) is ProdEstoque estoque)) return;

        // A transfer from the own store to itself is refused before the permission prompt, so no
        // login is asked for a request that cannot be made.
        if (estoque.CodEmpresa == GerenciadorStatico.NumeroLoja)
        {
            Mbox.Show("Não é possivel solicitar uma transferência quando o destino é a sua própria loja.");
            return;
        }

        if (!ConfigPermissao.Validar("FRMTRANSFERENCIA", "SOLICITAR", out EvveTia.Classes.Geral.Usuario usuario)) return;

        var spin = new SpinEdit();

        spin.Properties.Mask.MaskType = MaskType.Numeric;
        // F0 limits the editor to whole numbers, matching the int quantity stored in Qtde.
        spin.Properties.Mask.EditMask = "F0";

        var args = new XtraInputBoxArgs
        {
            Caption = @"Solicitação de transferência",
            Prompt = @"Digite a quantidade solicitada.",
            DefaultButtonIndex = 0,
            DefaultResponse = 1,
            Editor = spin,
        };

        var result = XtraInputBox.Show(args);

        // The non-short-circuit | evaluates both sides; a quantity of 0, a negative one, or one
        // above the other store's stock is rejected before anything is saved.
        if (result.ToInt32() <= 0 | result.ToInt32() > estoque.Quantidade)
        {
            Mbox.Show(
                "O valor da solicitação de transferência deve ser maior que zero e menor que a quantidade da loja destino da solicitação."
                    .ToUpper());
            return;
        }

        // The range check above has already called ToInt32 on the result, so this check runs only
        // after that conversion.
        if (result == null) return;

        var transfSolicitacao = new TransfSolicitacao
        {
            CodTransfSolicitacao = 0,
            CodLojaOrigem = estoque.CodEmpresa,
            CodLojaDestino = GerenciadorStatico.NumeroLoja,
            CodProduto = estoque.CodProduto,
            Qtde = Convert.ToInt32(result),
            DataSolicitacao = DateTime.Now,
            StatusTransfSolicitacao = eStatusTransfSolicitacao.Solicitado,
            UsuarioSolicitante = usuario.Login,
            TipoTransfSolicitacao = eTipoTransfSolicitacao.P,
        };

        // Saved against the origin store's code, so the request is written where the stock leaves
        // from, while CodLojaDestino is this store.
        TransfSolicitacao.Salvar(transfSolicitacao, eTipoPersistencia.Insercao, transfSolicitacao.CodLojaOrigem);
    }


    #endregion

    #region EVENTOS AUXILIARES

    private void FrmPreVenda_FormClosing(object? sender, FormClosingEventArgs e)
    {
        // LIMPA A PREVENDA NO PROCESSO DE FECHAMENTO DO FORM

        _permiteFecharJanela = true;

        // btnLimpar_ItemClick may set _permiteFecharJanela back to false (for example when the
        // user declines to clear), and that cancels the close; the flag must be set to true first.
        btnLimpar_ItemClick(btnLimpar, null);

        if (!_permiteFecharJanela) e.Cancel = true;
    }

    // SETA SE O PRODUTO É CONTROLADO OU NÃO NO FORM DE GRID
    private ProdAutorizacao[] VerificaProdutosControlados(ProdAutorizacao[] produtos)
    {
        // One ProdutoGeral.Buscar per item, so the cost grows with the number of products. The
        // array is changed in place and the same instance is returned.
        foreach (var item in produtos)
            item.Controlado = ProdutoGeral.Buscar(Geral.Loja, Convert.ToInt64(item.Codigo)).BProduto.MedControlado == "S";

        return produtos;
    }

    #region ENTRADA DE CAMPOS

    private void txtNumPrevenda_Enter(object sender, EventArgs e)
    {
        (sender as Control).BackColor = Color.BurlyWood;
        (sender as Control).ForeColor = Color.Black;
    }

    private void txtNumPrevenda_Leave(object sender, EventArgs e)
    {
        (sender as Control).BackColor = Color.Empty;
        (sender as Control).ForeColor = Color.Empty;
    }

    private void txtNumCesta_KeyDown(object sender, KeyEventArgs e)
    {
        switch (e.KeyCode)
        {
            case Keys.Enter:
                // Verificar se há pré-venda vinculada
                var numPrevenda = CestasVinculadas.BuscarPrevendaVinculada(txtNumCesta.Text);

                // Quando um número maior que 0 (zero) é retornado quer dizer que há uma pré-venda 
                // vinculada que ainda não foi finalizada.
                if (numPrevenda > 0)
                {
                    MensagemDisponibilidadeCesta(numPrevenda);
                    break;
                }

                // Avança para o próximo passo.
                txtPesquisaProduto.Focus();
                break;
        }
    }

    private void txtNumCesta_Leave(object sender, EventArgs e)
    {
        // Executa a mudança de aparência do "XtraTextBox"
        txtNumPrevenda_Leave(txtNumCesta, null);
    }

    // Exibe a mensagem de alerta para indisponibilidade da cesta informada
    private void MensagemDisponibilidadeCesta(long numPrevenda)
    {
        Mbox.Show($"A Pré-venda: Nº {numPrevenda} está vinculada a esta cesta.{Environment.NewLine}" +
                                $"{Environment.NewLine}" +
                                $"Utilize outra cesta, finalize ou cancele a pré-venda. "
                                , MboxBtn.Ok, MboxImg.Alerta, MboxTamanho.Padrao, MboxRedimensionar.Nao);

        txtNumCesta.Focus();
        txtNumCesta.SelectAll();
    }

    // CONSULTA DE CARTAO CONSUMIDOR INFORMANDO APENAS O COD. CARTAO
    private void txtCartao_KeyPress(object sender, KeyPressEventArgs e)
    {
        // SE TECLA FOR DIFERENTE DE ENTER RETORNAR
        if (e.KeyChar != (char)Keys.Enter || !(txtCartao.EditValue ?? "").IsNumeric()) return;

        // After a points-for-benefit exchange the customer is locked to the pre-sale; the card can
        // only change by clearing it.
        if (_isTrocaDePonto)
        {
            Mbox.Show(
                @"ESSA VENDA FOI FEITA UMA TROCA DE PONTOS, POR UM BENEFICIO PORTANTO NÃO PODE SER TROCADO O CLIENTE. SOMENTE LIMPANDO A PREVENDA"
                , MboxTamanho.Padrao, MboxRedimensionar.Nao);

            return;
        }

        // VERIFICA SE O CARTAO INFORMADO ESTA VINCULADO A ALGM CLIENTE
        var carPes = CartaoPessoa.Buscar(Convert.ToInt64(txtCartao.EditValue));

        // SE ENCONTRAR ALGUM CARTÃO COM O CÓDIGO INFORMADO
        if (carPes != null)
        {
            // SETA O CARTÃO E ASSOCIA O CLIENTE
            txtCartao.EditValue = carPes.NumCartao;
            Geral.CliAtual = Pessoa.Buscar(carPes.CodPessoa);

            DescarregarPessoa();
        }
        else
        {
            // SE NÃO ENCONTRAR NENHUMA PESSOA COM ESSE NUMERO DE CARTÃO VINCULADO
            Mbox.Show("Cartão não vinculado a nenhum cliente!");

            // NÃO CONSULTA O CADASTRO DA PESSOA, LIMPANDO APENAS A INFORMACAO (SE EXISTIR)
            LimparPessoa();
        }
    }

    #endregion

    // EVENTO DE PERDA DE FOCO DO CAMPO CODIGO VENDEDOR
    private void txtCodVendedor_Leave(object sender, EventArgs e)
    {
        (sender as Control).BackColor = Color.Empty;
        (sender as Control).ForeColor = Color.Empty;

        // Leaving the field with a code typed in runs the same validation as pressing Enter, so a
        // seller cannot be skipped by tabbing away.
        if (!string.IsNullOrEmpty((txtCodVendedor.EditValue)?.ToString() ?? string.Empty)) txtCodVendedor_KeyPress(txtCodVendedor, new KeyPressEventArgs((char)Keys.Enter));
    }

    private bool ExcluirReceitasVinculadasAPrevenda(string receitas)
    {
        var texto =
            ("Existe(m) receita(s) vinculada(s) a esta pré-venda. " + Environment.NewLine + Environment.NewLine +
             " Deseja realmente excluir a(s) receita(s)?").ToUpper();

        if (Mbox.Show(texto, MboxBtn.YesNo, MboxImg.Confirmar, MboxTamanho.Padrao, MboxRedimensionar.Nao) ==
            DialogResult.Yes)
        {
            if (ConfigPermissao.Validar("RECEITAS", "EXCLUIR", out EvveTia.Classes.Geral.Usuario usuario))
            {
                ExcluirReceitas(usuario.Login);
                // Returns true only when the user confirms and has the RECEITAS/EXCLUIR
                // permission; a "No" answer or a denied permission both give false.
                return true;
            }
        }

        return false;
    }

    private void SetarVendedor(bool origemTxt = false)
    {
        // An empty field gives 0, which goes on to the combo lookup and fails there unless a
        // seller with code 0 exists.
        var codVendedor = txtCodVendedor.EditValue?.ToInt32() ?? 0;

        // SE CODIGO INVALIDO EXIBE MSG DE VALIDACAO
        if (codVendedor < 0)
        {
            RetornaMensagemValidacaoVendedor();
            return;
        }

        // SE CODIGO INFORMADO FOR VALIDO SETA VALOR NO COMBO
        cbbVendedor.EditValue = codVendedor;

        // CASO CODIGO DE VENDEDOR NÃO EXISTA EXIBE MSG DE VALIDACAO
        if (cbbVendedor.GetColumnValue("CodVendedor") == null)
        {
            RetornaMensagemValidacaoVendedor();
            return;
        }

        // SETA VENDEDOR ATUAL
        VendedorAtu = (Vendedor)cbbVendedor.GetSelectedDataRow();

        // The combo can hold a value with no matching data row; a null row is treated as an
        // invalid code.
        if (VendedorAtu == null)
        {
            RetornaMensagemValidacaoVendedor();
            return;
        }

        // A blocked seller (Status 1) is not assigned, so VendedorAtu is cleared and
        // PrdAtual keeps its previous seller.
        if (VendedorAtu.Status == 1)
        {
            VendedorAtu = null;
            Mbox.Show("Vendedor bloqueado para vendas!".ToUpper(), MboxBtn.Ok, MboxImg.Alerta, MboxTamanho.Padrao, MboxRedimensionar.Nao);
            txtCodVendedor.BackColor = Color.Empty;
            return;
        }

        lblInfoVendedor.Text = string.Empty;
        lblInfoVendedor.BackColor = Color.Empty;

        if (PrdAtual != null) PrdAtual.CodVendedor = VendedorAtu.CodVendedor;

        txtPesquisaProduto.Focus();
    }

    private void RetornaMensagemValidacaoVendedor()
    {
        lblInfoVendedor.Text = "Código de vendedor inválido!".ToUpper();
        lblInfoVendedor.BackColor = Color.IndianRed;
        txtCodVendedor.EditValue = string.Empty;
    }

    private bool VerificaRetiradaDescontoVendaConv(object StrNeg)
    {
        // Returns false only when the user agrees to remove the discount but lacks permission.
        // Answering "No", or having the setting off, returns true with _retirarDesconto false.
        if (Strutura._permiteDescontoVendaConv)
        {
            // VERIFICA SE TEM ALGUM PRODUTO COM DESCONTO
            var produtosComDesconto = Produtos.FindAll(p => p.ValorSubs > 0).Count;

            if (produtosComDesconto > 0)
            {
                // SE ESCOLHEU CONVENIO
                var msg = ("A FORMA DE PAGTO. ESCOLHIDA FOI CONVÊNIO." + Environment.NewLine + Environment.NewLine +
                           "DESEJA RETIRAR O DESCONTO DA VENDA ?").ToUpper();

                // SE RESPONDEU SIM
                if (Mbox.Show(msg, MboxBtn.YesNo, MboxImg.Confirmar, MboxTamanho.Padrao, MboxRedimensionar.Nao) ==
                    DialogResult.Yes)
                {
                    // SE TEM PERMISSAO PARA RETIRAR DESCONTO NA VENDA
                    if (ConfigPermissao.Validar("PREVENDA", "RETIRAR_DESC_VENDA_CONV", out EvveTia.Classes.Geral.Usuario usuarioAut))
                    {
                        // PERCORRE OS PRODUTOS FILTRANDO OS QUE TEM DESCONTO
                        foreach (var item in Produtos.Where(item => item.PMaximo > item.ValorLiq))
                        {
                            // SOMA VALOR ANTIGO COM O DESCONTO ZERANDO O DESCONTO NA VENDA
                            item.ValorLiq = item.ValorLiq + item.ValorSubs;
                            item.Desconto = 0;
                            item.ValorSubs = 0;
                            item.Total = item.Quantidade * item.ValorLiq;
                        }

                        // StrNeg.ToString() is logged as the detail, so a null StrNeg throws here
                        // after the prices have already been changed.
                        LogSistema.GravaLog("RETIROU_DESCONTO_VENDA_CONVENIO", usuarioAut.Login, "PREVENDA", StrNeg.ToString());
                        _retirarDesconto = true;
                        return true;
                    }

                    _retirarDesconto = false;
                    return false;
                }
            }
            else
            {
                // The setting is on but no item has a discount, so the flag is set as if the
                // discount had been removed and no prompt is shown.
                _retirarDesconto = true;
                return true;
            }
        }

        _retirarDesconto = false;
        return true;
    }

    #region AUXILIARES

    // CONVERTE UM PRODUTOGERAL EM ProdAutorizacao USADO NA GRID (FAZER VALIDAÇÃO DO EAN E TRATAMENTO DE INFO INDO PARA O FORM DE GRID)
    public ProdAutorizacao ConvertProdAuto(ProdutoGeral Prg)
    {
        var prd = new ProdAutorizacao
        {
            Codigo = Prg.BProduto.CodProduto.ToString(),
            Descricao = Prg.DescricaoProduto,
            Ean = Prg.BProduto.CodBarra
        };

        // SE EAN NÃO VIER NO BPRODUTO BUSCO NO PRODCODBARRA
        if (string.IsNullOrEmpty(prd.Ean))
        {
            // Fallback when BProduto has no barcode: the first registered barcode is used; if none
            // exist, Ean stays empty.
            var eans = ProdCodBarra.Buscar(Prg.BProduto.CodProduto);
            if (eans.Count > 0)
                prd.Ean = eans[0].CodBarra;
        }

        prd.PMaximo = Prg.BProdPreco.PrecoMaximo.ToDecimal();
        prd.PrecoFP = Prg.PrecoFP.ToDecimal();
        prd.QuantEmb = Prg.QuantEmbFP;
        prd.UN = Prg.UNFP;
        // Any MedControlado other than "N", including null or empty, marks the product as
        // controlled.
        prd.Controlado = Prg.BProduto.MedControlado != "N";

        return prd;
    }

    #endregion

    #endregion
}
