/*
 * Runs a date-range query over the store's pre-sales, optionally limited to status 'O', and fills
 * a read-only grid with the result. The query runs on Load and again on each Pesquisar click.
 * Enter or a double-click on a row passes through Escolher, which reads the number and status from
 * the bound DataTable row and closes the dialog with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DalviZa.Db;
using DevExpress.XtraEditors;

namespace Balcao.Balcao
{
    /// <summary>
    /// Pesquisa das pré-vendas e orçamentos da loja por período (F8 na pré-venda): Enter ou duplo
    /// clique devolve o número (Retorno) e o status (Tipo, "O" para orçamento).
    /// </summary>
    public class FrmPesquisaVenda : XtraForm
    {
        private readonly DateEdit dtInicio = new DateEdit { Width = 120 };
        private readonly DateEdit dtFim = new DateEdit { Width = 120 };
        private readonly CheckEdit chkOrcamentos = new CheckEdit { Text = "Só orçamentos", Width = 120 };
        private readonly DataGridView dgvVendas = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };

        /// <summary>
        /// Retorno and Tipo start as empty strings, so a caller that reads them after a cancel gets
        /// "" rather than null.
        /// </summary>
        public string Retorno { get; private set; } = "";
        public string Tipo { get; private set; } = "";

        public FrmPesquisaVenda()
        {
            Text = "Pesquisar Vendas";
            Size = new System.Drawing.Size(760, 480);
            StartPosition = FormStartPosition.CenterParent;
            // Both dates start at today, so the first search covers only the current day.
            dtInicio.DateTime = DateTime.Today;
            dtFim.DateTime = DateTime.Today;
            var btnPesquisar = new SimpleButton { Text = "Pesquisar" };
            btnPesquisar.Click += (s, e) => Pesquisar();
            var topo = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            topo.Controls.AddRange(new Control[] { dtInicio, dtFim, chkOrcamentos, btnPesquisar });
            Controls.Add(dgvVendas);
            Controls.Add(topo);
            dgvVendas.CellDoubleClick += (s, e) => Escolher();
            dgvVendas.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; Escolher(); } };
            // The first search runs when the form loads, so the grid is already filled when the
            // dialog appears.
            Load += (s, e) => Pesquisar();
        }

        private void Pesquisar()
        {
            // Only fixed text is concatenated into the SQL. The store and both dates go in as
            // parameters, and rows come newest number first.
            IDbCommand comando = DbHelper.CriarComando("SELECT pv.NumPreVenda, pv.Data, pv.Status, pv.NumVendedor, p.Nome FROM DETNEW..PREVENDA pv LEFT JOIN DETNEW..Pessoa p ON p.CodPessoa = pv.CodCliPV WHERE pv.CodEmpresa = @CodEmpresa AND pv.Data >= @Inicio AND pv.Data < @Fim" + (chkOrcamentos.Checked ? " AND pv.Status = 'O'" : "") + " ORDER BY pv.NumPreVenda DESC");
            comando.AddParametros("@CodEmpresa", Geral.Loja);
            comando.AddParametros("@Inicio", dtInicio.DateTime.Date);
            // The end bound is the day after dtFim, compared with <, so the whole last day is
            // included. From 10 to 12, the query takes Data >= day 10 00:00 and < day 13 00:00.
            comando.AddParametros("@Fim", dtFim.DateTime.Date.AddDays(1));
            dgvVendas.DataSource = new DbHelper().GetDataTable(comando);
        }

        private void Escolher()
        {
            // With an empty grid there is no current row, so nothing is returned and the dialog
            // stays open.
            if (dgvVendas.CurrentRow == null) return;
            // The cast holds because the grid is bound to a DataTable, whose rows reach the grid
            // as DataRowView items.
            var linha = ((DataRowView)dgvVendas.CurrentRow.DataBoundItem).Row;
            Retorno = Convert.ToString(linha["NumPreVenda"]);
            Tipo = Convert.ToString(linha["Status"]);
            // Setting DialogResult on a form shown with ShowDialog closes it, and Retorno and Tipo
            // are set before that.
            DialogResult = DialogResult.OK;
        }
    }
}
