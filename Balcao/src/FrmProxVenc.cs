/*
 * Manages the current store's (Geral.Loja) list of products close to their expiry date. Items are
 * added from the bottom panel and shown in gridConsulta, and checked rows can be deleted or sent
 * on as a pre-sale, an outgoing invoice or a transfer to another store. Solicitacoes is the list
 * bound to the grid, and solAtu is the record being added or shown. Every action that changes
 * stored records reloads Solicitacoes through ProdProxVencimento.Buscar and binds it again. The
 * outgoing actions lower each row's QuantAtual and save it with ProdProxVencimento.AlterarQuant.
 * Deleting and the outgoing actions check a permission with ConfigPermissao.Validar, which also
 * fills in the user name written to the logs.
 */
using System;
using System.Collections.Generic;
using EvveTia.Classes.Produtos;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using EvveTia.Classes.Gestao;
using EvveTia;
using EvveTia.Forms;
using static EvveTia.Classes.Produtos.HistoricoProduto;
using EvveTia.Classes.Notas;
using EvveTia.Classes.Geral;
using EvveTia.Classes.AcessoDados;
using Janus.Windows.GridEX;
using Gerenciador = EvveTia.Classes.AcessoDados.Gerenciador;

namespace Balcao
{
  public partial class FrmProxVenc : DevComponents.DotNetBar.OfficeForm
  {
    /// <summary>
    /// Backing list for gridConsulta, so each grid row's DataRow is one of these objects; it is
    /// replaced on reload and appended to when an item is added.
    /// </summary>
    List<ProdProxVencimento> Solicitacoes = new List<ProdProxVencimento>();
    /// <summary>
    /// Record currently being added, or the one under the grid cursor; tolNovo_Click resets it to a
    /// blank object.
    /// </summary>
    ProdProxVencimento solAtu = new ProdProxVencimento();
    public FrmProxVenc()
    {
      InitializeComponent();
    }

    private void soldarenToolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {

    }

    private void FrmSolCompra_Load(object sender, EventArgs e)
    {
      txtProduto.ValueMenber = "CodProduto";
      txtProduto.SourceMenber = "DescricaoProduto";
      // ValueMenber and SourceMenber are set before DataSource, so the lookup knows which columns
      // to use when the table arrives; products with Status 'C' are left out, and the rest are
      // sorted by description.
      txtProduto.DataSource = DAL.GetDataTable(CommandSql.Select("Select CodProduto,DescricaoProduto,ProdFabricante.Nomefantasia as Fabricante FROM DETNEW..Produto left join DETNEW..ProdFabricante on ProdFabricante.CodFabricante = Produto.CodFabricante Where Produto.Status <>'C' ORDER by DescricaoProduto"));
      Solicitacoes = ProdProxVencimento.Buscar(Geral.Loja,false);
      gridConsulta.DataSource = Solicitacoes;
      // Pricing rule that tolPrevenda_Click reads to choose the reference price and margin for
      // pre-sale items.
      PrecVencidos = ProdPrecificacao.Buscar(-1);
    }
    private void tolSair_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    private void btnConsultar_Click(object sender, EventArgs e)
    {
      // Both the selected row and the visible text are required, because the row's
      // DescricaoProduto and CodProduto are read below.
      if (txtProduto.SelectedItem == null)
      {
        Geral.Messa.Show("Selecione um produto!", TipoMensagem.Alerta);
        return;
      }
      if (String.IsNullOrEmpty(txtProduto.Text))
      {
        Geral.Messa.Show("Selecione um produto!", TipoMensagem.Alerta);
        return;
      }
      if (String.IsNullOrEmpty(txtQuant.Text))
      {
        Geral.Messa.Show("Quantidade inválida!", TipoMensagem.Alerta);
        return;
      }
      // Zero or a negative quantity is rejected; only whole numbers are accepted, because the text
      // is read with ToInt32.
      if (Convert.ToInt32(txtQuant.Text) <= 0) {
        Geral.Messa.Show("Quantidade inválida!", TipoMensagem.Alerta);
        return;
      }
      solAtu = new ProdProxVencimento();
      solAtu.CodEmpresa = Geral.Loja;
      solAtu.DescricaoProduto = Convert.ToString(((DataRowView)txtProduto.SelectedItem)["DescricaoProduto"]);
      solAtu.CodProduto = Convert.ToInt64(((DataRowView)txtProduto.SelectedItem)["CodProduto"]);
      solAtu.Quantidade = Convert.ToInt32(txtQuant.Text);
      // A new entry starts with the current quantity and its saved original both equal to the
      // entered amount; the outgoing actions later work out the remainder from QuantAtualOrg.
      solAtu.QuantAtual = solAtu.Quantidade;
      solAtu.QuantAtualOrg = solAtu.QuantAtual;
      solAtu.DataVencimento = dtDataVenc.Value;

      // The record is saved first and then appended to the in-memory list, so the grid shows it
      // without a database reload.
      ProdProxVencimento.Gravar(ref solAtu);
      Solicitacoes.Add(solAtu);
      // Clearing DataSource and assigning it again makes the grid read the list that was changed
      // in place.
      gridConsulta.DataSource = null;
      gridConsulta.DataSource = Solicitacoes;
      // Clears the inputs and starts a fresh solAtu, ready for the next product.
      tolNovo_Click(tolNovo, null);
    }

