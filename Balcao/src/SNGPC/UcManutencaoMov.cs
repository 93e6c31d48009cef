/*
 * Lets the user search the store's stock movements within a date range, expand one movement to see
 * its products, and change a product's lot, quantity or registration number before applying the
 * change. The search fills the master grid. Expanding a row decides which detail columns can be
 * edited, depending on whether Tipo is "Entrada". The first cell change saves a snapshot of the
 * product list, and a valid edit or lot choice shows btnAplicar. Collapsing the row while changes
 * are pending puts the snapshot back. Lots already chosen, with their reduced quantities, are kept
 * in _loteModelsTemp until Apply or collapse clears them.
 */
using EvveTia;
using DevExpress.XtraGrid.Views.Base;
using BraviMex.Dao;
using BraviMex.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using ConfigPermissao = SelroVia._ClassesUtil.ConfigPermissao;
using SelroVia._ClassesUtil;
using System.Transactions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using EvveTia.Classes.Config;

namespace Balcao.SNGPC
{
    public partial class UcManutencaoMov : DevExpress.XtraEditors.XtraUserControl
    {
        public static UcManutencaoMov _instancia;
        /// <summary>
        /// Creates the control on first access and then keeps returning the same instance until
        /// btnSair_Click sets _instancia back to null.
        /// </summary>
        public static UcManutencaoMov Instancia
        {
            get
            {
                if (_instancia != null)
                    return _instancia;

                _instancia = new UcManutencaoMov();
                return _instancia;
            }
        }
        private ManutencaoMov _manutencaoMovTemp = null;
        /// <summary>
        /// Snapshot of the product list as it was before the first edit. Collapsing the row
        /// restores it, and Apply passes it to AlteracaoMovEst together with the edited row.
        /// </summary>
        private List<ManutencaoMovProd> _manutencaoMovProdTemp = null;
        /// <summary>
        /// Guards the snapshot so that it is taken only once per expanded movement. Collapse and
        /// LimparVar reset it.
        /// </summary>
        private bool celAlterado = false;
        private ProdEstoqueSngpcModel _prodEstoqueSngpc = null;
        /// <summary>
        /// Lots picked in the lookup during the current expansion, holding their already reduced
        /// quantities. A lot is identified by Numero plus NumRegistroMs, so picking the same lot
        /// twice replaces its entry instead of adding a duplicate.
        /// </summary>
        private List<LoteModel> _loteModelsTemp = new List<LoteModel>();
        public UcManutencaoMov()
        {
            InitializeComponent();
            Dock = System.Windows.Forms.DockStyle.Fill;

            // The default search period starts five days ago at the current time of day and ends
            // now.
            CarregarPeriodo();
        }

        private void CarregarPeriodo()
        {
            dtInicial.EditValue = DateTime.Now.AddDays(-5);
            dtFinal.EditValue = DateTime.Now;
        }

        private void LimparDataSource()
        {
            dgcManutencaoMov.DataSource = null;
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            LimparDataSource();

            // The old source is cleared first, then the store's movements for the chosen dates are
            // bound. Each movement's "Produtos" relation feeds the dgvManutencaoProd detail level.
            dgcManutencaoMov.DataSource = ManutencaoMovDao.ObterMovPeriodo(Geral.Loja, dtInicial.DateTime, dtFinal.DateTime);
            dgvManutencaoCab.BestFitColumns();
        }

        private List<LoteModel> ObterProdutoLinhaSelecionada(long codProduto)
        {
            // Reloads the product's stock lots on every call, so quantities come from storage and
            // not from an earlier popup.
            _prodEstoqueSngpc = ProdEstoqueSngpcDao.ObterProdutoSngpc(codProduto, Geral.Loja);//pega lotes da tabela de estoque
            if (_prodEstoqueSngpc != null)
            {
                if (_loteModelsTemp != null)
                {
                    // currentLote is the freshly loaded object and previousLote is the one kept
                    // in memory. Every lot already chosen gets its own reduced quantity.
                    var comparador = new LoteModel.CompareLoteModel();
                    // Replaces each loaded lot's quantity with the one kept in memory, if that lot
                    // was already chosen. For example, if lot A has 10 in stock and an earlier
                    // pick reduced it to 6, the popup shows 6.
                    foreach (LoteModel currentLote in _prodEstoqueSngpc.Lotes)
                    {
                        LoteModel previousLote = _loteModelsTemp.FirstOrDefault(x => comparador.Equals(x, currentLote));
                        if (previousLote != null)
                        {
                            currentLote.Quantidade = previousLote.Quantidade;
                        }
                    }
                }
            }


            // Returns null when the product has no stock record. The caller then leaves the Lote
            // cell unchanged.
            return _prodEstoqueSngpc?.Lotes;
        }

