/*
 * Describes one error log entry under the Caixa.. database: date, hour kept as text, company,
 * posting number, NF number and message. It inherits from Gerenciador, and its IdItem key is
 * excluded from mapping.
 */
using System;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace NFCe.Classes.NFE
{
    [DataBase(NOME = "Caixa..")]
    public class NFCeLogErros :  Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true, NAO_MAPEADA = true)]
        public int IdItem { get; set; }

        public DateTime Data { get; set; }

        public string Hora { get; set; }

        public int CodEmpresa { get; set; }

        public long NumLanc { get; set; }

        public string NumNF { get; set; }

        public string Texto { get; set; }
    }
}
