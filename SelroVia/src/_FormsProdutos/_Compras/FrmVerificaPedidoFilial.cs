/*
 * Loads the evaluation rows of a branch purchase order into the main grid, where the user ticks
 * PRODUTOAVALIADO and edits QTDE. It can then send the whole table back, block or unblock buying
 * of the selected products, and view the monthly movement of the focused product in a lower grid.
 * Load calls _Pedido.DeletarPedidoOutrasLojas, fills the order lookup and then runs OrganizarTela.
 * Because OrganizarTela reads Retorno, a caller must set Retorno before the form loads. The footer
 * totals come from dgv_CustomSummaryCalculate, which shares four running-total fields with Soma
 * and counts only rows whose PRODUTOAVALIADO is true.
 */
using System;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using System.Windows.Forms;
using EvveTia;
using EvveTia.Classes.Compras;
using EvveTia.Classes.Config;
using SelroVia._ClassesUtil;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using EvveTia.Classes.Gerenciadores;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Produtos;

namespace SelroVia._FormsProdutos._Compras
{
    public partial class FrmVerificaPedidoFilial : XtraForm
    {
        /// <summary>
        /// The only non-null argument is 100 / 255d, about 0.39; the double literal keeps this from
        /// being integer division, which would give 0.
        /// </summary>
        private readonly OverlayWindowOptions options = new OverlayWindowOptions(null, null, null, null, 100 / 255d, null, null, null, null, null);
        /// <summary>
        /// Zero means normal editing mode; a positive value is an order number that switches the
        /// form to read-only review of that order.
        /// </summary>
        public int Retorno = 0;
        /// <summary>
        /// These four totals are shared by every Soma call and are reset whenever a summary pass
        /// starts.
        /// </summary>
        private double _somaCusto = 0d;
        private double _somaRetorno = 0d;
        private int _somaTotalItens = 0;
        private int _somaItensSelecionados = 0;
        public FrmVerificaPedidoFilial()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides every editing and sending control and fills the order editor with Retorno. That
        /// value then passes btnCarregar's null check, so the list can be loaded without the hidden
        /// lookup.
        /// </summary>
        private void OrganizarTela()
        {
            if (Retorno > 0)
            {
                dgv.OptionsBehavior.Editable = false;
                btnBloqueioCompra.Visibility = BarItemVisibility.Never;
                btnDesbloqueioCompra.Visibility = BarItemVisibility.Never;
                btnEnviarAvaliacao.Visibility = BarItemVisibility.Never;
                barItemPedido.Visibility = BarItemVisibility.Never;
                Application.DoEvents();
                barItemPedido.EditValue = Retorno;
                colNomeFant.Visible = true;
                // GroupIndex 0 groups the rows by store (NOMEFANT); the column is made visible
                // first.
                colNomeFant.GroupIndex = 0;
            }
        }

        /// <summary>
        /// Display and value members are both NUMPEDIDO, so the editor's EditValue is the order
        /// number itself, which btnCarregar converts with Convert.ToInt32.
        /// </summary>
        private void CarregarCbbPedido()
        {
            cbbPedido.DataSource = _Pedido.GetListaNumPedido();
            cbbPedido.DisplayMember = "NUMPEDIDO";
            cbbPedido.ValueMember = "NUMPEDIDO";
        }

