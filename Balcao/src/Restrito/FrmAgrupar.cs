/*
 * Lets a user merge several cash-register closings for one opening date and store into a single
 * group. On load, the closings for the date given to the constructor fill a checkbox-selectable
 * grid. Each change to a cell checks the selected rows against the focused row's operator and
 * clears the focused row's Selecao flag on a mismatch. Confirming needs a permission check and at
 * least two selected rows. It then turns each selected row into a filter on its opening and
 * closing times, operator and company, and passes those filters to the merge call. isConcluido
 * becomes true only after a successful merge, so the caller can tell a finished merge from a
 * cancel.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DalviZa.Db;
using DalviZa.Util;
using SelroVia._ClassesUtil;
using System;
using System.Collections.Generic;
using System.Globalization;
using EvveTia.Classes.Caixa;
using EvveTia.Classes.Geral;
using EvveTia;
using ConfigPermissao = SelroVia._ClassesUtil.ConfigPermissao;

namespace Balcao.Restrito
{
    public partial class FrmAgrupar : DevExpress.XtraEditors.XtraForm
    {
        DateTime _dataAbertura;
        DbHelper _db = new DbHelper();

        /// <summary>
        /// Set to true only in btnConfirmarAgrupamento_Click after the merge succeeds. Cancelling
        /// leaves it false.
        /// </summary>
        public bool isConcluido = false;

        public FrmAgrupar(DateTime dataAbertura)
        {
            InitializeComponent();
            _dataAbertura = dataAbertura;
        }

        void FrmAgrupar_Load(object sender, EventArgs e)
        {
            BuscarCaixasPeriodo();
        }

        void btnCancelarAgrupamento_Click(object sender, EventArgs e)
        {
            // Closes the form without merging, leaving isConcluido false.
            Dispose();
        }

        void BuscarCaixasPeriodo()
        {
            List<AbertFechamentoCaixa> _caixas = AbertFechamentoCaixa.BuscarFechamentoCaixas(_dataAbertura, Geral.Loja);

            if (_caixas.Count > 0)
            {
                // Clearing the source first forces the grid to rebind to the new list. With an
                // empty result the grid keeps its current contents.
                dgcOperadores.DataSource = null;
                dgcOperadores.DataSource = _caixas;
            }
        }

        void dgvOperadores_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            GridView dgv = dgcOperadores.FocusedView as GridView;
            AbertFechamentoCaixa _caixaAtual = (AbertFechamentoCaixa)dgv.GetRow(dgv.FocusedRowHandle);
            // With one row or none selected there is nothing to compare. The message appears once
            // for each selected row whose operator differs.
            if (dgvOperadores.GetSelectedRows().Length > 1)
            {
                foreach (int _i in dgvOperadores.GetSelectedRows())
                {
                    AbertFechamentoCaixa _caixa = (AbertFechamentoCaixa)dgvOperadores.GetRow(_i);

                    if (_caixa.Operador != _caixaAtual.Operador)
                    {
                        Mbox.Show("NÃO É PERMITIDO AGRUPAR OPERADORES DIFERENTES!");
                        _caixaAtual.Selecao = false;
                    }
                }
            }


        }

        void btnConfirmarAgrupamento_Click(object sender, EventArgs e)
        {
            Usuario _usuario;
            // The user returned here is later written to the system log.
            if (!ConfigPermissao.Validar("AGRUPARCAIXA", "CONFIRMAR", out _usuario)) return;

            if (dgvOperadores.GetSelectedRows().Length <= 1)
            {
                Mbox.Show("DEVE SER SELECIONADO DUAS OU MAIS DATAS DIFERENTES PARA CONFIRMAR O AGRUPAMENTO!");
                return;
            }

            int[] _selecionados = dgvOperadores.GetSelectedRows();
            string condicoes = "";
            if (_selecionados.Length > 1)
            {
                AbertFechamentoCaixa _caixa = (AbertFechamentoCaixa)dgvOperadores.GetRow(_selecionados[0]);

                // The first row opens the WHERE clause and each later row adds an OR group. Two
                // rows give "WHERE … OR …". Invariant culture keeps the date and time separators
                // the same on any machine.
                condicoes += string.Format(CultureInfo.InvariantCulture, @"WHERE DataAbertura = '{0:yyyy-MM-ddTHH:mm:ss.fff}'
                              AND DataFechamento = '{1:yyyy-MM-ddTHH:mm:ss.fff}'
                              AND Operador = {2}
                              AND CodEmpresa = {3} ", _caixa.DataAbertura, _caixa.DataFechamento, _caixa.Operador, _caixa.CodEmpresa);

                for (int i = 1; i < _selecionados.Length; i++)
                {
                    _caixa = (AbertFechamentoCaixa)dgvOperadores.GetRow(_selecionados[i]);
                    condicoes += string.Format(CultureInfo.InvariantCulture, @"OR DataAbertura = '{0:yyyy-MM-ddTHH:mm:ss.fff}'
                                  AND DataFechamento = '{1:yyyy-MM-ddTHH:mm:ss.fff}'
                                  AND Operador = {2}
                                  AND CodEmpresa = {3} ", _caixa.DataAbertura, _caixa.DataFechamento, _caixa.Operador, _caixa.CodEmpresa);
                }

                try
                {
                    AbertFechamentoCaixa.AgruparFechamentoCaixa(condicoes);
                    Mbox.Show("CAIXAS AGRUPADO COM SUCESSO!");
                    // _caixa now holds the last selected row, so the log records that row's
                    // operator and the form's opening date.
                    LogSistema.GravaLog("CONFIRMARAGRUPARCAIXA", _usuario.Login, nameof(FrmAgrupar), string.Format("Agrupado períodos: {0} do operador: {1}", _dataAbertura.ToString("dd/MM/yyyy"), _caixa.Operador), 0);
                    isConcluido = true;
                    Dispose();
                }
                catch (Exception ex)
                {
                    // On failure the form stays open with the same selection, so the user can try
                    // again.
                    Mbox.Show("NÃO FOI POSSÍVEL CONFIRMAR O AGRUPAMENTO TENTE NOVAMENTE");
                    Log.GerarLog(ex, nameof(FrmAgrupar), "Confirmar");
                }

            }
        }

    }
}
