/*
 * Loads every row of the TarefaAgendada table into a read-only grid when the form opens, and lets
 * the user pick one by double-clicking it. A double-click on a data row stores that row in
 * TarefaSelecionada and closes the form, so a caller shows the form and then reads the property.
 * Clicks elsewhere in the grid leave the property untouched.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DalviZa.Db;

namespace Soldaren.Geral
{
    public partial class FrmPesquisaTarefa : DevExpress.XtraEditors.XtraForm
    {    
        /// <summary>
        /// Stays null unless a data row was double-clicked.
        /// </summary>
        public DataRow TarefaSelecionada { get; private set; }

        private DbHelper _db = new DbHelper();

        public FrmPesquisaTarefa()
        {
            InitializeComponent();
        }

        private DataTable ListarTarefas()
        {
            // The selected column names must match the grid columns' FieldName values, or those
            // columns show empty.
            return _db.GetDataTable(DbHelper.CriarComando(
                                                            @"SELECT id,
                                                                   nome,
                                                                   comando_sql,
                                                                   iniciar_em,
                                                                   repetir_tarefa_a_cada_valor,
                                                                   repetir_tarefa_a_cada_chave,
                                                                   usar_parametro_empresa_xml,
                                                                   repetir_tarefa_as,
                                                                   paralelismo,
                                                                   is_ativo,
                                                                   tentativas
                                                            FROM HISTORICO..TarefaAgendada",
                                                            120,
                                                            System.Data.CommandType.Text), false);
        }

        private void FrmPesquisaTarefa_Load(object sender, EventArgs e)
        {
            dgcTarefas.DataSource = null;
            dgcTarefas.DataSource = ListarTarefas();
        }

        private void dgvTarefas_DoubleClick(object sender, EventArgs e)
        {
            // Maps the screen mouse position into grid coordinates to see what was hit.
            var hitInfo = dgvTarefas.CalcHitInfo(dgcTarefas.PointToClient(Control.MousePosition));
            // Headers, empty space and group rows are ignored.
            if (!hitInfo.InRow || !dgvTarefas.IsDataRow(hitInfo.RowHandle))
                return;
            this.TarefaSelecionada = dgvTarefas.GetDataRow(dgvTarefas.FocusedRowHandle);
            this.Close();
        }
    }
}
