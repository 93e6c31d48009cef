/*
 * Handles toolbar actions of the operator closing form: queuing a reprint of the operator total,
 * switching the selected operator and grouping cashiers. Choosing an operator sets the shared
 * Operador and _abertFechamentoCaixa fields, then refreshes the data. A completed grouping clears
 * that selection and reloads the operator list.
 */
using BraviMex.Models;
using DalviZa.Db;
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using EvveTia.Classes.Caixa;
using EvveTia.Classes.Config;

namespace Balcao.Restrito
{
    public partial class FrmFechamentoOperadorNovo : DevExpress.XtraEditors.XtraForm
    {
        private void btnImprimirTotal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var db = new DataBaseHelper();
            // Parameters are cleared so none are left over for the plain-text command below.
            db.LimparParametros(); 

            StringBuilder textoRelatorio = new StringBuilder();
            textoRelatorio.Append("<n><ce> TOTAL GERAL REIMPRESSO </ce></n>");
            textoRelatorio.AppendLine();
            textoRelatorio.Append("Valor .: " + totalOperador.ToString());
            textoRelatorio.AppendLine();
            textoRelatorio.Append("Operador .: " + Operador.ToString());
            textoRelatorio.AppendLine();
            // The report is not printed here; it is stored as a row in CAIXA..Impressoes with
            // Status 0 and the current time as dd/MM/yyyy HH:mm:ss, keeping its inline tags.
            db.ExecuteNonQuery(string.Format("INSERT INTO CAIXA..Impressoes(Relatorio,Status,Data) VALUES('{0}',0,'{1:dd/MM/yyyy HH:mm:ss}')", textoRelatorio, DateTime.Now), eTipoReplicacao.SUSPENDER, null, true, System.Data.CommandType.Text);
        }

        private void barItemOperador_EditValueChanged(object sender, EventArgs e)
        {
            // Row is null when the selection is cleared, as after a grouping, so nothing changes
            // then.
            DataRow row = (barItemOperador.EditValue as DataRowView)?.Row; if (row == null) return;
            DateTime data = row["DataAbertura"].ToDateTime();
            Operador = row["Operador"].ToInt32();

            this._abertFechamentoCaixa = AbertFechamentoCaixa.ObterAbertFechamentoCaixa(Operador, data, Geral.Loja);
            // Confirming the closing is only allowed for a positive operator code.
            btnConfirmarFechamentoCaixa.Enabled = Operador > 0;

            // The refresh handler is called directly with a null event argument to reload the data
            // for the new operator.
            btnAtualizarDados_ItemClick(btnAtualizarDados, null);
            (cbbOperador).ValueMember = "";//para nao dar erro quando clicar no grupoBox

        }

        private void BtnEnviarRmd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void btnAgruparCaixa_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void btnAgruparCx_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmAgrupar frmAgrupar = new FrmAgrupar(barItemDataFechamento.EditValue.ToDateTime());
            frmAgrupar.ShowDialog();

            // The selection is cleared before reloading, so the change handler sees a null row and
            // returns early.
            if (frmAgrupar.isConcluido)
            {
                this.barItemOperador.EditValue = null;
                this.CarregarOperador();
            }


        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
