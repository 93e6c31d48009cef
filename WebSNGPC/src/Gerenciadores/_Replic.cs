using DalviZa.Db;

namespace WebSNGPC.Gerenciadores
{
    /// <summary>
    /// Replication commands that the stores send: queued for one store (-1: all of them), or run
    /// on this server only.
    /// </summary>
    public static class _Replic
    {
        public static void GravaComando(int Loja, string Sql)
        {
            _Geral.VerificaConexao();
            if (Loja < 0)
                new DataBaseHelper().ExecuteNonQuery(Sql, eTipoReplicacao.GERAL, null, false);
            else
                new DataBaseHelper().ExecuteNonQuery(Sql, eTipoReplicacao.SELECIONADO, new[] { Loja }, false);
        }

        public static void GravaComandoServ(int Loja, string Sql)
        {
            _Geral.VerificaConexao();
            new DataBaseHelper().ExecuteNonQuery(Sql);
        }
    }
}
