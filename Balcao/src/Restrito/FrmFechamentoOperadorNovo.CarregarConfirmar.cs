/*
 * Runs an operator's cash-closing screen: it loads the operator's opening-to-closing period, lists
 * closing fields and cash movements, lets the user adjust the cash-in-hand figure, and confirms or
 * reopens the closing. CarregarInfo is the central loader. It first posts any unposted top-up
 * (recarga) total as one entry movement and flags those rows. It then reads whether a closing
 * marker row already exists and binds the grids before CalcularTotais and SetarValorFechamento
 * run. Confirming reloads through CarregarInfo first, so every check reads fresh data. A closing
 * exists while a W_CAIXAFECHA row exists in FechamentoCaixaTemp; confirming inserts that row and
 * reopening deletes it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvveTia.Classes.Config;
using EvveTia.Classes.Geral;

namespace Balcao.Restrito
{
    public partial class FrmFechamentoOperadorNovo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Opens the movements dialog for the selected operator's loaded period, after the same
        /// empty-period guards that CarregarInfo uses.
        /// </summary>
        private void AbriMovimentacoes()
        {
            // Operador is parsed through its string form; any value that is not an integer is
            // treated as no operator selected.
            if (int.TryParse(Operador.ToString(), out int IdOperador))
            {

                if (_abertFechamentoCaixa == null)
                    return;

                // An unset DateTime formats as 01/01/0001, so this detects a period record that
                // was never filled in.
                if (_abertFechamentoCaixa.DataAbertura.ToString("dd/MM/yyyy") == "01/01/0001")
                {
                    SelroVia._ClassesUtil.Mbox.Show("NÃO FOI ENCONTRADO DADOS NO PERIODO INFORMADO".ToUpper());
                    return;
                }

                // The first date is the opening moved forward by two seconds, the same offset
                // CarregarInfo uses when it dates the recarga movement. DataFechamento is read
                // with .Value, so the period must have a closing date here.
                FrmMovimentacoes frmMov = new FrmMovimentacoes(IdOperador, _abertFechamentoCaixa.DataAbertura.AddSeconds(2), _abertFechamentoCaixa.DataAbertura, _abertFechamentoCaixa.DataFechamento.Value, DalviZa.Util.ConfiguracaoGeral.W_CAIXA_VINTE_QUATRO_HORAS == "1");

                frmMov.ShowDialog();
            }
            else
            {
                SelroVia._ClassesUtil.Mbox.Show("É necessario selecionar um operador.".ToUpper());
            }
        }

        /// <summary>
        /// Reloads everything for the current operator and period. It is run by the refresh button
        /// and again at the start of confirmation.
        /// </summary>
        private void CarregarInfo()
        {
            // Reapplies the hide-zero-rows filter state before the grid is rebound further down.
            btnChkFiltarZerados_CheckedChanged(btnChkFiltarZerados, null);

            if (_abertFechamentoCaixa == null)
            {
                SelroVia._ClassesUtil.Mbox.Show("NÃO FOI ENCONTRADO DADOS NO PERIODO INFORMADO".ToUpper());
                return;
            }

            if (_abertFechamentoCaixa.DataAbertura.ToString("dd/MM/yyyy") == "01/01/0001")
            {
                SelroVia._ClassesUtil.Mbox.Show("NÃO FOI ENCONTRADO DADOS NO PERIODO INFORMADO".ToUpper());
                return;
            }


            // Prefixing "0" turns a null or DBNull SUM into "0" and leaves a real sum unchanged in
            // value. For example, "125.5" becomes "0125.5", which is 125.5.
            double vlrRecarga = Convert.ToDouble("0" + (db.ExecuteScalar(DalviZa.Db.DbHelper.CriarComando($@"select SUM(Valor) as Total 
                                             from caixa..recargas 
                                             where CodEmpresa = {Geral.Loja}
                                             and NroOperador = {Operador}
                                             and Status = 'B' 
                                             and Data between '{_abertFechamentoCaixa.DataAbertura}'
                                             and '{_abertFechamentoCaixa.DataFechamento}'
                                             and COALESCE(GravCaixa,0)= 0")))?.ToString());

            // Unposted recargas are folded into a single entry movement (Tipo 1), dated two
            // seconds after the opening.
            if (vlrRecarga > 0)
            {
                EvveTia.Classes.Caixa.Movimentacao tMovimentacao = new EvveTia.Classes.Caixa.Movimentacao
                {
                    Codigo = 6,
                    Data = _abertFechamentoCaixa.DataAbertura.AddSeconds(2),
                    Operador = Operador,
                    Descricao = $"RECARGA DE {_abertFechamentoCaixa.DataAbertura}  ATE {_abertFechamentoCaixa.DataFechamento}",
                    Valor = vlrRecarga,
                    Completa = 1,
                    Tipo = 1
                };
                // Writing the movement before flagging the rows means that if Gravar throws, the
                // rows stay unflagged and the next load posts them again.
                EvveTia.Classes.Caixa.Movimentacao.Gravar(ref tMovimentacao);
                // Flags exactly the rows the SUM counted, using the same filters, so later loads
                // find a zero sum and do not post them twice.
                EvveTia.Classes.AcessoDados.DAL.ExecuteNonQuery(EvveTia.Classes.AcessoDados.CommandSql.Select($@"UPDATE caixa..recargas set GravCaixa = 1  
                       where CodEmpresa = {Geral.Loja} 
                       and NroOperador = {Operador} 
                       and Status = 'B' 
                       and Data between '{_abertFechamentoCaixa.DataAbertura}' and '{_abertFechamentoCaixa.DataFechamento}'
                       and COALESCE(GravCaixa,0)=0"));
            }

            // The panel starts enabled; the closed check below may disable it again. The confirm
            // button reads panel1.Enabled as its already-closed signal.
            panel1.Enabled = true;
            btnVoltarCaixaLoja.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            // Clears the manual-adjustment flag; the Enter handler sets it to true before
            // recalculating.
            Recalc = false;

            // Counts closing marker rows for this operator, store and opening. The match is on the
            // opening value as text, the same form used by the INSERT in confirmation and the
            // DELETE in reopening.
            Verif = Convert.ToInt32("0" + (db.ExecuteScalar(EvveTia.Classes.AcessoDados.CommandSql.Select($@"SELECT COUNT(*) from CAIXA..FechamentoCaixaTemp 
                                           WHERE SituacaoCaixa = 'W_CAIXAFECHA'
                                           AND Operador = {Operador}
                                           AND DataRefInicial = '{_abertFechamentoCaixa.DataAbertura}'
                                           AND CodEmpresa = {Geral.Loja}")))?.ToString());

            if (Verif > 0)
            {

                lblTitulo.Text = lblTitulo.AccessibleDescription + " CAIXA FECHADO";

                // Only a non-admin user is locked out of a closed operator. An admin keeps the
                // panel enabled.
                if (!Adm)
                {
                    SelroVia._ClassesUtil.Mbox.Show("Operador ja foi fechado, nao pode ser alterado.".ToUpper());
                    panel1.Enabled = false;
                }
                else
                {
                    btnVoltarCaixaLoja.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
            }

            // Closing fields come from a data reader for the store, operator and period, and are
            // turned into the list that GetCamposFechamentoCaixa returns.
            IDataReader reader =
                EvveTia.Classes.Caixa.FechamentoCaixaPDV.FechamentoOperador(Geral.Loja, Operador, _abertFechamentoCaixa.DataAbertura, _abertFechamentoCaixa.DataFechamento.Value, Strutura.OclVendFI);
            _camposFechamentoCaixas = EvveTia.Classes.Caixa.FechamentoCaixaPDV.RetonalListaFechaCaixa(reader);


            dgcPrincipal.DataSource = GetCamposFechamentoCaixa();

            // Movements are split by Tipo: 0 goes to the outgoing grid and 1 to the incoming grid.
            // _movTemp is kept for ExibirAbaEntrega.
            _movTemp = EvveTia.Classes.Caixa.Movimentacao.BuscarMovOperador(Geral.Loja, Operador, _abertFechamentoCaixa.DataAbertura, _abertFechamentoCaixa.DataFechamento.Value);
            dgcSaida.DataSource = _movTemp.FindAll(i => i.Tipo == 0);
            dgcEntrada.DataSource = _movTemp.FindAll(i => i.Tipo == 1);

            dgvSaida.BestFitColumns();
            dgvEntrada.BestFitColumns();

            // The totals must be computed after the grids are bound, because the print button, the
            // Enter handler and the difference check in confirmation read them.
            CalcularTotais();

            SetarValorFechamento();

            VendValEr = EvveTia.Classes.Caixa.FechamentoCaixaPDV.VerifVendaValErrado(Geral.Loja, _abertFechamentoCaixa.DataAbertura, _abertFechamentoCaixa.DataFechamento.Value);

            // The wrong-value button's visibility doubles as a flag: confirmation refuses to close
            // while it is shown.
            btnVendaValorErrado.Visibility =
                VendValEr.Rows.Count > 0 
                ? DevExpress.XtraBars.BarItemVisibility.Always 
                : DevExpress.XtraBars.BarItemVisibility.Never;

            if (Strutura.AssinarLog)
            {
                // Unsigned logs are looked up for the single selected closing date, passed as both
                // ends of the range.
                var verif = EvveTia.LogSistema.BuscarNaoAssinado(EvveTia.Classes.Geral.Geral.NumeroLoja, Convert.ToDateTime(barItemDataFechamento.EditValue), Convert.ToDateTime(barItemDataFechamento.EditValue));
                btnAssinarLogs.Visibility = verif.Count > 0 ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                // The button's Tag holds the list of unsigned logs, or null when there are none.
                // btnAssinarLogs_ItemClick passes it on to the signing screen.
                btnAssinarLogs.Tag = null;
                if (verif.Count > 0) {
                    btnAssinarLogs.Tag = verif;
                }

                btnChkFiltarZerados_CheckedChanged(chkFiltarZerados, null);
            }
        }

        /// <summary>
        /// Moves movements with Codigo 100 (outgoing) and 101 (incoming) out of the main movement
        /// grids into their own grids. It does nothing unless PermiteGerarMovimentoEntrega is set,
        /// and it expects _movTemp to be already loaded.
        /// </summary>
        private void ExibirAbaEntrega() {
            if (!PermiteGerarMovimentoEntrega) return;

            // The filter compares Codigo to a quoted value. User filtering and the filter panel
            // are turned off so this split cannot be cleared from the grid.
            dgvSaida.ActiveFilterString = "[Codigo] <> '100'";
            dgvSaida.OptionsCustomization.AllowFilter = false;
            dgvSaida.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            dgcEntregasSai.DataSource = _movTemp.FindAll(i => i.Tipo == 0 && i.Codigo == 100);
            dgvEntregasSai.BestFitColumns();

            dgvEntrada.ActiveFilterString = "[Codigo] <> '101'";
            dgvEntrada.OptionsCustomization.AllowFilter = false;
            dgvEntrada.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            dgcEntregaEntrada.DataSource = _movTemp.FindAll(i => i.Tipo == 1 && i.Codigo == 101);
            dgvEntregaEntrada.BestFitColumns();
        }

        private void btnAtualizarDados_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CarregarInfo();
        }

        /// <summary>
        /// Returns the shared field list itself, not a copy, so the Enter handler's edits reach the
        /// grid, the totals and the report.
        /// </summary>
        private List<EvveTia.Classes.Caixa.CamposFechamentoCaixa> GetCamposFechamentoCaixa()
        { return _camposFechamentoCaixas; }

        /// <summary>
        /// When the toggle is on, rows whose Total is not above zero are hidden. The filter is set
        /// both on the column and as the view's active filter. When the toggle is off, the filter
        /// is cleared and the list is rebound.
        /// </summary>
        private void btnChkFiltarZerados_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (btnChkFiltarZerados.Checked)
            {
                dgcPrincipal.DataSource = GetCamposFechamentoCaixa();

                dgvPrincipal.Columns["Total"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[Total] > 0 ");
                dgvPrincipal.ActiveFilterString = "([Total] > 0)";
            }
            else
            {
                dgvPrincipal.ActiveFilter.Clear();
                dgcPrincipal.DataSource = GetCamposFechamentoCaixa();
            }
        }

        /// <summary>
        /// Either date control changing reloads the operator selection through CarregarOperador.
        /// </summary>
        private void dtpDataFechamento_DateTimeChanged(object sender, EventArgs e)
        {
            CarregarOperador();
        }

        private void barItemDataFechamento_EditValueChanged(object sender, EventArgs e)
        {
            CarregarOperador();
        }

        /// <summary>
        /// Reopens a closed operator by deleting both closing markers. The success message is shown
        /// even when no period is loaded and only the first delete ran.
        /// </summary>
        private void btnVoltarCaixaLoja_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var db = new DalviZa.Db.DataBaseHelper();
            // Clears any parameters left on the helper before the unparameterized delete, so none
            // are sent with it.
            db.LimparParametros();
            // The TEMPGERAL marker is matched on the date as dd/MM/yyyy and on the store number,
            // and the delete is replicated to the PDV side for this store.
            db.ExecuteNonQuery($"DELETE FROM DETNEW..TEMPGERAL WHERE Chave = 'W_CAIXAFECHA' AND Valor1 = '{Operador}' AND VALOR2 = '{Convert.ToDateTime(barItemDataFechamento.EditValue):dd/MM/yyyy}' AND Valor4 = '{DalviZa.GerenciadorStatico.NumeroLoja}'", DalviZa.Db.eTipoReplicacao.PDV, new int[] { DalviZa.GerenciadorStatico.NumeroLoja });
            if (_abertFechamentoCaixa != null)
            {
                db.AddParametros("@Operador", Operador);
                // DataRefInicial is passed as the opening's default string form, the same text the
                // confirmation INSERT wrote, so that row is matched.
                db.AddParametros("@DataRefInicial", _abertFechamentoCaixa.DataAbertura.ToString());
                db.AddParametros("@CodEmpresa", Geral.Loja);
                db.ExecuteNonQuery("DELETE FROM CAIXA..FechamentoCaixaTemp WHERE SituacaoCaixa = 'W_CAIXAFECHA' AND Operador = @Operador AND DataRefInicial = @DataRefInicial AND CodEmpresa = @CodEmpresa",
                                   DalviZa.Db.eTipoReplicacao.Balcao, null);
            }
            SelroVia._ClassesUtil.Mbox.Show("CAIXA REABERTO COM SUCESSO!", icone: SelroVia._ClassesUtil.MboxImg.Ok);
        }

        /// <summary>
        /// Re-enables the panel only if the user passes the LIBERARCAIXA permission, which lets
        /// confirmation get past its closed check.
        /// </summary>
        private void btnLiberarCaixa_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (SelroVia._ClassesUtil.ConfigPermissao.Validar("FECHAMENTOCAIXA", "LIBERARCAIXA"))
            {
                panel1.Enabled = true;
            }
        }

        private void btnImprimirInfo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Printing needs at least one visible row in the main grid, so filtered-out rows count
            // as none.
            if (dgvPrincipal.RowCount <= 0)
            {
                SelroVia._ClassesUtil.Mbox.Show("NÃO A DADOS PARA IMPRESSÃO.");
                return;
            }

            using (SelroVia._Relatorios.ReportFechamentoCaixa report = new SelroVia._Relatorios.ReportFechamentoCaixa())
            {
                report._codLoja = Geral.Loja;
                report._dataFechamento = Convert.ToDateTime(barItemDataFechamento.EditValue);
                report._operador = Operador;
                // Status follows Verif from the last load: any marker row means FECHADO.
                report._status = Verif > 0 ? "FECHADO" : "ABERTO";
                report._totalDinheiro = totalDinheiro;
                report._totalEntradaAvista = totalEntradaAvista;
                report._totalEntradaAprazo = totalEntradaAprazo;
                report._totalEntrada = totalEntrada;
                report._totalSistema = totalSistema;
                report._totalOperador = totalOperador;
                report._diferenca = diferenca;
                report._totalSangria = totalSangria;
                report._totalSaida = totalSaida;
                report._totalSaidaAvista = totalSaidaAvista;
                report._totalSaidaAprazo = totalSaidaAprazo;
                report._totalDesconto = totalDesconto;
                report._totalCheque = totalCheque;
                report._totalRecebimentoConvenio = totalRecebimentoConvenio;
                report._totalRecebimentoConvenioAvista = totalRecebimentoConvenioAvista;
                report._totalRecebimentoConvenioAprazo = totalRecebimentoConvenioAprazo;
                report._totalRecebimentoConvenioDesconto = totalRecebimentoConvenioDesconto;
                report._totalRecebimentoConvenioDescontoAvista = totalRecebimentoConvenioDescontoAvista;
                report._totalRecebimentoConvenioDescontoAprazo = totalRecebimentoConvenioDescontoAprazo;
                report._totalRecarga = totalRecarga;
                // When the zero filter is on, the report lists only rows with Cupons greater than
                // zero. Otherwise it lists the whole field list.
                report._camposFechamentoCaixas = btnChkFiltarZerados.Checked ? GetCamposFechamentoCaixa().FindAll(o => o.Cupons > 0) : GetCamposFechamentoCaixa();
                // An empty movement grid sends a new empty list rather than the bound source.
                report._movEntrada = dgvEntrada.RowCount > 0 ? (List<EvveTia.Classes.Caixa.Movimentacao>)dgcEntrada.DataSource : new List<EvveTia.Classes.Caixa.Movimentacao>();
                report._movSaida = dgvSaida.RowCount > 0 ? (List<EvveTia.Classes.Caixa.Movimentacao>)dgvSaida.DataSource : new List<EvveTia.Classes.Caixa.Movimentacao>();

                using (SelroVia._FormsReport.frmRptPrint frmReport = new SelroVia._FormsReport.frmRptPrint(report))
                {
                    frmReport.Text = "Report Fecha Caixa";
                    frmReport.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Colours each main-grid row by its difference: below zero is salmon and bold, above zero
        /// is blue and bold, and zero is green. Setting HighPriority lets this style override the
        /// grid's own row appearance.
        /// </summary>
        private void dgvPrincipal_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Negative row handles are not data rows, so there is no difference value to read.
            if (e.RowHandle < 0)
                return;

            object cellValue = View.GetRowCellValue(e.RowHandle, colDiferencaPrincipal);
            decimal Diferenca = cellValue.ToDecimal();
            if (Diferenca < 0)
            {
                e.Appearance.BackColor = Color.Salmon;
                e.Appearance.BackColor2 = Color.AliceBlue;
                e.Appearance.Font = new Font(Font.FontFamily, Font.Size, FontStyle.Bold);
                e.HighPriority = true;
            }
            else if (Diferenca > 0)
            {
                e.Appearance.BackColor = Color.DodgerBlue;
                e.Appearance.BackColor2 = Color.AliceBlue;
                e.Appearance.Font = new Font(Font.FontFamily, Font.Size, FontStyle.Bold);
                e.HighPriority = true;
            }
            else
            {
                e.Appearance.BackColor = Color.SpringGreen;
                e.Appearance.BackColor2 = Color.AliceBlue;
                e.HighPriority = true;
            }
        }

        /// <summary>
        /// Enter in the cash field recomputes the DINHEIRO row from the amount the operator
        /// counted.
        /// </summary>
        private void txtValorEspecieOperador_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (dgvPrincipal.RowCount <= 0)
                return;

            // The change is only applied on Enter.
            if (e.KeyChar != (char)Keys.Enter)
                return;

            // The "0" prefix maps an empty value to zero, the same trick used for the SUM results.
            decimal valorEspecie = ("0" + txtValorEspecieOperador.Value.ToString()).ToDecimal();

            // For example, counted 500 plus cash outflows 50 plus sangria 200 minus cash entries
            // 100 gives 650 for the DINHEIRO row.
            decimal vlrTotal = valorEspecie
                + totalSaidaAvista
                + totalSangria
                - totalEntradaAvista;

            if (GetCamposFechamentoCaixa() != null)
            {
                foreach (EvveTia.Classes.Caixa.CamposFechamentoCaixa item in GetCamposFechamentoCaixa())
                {
                    // Matching is by description text, so every row titled DINHEIRO receives the
                    // same value.
                    if (item.Descricao == "DINHEIRO")
                    {
                        item.Valor = vlrTotal;
                    }
                }
            }


            dgcPrincipal.DataSource = GetCamposFechamentoCaixa();
            dgcPrincipal.RefreshDataSource();
            dgvPrincipal.BestFitColumns();

            // Marks the totals as manually adjusted before recalculating. CarregarInfo resets this
            // on the next load.
            Recalc = true;
            CalcularTotais();
        }

        /// <summary>
        /// Confirms the closing after a fixed sequence of gates, each of which shows a message and
        /// returns. The gates are: not already closed, reload, zero difference, zero cash field, no
        /// wrong-value sales, no unsigned logs, OclVendFI off, user agreement, no pending recargas,
        /// no positive Codigo 2 total, and permission.
        /// </summary>
        private void btnConfirmarFechamentoCaixa_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!panel1.Enabled)
            {
                SelroVia._ClassesUtil.Mbox.Show("ESTE CAIXA JÁ FOI FECHADO!");
                return;
            }

            // Reloads first, so every later check sees current totals and button states. This
            // reload may itself post recargas.
            btnAtualizarDados_ItemClick(btnAtualizarDados, null);

            if (diferenca != 0)
            {
                SelroVia._ClassesUtil.Mbox.Show("Diferença deve estar zerada!".ToUpper());
                return;
            }

            // Any counted cash must already have been entered as movements, so the field has to
            // read zero at this point.
            if (txtValorEspecieOperador.EditValue.ToDecimal() != 0)
            {
                SelroVia._ClassesUtil.Mbox.Show("O campo valor em espécie deve ser igual a 0(zero)! Caso tenha um valor, ele deve ser lançado em movimentações. Uma nova sangria para excesso ou falta quanto estiver faltando.".ToUpper());
                return;
            }

            if (btnVendaValorErrado.Visibility == DevExpress.XtraBars.BarItemVisibility.Always)
            {
                SelroVia._ClassesUtil.Mbox.Show("Existem vendas com valores errados, corrija as mesmas antes de fechar.".ToUpper());
                return;
            }

            if (this.btnAssinarLogs.Visibility == DevExpress.XtraBars.BarItemVisibility.Always)
            {
                SelroVia._ClassesUtil.Mbox.Show("Existem logs sem assinar, corrija os mesmos antes de fechar.".ToUpper());
                return;
            }

            if (Strutura.OclVendFI)
            {
                SelroVia._ClassesUtil.Mbox.Show("Fechamento não pode ser confirmado, enquanto tecla estiver destacada!".ToUpper());
                return;
            }

            if (SelroVia._ClassesUtil.Mbox.Show("Deseja confirmar o fechamento, uma vez confirmado não poderá ser alterado".ToUpper(), botao: SelroVia._ClassesUtil.MboxBtn.YesNo, icone: SelroVia._ClassesUtil.MboxImg.Question) != System.Windows.Forms.DialogResult.Yes)
                return;

            // Rechecks for recargas that arrived after the reload. When any are found, it posts
            // them, refreshes and stops, so the user reviews again before confirming.
            double vlrRecarga = Convert.ToDouble("0" + (db.ExecuteScalar(DalviZa.Db.DbHelper.CriarComando($@"select SUM(Valor) as Total 
                                                                                          from caixa..recargas 
                                                                                          where CodEmpresa = {Geral.Loja}
                                                                                          and NroOperador = {Operador}
                                                                                          and Status = 'B' 
                                                                                          and Data between '{_abertFechamentoCaixa.DataAbertura}'
                                                                                          and '{_abertFechamentoCaixa.DataFechamento}'
                                                                                          and COALESCE(GravCaixa,0)= 0")))?.ToString());

            if (vlrRecarga > 0)
            {
                SelroVia._ClassesUtil.Mbox.Show($"Existem Recargas que não foram lançadas para o operador! Possivelmente o operador ainda não foi fechado. O sistema ira lançar o valor pendente. Favor conferir o caixa novamente.".ToUpper());

                EvveTia.Classes.Caixa.Movimentacao Mov = new EvveTia.Classes.Caixa.Movimentacao();
                Mov.Codigo = 6;
                Mov.Data = _abertFechamentoCaixa.DataAbertura.AddSeconds(2);
                Mov.Operador = Operador;
                // This movement gets a fixed description, unlike the dated description written in
                // CarregarInfo.
                Mov.Descricao = "RECARGA ATE 0000";
                Mov.Valor = vlrRecarga;
                Mov.Completa = 1;
                Mov.Tipo = 1;
                EvveTia.Classes.Caixa.Movimentacao.Gravar(ref Mov);

                // This marks rows using the same opening-to-closing span used by the SUM above.
                EvveTia.Classes.AcessoDados.DAL.ExecuteNonQuery(EvveTia.Classes.AcessoDados.CommandSql.Select("UPDATE caixa..recargas set GravCaixa = 1  where CodEmpresa = " + EvveTia.Classes.Geral.Geral.Loja.ToString() + " and NroOperador = " + this.Operador.ToString() + " and Status ='B' and Data between '" + _abertFechamentoCaixa.DataAbertura + "' and '" + _abertFechamentoCaixa.DataFechamento + "' AND COALESCE(GravCaixa,0)=0 "));

                Atualizar();
                return;
            }

            // The Total of rows with Codigo 2 is summed; any positive sum blocks the closing with
            // the CARTAO POS message.
            decimal lVrApurado = GetCamposFechamentoCaixa().Where(o => o.Codigo == 2).Sum(o => o.Total);

            if (lVrApurado > 0)
            {
                SelroVia._ClassesUtil.Mbox.Show("Valor em CARTAO POS deve estar zerado!".ToUpper());
                return;
            }


            // The login returned by the permission check is stored in NroTerminal and passed to
            // GravaFechamento. The form closes even when permission is refused.
            if (SelroVia._ClassesUtil.ConfigPermissao.Validar("FECHAMENTOCAIXA", "CONFIRMAR", out EvveTia.Classes.Geral.Usuario us))
            {
                // This is the marker row that CarregarInfo counts as closed and that the reopen
                // button deletes.
                db.ExecuteNonQuery(DalviZa.Db.DbHelper.CriarComando($@"INSERT INTO CAIXA..FechamentoCaixaTemp (SituacaoCaixa, Operador, CodEmpresa, DataRefInicial, DataRefFinal, NroTerminal)
                                                            VALUES('W_CAIXAFECHA', {Operador}, {Geral.Loja}, '{_abertFechamentoCaixa.DataAbertura}', '{_abertFechamentoCaixa.DataFechamento}', '{us.Login}')"),
                                            DalviZa.Db.eTipoReplicacao.Balcao, null);
                GravaFechamento(us.Login);
            }

            Close();
        }

        private void btnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Keeps a single instance of the vendors form: it is created as an MDI child of this
        /// form's parent when none exists, otherwise brought to front. In both cases it receives
        /// the selected date and the unsigned-log list stored in the button's Tag.
        /// </summary>
        private void btnAssinarLogs_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (global::Balcao.Balcao.FrmInfoVendedores._instancia == null)
            {
                global::Balcao.Balcao.FrmInfoVendedores.Instancia.MdiParent = this.MdiParent;
                global::Balcao.Balcao.FrmInfoVendedores.Instancia.Show();
                global::Balcao.Balcao.FrmInfoVendedores.Instancia.BringToFront();
                global::Balcao.Balcao.FrmInfoVendedores.Instancia.AbrirLogsAssinar(Convert.ToDateTime(barItemDataFechamento.EditValue), Convert.ToDateTime(barItemDataFechamento.EditValue), btnAssinarLogs.Tag);
            }
            else
            {
                global::Balcao.Balcao.FrmInfoVendedores.Instancia.BringToFront();
                global::Balcao.Balcao.FrmInfoVendedores.Instancia.AbrirLogsAssinar(Convert.ToDateTime(barItemDataFechamento.EditValue), Convert.ToDateTime(barItemDataFechamento.EditValue), btnAssinarLogs.Tag);
            }
        }

        /// <summary>
        /// Shows the payment details of the wrong-value sales in the currency-change dialog. The
        /// last argument to DetalhaFormaPagtoVendErradas is passed as false.
        /// </summary>
        private void btnVendaValorErrado_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataTable formaPgto = EvveTia.Classes.Caixa.FechamentoCaixaPDV.DetalhaFormaPagtoVendErradas(Geral.Loja, Operador, _abertFechamentoCaixa.DataAbertura, _abertFechamentoCaixa.DataFechamento.Value, false);

            
            FrmAlterarMoeda frm = new FrmAlterarMoeda(formaPgto);
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the payment detail for a closing field on double-click, but only when the click
        /// lands on a data cell.
        /// </summary>
        private void dgvPrincipal_DoubleClick(object sender, EventArgs e)
        {
            MouseEventArgs me = e as MouseEventArgs;
            // The event arguments are treated as mouse arguments to hit-test the click position.
            var ghitInfo = dgvPrincipal.CalcHitInfo(me.Location);

            if (!ghitInfo.InRowCell)
                return;

            if (!ghitInfo.InRow)
                return;

            // The row is read from the focused handle rather than from the hit-test result; a row
            // that is not a closing field ends the handler.
            EvveTia.Classes.Caixa.CamposFechamentoCaixa campo = dgvPrincipal.GetRow(dgvPrincipal.FocusedRowHandle) as EvveTia.Classes.Caixa.CamposFechamentoCaixa;
            if (campo == null)
                return;

            // Details are fetched by the field's Codigo as text, with the store, operator, opening
            // and the OclVendFI flag.
            DataTable formaPgto = EvveTia.Classes.Caixa.FechamentoCaixaPDV.DetalhaFormaPagto(Geral.Loja, Operador, _abertFechamentoCaixa.DataAbertura, campo.Codigo.ToString(),Strutura.OclVendFI);

            FrmAlterarMoeda frm = new FrmAlterarMoeda(formaPgto);
            frm.ShowDialog();
        }
    }
}