    /// <summary>
    /// Copies the product and quantity of solAtu back into the input fields; the expiry date picker
    /// is not changed.
    /// </summary>
    private void Descarregar()
    {
      if (solAtu == null) return;
      txtProduto.SelectedValue = solAtu.CodProduto;
      txtQuant.Text = solAtu.Quantidade.ToString();
    }

    private void gridConsulta_CurrentCellChanged(object sender, EventArgs e)
    {
      if (gridConsulta.CurrentRow == null) return;
      // Because the grid is bound to a List of ProdProxVencimento, DataRow is the bound object
      // itself, not a DataRow.
      solAtu = (ProdProxVencimento)gridConsulta.CurrentRow.DataRow;
      Descarregar();
    }

    private void txtProduto_FindPress(object Sender)
    {
      frmPesquisaProduto frm = new frmPesquisaProduto();
      frm.Origem = 1;
      frm.ShowDialog();
      // The dialog's choice is applied only when it returned a product with a positive code; after
      // that, focus moves on to the quantity field.
      if (frm.Retorno != null)
      {
        if (frm.Retorno.CodProduto > 0)
        {
          txtProduto.SelectedValue = frm.Retorno.CodProduto;
          txtQuant.Focus();
        }
      }
    }

    private void txtProduto_KeyPressRet(object Sender)
    {
      // Only numeric text is looked up here. It is tried first as a product code and then as a
      // barcode; if neither matches, the user is told and the text is cleared.
      if (!txtProduto.Text.IsNumeric()) return;
      ProdutoGeral prod = ProdutoGeral.Buscar(Geral.Loja, Convert.ToInt64(txtProduto.Text));
      if (prod.BProduto != null)
      {
        txtProduto.SelectedValue = prod.BProduto.CodProduto;
        txtQuant.Focus();
      }
      else
      {
        ProdCodBarra cod = ProdCodBarra.Buscar(txtProduto.Text);
        if (cod.CodProduto > 0)
        {
          txtProduto.SelectedValue = cod.CodProduto;
          txtQuant.Focus();
        }
        else
        {
          EvveTia.Geral.Message.Show("Produto não encontrado!");
          txtProduto.Text = "";
        }
      }
    }

    private void txtQuant_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Enter moves focus from quantity to expiry date (handler below) and then to the add button.
      if (e.KeyChar == (char)Keys.Enter)
      {
        dtDataVenc.Focus();
      }
    }

