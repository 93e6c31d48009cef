/*
 * Holds one SNGPC movement: integer type, date, document number, product code and description,
 * lot, quantity, byte Status and Aconfirmar flags, a long id, UsoProlongado, Obs and a
 * registration number.
 */
using System;

namespace BraviMex.Models
{
    /// <summary>
    /// Model para os movimentos no SNGPC
    /// </summary>
    public class MovimentacoesModel
    {
        public int Tipo { get; set; }
        public DateTime Data { get; set; }
        public string NumDocumento { get; set; }
        public string CodProduto { get; set; }
        public string Descricao { get; set; }
        public string Lote { get; set; }
        public int Quantidade { get; set; }
        public byte Status { get; set; }
        /// <summary>
        /// A byte here but an int in InfoMovimentacoesModel, so copying between the two needs a
        /// cast.
        /// </summary>
        public byte Aconfirmar { get; set; }
        public long Id { get; set; }
        public string UsoProlongado { get; set; }
        public string Obs { get; set; }
        public string NumRegistroMs { get; set; }
        public MovimentacoesModel()
        {

        }
        /// <summary>
        /// Sets every property except NumRegistroMs, which stays null until a caller assigns it
        /// separately after construction.
        /// </summary>
        public MovimentacoesModel(int tipo, DateTime data, string numDocumento, string codProduto, string descricao, string lote, int quantidade, byte status, byte aconfirmar, long id, string usoProlongado, string obs)
        {
            Tipo = tipo;
            Data = data;
            NumDocumento = numDocumento;
            CodProduto = codProduto;
            Descricao = descricao;
            Lote = lote;
            Quantidade = quantidade;
            Status = status;
            Aconfirmar = aconfirmar;
            Id = id;
            UsoProlongado = usoProlongado;
            Obs = obs;
        }
    }
}