        /// <summary>
        /// status is passed unchanged to ProdLoja ("C" from the block button, "A" from the unblock
        /// button); tipoMsg is only used in the confirmation text.
        /// </summary>
        private void BloquearDesbloquearProd(string status, string tipoMsg)
        {
            try
            {
                // OBTENHO LINHA(S) SELECIONADA(S)
                int[] selectedRowHandles = dgv.GetSelectedRows();
                // VERIFICA LINHA SELECIONADA 
                // SALVO RESULTADO EM  LISTA PARA USO NA QUERY.
                // USO TO LIST POIS COMO IREI USAR IENUMERABLE COM ALGUNS WHERE 
                // E SELECT ANTES DE USAR PARA ENVIAR PARA QUERY ACC TERIA QUE SER ENUMERADO
                // VARIAS VEZES TO LIST NÃO HÁ NECESSIDADE DISSO.
                List<long> produtos = (from selectedRowHandle in selectedRowHandles where selectedRowHandle >= 0 select dgv.GetDataRow(selectedRowHandle)["CodProduto"].ToInt64()).ToList();

                // An empty list shows a notice and skips the confirmation; any error is shown
                // here, not passed to the button handler.
                if (produtos.Count > 0)
                {
                    if (Mbox.Show($"CONFIRMA {tipoMsg} DE COMPRA PARA ESSE(S) {produtos.Count} ITENS?", MboxBtn.YesNo, MboxTamanho.Pequena, MboxRedimensionar.Nao) == DialogResult.Yes)
                        ProdLoja.BloquearDesbloquearProd(produtos, status);
                }
                else
                    Mbox.Show("NÃO A DADOS SELECIONADOS PARA SEREM ALTERADOS!", MboxTamanho.Pequena, MboxRedimensionar.Nao);

            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina btnDesbloquearProd_Click - Descrição Erro " + ex.Message, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }

        /// <summary>
        /// Checks the permission before sending; each exit path closes the overlay itself, so it
        /// never stays over the form.
        /// </summary>
        private void btnEnviarAvaliacao_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var p = new CustomFormOverlayPainter { _drawString = @"AGUARDE! ENVIANDO AVALIAÇÃO DO PEDIDO." };
            var splashHandle = SplashScreenManager.ShowOverlayForm(this, customPainter: p);
            try
            {
                if (!SelroVia._ClassesUtil.ConfigPermissao.Validar("AVALIACAOPEDIDO", "ENVIAR_PEDIDO", out Usuario user))
                {
                    splashHandle.Close();
                    return;
                }

                //Grava Retorno Avaliação Pedido;
                AvaliacaoPedido.InserirRetornoPedido(dgc.DataSource as DataTable);

                //Grava Log
                LogSistema.GravaLog("AVALIACAOPEDIDO", user.Login, "ENVIAR_PEDIDO", $"DATA {DateTime.Now} PEDIDO {barItemPedido.EditValue}", 0);

                splashHandle.Close();
            }
            catch
            {
                splashHandle.Close();
                Mbox.Show("Não foi possível enviar o pedido tente novamente!", MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }

        /// <summary>
        /// Does nothing until an order is chosen; in review mode Retorno is used and true is passed
        /// as the second argument.
        /// </summary>
        private void btnCarregar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (barItemPedido.EditValue == null) return;
            var p = new CustomFormOverlayPainter { _drawString = @"AGUARDE! CARREGANDO DADOS DO PEDIDO." };
            var splashHandle = SplashScreenManager.ShowOverlayForm(this, customPainter: p);
            try
            {
                // On failure the overlay closes silently and the grid keeps whatever table it had
                // before.
                var total = AvaliacaoPedido.GetAvaliacaoPedido(Retorno <= 0 ? Convert.ToInt32(barItemPedido.EditValue) : Retorno, Retorno > 0);
                total.Columns.Add("VALORUNITARIOTOTAL", typeof(decimal));
                dgc.DataSource = total;
                splashHandle.Close();
            }
            catch
            {
                splashHandle.Close();
            }
        }

        /// <summary>
        /// Column widths are refitted on every rebind, because each order brings different text
        /// lengths.
        /// </summary>
        private void dgc_DataSourceChanged(object sender, EventArgs e)
        {
            dgv.BestFitColumns(true);
        }

        private void FrmVerificaPedidoFilial_Load(object sender, EventArgs e)
        {
            //excluir pedidos outras lojas
            _Pedido.DeletarPedidoOutrasLojas();

            CarregarCbbPedido();
            OrganizarTela();
        }

        /// <summary>
        /// Switching the check on does not load anything by itself; the lower grid only refreshes
        /// when focus moves to another row.
        /// </summary>
        private void dgv_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (ChkInfoMovProdutos.Checked && dgv.GetDataRow(dgv.FocusedRowHandle) != null)
            {
                // The history is looked up only while the panel is switched on. With no rows,
                // FocusedRowHandle is negative and GetDataRow returns null, so the lookup is
                // skipped.
                DgcInfoProdutos.DataSource = HistoricoProduto.BuscaProdMovMensalAvaliacaoPedidoFilia(EvveTia.Classes.Geral.Geral.NumeroLoja, Convert.ToInt64(dgv.GetDataRow(dgv.FocusedRowHandle)["CodProduto"]));
            }
        }

        private void dgv_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            Application.DoEvents();
        }

