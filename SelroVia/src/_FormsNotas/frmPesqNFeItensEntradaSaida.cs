/*
 * Lists note items for a date range and note number, lets the user edit them in a grid, and on OK
 * checks that the checked rows belong to a single person. Load binds a `DataSource` set by the
 * caller, if any, and shows the note-type combo only for "DEVOLUCAO CLIENTE". The Consultar button
 * runs `EntradaSaidaConsultaItensNfPeriodo`, which picks `ListaEntrada` or `ListaSaida` and binds
 * the result as a `BindingList`. During a grid edit, `UpdatingCell` stores the row's old quantity
 * in `quantidadeAnterior`, and `CellUpdated` then uses it to rescale the row's values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Janus.Windows.GridEX;
using EvveTia.Classes.Config;
using EvveTia.Classes.Notas;
using SelroVia._ClassesUtil;

namespace SelroVia._FormsNotas
{
    public partial class frmPesqNFeItensEntradaSaida : XtraForm
    {
        /// <summary>
        /// Holds the row's `Quantidade` as it was before the current cell edit. `UpdatingCell` sets
        /// it for every edited column, and `CellUpdated` divides by it.
        /// </summary>
        private float quantidadeAnterior;

        public frmPesqNFeItensEntradaSaida()
        {
            InitializeComponent();
        }

        private void frmPesqNFeEntraItens_Load(object sender, EventArgs e)
        {
            try
            {
                ActiveControl = txtDataInicial;
                gridConsultaNota.ApplicationVisualStyles();
                txtDataInicial.Focus();

                // A caller-supplied source is shown unsorted, with column 4 bound to
                // `DescrProdFornec` instead of its designer binding.
                if (DataSource != null)
                {
                    gridConsultaNota.RootTable.SortKeys.Clear();
                    gridConsultaNota.RootTable.Columns[4].DataMember = "DescrProdFornec";
                    gridConsultaNota.DataSource = DataSource;
                }
                // Only "DEVOLUCAO CLIENTE" shows the combo. Index 0 starts on entry notes, and
                // from then on the query takes the combo branch.
                if (TipoMov != "DEVOLUCAO CLIENTE") return;
                lblTipoNota.Visible = true;
                cbbTipoNota.Visible = true;
                cbbTipoNota.SelectedIndex = 0;
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// An unparseable date falls back to today, and an empty number is passed as "%". Every
        /// item starts with an empty lot list, so a later lot sum is 0 rather than failing when no
        /// lots are attached.
        /// </summary>
        private List<NFBaseItens> ListaEntrada(string dataInicial, string dataFinal, string numNF)
        {
            var lstNotas = new List<NFBaseItens>();
           var consulta = NfEntradaItens.ConsultaItensNfPeriodo(dataInicial.IsDate() ? dataInicial.ToDateTime() : DateTime.Today,
                dataFinal.IsDate() ? dataFinal.ToDateTime() : DateTime.Today, numNF == string.Empty ? "%" : numNF, CodEmpresa);

            consulta.ForEach(item =>
            {
                item.LotesProduto = new List<NFBaseItensLote>();
                lstNotas.Add(item);
            });

            AtribuirLotesProdutoItemNota(lstNotas, typeof(NfEntradaProdLotes));

            return lstNotas;
        }

        /// <summary>
        /// Mirrors `ListaEntrada`, but uses the outgoing-note query and the outgoing lot type.
        /// </summary>
        private List<NFBaseItens> ListaSaida(string dataInicial, string dataFinal, string numNF)
        {
            var lstNotas = new List<NFBaseItens>();

            var consulta = NFSaidaItens.ConsultaItensNfPeriodo(dataInicial.IsDate() ? dataInicial.ToDateTime() : DateTime.Today,
                 dataFinal.IsDate() ? dataFinal.ToDateTime() : DateTime.Today, numNF == string.Empty ? "%" : numNF, CodEmpresa);

            consulta.ForEach(item =>
            {
                item.LotesProduto = new List<NFBaseItensLote>();
                lstNotas.Add(item);
            });

            AtribuirLotesProdutoItemNota(lstNotas, typeof(NfSaidaProdLotes));

            return lstNotas;

        }
        /// <summary>
        /// Disables the button and shows a wait cursor during the query. Both branches and the
        /// catch restore them, so a failed query leaves the form usable and shows the error
        /// message.
        /// </summary>
        public void EntradaSaidaConsultaItensNfPeriodo(string dataInicial, string dataFinal, string numNF)
        {
            try
            {
                btnConsultarNota.Enabled = false;
                Cursor = Cursors.WaitCursor;

                List<NFBaseItens> lstNotasConsulta = new List<NFBaseItens>();

                // With the combo hidden, only the four listed `TipoMov` values load entry items.
                // Any other value binds an empty list, which clears the grid.
                if (!cbbTipoNota.Visible)
                {
                    if (TipoMov == "DEVOLUCAO FORNECEDOR" || TipoMov == "VENDA" || TipoMov == "REMESSA PARA CONSERTO")
                    {
                        lstNotasConsulta = ListaEntrada(dataInicial, dataFinal, numNF);
                    }
                    else if (TipoMov == "DEVOLUCAO CLIENTE") //busca NF de entrada para devolução
                    {
                        lstNotasConsulta = ListaEntrada(dataInicial, dataFinal, numNF);
                    }
                    // Sort keys are cleared before binding, so rows appear in the order the query
                    // returned them.
                    gridConsultaNota.RootTable.SortKeys.Clear();
                    gridConsultaNota.DataSource = new BindingList<NFBaseItens>(lstNotasConsulta);

                    btnConsultarNota.Enabled = true;
                    Cursor = Cursors.Default;
                }
                else
                {
                    // Index 0 ("NOTAS DE ENTRADA") queries entry items; any other index queries
                    // outgoing items.
                    lstNotasConsulta = cbbTipoNota.SelectedIndex == 0 ? ListaEntrada(dataInicial, dataFinal, numNF) : ListaSaida(dataInicial, dataFinal, numNF);
                    gridConsultaNota.RootTable.SortKeys.Clear();
                    gridConsultaNota.DataSource = new BindingList<NFBaseItens>(lstNotasConsulta);
                    btnConsultarNota.Enabled = true;
                    Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                btnConsultarNota.Enabled = true;
                Cursor = Cursors.Default;
                Mbox.Show(@"Erro " + ex.Message, MboxTamanho.Pequena, MboxRedimensionar.Nao);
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
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Only the OK and Quantidade columns keep edits; any other column is reset to its initial
        /// value.
        /// </summary>
        private void gridConsultaNota_UpdatingCell(object sender, UpdatingCellEventArgs e)
        {
            var colunasEditaveis = new List<string> { "OK", "Quantidade" };
            var itemDevolve = (gridConsultaNota.CurrentRow.DataRow as NFBaseItens);
            quantidadeAnterior = Convert.ToSingle(itemDevolve.Quantidade);
            if (!colunasEditaveis.Contains(e.Column.Key)) { e.Value = e.InitialValue; }
            else
            {
                if (e.Column.Key != "Quantidade") return;
                // A zero or negative quantity is replaced by `QtdComer`. For example, typing 0 on
                // an item whose `QtdComer` is 5 stores 5.
                if (Convert.ToSingle(e.Value) <= 0) e.Value = itemDevolve.QtdComer;
                itemDevolve.Quantidade = e.Value.ToFloat();
                AtualizarLotesProduto(itemDevolve, e);
            }
        }

        /// <summary>
        /// Acts only when the new quantity is below the current lot total; raising the quantity
        /// leaves the lots as they are. An empty lot list sums to 0, and the quantity is positive
        /// by this point, so such items are skipped. With one lot, that lot takes the new quantity:
        /// a single lot of 10 edited to 4 becomes 4.
        /// </summary>
        private void AtualizarLotesProduto(NFBaseItens itemNota, UpdatingCellEventArgs e)
        {
            decimal somaQtdeLotesItemNF = Convert.ToDecimal(itemNota.LotesProduto.Sum(item => item.QuantLote));
            if (e.Column.Key == "Quantidade" && Convert.ToDecimal(e.Value) < somaQtdeLotesItemNF)
            {
                if (itemNota.LotesProduto.Count == 1)
                    itemNota.LotesProduto[0].QuantLote = Convert.ToSingle(e.Value);
                else
                {
                    // The dialog edits the item's own lot list. Its `CellValueChanged` handler is
                    // removed first, and the lot quantities are snapshotted so they can be
                    // restored.
                    var frmLote = new EvveTia.frmNFLotesProduto(itemNota.LotesProduto);
                    frmLote.ConfgurarAberturaFrmPesqNfeItensEntrada();
                    frmLote.Width = frmLote.Width - 150;
                    EvveTia.Classes.Config.Function.RemoveEvent(frmLote.GetGridView(), frmLote, "CellValueChanged", "dgvProdutoLotes_CellValueChanged");

                    var quantLotesAnteriores = itemNota.LotesProduto.Select(l => new { Lote = l, l.QuantLote }).ToList();
                    frmLote.ShowDialog();
                    frmLote.AtualizarDataSource();
                    // The sum compared here is taken after the dialog closes. If it
                    // differs from the edited quantity, the cell goes back to QtdComer, the lots
                    // go back to what they were before the dialog and the user is warned.
                    if (Convert.ToDecimal(itemNota.LotesProduto.Sum(item => item.QuantLote)) != Convert.ToDecimal(e.Value))
                    {
                        e.Value = itemNota.QtdComer;
                        quantLotesAnteriores.ForEach(l => l.Lote.QuantLote = l.QuantLote);
                        Mbox.Show(@"Quantidade total de lote diferente da quantidade alterada.", MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    }
                }
            }
        }

        /// <summary>
        /// Runs after any cell update, including the OK checkbox; then `Quantidade` is unchanged
        /// and the rescaling ratio is 1.
        /// </summary>
        private void gridConsultaNota_CellUpdated(object sender, ColumnActionEventArgs e)
        {
            try
            {
                if (gridConsultaNota.RecordCount <= 0) return;
                var itensNota = (gridConsultaNota.CurrentRow.DataRow as NFBaseItens);
                if (itensNota != null)
                {
                    // The unit price is `ValorUnitComer`, or `ValorUnitario` when that is zero or
                    // less. For example, 3 units at 12.5 give `ValorProd` and `TotalItem` of 37.5.
                    itensNota.ValorProd = itensNota.Quantidade * (itensNota.ValorUnitComer <= 0 ? itensNota.ValorUnitario : itensNota.ValorUnitComer);
                    itensNota.TotalItem = itensNota.Quantidade * (itensNota.ValorUnitComer <= 0 ? itensNota.ValorUnitario : itensNota.ValorUnitComer);
                    // Each tax, discount and surcharge value is scaled by Quantidade over the
                    // quantity before the edit. For example, a discount of 6 on 3 units becomes 2
                    // when the quantity is 1.
                    itensNota.ValorDesconto = (itensNota.ValorDesconto / quantidadeAnterior) * itensNota.Quantidade;
                    itensNota.ValorIcmsSubstTrib = (itensNota.ValorIcmsSubstTrib / quantidadeAnterior) * itensNota.Quantidade;
                    itensNota.ValorBCSubstTrib = (itensNota.ValorBCSubstTrib / quantidadeAnterior) * itensNota.Quantidade;
                    itensNota.ValorBCIcms = (itensNota.ValorBCIcms / quantidadeAnterior) * itensNota.Quantidade;
                    itensNota.ValorIcms = (itensNota.ValorIcms / quantidadeAnterior) * itensNota.Quantidade;
                    itensNota.ValorAcrescimo = (itensNota.ValorAcrescimo / quantidadeAnterior) * itensNota.Quantidade;
                    // FCP is zeroed rather than scaled like the other values.
                    itensNota.ValorFCP = 0;
                }
                // Commits the recalculated row to the bound list. Any exception, such as having no
                // current row, is swallowed.
                gridConsultaNota.UpdateData();
            }
            catch
            {
                // ignored
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The form stays open while the checked rows mix people.
            if (!ValidarClientesFornecedoresSelecionados()) return;
            Close();
        }

        /// <summary>
        /// The word in the message follows `TipoMov`. No checked rows, or checked rows sharing one
        /// `CodPessoa`, pass. For example, rows with `CodPessoa` 7, 7 and 9 give two distinct
        /// people, so the message is shown and false is returned.
        /// </summary>
        private bool ValidarClientesFornecedoresSelecionados()
        {
            var strTipo = TipoMov == "DEVOLUCAO FORNECEDOR" ? "fornecedores" : "clientes";
            var itensSelecionados = ItensSelecionados();
            if (itensSelecionados.Count <= 0) return true;
            var QtdClientesFornecedoresSelecionados = itensSelecionados.Select(l => l.CodPessoa).Distinct().Count();
            if (QtdClientesFornecedoresSelecionados <= 1) return true;

            Mbox.Show(@"Há vários " + strTipo + @" selecionados. Selecione apenas um para gerar a NF-e.", MboxTamanho.Pequena, MboxRedimensionar.Nao);
            return false;
        }

        private List<NFBaseItens> ItensSelecionados()
        {
            // Only fully checked rows are kept. The `as` cast yields null for a row whose data is
            // not an `NFBaseItens`.
            return gridConsultaNota.GetCheckedRows()
                .Where(l => l.CheckState == RowCheckState.Checked)
                .Select(l => l.DataRow as NFBaseItens).ToList();
        }

        private void AtribuirLotesProdutoItemNota(List<NFBaseItens> itens, Type tipo)
        {
            // Lots are attached only for "VENDA"; other types keep the empty lists set by the
            // listing methods.
            if (TipoMov != "VENDA") return;
            // Anonymous types compare by value, so `Distinct` queries lots once per
            // `CodEmpresa`/`NumLanc` pair even when a note has many items.
            var lstLanctos = itens.Select(i => new { CodEmpresa = i.CodEmpresa, NumLanc = i.NumLanc }).Distinct().ToList();

            lstLanctos.ForEach(lancto =>
            {
                var lotes = tipo == typeof(NfEntradaProdLotes) ?
                    new List<NFBaseItensLote>(NfEntradaProdLotes.GetLotesProdutoNF(lancto.NumLanc, lancto.CodEmpresa)) :
                    new List<NFBaseItensLote>(NfSaidaProdLotes.GetLotesProdutoNF(lancto.NumLanc, lancto.CodEmpresa));

                // A launch with no lots leaves its items with empty lists. Otherwise each item
                // matched by `NumLanc` gets its own copy of the lots whose `CodProduto` equals the
                // item's.
                if (lotes.Count <= 0) return;
                itens.Where(i => i.NumLanc == lancto.NumLanc).ToList().ForEach(item =>
                {
                    item.LotesProduto = new List<NFBaseItensLote>(lotes.Where(i => i.CodProduto == item.CodProduto));
                });
            });
        }
    }
}
