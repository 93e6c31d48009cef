using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Financeiro
{
    /// <summary>
    /// Os procedimentos do RMD, que montam os indicadores da loja na base (DETNEW): cada método executa
    /// o procedimento armazenado do seu nome. Um erro do banco chega a quem chamou.
    /// </summary>
    public class RMD
    {
        private static void Executar(string procedimento)
        {
            DAL.ExecuteNonQuery(CommandSql.Select("EXEC DETNEW.." + procedimento));
        }

        public void ExecProcedureATENDIMENTOS() { Executar("ATENDIMENTOS"); }
        public void ExecProcedureATENDIMENTOS_VENDEDOR() { Executar("ATENDIMENTOS_VENDEDOR"); }
        public void ExecProcedureCOMPRA_DIARIA() { Executar("COMPRA_DIARIA"); }
        public void ExecProcedureLimparIndices() { Executar("LimparIndices"); }
        public void ExecProcedurePERFIL() { Executar("PERFIL"); }
        public void ExecProcedurePERFIL_VENDEDOR_SIMILAR_GENERICO() { Executar("PERFIL_VENDEDOR_SIMILAR_GENERICO"); }
        public void ExecProcedurePONTOS_VENDEDOR() { Executar("PONTOS_VENDEDOR"); }
        public void ExecProcedureRENTABILIDADE_ACUMULADA() { Executar("RENTABILIDADE_ACUMULADA"); }
        public void ExecProcedureRENTABILIDADE_DIARIA() { Executar("RENTABILIDADE_DIARIA"); }
        public void ExecProcedureTICKETMEDIO_VENDEDOR() { Executar("TICKETMEDIO_VENDEDOR"); }
        public void ExecProcedureVenda_FormaPagto() { Executar("Venda_FormaPagto"); }
    }
}
