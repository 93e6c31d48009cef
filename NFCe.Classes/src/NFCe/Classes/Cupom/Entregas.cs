/*
 * Holds one delivery record from the "Caixa.." database, with each property tied by its Coluna
 * attribute to a column ending in _ent. The class has no methods and only carries data. The three
 * DateTime properties cannot be null, so any one left unset holds DateTime.MinValue.
 */
using System;
using DalviZa.Db;

namespace NFCe.Classes.Cupom
{
    [DataBase(NOME = "Caixa..")]
    public class Entregas
    {
        [Coluna(NOME = "Numero_ent")]
        public long Numero { get; set; }
        [Coluna(NOME = "CodEmpresa_ent")]
        public int CodEmpresa { get; set; }
        [Coluna(NOME = "NroECF_ent")]
        public string NroECF { get; set; }
        [Coluna(NOME = "CodOperador_ent")]
        public int CodOperador { get; set; }
        [Coluna(NOME = "NumCupom_ent")]
        public int NumCupom { get; set; }
        [Coluna(NOME = "Entregador_ent")]
        public string Entregador { get; set; }
        [Coluna(NOME = "Data_ent")]
        public DateTime Data { get; set; }
        [Coluna(NOME = "Status_ent")]
        public int Status { get; set; }
        /// <summary>
        /// The attribute names the column "contato_ent" in lowercase; the attribute text, not the
        /// property name Contato, gives the column.
        /// </summary>
        [Coluna(NOME = "contato_ent")]
        public string Contato { get; set; }
        [Coluna(NOME = "Endereco_ent")]
        public string Endereco { get; set; }
        [Coluna(NOME = "Telefone_ent")]
        public string Telefone { get; set; }
        [Coluna(NOME = "DataDesp_ent")]
        public DateTime DataDesp { get; set; }
        [Coluna(NOME = "DataRec_ent")]
        public DateTime DataRec { get; set; }
    }
}
