using System;
using DalviZa.Db;

namespace EvveTia.Classes.Notas.NFE
{
    /// <summary>
    /// A range of note numbers that SEFAZ voided (DETNEW..NFeInutilizadas): model, series, first
    /// and last number, the protocol, and who asked for it and why.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class NFeInutilizadas : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodLoja { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public string ModeloNf { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public int Serie { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public int NumInicial { get; set; }
        public int NumFinal { get; set; }
        public string Ano { get; set; }
        public string NumProtocolo { get; set; }
        public DateTime DaraHoraInutilizacao { get; set; }
        public string Usuario { get; set; }
        public string Justificativa { get; set; }

        public static void InserirInutilizadas(NFeInutilizadas inutilizadas)
        {
            new DbHelper().ExecuteNonQueryObjeto(inutilizadas, eTipoPersistencia.INSERIR);
        }
    }
}