        private void AlterarCampoLoteMovSaida(GridView view)
        {
            // Swaps in the lot lookup only while a pick is being made. lueLote_Closed always calls
            // RetornarCampoLoteMovSaida to switch back to the plain text cell.
            view.Columns["Lote"].ColumnEdit = lueLote;   //alterando para exibir combobox e chamar lookupedit para busca de nova posicao
            view.Columns["Lote"].OptionsColumn.AllowEdit = true;
        }

        private void RetornarCampoLoteMovSaida(GridView view)
        {
            view.Columns["Lote"].ColumnEdit = null;   //retornando para textbox
            view.Columns["Lote"].OptionsColumn.AllowEdit = false;
        }

        /// <summary>
        /// Entries can change lot, quantity and registration number. Lot is edited as text here,
        /// not through the stock lookup.
        /// </summary>
        private void LiberarEdicaoColunasEntr()
        {
            dgvManutencaoProd.Columns["Lote"].OptionsColumn.AllowEdit = true;
            dgvManutencaoProd.Columns["Quantidade"].OptionsColumn.AllowEdit = true;
            dgvManutencaoProd.Columns["NumRegistroMs"].OptionsColumn.AllowEdit = true;
        }

        /// <summary>
        /// For other movement types only quantity is typed. Lote becomes editable only for a moment
        /// through the lookup opened in dgvManutencaoProd_RowCellClick.
        /// </summary>
        private void LiberarEdicaoColunasMovSaidas()
        {
            dgvManutencaoProd.Columns["Lote"].OptionsColumn.AllowEdit = false;
            dgvManutencaoProd.Columns["Quantidade"].OptionsColumn.AllowEdit = true;
            dgvManutencaoProd.Columns["NumRegistroMs"].OptionsColumn.AllowEdit = false;
        }

        /// <summary>
        /// The designer allows only one master row to be open at a time. Because of that, these
        /// column settings on the shared detail view and the single snapshot always refer to the
        /// movement being expanded.
        /// </summary>
        private void dgvManutencaoCab_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            btnAplicar.Visible = false;

            var view = sender as GridView;
            ManutencaoMov row = (ManutencaoMov)view.GetRow(e.RowHandle);
            // The comparison is exact and case-sensitive. Any Tipo other than "Entrada" is treated
            // as an outgoing movement.
            if (row.Tipo.Equals("Entrada"))
            {
                LiberarEdicaoColunasEntr();
            }
            else
            {
                LiberarEdicaoColunasMovSaidas();
            }
        }

        private void dgvManutencaoCab_MasterRowCollapsed(object sender, CustomMasterRowEventArgs e)
        {
            // A visible btnAplicar means there are edits that were never applied. The row's
            // products are replaced with the pre-edit snapshot, and the grid is refreshed so it
            // shows the restored values.
            if (btnAplicar.Visible)
            {
                var view = sender as GridView;
                ManutencaoMov dtlRow = (ManutencaoMov)view.GetRow(e.RowHandle);
                dtlRow.Produtos = _manutencaoMovProdTemp;

                dgcManutencaoMov.RefreshDataSource();
            }

            btnAplicar.Visible = false;
            celAlterado = false;
            // Forgets the lot picks, so the next lookup shows quantities straight from stock.
            _loteModelsTemp = new List<LoteModel>();
        }