        /// <summary>
        /// All four Soma calls run for every summary event. Each call adds only to the total that
        /// matches its own column, but a Start resets all four totals.
        /// </summary>
        private void dgv_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            Soma(e, colRetornoVenda);
            Soma(e, colValorCusto);
            Soma(e, colQtde);
            Soma(e, colDescricao);
        }

        /// <summary>
        /// Start clears the totals, Calculate adds the row to the total of coluna when the product
        /// is evaluated, and Finalize writes that total into the footer text.
        /// </summary>
        private void Soma(DevExpress.Data.CustomSummaryEventArgs e, GridColumn coluna)
        {
            switch (e.SummaryProcess)
            {
                case DevExpress.Data.CustomSummaryProcess.Start:
                    _somaCusto = 0;
                    _somaRetorno = 0;
                    _somaTotalItens = 0;
                    _somaItensSelecionados = 0;
                    break;
                case DevExpress.Data.CustomSummaryProcess.Calculate:

                    // The cast needs a boolean in every row. Rows not evaluated add nothing: with
                    // QTDE 5 evaluated and QTDE 3 not, TOTAL ITENS is 5.
                    bool prodaAvaliado = (bool)dgv.GetRowCellValue(e.RowHandle, "PRODUTOAVALIADO");
                    if (prodaAvaliado)
                    {
                        if (coluna.Name == "colValorCusto")
                            _somaCusto += Convert.ToDouble(dgv.GetRowCellValue(e.RowHandle, "CUSTOTOTAL"));

                        if (coluna.Name == "colRetornoVenda")
                            _somaRetorno += Convert.ToDouble(dgv.GetRowCellValue(e.RowHandle, "RETORNOVENDA"));

                        if (coluna.Name == "colQtde")
                            _somaTotalItens += Convert.ToInt32(dgv.GetRowCellValue(e.RowHandle, "QTDE"));

                        // This counts evaluated rows, not their quantities.
                        if (coluna.Name == "colDescricao")
                            _somaItensSelecionados += 1;
                    }
                    break;

                case DevExpress.Data.CustomSummaryProcess.Finalize:
                    // The designer gives colDescricao a Count summary; after its first Finalize it
                    // becomes Custom and then also comes through this handler.
                    coluna.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
                    switch (coluna.Name)
                    {
                        case "colValorCusto":
                            // The total is built into the format string itself, so the footer
                            // shows this text and not the grid's own summary value.
                            coluna.SummaryItem.DisplayFormat = $"TOTAL CUSTO = {_somaCusto:C2}";
                            break;
                        case "colRetornoVenda":
                            coluna.SummaryItem.DisplayFormat = $"POSSÍVEL RETORNO = {_somaRetorno:C2}";
                            break;
                        case "colQtde":
                            coluna.SummaryItem.DisplayFormat = $"TOTAL ITENS = {_somaTotalItens:f0}";
                            break;
                        case "colDescricao":
                            coluna.SummaryItem.DisplayFormat = $"ITENS SELECIONADOS = {_somaItensSelecionados:f0}";
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Disabling the form while the update runs stops a second click from starting it again;
        /// the finally-like reset is repeated in the catch.
        /// </summary>
        private void btnBloqueioCompra_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Enabled = false;
                BloquearDesbloquearProd("C", "BLOQUEAR");
                Cursor = Cursors.Default;
                Enabled = true;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                Enabled = true;
                Mbox.Show("Rotina btnBloquearProd_Click - Descrição Erro " + ex.Message, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }

        /// <summary>
        /// Same flow as blocking, with status "A".
        /// </summary>
        private void btnDesbloqueioCompra_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Enabled = false;
                BloquearDesbloquearProd("A", "DESBLOQUEAR");
                Cursor = Cursors.Default;
                Enabled = true;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                Enabled = true;
                Mbox.Show("Rotina btnDesbloquearProd_Click - Descrição Erro " + ex.Message, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }

        /// <summary>
        /// Only shows or hides the history panel; its data is loaded by dgv_FocusedRowChanged.
        /// </summary>
        private void ChkInfoMovProdutos_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            layoutControlItem2.Visibility = ChkInfoMovProdutos.Checked
                ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always
                : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
    }
}
