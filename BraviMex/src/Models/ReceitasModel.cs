/*
 * Describes a prescription: id, number, type, date, operation type, Confirm byte and seller name,
 * plus nested prescriber, buyer and patient objects.
 */
using System;

namespace BraviMex.Models
{
    /// <summary>
    /// Modelo para receitas SNGPC
    /// </summary>
    public class ReceitasModel
    {
        public long Id { get; set; }
        public long Numero { get; set; }
        public int Tipo { get; set; }
        public DateTime Data { get; set; }
        public PrescritorModel Prescrit { get; set; }
        public CompradorModel Comprador { get; set; }
        public PacienteModel Paciente { get; set; }
        public int TipoOper { get; set; }
        public byte Confirm { get; set; }
        public string NomeVendedor { get; set; }

        /// <summary>
        /// Only Paciente is created, so Prescrit and Comprador stay null on a default-built
        /// instance and need null checks before their fields are read.
        /// </summary>
        public ReceitasModel()
        {
            Paciente = new PacienteModel();
        }

        /// <summary>
        /// Keeps the passed prescriber, buyer and patient objects by reference, so later changes to
        /// them show through here; a null paciente stays null.
        /// </summary>
        public ReceitasModel(long id, long numero, int tipo, DateTime data, PrescritorModel prescrit, CompradorModel comprador, PacienteModel paciente, int tipoOper, byte confirm, string nomeVendedor)
        {
            Id = id;
            Numero = numero;
            Tipo = tipo;
            Data = data;
            Prescrit = prescrit;
            Comprador = comprador;
            Paciente = paciente;
            TipoOper = tipoOper;
            Confirm = confirm;
            NomeVendedor = nomeVendedor;
        }
    }
}
