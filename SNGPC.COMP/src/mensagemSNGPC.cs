/*
 * Defines the object tree that XmlSerializer turns into the SNGPC movement message: a header with
 * issuer, transmitter and period, and a body split into medicine movements and input movements.
 * Each movement type is a class whose properties map onto child elements. Each repeating item is a
 * list written as sibling elements with no wrapping element. The four main medicine lists start
 * empty so callers can add to them directly, while the transformation and input lists start null
 * and are left out.
 */
namespace SNGPC.COMP
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// Movement message sent to ANVISA (schema urn:sngpc-schema): header with the issuer and the
    /// period, body with the medicine and input movements. A null member is left out of the XML.
    /// </summary>
    [XmlRoot("mensagemSNGPC", Namespace = "urn:sngpc-schema")]
    public class mensagemSNGPC : EntityBase<mensagemSNGPC>
    {
        /// <summary>
        /// Element names come from the property names, so renaming a property here changes the XML
        /// that the schema checks.
        /// </summary>
        public mensagemSNGPCCabecalho cabecalho { get; set; }
        public mensagemSNGPCCorpo corpo { get; set; }
    }

    public class mensagemSNGPCCabecalho
    {
        /// <summary>
        /// CNPJ and CPF are strings, so leading zeros and the exact digits given are written
        /// unchanged.
        /// </summary>
        public string cnpjEmissor { get; set; }
        public string cpfTransmissor { get; set; }
        /// <summary>
        /// DataType date writes only the day as yyyy-MM-dd, dropping any time of day. A DateTime is
        /// a value type and so is always written, an unset one as 0001-01-01.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime dataInicio { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime dataFim { get; set; }
    }

    public class mensagemSNGPCCorpo
    {
        public mensagemSNGPCCorpoMedicamentos medicamentos { get; set; }
        /// <summary>
        /// Left null by default, so the insumos element is written only when a caller assigns it.
        /// </summary>
        public mensagemSNGPCCorpoInsumos insumos { get; set; }
    }

    /// <summary>Input (compounding) movements: the program sends none, so each list is null.</summary>
    public class mensagemSNGPCCorpoInsumos
    {
        /// <summary>
        /// Each list is flattened: its items would be sibling entradaInsumos elements directly
        /// inside insumos, and a null or empty list writes nothing.
        /// </summary>
        [XmlElement("entradaInsumos")]
        public List<object> entradaInsumos { get; set; }
        [XmlElement("saidaInsumoVendaAoConsumidor")]
        public List<object> saidaInsumoVendaAoConsumidor { get; set; }
        [XmlElement("saidaInsumoTransferencia")]
        public List<object> saidaInsumoTransferencia { get; set; }
        [XmlElement("saidaInsumoPerda")]
        public List<object> saidaInsumoPerda { get; set; }
    }

    public class mensagemSNGPCCorpoMedicamentos
    {
        /// <summary>
        /// The list starts empty so callers can Add without a null check. Items are written as
        /// repeated entradaMedicamentos elements directly under medicamentos, and an empty list
        /// writes none.
        /// </summary>
        [XmlElement("entradaMedicamentos")]
        public List<mensagemSNGPCCorpoMedicamentosEntradaMedicamentos> entradaMedicamentos { get; set; } = new List<mensagemSNGPCCorpoMedicamentosEntradaMedicamentos>();
        [XmlElement("saidaMedicamentoVendaAoConsumidor")]
        public List<mensagemSNGPCCorpoMedicamentosSaidaMedicamentoVendaAoConsumidor> saidaMedicamentoVendaAoConsumidor { get; set; } = new List<mensagemSNGPCCorpoMedicamentosSaidaMedicamentoVendaAoConsumidor>();
        [XmlElement("saidaMedicamentoTransferencia")]
        public List<mensagemSNGPCCorpoMedicamentosSaidaMedicamentoTransferencia> saidaMedicamentoTransferencia { get; set; } = new List<mensagemSNGPCCorpoMedicamentosSaidaMedicamentoTransferencia>();
        [XmlElement("saidaMedicamentoPerda")]
        public List<mensagemSNGPCCorpoMedicamentosSaidaMedicamentoPerda> saidaMedicamentoPerda { get; set; } = new List<mensagemSNGPCCorpoMedicamentosSaidaMedicamentoPerda>();
        /// <summary>
        /// Unlike the four lists above, these have no initializer, so they stay null and are left
        /// out unless a caller assigns them.
        /// </summary>
        [XmlElement("entradaMedicamentoTransformacao")]
        public List<object> entradaMedicamentoTransformacao { get; set; }
        [XmlElement("saidaMedicamentoTransformacaoVendaAoConsumidor")]
        public List<object> saidaMedicamentoTransformacaoVendaAoConsumidor { get; set; }
        [XmlElement("saidaMedicamentoTransformacaoPerda")]
        public List<object> saidaMedicamentoTransformacaoPerda { get; set; }
    }

    public class mensagemSNGPCCorpoMedicamentosEntradaMedicamentos
    {
        public mensagemSNGPCCorpoMedicamentosEntradaMedicamentosNotaFiscalEntradaMedicamento notaFiscalEntradaMedicamento { get; set; }
        /// <summary>
        /// Each entry pairs one invoice with every product received on it, written as repeated
        /// medicamentoEntrada elements.
        /// </summary>
        [XmlElement("medicamentoEntrada")]
        public List<mensagemSNGPCCorpoMedicamentosEntradaMedicamentosMedicamentoEntrada> medicamentoEntrada { get; set; } = new List<mensagemSNGPCCorpoMedicamentosEntradaMedicamentosMedicamentoEntrada>();
        [XmlElement(DataType = "date")]
        public DateTime dataRecebimentoMedicamento { get; set; }
    }

    public class mensagemSNGPCCorpoMedicamentosEntradaMedicamentosNotaFiscalEntradaMedicamento
    {
        public string numeroNotaFiscal { get; set; }
        /// <summary>
        /// Code fields are bytes, so only 0 to 255 fit, and an unset one is written as 0.
        /// </summary>
        public byte tipoOperacaoNotaFiscal { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime dataNotaFiscal { get; set; }
        public string cnpjOrigem { get; set; }
        public string cnpjDestino { get; set; }
    }

    public class mensagemSNGPCCorpoMedicamentosEntradaMedicamentosMedicamentoEntrada
    {
        public byte classeTerapeutica { get; set; }
        public string registroMSMedicamento { get; set; }
        public string numeroLoteMedicamento { get; set; }
        /// <summary>
        /// Quantity is kept as text and written as the caller formats it, whereas the inventory
        /// message types it as ushort.
        /// </summary>
        public string quantidadeMedicamento { get; set; }
        public byte unidadeMedidaMedicamento { get; set; }
    }

    public class mensagemSNGPCCorpoMedicamentosSaidaMedicamentoVendaAoConsumidor
    {
        public byte tipoReceituarioMedicamento { get; set; }
        public string numeroNotificacaoMedicamento { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime dataPrescricaoMedicamento { get; set; }
        public mensagemSNGPCCorpoMedicamentosSaidaMedicamentoVendaAoConsumidorPrescritorMedicamento prescritorMedicamento { get; set; }
        public byte usoMedicamento { get; set; }
        public mensagemSNGPCCorpoMedicamentosSaidaMedicamentoVendaAoConsumidorCompradorMedicamento compradorMedicamento { get; set; }
        public mensagemSNGPCCorpoMedicamentosSaidaMedicamentoVendaAoConsumidorPacienteMedicamento pacienteMedicamento { get; set; }
        /// <summary>
        /// A sale can list several products, each written as its own medicamentoVenda element.
        /// </summary>
        [XmlElement("medicamentoVenda")]
        public List<mensagemSNGPCCorpoMedicamentosSaidaMedicamentoVendaAoConsumidorMedicamentoVenda> medicamentoVenda { get; set; } = new List<mensagemSNGPCCorpoMedicamentosSaidaMedicamentoVendaAoConsumidorMedicamentoVenda>();
        [XmlElement(DataType = "date")]
        public DateTime dataVendaMedicamento { get; set; }
    }

    public class mensagemSNGPCCorpoMedicamentosSaidaMedicamentoVendaAoConsumidorPrescritorMedicamento
    {
        public string nomePrescritor { get; set; }
        public string numeroRegistroProfissional { get; set; }
        public string conselhoProfissional { get; set; }
        public string UFConselho { get; set; }
    }

    public class mensagemSNGPCCorpoMedicamentosSaidaMedicamentoVendaAoConsumidorCompradorMedicamento
    {
        public string nomeComprador { get; set; }
        public byte tipoDocumento { get; set; }
        public string numeroDocumento { get; set; }
        public string orgaoExpedidor { get; set; }
        public string UFEmissaoDocumento { get; set; }
    }

    public class mensagemSNGPCCorpoMedicamentosSaidaMedicamentoVendaAoConsumidorPacienteMedicamento
    {
        public string nome { get; set; }
        /// <summary>
        /// Age is a byte, so 0 to 255; unidadeIdade is a separate code beside it.
        /// </summary>
        public byte idade { get; set; }
        public byte unidadeIdade { get; set; }
        public byte sexo { get; set; }
        public string cid { get; set; }
    }

    public class mensagemSNGPCCorpoMedicamentosSaidaMedicamentoVendaAoConsumidorMedicamentoVenda
    {
        /// <summary>
        /// usoProlongado is text, not a bool, so its written value is whatever string the caller
        /// sets.
        /// </summary>
        public string usoProlongado { get; set; }
        public string registroMSMedicamento { get; set; }
        public string numeroLoteMedicamento { get; set; }
        public string quantidadeMedicamento { get; set; }
        public byte unidadeMedidaMedicamento { get; set; }
    }

    public class mensagemSNGPCCorpoMedicamentosSaidaMedicamentoTransferencia
    {
        public mensagemSNGPCCorpoMedicamentosSaidaMedicamentoTransferenciaNotaFiscalTransferenciaMedicamento notaFiscalTransferenciaMedicamento { get; set; }
        [XmlElement("medicamentoTransferencia")]
        public List<mensagemSNGPCCorpoMedicamentosSaidaMedicamentoTransferenciaMedicamentoTransferencia> medicamentoTransferencia { get; set; } = new List<mensagemSNGPCCorpoMedicamentosSaidaMedicamentoTransferenciaMedicamentoTransferencia>();
        [XmlElement(DataType = "date")]
        public DateTime dataTransferenciaMedicamento { get; set; }
    }

    public class mensagemSNGPCCorpoMedicamentosSaidaMedicamentoTransferenciaNotaFiscalTransferenciaMedicamento
    {
        /// <summary>
        /// Here the invoice number is an int, unlike the string in the entry invoice. It is written
        /// without leading zeros, and a non-numeric value fails on reading.
        /// </summary>
        public int numeroNotaFiscal { get; set; }
        public byte tipoOperacaoNotaFiscal { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime dataNotaFiscal { get; set; }
        public string cnpjOrigem { get; set; }
        public string cnpjDestino { get; set; }
    }

    public class mensagemSNGPCCorpoMedicamentosSaidaMedicamentoTransferenciaMedicamentoTransferencia
    {
        public string registroMSMedicamento { get; set; }
        public string numeroLoteMedicamento { get; set; }
        public string quantidadeMedicamento { get; set; }
        public byte unidadeMedidaMedicamento { get; set; }
    }

    public class mensagemSNGPCCorpoMedicamentosSaidaMedicamentoPerda
    {
        public byte motivoPerdaMedicamento { get; set; }
        /// <summary>
        /// A loss entry holds one medicamentoPerda, not a list, so each lost lot needs its own
        /// saidaMedicamentoPerda entry.
        /// </summary>
        public mensagemSNGPCCorpoMedicamentosSaidaMedicamentoPerdaMedicamentoPerda medicamentoPerda { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime dataPerdaMedicamento { get; set; }
    }

    public class mensagemSNGPCCorpoMedicamentosSaidaMedicamentoPerdaMedicamentoPerda
    {
        public string registroMSMedicamento { get; set; }
        public string numeroLoteMedicamento { get; set; }
        public string quantidadeMedicamento { get; set; }
        public byte unidadeMedidaMedicamento { get; set; }
    }
}
