/*
 * Holds one file record as plain settable properties: start and end dates, an integer status, a
 * hash and the Retorno and Aceito texts.
 */
using System;

namespace BraviMex.Models
{
    public class ArquivoSnModel
    {
        public DateTime DataIni { get; set; }
        public DateTime DataFim { get; set; }
        public int Status { get; set; }
        public string Hash { get; set; }
        public string Retorno { get; set; }
        public string Aceito { get; set; }
        public ArquivoSnModel()
        {

        }
        /// <summary>
        /// Copies each argument as given; nothing checks that dataIni comes before dataFim or that
        /// hash is filled.
        /// </summary>
        public ArquivoSnModel(DateTime dataIni, DateTime dataFim, int status, string hash, string retorno, string aceito)
        {
            DataIni = dataIni;
            DataFim = dataFim;
            Status = status;
            Hash = hash;
            Retorno = retorno;
            Aceito = aceito;
        }
    }
}
