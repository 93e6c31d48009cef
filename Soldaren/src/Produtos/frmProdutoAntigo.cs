/*
 * Handles the product form's buttons for editing per-store product rows, creating rows for every
 * company, prefilling a new product from an incoming invoice item, cloning or loading an existing
 * product, and querying change and movement history. The per-store rows are the List<ProdutoBase>
 * bound to gridProdLoja. Alterar writes the shared editors onto the rows of the selected price
 * zone and records differences against listaProdutosAntigos, which must match that list by index.
 * Incluir builds one row per company from the editors and then resets them, while Excluir just
 * binds an empty list. Consultar and clone both load through CarregarDados; clone then empties the
 * bound rows so they are rebuilt.
 */
using System;

using System.Windows.Forms;
using EvveTia.Classes.Produtos;
using EvveTia.Classes.Config;

using System.Collections.Generic;
using Janus.Windows.GridEX;
using DevComponents.DotNetBar.Validator;


using System.Linq;
using SelroVia;
using DalviZa.Util;



namespace Soldaren.Produtos
{
    public partial class frmProdutoAntigo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Copies the shared store editors onto the bound rows of the selected price zone and
        /// appends field-level differences to _alteracoes.
        /// </summary>
        private void btnCadLojaAlterar_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // A zero or negative zone code is rejected only when the zone list has more than
                // two entries; with two or fewer it is accepted.
                if (((ZonaPreco)cbbZonaPreco.GetSelectedDataRow()).CodZona <= 0 && ((List<ZonaPreco>)cbbZonaPreco.Properties.DataSource).Count > 2)
                {
                    SelroVia._ClassesUtil.Mbox.Show("SELECIONE UMA ZONA DE PREÇO");
                    return;
                }
                bool alt = false;
                // The recount date is set to tomorrow here and later written to the revisions of
                // every row, including rows outside the selected zone.
                txtDataRecontagem.EditValue = DateTime.Now.AddDays(1);
                if (dgPromocoes.Visible)
                {
                    // Runs before the promotion editors are read further down, so anything it sets
                    // there is what gets copied onto the rows.
                    SetarMaiorPromo();
                    // Convert.ToInt64 throws on non-numeric product code text, which the outer
                    // catch turns into a message.
                    if (SelroVia._ClassesUtil.Mbox.Show("Deseja copiar essa promoção para todas as lojas nessa zona de preço?", SelroVia._ClassesUtil.MboxBtn.YesNo) == DialogResult.Yes)
                        CopiarPromocao(Convert.ToInt64(txtCodProduto.Text), ((ZonaPreco)cbbZonaPreco.GetSelectedDataRow()).CodZona);
                }

