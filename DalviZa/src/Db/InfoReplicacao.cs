/*
 * Holds a count of replication commands per source and destination store pair, keyed by both ids,
 * with display-only texts that are not mapped to columns.
 */
using System;

namespace DalviZa.Db
{
    [DataBase(NOME = "HISTORICO..")]
    public class InfoReplicacao
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int IdLoja { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public int IdLojaDestinoComando { get; set; }
        public int QtdeComando { get; set; }
        public DateTime UltimaChecagem { get; set; }

        [Coluna(NAO_MAPEADA = true)]
        public string LojaOrigemComandoFull
        {
            // For example, IdLoja 7 with LojaLocal "X" gives "0007 | X". The destination text
            // below pairs IdLojaDestinoComando with LojaOrigem.
            get { return IdLoja.ToString().PadLeft(4, '0') + " | " + LojaLocal; }
        }
        [Coluna(NAO_MAPEADA = true)]
        public string LojaDestinoComandoFull
        {
            get { return IdLojaDestinoComando.ToString().PadLeft(4, '0') + " | " + LojaOrigem; }
        }
        [Coluna(NAO_MAPEADA = true)]
        public string LojaLocal { get; set; } = string.Empty;
        [Coluna(NAO_MAPEADA = true)]
        public string LojaOrigem { get; set; } = string.Empty;
    }
}
