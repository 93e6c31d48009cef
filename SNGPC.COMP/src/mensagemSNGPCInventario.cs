/*
 * Defines the inventory message tree that XmlSerializer writes and reads: a header with issuer,
 * transmitter and one date, and a body whose medicine list is wrapped in a single medicamentos
 * element.
 */
namespace SNGPC.COMP
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// Inventory message sent to ANVISA (schema urn:sngpc-schema), and read back from the
    /// inventory file that ANVISA returns.
    /// </summary>
    [XmlRoot("mensagemSNGPCInventario", Namespace = "urn:sngpc-schema")]
    public class mensagemSNGPCInventario : EntityBase<mensagemSNGPCInventario>
    {
        public mensagemSNGPCInventarioCabecalho cabecalho { get; set; }
        public mensagemSNGPCInventarioCorpo corpo { get; set; }
    }

    public class mensagemSNGPCInventarioCabecalho
    {
        public string cnpjEmissor { get; set; }
        public string cpfTransmissor { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime data { get; set; }
    }

    public class mensagemSNGPCInventarioCorpo
    {
        /// <summary>
        /// XmlArrayItem keeps the wrapper: items go inside medicamentos as entradaMedicamentos
        /// children, unlike the flattened lists of the movement message.
        /// </summary>
        [XmlArrayItem("entradaMedicamentos")]
        public List<mensagemSNGPCInventarioCorpoEntradaMedicamentos> medicamentos { get; set; } = new List<mensagemSNGPCInventarioCorpoEntradaMedicamentos>();
    }

    public class mensagemSNGPCInventarioCorpoEntradaMedicamentos
    {
        public mensagemSNGPCInventarioCorpoEntradaMedicamentosMedicamentoEntrada medicamentoEntrada { get; set; }
    }

    public class mensagemSNGPCInventarioCorpoEntradaMedicamentosMedicamentoEntrada
    {
        public byte classeTerapeutica { get; set; }
        public string registroMSMedicamento { get; set; }
        public string numeroLoteMedicamento { get; set; }
        /// <summary>
        /// A ushort holds 0 to 65535; a larger quantity in a file being read makes deserialization
        /// throw.
        /// </summary>
        public ushort quantidadeMedicamento { get; set; }
        public byte unidadeMedidaMedicamento { get; set; }
    }
}
