using System;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Sngpc
{
    /// <summary>Os arquivos de movimentação que a loja envia ao SNGPC (SNGPC..Controle).</summary>
    public static class ArquivoSngpc
    {
        /// <summary>O fim do período do último arquivo enviado pela loja; hoje, se nenhum foi.</summary>
        public static DateTime UltimoEnvio(int loja)
        {
            return DAL.ExecuteScalar(ProdutoSql.Comando("SELECT MAX(DataFim_Ctr) FROM SNGPC..Controle WHERE Status_Ctr > 0 AND Loja_Ctr = @Loja", "@Loja", loja)) is DateTime data ? data : DateTime.Today;
        }
    }
}
