/*
 * Defines a SOAP client for the PBM authorization service and the XML shapes it exchanges. Each
 * client method sends its operation name and arguments through the inherited Invoke and casts the
 * first element of the reply. The inherited Url must point at the service before any call, and
 * each call blocks until a reply or a fault arrives. Autorizacao is the main reply: for one
 * authorization number it carries the agreement, the product lines, and the delivery, return and
 * payment data.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Balcao.WSPBM
{
    /// <summary>
    /// Cliente SOAP do servidor de PBM (Wspbms.asmx) no formato antigo (valores double). O endereço vem de Geral.LeArquivoIni.
    /// </summary>
    [WebServiceBinding(Name = "Service1Soap", Namespace = "http://tempuri.org/")]
    public class Service1 : SoapHttpClientProtocol
    {
        /// <summary>
        /// The action and the request and response namespaces must match the service description
        /// exactly, or the server cannot route the call.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/ConnectionString", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public string ConnectionString()
        {
            // An operation with no parameters still passes an empty argument array.
            return (string)Invoke("ConnectionString", new object[0])[0];
        }

        [SoapDocumentMethod("http://tempuri.org/BuscaAutorizacao", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public Autorizacao BuscaAutorizacao(long Numero)
        {
            // Invoke returns the values of the reply in order. Element 0 is the return value, cast
            // here to the expected type.
            return (Autorizacao)Invoke("BuscaAutorizacao", new object[] { Numero })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/BuscaProduto", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public ProdAutorizacao BuscaProduto(string Ean)
        {
            return (ProdAutorizacao)Invoke("BuscaProduto", new object[] { Ean })[0];
        }
    }

    /// <summary>
    /// XmlType puts these elements in the same namespace as the operations, so elements in the
    /// reply map onto these properties by name.
    /// </summary>
    [XmlType(Namespace = "http://tempuri.org/")]
    public class ProdAutorizacao
    {
        public string Codigo { get; set; }
        public string Ean { get; set; }
        public string Descricao { get; set; }
        /// <summary>
        /// Quantities and amounts travel as double, while the pack and total counts below are int.
        /// </summary>
        public double Quantidade { get; set; }
        public double QuantAut { get; set; }
        public double QuantPresc { get; set; }
        public double ValorBase { get; set; }
        public double ValorSubs { get; set; }
        public double ValorLiq { get; set; }
        public double PrecoFP { get; set; }
        public double PMaximo { get; set; }
        public string Mensagem { get; set; }
        public string Lote { get; set; }
        public double Total { get; set; }
        public double Desconto { get; set; }
        public string UN { get; set; }
        public int QuantEmb { get; set; }
        public int QuantTotal { get; set; }
        public bool Controlado { get; set; }
        public int CodVendedor { get; set; }
        public int TipoPreco { get; set; }
        public double PrecoCad { get; set; }
        public int CodPrecificacao { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class Autorizacao
    {
        /// <summary>
        /// Nested objects and arrays are serialized as child elements, so one authorization carries
        /// its agreement, product lines and closing data in a single reply.
        /// </summary>
        public Convenio Convenio { get; set; }
        public long Numero { get; set; }
        /// <summary>
        /// Card, seller and customer numbers are int here, while the authorization number and
        /// NumTransInter are long.
        /// </summary>
        public int NumCartaoPV { get; set; }
        public int NumVendedorPv { get; set; }
        public int CodCliPV { get; set; }
        public int NumConvenio { get; set; }
        public int NumCupom { get; set; }
        public int CodPBM { get; set; }
        public long NumTransInter { get; set; }
        public string Status { get; set; }
        public int PDV { get; set; }
        public byte TipoCartao { get; set; }
        public string NumCartao { get; set; }
        /// <summary>
        /// DateTime values are serialized as XML date-time text.
        /// </summary>
        public DateTime DataReceita { get; set; }
        public DateTime Data { get; set; }
        public int Crm { get; set; }
        public string UfCrm { get; set; }
        public int NumTrans { get; set; }
        public string NSU { get; set; }
        public string NomePac { get; set; }
        public double SaldoPac { get; set; }
        public string Mensagem { get; set; }
        public object Aux { get; set; }
        public string Cupom { get; set; }
        public string CodConvenio { get; set; }
        public ProdAutorizacao[] Produtos { get; set; }
        public bool Autorizada { get; set; }
        public byte TipoPrescritor { get; set; }
        public string Receita { get; set; }
        public string Gerente { get; set; }
        public string UsrAprovou { get; set; }
        public string NumChave { get; set; }
        public DadosEntrega Entrega { get; set; }
        public DadosDevolucao Devolucao { get; set; }
        public DadosFechamento[] Fechamento { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class Convenio
    {
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public byte Tipo { get; set; }
        public byte ExigeAut { get; set; }
        public int TipoPrc { get; set; }
        public string Senha { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class DadosEntrega
    {
        /// <summary>
        /// CodLoja and NumPrevenda tie the delivery to one pre-sale of one store. DadosDevolucao
        /// and DadosFechamento use the same pair.
        /// </summary>
        public int CodLoja { get; set; }
        public long NumPrevenda { get; set; }
        public string Contato { get; set; }
        public string Telefone { get; set; }
        public string Endereco { get; set; }
        public string Bairro { get; set; }
        public string Cidade { get; set; }
        public int CodFormaPagto { get; set; }
        /// <summary>
        /// TaxaEntrega and TrocoP are float, unlike the double amounts elsewhere in this service.
        /// </summary>
        public float TaxaEntrega { get; set; }
        public float TrocoP { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class DadosDevolucao
    {
        public int CodLoja { get; set; }
        public long NumPrevenda { get; set; }
        public long NumPrevendaDevolucao { get; set; }
        public bool IsDevolucao { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class DadosFechamento
    {
        public int CodLoja { get; set; }
        public long NumPrevenda { get; set; }
        public int CodFormaPagto { get; set; }
        public string Descricao { get; set; }
        public double Valor { get; set; }
    }
}
