using System;
using System.Data;

namespace Soldaren.Geral
{
    /// <summary>
    /// Log de replicação: os comandos gravados para cada loja (HISTORICO..ComandoReplicacao) no
    /// período, com a situação de cada um; "Somente pendentes" mostra os que a loja ainda não recebeu.
    /// </summary>
    public class FrmVizReplic : Soldaren.Geral.FrmConsultaLojaPeriodo
    {
        private Janus.Windows.GridEX.GridEX gridReplic;
        private System.Windows.Forms.CheckBox chkPendentes;

        public FrmVizReplic() : base("FrmVizReplic", "Log de Replicação", "gridReplic", new[] { "chkPendentes", "Somente pendentes", "@Pendentes" }) { gridReplic = grade; chkPendentes = chkFiltro; }

        protected override string Consulta
        {
            get
            {
                return "SELECT Indice, IdLoja, DataCriacao, SyncOk, Status, ScriptSql FROM HISTORICO..ComandoReplicacao" +
                    " WHERE IdLoja = @CodEmpresa AND DataCriacao >= @DataInicial AND DataCriacao < @DataFinal AND (@Pendentes = 0 OR SyncOk = 0) ORDER BY Indice DESC";
            }
        }
    }
}