        private void dgvManutencaoProd_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (!celAlterado)
            {
                var view = sender as GridView;
                // Runs while the cell is changing, before the new value is committed, so the list
                // that CloneObj returns still holds the old values.
                _manutencaoMovProdTemp = ((ManutencaoMov)view.SourceRow).Produtos.CloneObj<List<ManutencaoMovProd>>();
            }
            celAlterado = true;
        }

        private void dgvManutencaoProd_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            var view = sender as ColumnView;
            var column = (e as DevExpress.XtraGrid.Views.Grid.EditFormValidateEditorEventArgs)?.Column ?? view.FocusedColumn;

            if (column.FieldName.Equals("NumRegistroMs"))
            {
                // The value's text must be exactly 13 characters long. A 12-digit entry is
                // rejected and the editor stays open. A valid value returns early, before the
                // focused product row is read.
                if (e.Value.ToString().Length != 13)
                {
                    Mbox.Show("NUMERO DO REGISTRO MS INVÁLIDO, POR PADRÃO O MS TEM 13 DIGITOS");
                    e.Valid = false;
                    return;
                }
                else
                {
                    btnAplicar.Visible = true;
                    return;
                }
            }

            var dtlView = dgcManutencaoMov.FocusedView as GridView;
            ManutencaoMovProd dtlRow = (ManutencaoMovProd)dtlView.GetRow(dtlView.FocusedRowHandle);//pego a linha de produto do grid
            ManutencaoMov ctlRow = (ManutencaoMov)dtlView.SourceRow;//pego os dados do movimento

            if (!ctlRow.Tipo.Equals("Entrada"))
            {
                if (column.FieldName.Equals("Quantidade"))
                {
                    // Looks up the stock lot that matches the row's product, lot and registration
                    // number.
                    LoteModel lote = ProdEstoqueSngpcDao.ObterLote(Geral.Loja, dtlRow.CodProduto, dtlRow.Lote, dtlRow.NumRegistroMs);

                    if (lote == null)
                    {
                        Mbox.Show("QUANTIDADE DE ESTOQUE DO LOTE MAIOR QUE O ESTOQUE");//aqui quer dizer que a saida do lote foi toda feita
                        e.Valid = false;
                    }
                    else if (e.Value.ToInt32() < dtlRow.Quantidade)//se o novo valor for menor que atual, salvar o valor alterado e retornar o que foi diminuido pra estoque
                    {
                        lote.Quantidade = lote.Quantidade + e.Value.ToInt32();
                        btnAplicar.Visible = true;
                    }
                    else
                    {
                        if (e.Value.ToInt32() > lote.Quantidade)
                        {
                            Mbox.Show("A QUANTIDADE DE ESTOQUE DO LOTE MAIOR QUE O ESTOQUE");
                            e.Valid = false;
                        }
                        else
                        {
                            lote.Quantidade = lote.Quantidade - e.Value.ToInt32();
                            btnAplicar.Visible = true;
                        }
                    }
                }
            }
            else
            {
                // For entries no stock check is made here. Only the registration number length,
                // checked above, can block them.
                btnAplicar.Visible = true;
            }
        }

        private void dgvManutencaoProd_InvalidValueException(object sender, InvalidValueExceptionEventArgs e)
        {
            var view = sender as ColumnView;

            if (view == null)
                return;

            // Stops the grid from showing its own error for a rejected value. The message box in
            // ValidatingEditor has already told the user why.
            e.ExceptionMode = ExceptionMode.NoAction;
        }
                
        private void lueLote_Closed(object sender, ClosedEventArgs e)
        {
            var dtlView = dgcManutencaoMov.FocusedView as GridView;
            ManutencaoMovProd dtlRow = (ManutencaoMovProd)dtlView.GetRow(dtlView.FocusedRowHandle);
            var lueEditValue = (sender as LookUpEdit);
            LoteModel lueEditValue2 = (LoteModel)lueEditValue.GetSelectedDataRow();

            // The popup was closed without choosing a lot, so only the Lote cell is returned to
            // text.
            if (lueEditValue2 == null)
            {
                RetornarCampoLoteMovSaida(dtlView);
                return;
            }

            // The lot must cover the row's whole quantity. A lot with 4 cannot take a row of 5.
            if (lueEditValue2.Quantidade < dtlRow.Quantidade)
            {
                Mbox.Show("LOTE SELECIONADO E MENOR QUE A QUANTIDADE DO MOVIMENTO");
                RetornarCampoLoteMovSaida(dtlView);
            }
            else
            {
                // For example, picking a lot with 8 for a row of 5 leaves 3 on the lot object. The
                // row then takes the lot's number and registration number. The reduced object is
                // stored so that later lookups in this expansion reuse the 3.
                lueEditValue2.Quantidade = lueEditValue2.Quantidade - dtlRow.Quantidade;
                dtlRow.NumRegistroMs = lueEditValue2.NumRegistroMs;
                dtlRow.Lote = lueEditValue2.Numero;
                RetornarCampoLoteMovSaida(dtlView);
                btnAplicar.Visible = true;
                var existLote = _loteModelsTemp.Any(x => x.Numero == lueEditValue2.Numero && x.NumRegistroMs == lueEditValue2.NumRegistroMs);
                if (!existLote)
                {
                    _loteModelsTemp.Add(lueEditValue2);
                }
                else
                {
                    int indice = _loteModelsTemp.FindIndex(x => x.Numero == lueEditValue2.Numero && x.NumRegistroMs == lueEditValue2.NumRegistroMs);
                    _loteModelsTemp[indice] = lueEditValue2;
                }
            }
        }

        private void dgvManutencaoProd_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Only clicks on Lote matter, and only for non-entry movements that have a focused
            // product row.
            if (e.Column.FieldName == "Lote")
            {
                var view = sender as GridView;
                ManutencaoMovProd gridLinhaSelecionada = (ManutencaoMovProd)view.GetRow(view.FocusedRowHandle);
                ManutencaoMov ctlRow = (ManutencaoMov)view.SourceRow;

                if (gridLinhaSelecionada != null)
                {
                    if (!ctlRow.Tipo.Equals("Entrada"))
                    {

                        var lotes = ObterProdutoLinhaSelecionada(gridLinhaSelecionada.CodProduto);
                        if (lotes != null)
                        {
                            // Clears the lookup source before assigning the freshly loaded lot
                            // list.
                            lueLote.DataSource = null;
                            lueLote.DataSource = lotes;
                            AlterarCampoLoteMovSaida(view);
                            // Opens the editor and its popup straight away, so one click on the
                            // cell shows the lot list.
                            view.ShowEditor();
                            (view.ActiveEditor as LookUpEdit).ShowPopup();
                        }
                    }
                }
            }
        }

        private void btnAplicar_Click(object sender, EventArgs e)
        {
            EvveTia.Classes.Geral.Usuario _usuarioAut;
            // The permission check also returns the authorizing user, whose login is written to
            // the log below.
            if (!ConfigPermissao.Validar("MANUTENCAOMOVIMENTO", "APLICAR", out _usuarioAut))
                return;

            var dtlView = dgcManutencaoMov.FocusedView as GridView;
            ManutencaoMov ctlRow = (ManutencaoMov)dtlView.SourceRow;

            DateTime dataUltimoEnv = ArquivoSnDao.ObterDataUltimoArquivoEnviado(Geral.Loja);
            // Movements dated on or before the last file sent for the store are refused and left
            // unchanged.
            if (ctlRow.Data <= dataUltimoEnv)
            {
                Mbox.Show("O MOVIMENTO SELECIONADO NÃO PODE SER ALTERADO POR TER SIDO JÁ ENVIADO PARA ANVISA");
                return;
            }

            // Saves the edited row against the pre-edit snapshot, then confirms, logs and clears
            // the temporary state, in that order.
            ManutencaoMovDao.AlteracaoMovEst(ctlRow, _manutencaoMovProdTemp, Geral.Loja);
            Mbox.Show("MOVIMENTO ALTERADO COM SUCESSO", MboxBtn.OK, MboxImg.CHECK);
            LogSistema.GravaLog("APLICARMANUTENÇAOMOV", _usuarioAut.Login, "UcManutencaoMovimento", ctlRow.NumeroDocumento);
            LimparVar();
        }

        private void LimparVar()
        {
            _manutencaoMovTemp = null;
            _manutencaoMovProdTemp = null;
            celAlterado = false;
            _prodEstoqueSngpc = null;
            _loteModelsTemp = new List<LoteModel>();
            btnAplicar.Visible = false;
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            // Clears the static instance before disposing, so the next Instancia call builds a new
            // control instead of returning the disposed one.
            _instancia = null;
            this.Dispose();
        }
    }
}
