/*
 * Holds a note header: an id, key text, long number, supplier code, supplier name and CNPJ, a date
 * and an integer operation type, all set without checks.
 */
using System;

namespace BraviMex.Models
{
    public class NotaModel
    {
        public int Id { get; set; }
        public string Chave { get; set; }
        public long Numero { get; set; }
        public int CodForn { get; set; }
        public string NomeForn { get; set; }
        public string CNPJForn { get; set; }
        public DateTime Data { get; set; }
        public int TipoOper { get; set; }

        public NotaModel()
        {

        }
        /// <summary>
        /// The cNPJForn argument goes to CNPJForn unchanged, with no format check or removal of
        /// punctuation.
        /// </summary>
        public NotaModel(int id, string chave, long numero, int codForn, string nomeForn, string cNPJForn, DateTime data, int tipoOper)
        {
            Id = id;
            Chave = chave;
            Numero = numero;
            CodForn = codForn;
            NomeForn = nomeForn;
            CNPJForn = cNPJForn;
            Data = data;
            TipoOper = tipoOper;
        }
    }
}
