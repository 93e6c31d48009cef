/*
 * Lists the items of entry or exit invoices for a date range and invoice number, lets the user
 * tick items and change their quantities, and keeps each item's totals, taxes and batch quantities
 * in step with that change. Consultar calls EntradaSaidaConsultaItensNfPeriodo, which picks the
 * entry or exit source from TipoMov, loads the items, attaches batches for VENDA and binds them to
 * the grid. A quantity edit first passes through gridConsultaNota_UpdatingCell, which stores
 * quantidadeAnterior and adjusts the surcharge and batches. gridConsultaNota_CellUpdated then
 * rescales the values from that same field. OK closes the form only when the ticked items belong
 * to a single person.
 */
using EvveTia;
using EvveTia.Classes.Config;
using EvveTia.Classes.Notas;
using DevComponents.DotNetBar;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using Janus.Windows.GridEX;
using SelroVia._ClassesUtil;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Balcao.Notas
{
    public partial class frmPesqNFeItensEntradaSaida : DevExpress.XtraEditors.XtraForm
    {
        public int QtdeTotalEntrada = 0;

        /// <summary>
        /// Quantity of the row before the current edit, written in UpdatingCell and read in
        /// CellUpdated, so the two handlers must run in that order for the same row.
        /// </summary>
        private float quantidadeAnterior;

        public frmPesqNFeItensEntradaSaida()
        {
            InitializeComponent();
        }
        #region Propriedades

        public int CodEmpresa { get; set; }
        public int CodPessoa { get; set; }
        public string TipoMov { get; set; }

        public object DataSource { get; set; }

        #endregion

        /// <summary>
        /// When a caller presets DataSource, the grid shows it directly, without a query, and
        /// column 4 is rebound to DescrProdFornec. Any exception during load is swallowed.
        /// </summary>
        private void frmPesqNFeEntraItens_Load(object sender, EventArgs e)
        {
            try
            {
                ActiveControl = txtDataInicial;

                EvveTia.Extension.ApplicationVisualStyles(gridConsultaNota);
                txtDataInicial.Focus();

                if (DataSource != null)
                {
                    gridConsultaNota.RootTable.SortKeys.Clear();
                    gridConsultaNota.RootTable.Columns[4].DataMember = "DescrProdFornec";
                    gridConsultaNota.DataSource = DataSource;
                }
            }
            catch { }
        }


        /// <summary>
        /// Non-date text in either date falls back to today, and an empty invoice number is passed
        /// on as "%". The button and cursor are restored on both the success and the error path.
        /// </summary>
        public void EntradaSaidaConsultaItensNfPeriodo(string dataInicial, string dataFinal, string numNF)
        {
            try
            {
                btnConsultarNota.Enabled = false;
                Cursor = Cursors.WaitCursor;
                List<NFBaseItens> lstNotas = new List<NFBaseItens>();

                // VENDA and DEVOLUCAO FORNECEDOR read entry invoice items, DEVOLUCAO CLIENTE reads
                // exit invoice items. Any other TipoMov binds an empty list.
                if (TipoMov == "DEVOLUCAO FORNECEDOR" || TipoMov == "VENDA")
                {
                    var notas = NfEntradaItens.ConsultaItensNfPeriodo(!dataInicial.IsDate() ? DateTime.Today : dataInicial.ToDateTime(), !dataFinal.IsDate() ? DateTime.Today : dataFinal.ToDateTime(), numNF == string.Empty ? "%" : numNF, CodEmpresa);

                    // Each item starts with an empty batch list, so later code can sum or count
                    // batches without a null check.
                    notas.ForEach(item => { item.LotesProduto = new List<NFBaseItensLote>(); lstNotas.Add(item); });

                    AtribuirLotesProdutoItemNota(lstNotas, typeof(NfEntradaProdLotes));
                }
                else if (TipoMov == "DEVOLUCAO CLIENTE")
                {
                    var notas = NFSaidaItens.ConsultaItensNfPeriodo(!dataInicial.IsDate() ? DateTime.Today : dataInicial.ToDateTime(), !dataFinal.IsDate() ? DateTime.Today : dataFinal.ToDateTime(), numNF == string.Empty ? "%" : numNF, CodEmpresa);

                    notas.ForEach(item => { item.LotesProduto = new List<NFBaseItensLote>(); lstNotas.Add(item); });

                    AtribuirLotesProdutoItemNota(lstNotas, typeof(NfSaidaProdLotes));
                }

                // Sort keys are cleared before rebinding so the new list shows in the order the
                // query returned it.
                gridConsultaNota.RootTable.SortKeys.Clear();
                gridConsultaNota.DataSource = new BindingList<NFBaseItens>(lstNotas);
                btnConsultarNota.Enabled = true;
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                btnConsultarNota.Enabled = true;
                Cursor = Cursors.Default;
                Mbox.Show("Erro " + ex.Message);
            }
        }

        private void btnConsultarNota_Click(object sender, EventArgs e)
        {
            EntradaSaidaConsultaItensNfPeriodo(txtDataInicial.Text, txtDataFinal.Text, txtNumeroNota.Text);
        }

        private void gridConsultaNota_Validated(object sender, EventArgs e)
        {
            try
            {
                gridConsultaNota.UpdateData();
            }
            catch { }
        }

        //Foi necessário passar a validação para o evento UpdatingCell pois o evento CellEdited chama o evento Validated do grid,
        //e quando esse evento é chamado, a célula edidata volta para o valor antigo
        private void gridConsultaNota_UpdatingCell(object sender, UpdatingCellEventArgs e)
        {
            // Only the OK check column and Quantidade keep edits. Every other column is put back
            // to its initial value, which makes them read-only.
            List<string> colunasEditar = new List<string>() { "OK", "Quantidade" };

            var itemNota = gridConsultaNota.CurrentRow.DataRow as NFBaseItens;
            quantidadeAnterior = Convert.ToSingle(itemNota.Quantidade);

            if (!colunasEditar.Contains(e.Column.Key))
            {
                e.Value = e.InitialValue;
            }
            else
            {
                if (e.Column.Key != "Quantidade") return;
                // A zero, negative or null quantity is replaced by QtdComer.
                if (Convert.ToSingle(e.Value) <= 0) e.Value = itemNota.QtdComer;

                itemNota.Quantidade = e.Value.ToFloat();
                // Scales the surcharge by the new quantity over the quantity before the edit, e.g.
                // 3.00 over 10 units becomes 1.20 for 4 units.
                itemNota.ValorAcrescimo = (itemNota.ValorAcrescimo / quantidadeAnterior) * itemNota.Quantidade;

                AtualizarLotesProduto(itemNota, e);
            }
        }

        /// <summary>
        /// Batches are touched only when the new quantity is below the current batch total. With
        /// one batch, that batch takes the whole new quantity, e.g. 10 lowered to 6 sets the batch
        /// to 6. With several batches, the user splits the quantity in the batch dialog.
        /// </summary>
        private void AtualizarLotesProduto(NFBaseItens itemNota, UpdatingCellEventArgs e)
        {
            var totalLote = Convert.ToDecimal(itemNota.LotesProduto.Sum(item => item.QuantLote));

            if (e.Column.Key == "Quantidade" && Convert.ToDecimal(e.Value) < totalLote)
            {
                if (itemNota.LotesProduto.Count == 1)
                    itemNota.LotesProduto[0].QuantLote = Convert.ToSingle(e.Value);
                else
                {
                    // The dialog edits itemNota.LotesProduto directly, with some columns hidden or
                    // locked and its own CellUpdated handler detached.
                    frmNFLotesProduto lotes = new frmNFLotesProduto();
                    lotes.gridLotesProd.RootTable.Columns[6].Selectable = false;
                    lotes.gridLotesProd.RootTable.Columns[4].Selectable = false;
                    lotes.gridLotesProd.RootTable.Columns[2].Visible = false;
                    lotes.gridLotesProd.RootTable.Columns[3].Visible = false;
                    lotes.gridLotesProd.RootTable.Columns[7].Visible = false;
                    lotes.Width = lotes.Width - 150;
                    lotes.gridLotesProd.DataSource = itemNota.LotesProduto;

                    Function.RemoveEvent(lotes.gridLotesProd, lotes, "CellUpdated", "gridLotesProd_CellUpdated");

                    // Snapshot of each batch with its quantity, taken before the dialog, so the
                    // quantities can be restored if the new total does not match.
                    var quantLotesAnteriores = itemNota.LotesProduto.Select(l => new { Lote = l, l.QuantLote }).ToList();

                    lotes.ShowDialog();
                    // Commits any cell still being edited in the dialog before the batch total is
                    // recomputed.
                    lotes.gridLotesProd.UpdateData();
                    lotes.gridLotesProd.Refetch();

                    totalLote = Convert.ToDecimal(itemNota.LotesProduto.Sum(item => item.QuantLote));

                    // If the batches the user entered do not add up to the new quantity, the
                    // quantity reverts to QtdComer. The batch quantities and the surcharge go back
                    // to what they were before the edit.
                    if (totalLote != Convert.ToDecimal(e.Value))
                    {
                        e.Value = itemNota.QtdComer;
                        quantLotesAnteriores.ForEach(l => l.Lote.QuantLote = l.QuantLote);
                        // The surcharge is rescaled from the current Quantidade to QtdComer, the
                        // quantity the cell falls back to.
                        itemNota.ValorAcrescimo = (itemNota.ValorAcrescimo / itemNota.Quantidade) * itemNota.QtdComer;
                        Mbox.Show("Quantidade total de lote diferente da quantidade alterada.");
                    }
                }
            }
        }

        /// <summary>
        /// Runs after UpdatingCell has accepted the value.
        /// </summary>
        private void gridConsultaNota_CellUpdated(object sender, ColumnActionEventArgs e)
        {
            try
            {
                if (gridConsultaNota.RecordCount <= 0) return;

                var itemNota = gridConsultaNota.CurrentRow.DataRow as NFBaseItens;

                // Product value and item total are both recomputed from the new quantity, e.g. 4
                // units at 2.50 give 10.00.
                itemNota.ValorProd = itemNota.Quantidade * itemNota.ValorUnitComer;

                itemNota.TotalItem = itemNota.Quantidade * itemNota.ValorUnitComer;

                // Every tax and discount value is rescaled by Quantidade over the quantity before
                // the edit. For example, an ICMS of 18.00 on
                // 10 units becomes 9.00 when the quantity is changed to 5.
                itemNota.ValorDesconto = (itemNota.ValorDesconto / quantidadeAnterior) * itemNota.Quantidade;

                itemNota.ValorIcmsSubstTrib = (itemNota.ValorIcmsSubstTrib / quantidadeAnterior) * itemNota.Quantidade;

                itemNota.ValorBCSubstTrib = (itemNota.ValorBCSubstTrib / quantidadeAnterior) * itemNota.Quantidade;

                itemNota.ValorBCIcms = (itemNota.ValorBCIcms / quantidadeAnterior) * itemNota.Quantidade;

                itemNota.ValorIcms = (itemNota.ValorIcms / quantidadeAnterior) * itemNota.Quantidade;

                // FCP is zeroed, not rescaled.
                itemNota.ValorFCP = 0;

                // Pushes the recalculated values back to the grid.
                gridConsultaNota.UpdateData();
            }
            catch { }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Blocks closing while the ticked items belong to more than one person.
            if (!ValidarClientesFornecedoresSelecionados()) return;

            Close();
        }

        private bool ValidarClientesFornecedoresSelecionados()
        {

            // The message says "fornecedores" only for DEVOLUCAO FORNECEDOR, and "clientes"
            // otherwise.
            var campo = TipoMov == "DEVOLUCAO FORNECEDOR" ? "fornecedores" : "clientes";
            var itens = ItensSelecionados();

            // No ticked items passes, so OK can close the form with nothing selected.
            if (itens.Count <= 0) return true;

            // Distinct CodPessoa values among the ticked items. Two items of person 5 and one of
            // person 7 give 2, which fails.
            var qtdClientes = itens.Select(l => l.CodPessoa).Distinct().Count();

            if (qtdClientes <= 1) return true;

            Mbox.Show("Há vários " + campo + " selecionados. Selecione apenas um para gerar a NF-e.");

            return false;
        }

        private List<NFBaseItens> ItensSelecionados()
        {
            // Only rows whose check state is Checked count.
            return gridConsultaNota.GetCheckedRows().Where(l => l.CheckState == RowCheckState.Checked).Select(l => l.DataRow as NFBaseItens).ToList();
        }


        /// <summary>
        /// Runs only for VENDA, so exit items loaded for DEVOLUCAO CLIENTE keep their empty batch
        /// lists. The type argument chooses which batch table is read.
        /// </summary>
        private void AtribuirLotesProdutoItemNota(List<NFBaseItens> itens, Type tipo)
        {
            if (TipoMov != "VENDA") return;

            // Anonymous types compare by value, so Distinct leaves one query per company and entry
            // number pair however many items share it.
            var lanctos = itens.Select(i => new { i.CodEmpresa, i.NumLanc }).Distinct().ToList();

            lanctos.ForEach(lancto =>
            {
                var lotes = tipo == typeof(NfEntradaProdLotes)
                    ? new List<NFBaseItensLote>(NfEntradaProdLotes.GetLotesProdutoNF(lancto.NumLanc, lancto.CodEmpresa))
                    : new List<NFBaseItensLote>(NfSaidaProdLotes.GetLotesProdutoNF(lancto.NumLanc, lancto.CodEmpresa));

                // When an entry has no batches, its items keep their empty lists.
                if (lotes.Count > 0)
                    // Encontra os itens da venda ou devolução, e atribui os lotes do produto referente ao NumeroLancto na tabela NfEntradaProdLotes ou NfSaidaProdLotes
                    itens.Where(i => i.NumLanc == lancto.NumLanc).ToList().ForEach(item => { item.LotesProduto = lotes.Where(i => i.CodProduto == item.CodProduto).ToList(); });
            });
        }
    }
}
