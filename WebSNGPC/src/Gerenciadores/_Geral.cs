using System;
using System.Data;
using DalviZa.Db;
using SNGPC.COMP;

namespace WebSNGPC.Gerenciadores
{
    /// <summary>
    /// Connection and program updates for the services of WsGeral.
    /// </summary>
    public static class _Geral
    {
        /// <summary>
        /// DalviZa's helpers reach the server that C:\SOLDAREN\SitePBM.xml names, as SNGPC.COMP does,
        /// with the replication targets loaded once.
        /// </summary>
        public static void VerificaConexao()
        {
            if (string.IsNullOrEmpty(DataBaseHelper.UrlBanco))
                DataBaseHelper.UrlBanco = Criptografia.DecryptPassword(SNGPC.COMP.Gerenciadores._Geral.ConfiguraWS.Conexao);
            if (DataBaseHelper._conexoesReplicacoes == null)
                DataBaseHelper._conexoesReplicacoes = ConexaoReplicacao.GetListConexaoReplic();
        }

        /// <summary>True when HISTORICO..Atualizacao holds a version of the program above VersaoAtual.</summary>
        public static bool VerificaAtualizacao(int Software, int VersaoAtual)
        {
            DataBaseHelper db = new DataBaseHelper();
            db.AddParametros("@software", Software);
            return Convert.ToInt32(db.ExecuteScalar("SELECT COALESCE(MAX(Versao_Atu), 0) FROM HISTORICO..Atualizacao WHERE Software_Atu = @software")) > VersaoAtual;
        }

        /// <summary>The newest version's file in base64; NovaVersao gets its number.</summary>
        public static string BaixaAtualizacao(int Software, ref int NovaVersao)
        {
            DataBaseHelper db = new DataBaseHelper();
            db.AddParametros("@software", Software);
            DataTable tabela = db.GetDataTable("SELECT TOP 1 Versao_Atu, Arquivo_Atu FROM HISTORICO..Atualizacao WHERE Software_Atu = @software ORDER BY Versao_Atu DESC");
            if (tabela.Rows.Count == 0)
                return string.Empty;
            NovaVersao = Convert.ToInt32(tabela.Rows[0][0]);
            return Convert.ToBase64String((byte[])tabela.Rows[0][1]);
        }
    }
}
