/*
 * Records an exit for other reasons with store, id, note number, exit date and a byte type.
 */
using System;

namespace BraviMex.Models
{
    /// <summary>
    /// Modelo para as saídas de outros motivos no SNGPC
    /// </summary>
    public class OutrasSaidasModel
    {
        public int Loja { get; set; }
        public int Id { get; set; }
        public int NumeroNot { get; set; }
        public DateTime DataSaida { get; set; }
        /// <summary>
        /// Stays 3 with the empty constructor; the full constructor overwrites it with any tipo
        /// passed, including 0.
        /// </summary>
        public byte Tipo { get; set; } = 3;
        public OutrasSaidasModel()
        {

        }
        public OutrasSaidasModel(int loja, int id, int numeroNot, DateTime dataSaida, byte tipo)
        {
            Loja = loja;
            Id = id;
            NumeroNot = numeroNot;
            DataSaida = dataSaida;
            Tipo = tipo;
        }
    }
}
