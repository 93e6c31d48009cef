using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EvveTia;
using EvveTia.Classes.AcessoDados;

namespace Balcao.Balcao
{
    /// <summary>
    /// Informações dos vendedores da loja; o fechamento de caixa a abre para assinar os logs do dia
    /// que ainda não foram assinados (HISTORICO..LogSistema.Assinado).
    /// </summary>
    public class FrmInfoVendedores : DevExpress.XtraEditors.XtraForm
    {
        public static FrmInfoVendedores _instancia;
        public static FrmInfoVendedores Instancia => _instancia ?? (_instancia = new FrmInfoVendedores());

        private readonly DataGridView dgLogs = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells };
        private readonly Button btnAssinar = new Button { Dock = DockStyle.Bottom, Text = "Assinar logs", Height = 32 };

        public FrmInfoVendedores()
        {
            Text = "Informações dos Vendedores";
            Controls.Add(dgLogs);
            Controls.Add(btnAssinar);
            btnAssinar.Click += (s, e) => Assinar();
            FormClosed += (s, e) => _instancia = null;
        }

        /// <summary>
        /// Mostra os logs a assinar: a lista recebida ou, sem ela, os não assinados do período.
        /// </summary>
        public void AbrirLogsAssinar(DateTime dataInicial, DateTime dataFinal, object logs)
        {
            dgLogs.DataSource = logs as List<LogSistema> ?? LogSistema.BuscarNaoAssinado(EvveTia.Classes.Geral.Geral.NumeroLoja, dataInicial, dataFinal);
        }

        private void Assinar()
        {
            if (!(dgLogs.DataSource is List<LogSistema> logs) || logs.Count == 0) return;
            if (!SelroVia._ClassesUtil.ConfigPermissao.Validar("FECHAMENTOCAIXA", "ASSINARLOG")) return;
            foreach (LogSistema log in logs)
            {
                var comando = CommandSql.Select("UPDATE HISTORICO..LogSistema SET Assinado = 1 WHERE CodLog = @CodLog");
                comando.Parameters.AddRange(CommandSql.CreateCommandParams("@CodLog", log.CodLog));
                DAL.ExecuteNonQuerySR(comando);
            }
            dgLogs.DataSource = new List<LogSistema>();
        }
    }
}