                if (gridProdLoja.RecordCount > 0)
                {
                    if (!ValidarCadLoja())
                        return;
                    ProdutoBase Prd;
                    // The grid must be bound to a List<ProdutoBase>; any other source makes this
                    // cast throw into the outer catch.
                    var lista = (List<ProdutoBase>)gridProdLoja.DataSource;
                    for (int i = 0; i < lista.Count; i++)
                    {
                        Prd = lista[i];
                        // Pairs each row with the snapshot at the same index, so
                        // listaProdutosAntigos must hold at least as many entries as lista, in the
                        // same order.
                        var _old = listaProdutosAntigos[i];
                        // Only rows in the selected zone take the editor values; other rows keep
                        // their own store, tax and price data.
                        if (Prd.BProdPreco.CodZonaPreco == ((ZonaPreco)cbbZonaPreco.GetSelectedDataRow()).CodZona)
                        {
                            Prd.BProdLoja.CodSecao = txtCodSecao.Text;
                            // ItemIndex 0 gives "A"; any other index gives "C".
                            Prd.BProdLoja.Status = cmbStatusLoja.ItemIndex == 0 ? "A" : "C";
                            // With nothing selected in the pricing combo the cast result is null
                            // and the property read throws into the outer catch.
                            Prd.BProdLoja.CodPrecificacao = ((ProdPrecificacao)cmbPrecificacao.GetSelectedDataRow()).CodPrecificacao;
                            Prd.BProdLoja.DemandaFixa = chkDemFix.Checked;


                            if (Prd.BProdTributacao == null)
                                Prd.BProdTributacao = new ProdTributacao();

                            Prd.BProdTributacao.AliquotaIcms = txtAliquotaIcms.Text.ToFloat();
                            Prd.BProdTributacao.CstIcms = cmbCstIcms.Text;
                            Prd.BProdTributacao.AliquotaIPI = txtAliquotaIpi.Text.ToFloat();
                            // The IPI CST is derived from the rate text: "5" gives 5 > 0 and so
                            // "50", while "0" gives "52".
                            Prd.BProdTributacao.CstIPI = txtAliquotaIpi.Text.ToFloat() > 0 ? "50" : "52";
                            // "SUBST.TRIB" is stored as "F"; any other entry keeps only its first
                            // character.
                            Prd.BProdTributacao.Tributacao = cmbTributacao.Text == "SUBST.TRIB" ? "F" : cmbTributacao.Text.Left(1);
                            Prd.BProdTributacao.PercRedBaseIcms = txtPercentualReducaoBIcms.Text.ToFloat();
                            Prd.BProdTributacao.CstPis = cmbCstPis.Text;

                            if (Prd.BProdPreco == null)
                                Prd.BProdPreco = new ProdPreco();

                            if (Prd.BProdPreco == null)
                                Prd.BProdPreco = new ProdPreco();


                            Prd.BProdPreco.PrecoFabrica = txtPrecoFabrica.Text.ToFloat();
                            Prd.BProdPreco.PrecoCusto = txtPrecoCusto.Text.ToFloat();
                            Prd.BProdPreco.PrecoMaximo = txtPrecoMaximo.Text.ToFloat();
                            Prd.BProdPreco.PrecoVenda = txtPrecoVenda.Text.ToFloat();
                            Prd.BProdPreco.PrecoVenda2 = txtPrecoVenda2.Text.ToFloat();
                            Prd.BProdPreco.PrecoVenda3 = txtPrecoVenda3.Text.ToFloat();
                            Prd.BProdPreco.PrecoVenda4 = txtPrecoVenda4.Text.ToFloat();
                            Prd.BProdPreco.PrecoPromocao = txtPrecoPromocao.Text.ToFloat();
                            Prd.BProdPreco.PPromMultiplo = txtMulPromocao.Text.ToInt32();
                            // PerCom has no editor here; it is set back to the snapshot value, so
                            // the comparison below reports no change for it.
                            Prd.BProdPreco.PerCom = _old.BProdPreco.PerCom;
                            // Empty date text stores null instead of being parsed.
                            Prd.BProdPreco.DataValPromocao = string.IsNullOrEmpty(txtDataValPromo.Text) ? (DateTime?)null : txtDataValPromo.Text.ToDateTime();

                        }
                        if (Prd.BProdRevisoes == null)
                            Prd.BProdRevisoes = new ProdRevisoes();

                        // Both the recount and revision dates take the same editor text.
                        Prd.BProdRevisoes.DataRecontagem = txtDataRecontagem.Text.ToDateTime();
                        Prd.BProdRevisoes.DataRevisao = txtDataRecontagem.Text.ToDateTime();

                        if (Prd.BProdPreco.CodZonaPreco == ((ZonaPreco)cbbZonaPreco.GetSelectedDataRow()).CodZona)
                        {
                            try
                            {
                                // Each comparison is keyed by product, current login and company,
                                // and its results are appended to _alteracoes. An exception in any
                                // comparison is discarded and the loop goes on.
                                _alteracoes.AddRange(EvveTia.Classes.AcessoDados.CommandSql.CompararObjetos(_old.BProdLoja, Prd.BProdLoja, Prd.BProdLoja.CodProduto, Geral.Controle.LoginAtual, Prd.BProdLoja.CodEmpresa));
                                _alteracoes.AddRange(EvveTia.Classes.AcessoDados.CommandSql.CompararObjetos(_old.BProdTributacao, Prd.BProdTributacao, Prd.BProdLoja.CodProduto, Geral.Controle.LoginAtual, Prd.BProdLoja.CodEmpresa));
                                _alteracoes.AddRange(EvveTia.Classes.AcessoDados.CommandSql.CompararObjetos(_old.BProdPreco, Prd.BProdPreco, Prd.BProdLoja.CodProduto, Geral.Controle.LoginAtual, Prd.BProdLoja.CodEmpresa));
                                _alteracoes.AddRange(EvveTia.Classes.AcessoDados.CommandSql.CompararObjetos(_old.BProdRevisoes, Prd.BProdRevisoes, Prd.BProdLoja.CodProduto, Geral.Controle.LoginAtual, Prd.BProdLoja.CodEmpresa));
                            }
                            catch
                            {
                                
                            }
                            alt = true;
                        }

                        lista[i] = Prd;
                    }

                    // Setting null first makes the grid rebind to the same list instance, so the
                    // edited values appear.
                    gridProdLoja.DataSource = null;
                    gridProdLoja.DataSource = lista;
                }
                else
                {
                    SelroVia._ClassesUtil.Mbox.Show("Não há dados para alterar.".ToUpper());
                }
            }
            catch (Exception ex)
            {
                SelroVia._ClassesUtil.Mbox.Show("Rotina btnCadLojaAlterar_Click - Descrição Erro " + ex.Message.ToUpper(), SelroVia._ClassesUtil.MboxBtn.Ok, SelroVia._ClassesUtil.MboxImg.Erro);
            }
        }

        /// <summary>
        /// Clears the store rows only in the grid by binding a new empty list; nothing else is
        /// touched.
        /// </summary>
        private void btnCadLojaExcluir_Click_1(System.Object sender, System.EventArgs e)
        {
            try
            {
                gridProdLoja.DataSource = new List<ProdutoBase>();
            }
            catch (Exception ex)
            {
                SelroVia._ClassesUtil.Mbox.Show("Rotina btnCadLojaExcluir_Click - Descrição Erro " + ex.Message.ToUpper(), SelroVia._ClassesUtil.MboxBtn.Ok, SelroVia._ClassesUtil.MboxImg.Erro);
            }
        }

        /// <summary>
        /// Builds one product row per company returned by EmpresaNf.Buscar, replacing whatever rows
        /// were bound.
        /// </summary>
        private void btnCadLojaIncluir_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (!ValidarCadLoja())
                    return;

                if (dgPromocoes.Visible)
                    SetarMaiorPromo();

                List<ProdutoBase> lstProduto = new List<ProdutoBase>();

                List<EvveTia.Classes.Geral.EmpresaNf> NFbase = EvveTia.Classes.Geral.EmpresaNf.Buscar();

                var Prec = (ProdPrecificacao)cmbPrecificacao.GetSelectedDataRow();

                NFbase.ForEach(l =>
                 {
                     string status = string.Empty;

                     // The sender must be a ButtonX or this cast throws. The button named
                     // btnCadLojaIncluir always creates active rows; other senders use the status
                     // combo.
                     if (((DevComponents.DotNetBar.ButtonX)sender).Name == "btnCadLojaIncluir") //Gerar produto ativo
                         status = "A";
                     else
                         status = cmbStatusLoja.ItemIndex == 0 ? "A" : "C";

                     // A fresh row is built from the editors for each company, then CodEmpresa is
                     // stamped on all five sub-objects.
                     ProdutoBase Prd = ProdutoLojaDadosForm(status);

                     Prd.BProdLoja.CodEmpresa = l.CodEmpresa;
                     Prd.BProdTributacao.CodEmpresa = l.CodEmpresa;
                     Prd.BProdPreco.CodEmpresa = l.CodEmpresa;
                     Prd.BProdEstoque.CodEmpresa = l.CodEmpresa;
                     Prd.BProdRevisoes.CodEmpresa = l.CodEmpresa;

                     lstProduto.Add(Prd);
                 }
                );

                gridProdLoja.DataSource = lstProduto;

                // The editors are reset only after every row has been built from them.
                txtPrecoFabrica.Text = "0";
                txtPrecoCusto.Text = "0";
                txtPrecoMaximo.Text = "0";
                txtPrecoVenda.Text = "0";
                txtPrecoVenda2.Text = "0";
                txtPrecoVenda3.Text = "0";
                txtPrecoVenda4.Text = "0";
                txtPrecoPromocao.Text = "0";
                txtEstoque.Text = "0";
                txtDemanda.Text = "0";
                txtDataRecontagem.Text = string.Empty;
                txtCodSecao.Text = string.Empty;
                txtAliquotaIcms.Text = "0";
                txtPercentualReducaoBIcms.Text = "0";
                txtAliquotaIpi.Text = "0";


                txtMulPromocao.Text = "0";
                txtDataValPromo.Text = string.Empty;
            }
            catch (Exception ex)
            {
                SelroVia._ClassesUtil.Mbox.Show("Rotina btnCadLojaIncluir_Click - Descrição Erro " + ex.Message.ToUpper(), SelroVia._ClassesUtil.MboxBtn.Ok, SelroVia._ClassesUtil.MboxImg.Erro);
            }
        }

        /// <summary>
        /// Lets the user pick an incoming invoice and one of its uncorrelated items, then starts a
        /// new product prefilled from that item.
        /// </summary>
        private void btnCadNfe_Click(object sender, EventArgs e)
        {

            SelroVia._FormsNotas.frmPesquisaNFEntrada frm = new SelroVia._FormsNotas.frmPesquisaNFEntrada(Balcao.Geral.AcessoADM)
            { Empresa = EvveTia.Classes.Geral.Geral.NumeroLoja, TipoConsulta = 1, WindowState = System.Windows.Forms.FormWindowState.Normal, StartPosition = FormStartPosition.CenterScreen };

            frm.ShowDialog();

            EvveTia.Classes.Notas.NfEntradaCab NotaCab;

            // Stops when the search dialog closes without a focused invoice header row.
            if (frm.dgvNotas.GetRow(frm.dgvNotas.FocusedRowHandle) is EvveTia.Classes.Notas.NfEntradaCab NotaConsulta)
                NotaCab = NotaConsulta;
            else return;

            SelroVia._FormsNotas.frmPesqNFeItensEntradaSaida frmConsultaNota = new SelroVia._FormsNotas.frmPesqNFeItensEntradaSaida()
            {
                Text = "Consulta Itens Cadastro",
                TipoMov = "DEVOLUCAO CLIENTE",
                DataSource = EvveTia.Classes.Notas.NfEntradaItens.GetProdutosSemCorrelacao(NotaCab.ChaveNFE),
            };

            frmConsultaNota.ShowDialog();
            // UpdateData commits pending grid edits so the checked state read next is current.
            frmConsultaNota.gridConsultaNota.UpdateData();

            if (frmConsultaNota.gridConsultaNota.GetCheckedRows().ToList().Count <= 0)
                return;

            EvveTia.Classes.Notas.NfEntradaItens PrdNota;

            // Only the first checked row is used; any other checked items are ignored.
            PrdNota = (EvveTia.Classes.Notas.NfEntradaItens)frmConsultaNota.gridConsultaNota.GetCheckedRows()[0].DataRow;

            // The new-record handler runs before the fields are filled, so it cannot overwrite the
            // values copied from the item.
            btnNovoCadastro_Click(btnNovoCadastro, null);

            txtDescricaoProduto.Text = PrdNota.DescrProdFornec;
            txtCodBarra.Text = PrdNota.CodBarra;
            cmbCodNCM.Text = PrdNota.CodNCM;
            cmbCodCEST.Text = PrdNota.CEST;
            // Unit prices are the item totals divided by quantity, for example ValorProd 120 and
            // Quantidade 10 give "12.00".
            txtPrecoFabrica.Text = (PrdNota.ValorProd / PrdNota.Quantidade).ToString("0.00");
            txtPrecoCusto.Text = (PrdNota.TotalItem / PrdNota.Quantidade).ToString("0.00");
            txtAliquotaIcms.Text = PrdNota.AliquotaIcms.ToString("0.00");
            txtAliquotaIpi.Text = "0.00";
            txtPercentualReducaoBIcms.Text = "0.00";
            txtEmbCompraQtd.Text = "1";
            // The CST text is parsed as a number: 60, 70, 10 and 30 select index 1, 40, 41, 50 and
            // 51 select index 2, and anything else selects index 0.
            if (Convert.ToInt32(PrdNota.CST).IN(new[] { 60, 70, 10, 30 }))
            {
                cmbTributacao.ItemIndex = 1;
            }
            else if (Convert.ToInt32(PrdNota.CST).IN(new[] { 40, 41, 50, 51 }))
            {
                cmbTributacao.ItemIndex = 2;
            }
            else
                cmbTributacao.ItemIndex = 0;

            // A CST of "20" is looked up as "00". FindIndex returns -1 when no entry matches.
            cmbCstIcms.ItemIndex = ((List<ProdCstIcms>)cmbCstIcms.Properties.DataSource)
                .FindIndex(l => l.Cst == (PrdNota.CST == "20" ? "00" : PrdNota.CST));

            cmbStatusLoja.ItemIndex = 0;
            cmbStatusProd.ItemIndex = 0;
            txtCodSecao.Text = "0";
            txtDataRecontagem.DateTime = DateTime.Now.AddDays(1);
        }
        /// <summary>
        /// Loads a chosen product as a template for a new record with a fresh code, blank barcode
        /// and no store rows.
        /// </summary>
        private void btnClonarCadProd_Click(object sender, EventArgs e)
        {
            try
            {
                var pesquisa = new EvveTia.Forms.frmPesquisaProduto()
                { Origem = 0, ExibeDesativados = true };

                pesquisa.ShowDialog();

                Produto Prod = null;

                if (pesquisa.gridProduto.RecordCount > 0)
                {
                    Prod = (Produto)pesquisa.gridProduto.CurrentRow.DataRow;
                    if (Prod != null)
                        Prod = Produto.RetornaBuscaProduto(Prod.CodProduto.ToString(), false);
                }

                pesquisa.Dispose();

                if (Prod == null)
                    return;

                CarregarDados(Prod);
                // The new code is the current maximum plus one, for example 1500 gives 1501.
                txtCodProduto.Text = (Produto.MaxCodigo() + 1).ToString();
                txtCodBarra.Text = string.Empty;
                lblTipoOperacaoCadastro.Text = "Novo Cadastro";
                btnCadLojaIncluir.Enabled = true;
                btnCadLojaExcluir.Enabled = true;
                btnCadLojaAlterar.Enabled = true;

                // CarregarDados must have bound at least one store row; otherwise this is null and
                // the next line throws into the catch.
                ProdutoBase PrdBase = ((List<ProdutoBase>)gridProdLoja.DataSource).FirstOrDefault();

                // Stock is zeroed so the copied editor values carry no quantity from the source
                // product.
                PrdBase.BProdEstoque.Quantidade = 0;

                PreecherDadosTextBoxsLojas(PrdBase);
                cmbStatusLoja.ItemIndex = 0;
                cmbStatusProd.ItemIndex = 0;
                // Store rows and barcodes are cleared after the editors have been filled, so the
                // clone keeps the editor values but must have its store rows built again.
                gridProdLoja.DataSource = new List<ProdutoBase>();
                bindingSourceCodBarra.DataSource = new List<ProdCodBarra>();



            }
            catch (Exception ex)
            {

                SelroVia._ClassesUtil.Mbox.Show("Rotina btnConsultar_Click - Descrição Erro " + ex.Message.ToUpper(), SelroVia._ClassesUtil.MboxBtn.Ok, SelroVia._ClassesUtil.MboxImg.Erro);
            }
        }

        /// <summary>
        /// Uses the dialog's Retorno rather than its grid row, then reloads the full product by
        /// code before loading it into the form.
        /// </summary>
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            try
            {
                var pesquisa = new EvveTia.Forms.frmPesquisaProduto()
                { Origem = 0, ExibeDesativados = true };

                pesquisa.ShowDialog();

                Produto Prod = pesquisa.Retorno;

                if (Prod != null)
                    CarregarDados(Produto.RetornaBuscaProduto(Prod.CodProduto.ToString(), false));

                pesquisa.Dispose();
            }
            catch (Exception ex)
            {

                SelroVia._ClassesUtil.Mbox.Show("Rotina btnConsultar_Click - Descrição Erro " + ex.Message.ToUpper(), SelroVia._ClassesUtil.MboxBtn.Ok, SelroVia._ClassesUtil.MboxImg.Erro);
            }
        }

        private void btnConsultarAlt_Click(object sender, EventArgs e)
        {
            dgcAlteracaoProduto.DataSource = null;
            // Prefixing "0" makes empty text parse as 0, and "123" becomes "0123", which is 123.
            dgcAlteracaoProduto.DataSource = AlteracoesProd.Buscar(Convert.ToInt64("0" + txtCodProduto.Text), dtDataIni.Value, dtDataFim.Value);
        }

        private void btnConsultarMov_Click(object sender, EventArgs e)
        {
            lblAtualizando.Visible = true;
            circularProgressAtualizando.Visible = true;
            // DoEvents lets the busy label and progress indicator paint before the query blocks
            // the UI thread.
            Application.DoEvents();

            dgHistMov.DataSource = null;
            dgHistMov.DataSource = HistoricoProduto
                .BuscarHistoricoProd(dtPerCConvIni.Value, dtPerCConvFim.Value, DalviZa.GerenciadorStatico.NumeroLoja, Convert.ToInt64("0" + txtCodProduto.Text), true);
            // Stock is recalculated only after the grid has been bound to the new history.
            CalcularEstoque();

            lblAtualizando.Visible = false;
            circularProgressAtualizando.Visible = false;
        }

        private void btnExcluirCorrelacao_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (gridProdCorrelacao.RecordCount > 0)
                {
                    // Deletes the focused correlation row, then Refetch refreshes the grid
                    // display.
                    gridProdCorrelacao.CurrentRow.Delete();
                    gridProdCorrelacao.Refetch();
                }
            }
            catch (Exception ex)
            {
                SelroVia._ClassesUtil.Mbox.Show("Erro " + ex.Message.ToUpper(), SelroVia._ClassesUtil.MboxBtn.Ok, SelroVia._ClassesUtil.MboxImg.Erro);
            }
        }


    }
}