    private void dtDataVenc_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar == (char)Keys.Enter)
      {
        btnConsultar.Focus();
      }
    }

    private void tolNovo_Click(object sender, EventArgs e)
    {
      this.txtProduto.Text = "";
      this.txtQuant.Text = "";
      solAtu = new ProdProxVencimento();
      this.txtProduto.Focus();
    }

    private void tolExcluir_Click(object sender, EventArgs e)
    {
      string usr = "";
      if (ConfigPermissao.Validar("FRMPROXVENC", "EXCLUIR", ref usr))
      {
        StringBuilder notas = new StringBuilder();
        // Only the checked rows are deleted; their product codes are collected as "code;code;" for
        // the single log entry written after the loop.
        GridEXRow[] rows = gridConsulta.GetCheckedRows();
        ProdProxVencimento obj;
        foreach (GridEXRow row in rows)
        {
          obj = (ProdProxVencimento)row.DataRow;
          notas.Append(obj.CodProduto.ToString() + ";");
          ProdProxVencimento.Deletar(obj);
        }
        LogSistema.GravaLog("EXCLUIR", usr, "FRMPROXVENC", " Excluiu itens Prox.Vencimento Codigos.: " + notas.ToString() , 0);
        gridConsulta.DataSource = null;
        // Reloaded from storage rather than edited in memory, so the grid shows exactly what is
        // left after the deletes.
        Solicitacoes = ProdProxVencimento.Buscar(Geral.Loja, false);
        gridConsulta.DataSource = Solicitacoes;
      }      
    }

    ProdPrecificacao PrecVencidos = new ProdPrecificacao();
    /// <summary>
    /// Opens or reuses the pre-sale form and sends it one priced item per checked row. Each item is
    /// priced from the reference chosen by PrecVencidos and its margin, which is subtracted when
    /// the reference is PrecoMaximo and added otherwise.
    /// </summary>
    private void tolPrevenda_Click(object sender, EventArgs e)
    {

      string usr = "";
      if (!ConfigPermissao.Validar("FRMPROXVENC", "EMITIRNOTAOUPREVENDA", ref usr)) return;

      LogSistema.GravaLog("EMITIRNOTAOUPREVENDA", usr, "FRMPROXVENC", " Gerou Prevenda de Itens Vencidos ", 0);
      Form frm = Geral.AbrirForm("Balcao.FrmPreVenda");
      if (frm != null)
      {
        frm.MdiParent = this.MdiParent;
        frm.Show();
      }
      ((FrmPreVenda)Geral.TelasAbertas["Balcao.FrmPreVenda"]).DetalharCliAtu();
      List<WSPBM.ProdAutorizacao> ret = new List<WSPBM.ProdAutorizacao>();
      GridEXRow[] rows = gridConsulta.GetCheckedRows();
      foreach (GridEXRow row in rows)
      {
        WSPBM.ProdAutorizacao produto = new WSPBM.ProdAutorizacao();
        ProdProxVencimento dado = (ProdProxVencimento)row.DataRow;
        ProdutoGeral prod = ProdutoGeral.Buscar(Geral.Loja, Convert.ToInt64(dado.CodProduto));
        produto.Codigo = prod.BProduto.CodProduto.ToString();
        produto.Controlado = prod.BProduto.MedControlado == "S";
        produto.Descricao = prod.DescricaoProduto;
        produto.PrecoFP = Convert.ToDouble(prod.PrecoFP.ToString("0.00"));
        produto.QuantEmb = prod.QuantEmbFP;
        produto.UN = prod.UNFP;
        // The quantity comes from the grid cell, which the user may have edited within the limits
        // set in gridConsulta_UpdatingCell.
        produto.Quantidade = Convert.ToInt32(row.Cells["QuantAtual"].Value);

        produto.ValorBase = Convert.ToDouble(prod.BProdPreco.PrecoMaximo.ToString("F"));
        float preco = prod.BProdPreco.PrecoVenda;
        switch (PrecVencidos.PrecoReferencia)
        {
          case "PrecoMaximo": preco = prod.BProdPreco.PrecoMaximo; break;
          case "PrecoCusto": preco = prod.BProdPreco.PrecoCusto; break;
          case "PrecoFabrica": preco = prod.BProdPreco.PrecoFabrica; break;
        }
        if (PrecVencidos.MargemLucro > 0)
        {
          preco = preco + ((preco * (PrecVencidos.MargemLucro / 100)) * (PrecVencidos.PrecoReferencia == "PrecoMaximo" ? -1 : 1));
        }
        // If the product has no maximum price, the computed price becomes the base, so the
        // substitution value and the discount both come out as 0.
        if (produto.ValorBase == 0) produto.ValorBase = Convert.ToDouble(preco.ToString("F"));
        // Example: ValorBase 15.00 and preco 12.00 give ValorSubs 3.00, Desconto
        // ((12/15*100)-100)*-1 = 20.00 and ValorLiq 12.00; with Quantidade 2, Total is 24.00.
        produto.ValorSubs = Convert.ToDouble((produto.ValorBase - preco).ToString("F"));
        produto.Desconto = Convert.ToDouble((((preco / produto.ValorBase * 100) - 100) * -1).ToString("F"));
        produto.ValorLiq = Convert.ToDouble((produto.ValorBase - produto.ValorSubs).ToString("F"));
        produto.Total = Convert.ToDouble((produto.Quantidade * produto.ValorLiq).ToString("F"));
        produto.CodPrecificacao = -1;
        ret.Add(produto);
        // The remainder is measured from the saved original quantity, not from the current
        // QuantAtual. Example: QuantAtualOrg 10 and 4 sent gives 6.
        dado.QuantAtual = dado.QuantAtualOrg - Convert.ToInt32(produto.Quantidade);
        ProdProxVencimento.AlterarQuant(dado);
      }
      ((FrmPreVenda)Geral.TelasAbertas["Balcao.FrmPreVenda"]).AdicionarItensPV( ret);
      // Atualiza Grid 
      gridConsulta.DataSource = null;
      Solicitacoes = ProdProxVencimento.Buscar(Geral.Loja, false);
      gridConsulta.DataSource = Solicitacoes;
    }

    /// <summary>
    /// Builds the invoice items with operation code 6, then reloads the grid to show the quantities
    /// that GerarNfe set to zero.
    /// </summary>
    private void tolNFE_Click(object sender, EventArgs e)
    {
      GerarNfe(6);
      // Atualiza Grid 
      gridConsulta.DataSource = null;
      Solicitacoes = ProdProxVencimento.Buscar(Geral.Loja, false);
      gridConsulta.DataSource = Solicitacoes;
    }
    /// <summary>
    /// For each checked row, creates an invoice item valued at cost price times QuantAtual, with
    /// every tax value set to zero. It then sets the row's QuantAtual to zero, lowers store stock
    /// by the same amount and records a stock movement. Finally it opens the invoice form with the
    /// items and the given operation code.
    /// </summary>
    private void GerarNfe(int CodNatOper)
    {


      string usr = "";
      if (!ConfigPermissao.Validar("FRMPROXVENC", "EMITIRNOTAOUPREVENDA", ref usr)) return;
      LogSistema.GravaLog("EMITIRNOTAOUPREVENDA", usr, "FRMPROXVENC", " Gerou Dados para Nota ", 0);
      List<NFSaidaItens> ret = new List<NFSaidaItens>();
      EmpresaNf emp = EmpresaNf.GetFindEmpresa(EvveTia.Geral.NumeroLoja);
      GridEXRow[] rows = gridConsulta.GetCheckedRows();
      int seq = 0;
      List<ProdNCM> ncms = ProdNCM.Buscar();
      float valoricms = 0;
      float baseicms = 0;
      float acliquota = 0;
      string cst = string.Empty;
      float valor = 0;

      foreach (GridEXRow row in rows)
      {
        ProdProxVencimento obj = (ProdProxVencimento)row.DataRow;
        ProdutoGeral prod = ProdutoGeral.Buscar(EvveTia.Geral.NumeroLoja, obj.CodProduto);
        // Example: QuantAtual 3 at PrecoCusto 2.345 gives 7.035, rounded to two decimals.
        valor = (obj.QuantAtual * prod.BProdPreco.PrecoCusto).RoundFloat(2);
        valoricms = 0;
        baseicms = 0;
        acliquota = 0;
        // The item's CST depends only on the issuing company's RegimeTrib: 1 selects "102", and
        // any other value selects "40".
        cst = emp.RegimeTrib == 1 ? "102" : "40";
        MovimentacoesProd mov = new MovimentacoesProd();
        ret.Add(new NFSaidaItens()
        {
          SeqItem = ++seq,
          IdItem = seq,
          AliquotaIcms = acliquota,
          AliquotaIcmsSubstTrib = 0,
          CFOP = "5927",
          ChaveNFE = string.Empty,
          CodEmpresa = 0,
          CodProduto = obj.CodProduto,
          CodBarra = prod.BProduto.CodBarra,
          CodNCM = prod.BProduto.CodNCM,
          CEST = prod.BProduto.CodCEST,
          CofinsAliquota = 0,
          CofinsBaseCalculo = 0,
          CofinsCST = "07",
          CofinsValor = 0,
          CST = cst,
          DescricaoProduto = prod.DescricaoProduto,
          DescrProdFornec = prod.DescricaoProduto,
          IpiAliquota = 0,
          IpiBaseCalculo = 0,
          IpiCST = "0",
          IpiValor = 0,
          NumLanc = 0,
          NumNF = "0",
          PercRedBCIcms = 0,
          PisAliquota = 0,
          PisBaseCalculo = 0,
          PisCST = "07",
          PisValor = 0,
          Quantidade = Convert.ToSingle(obj.QuantAtual),
          TotalItem = valor,
          ValorProd = valor,
          ValorBCIcms = baseicms,
          ValorBCSubstTrib = 0,
          ValorDesconto = 0,
          ValorIcms = valoricms,
          ValorIcmsSubstTrib = 0,
          ValorOutro = 0,
          ValorUnitario = prod.BProdPreco.PrecoCusto,
          PrecoMaximo = prod.BProdPreco.PrecoMaximo,
          MedControlado = prod.BProduto.MedControlado
        });
        var notaItem = ret[ret.Count - 1];
        long codBarra = notaItem.CodBarra.Trim().ToInt64();
        // A barcode that fails the EAN check is left blank on the item, rather than sent as it is.
        if (!EvveTia.Extension.ValidadeCodeEan(codBarra.ToString()))
        {
          notaItem.CodBarra = string.Empty;
        }
        // An NCM missing from the ProdNCM list, and an empty CEST, are replaced with fixed values,
        // so no item goes out without them.
        if (ncms.FindIndex(l => l.CodNCM == notaItem.CodNCM) == -1)
        {
          notaItem.CodNCM = "30049019";
        }
        if (string.IsNullOrEmpty(notaItem.CEST))
        {
          notaItem.CEST = "1300100";
        }
        // The quantity is saved before QuantAtual is set to zero, because the stock reduction
        // below uses it.
        var quantBaixa = obj.QuantAtual;
        obj.QuantAtual = 0;
        ProdProxVencimento.AlterarQuant(obj);
        mov.CodEmpresa = Geral.Loja;
        mov.CodProduto = obj.CodProduto;
        mov.DataHora = Gerenciador.GetDataHoraSQL();
        mov.Tipo = "VENCIMENTO";
        mov.UsrMov = usr;
        // Stock is read before and after the change, so the movement record holds both the old and
        // the new quantity.
        mov.ValorAntigo =ProdEstoque.Buscar(mov.CodProduto, Geral.Loja, Geral.AcessoADM).Quantidade;
        mov.Obs = "";
        // Stock is reduced by the remaining quantity.
        ProdEstoque.AlterarQuant(obj.CodProduto, Geral.Loja, quantBaixa * (-1));
        mov.NovoValor = ProdEstoque.Buscar(mov.CodProduto, Geral.Loja, Geral.AcessoADM).Quantidade;
        MovimentacoesProd.Gravar(mov);

      }
      Form frm = Geral.AbrirForm("Balcao.Notas.frmNFe");
      if (frm != null)
      {
        frm.MdiParent = this.MdiParent;
        frm.Show();
        ((Notas.frmNFe)frm).SetarItensNota(CodNatOper, ret);
      }
    }

    private void btnSair_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    private void gridConsulta_UpdatingCell(object sender, UpdatingCellEventArgs e)
    {
      try
      {
        // A zero or negative value is rolled back silently; a value above the row's QuantAtual is
        // rolled back with a message. Example: with QuantAtual 5, entering 7 is refused.
        // Conversion errors are caught and ignored.
        if (Convert.ToSingle(e.Value) <= 0)
        {
          e.Value = e.InitialValue;
          e.Cancel = true;
        }
        if (((ProdProxVencimento)gridConsulta.CurrentRow.DataRow).QuantAtual < Convert.ToInt32(e.Value))
        {
          Geral.Messa.Show("Valor Inválido!", TipoMensagem.Atencao);
          e.Value = e.InitialValue;
          e.Cancel = true;
        }
      }
      catch { }
    }

    /// <summary>
    /// Asks for a destination company and stops if none is picked. Then, with permission, it
    /// inserts one transfer per checked row at the product's sale price, flagged ProdVenc 1, and
    /// lowers the remaining quantity. The transfer form is then opened and the grid reloaded.
    /// </summary>
    private void btnTransf_Click(object sender, EventArgs e)
    {
      Int32 Cod = 0;
      EvveTia.FrmConsulta<EmpresaNf> frm = new EvveTia.FrmConsulta<EmpresaNf>();
      frm.DataSource = EmpresaNf.Buscar();
      frm.SourceMenber = "RazaoSocial";
      frm.ShowDialog();
      if (frm.Retorno != null)
      {
        if (frm.Retorno.Count > 0) Cod = frm.Retorno[0].CodEmpresa;
      }
      if (Cod <= 0) return;

      
      string usr = "";
      if (ConfigPermissao.Validar("FRMPROXVENC", "EMITIRNOTAOUPREVENDA", ref usr))
      {
        GridEXRow[] rows = gridConsulta.GetCheckedRows();
        foreach (GridEXRow row in rows)
        {
          ProdProxVencimento obj = (ProdProxVencimento)row.DataRow;
          ProdutoGeral prod = ProdutoGeral.Buscar(Geral.Loja, Convert.ToInt64(obj.CodProduto));
          var transf = new Transferencia() { CodDestino = Cod, CodOrigem = Geral.Loja, CodProduto = obj.CodProduto, Quantidade = Convert.ToInt32(row.Cells["QuantAtual"].Value), Pvenda = prod.BProdPreco.PrecoVenda, Data = DateTime.Now, DataUltMov = DateTime.Now, ProdVenc = 1 };
          Transferencia.Inserir(transf);
          // The same remainder rule as the pre-sale: original quantity minus the quantity typed
          // into the grid cell.
          obj.QuantAtual = obj.QuantAtualOrg - Convert.ToInt32(transf.Quantidade);
          ProdProxVencimento.AlterarQuant(obj);
        }
      }
      Form form = Geral.AbrirForm("Balcao.FrmTransferencia");
      if (form != null)
      {
        form.MdiParent = this.MdiParent;
        form.Show();
      }
      gridConsulta.DataSource = null;
      Solicitacoes = ProdProxVencimento.Buscar(Geral.Loja, false);
      gridConsulta.DataSource = Solicitacoes;

    }
  }
}
