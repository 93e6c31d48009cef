/*
 * A SOAP client: each method calls Invoke with the operation name and its arguments in order, then
 * casts element 0 of the result array. Pedido and Produto are the request types, serialized in the
 * service's namespace. The CompletedEventArgs classes carry no result of their own.
 */
using System.ComponentModel;
using System.Data;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Distribuidoras.LorbeRex
{
    /// <summary>
    /// Cliente do serviço de pedido eletrônico das distribuidoras (PeDados2.asmx). A distribuidora
    /// define Url ("http://{EndEletronico_ped}/PeDados2.asmx") e Credentials antes das chamadas.
    /// </summary>
    [WebServiceBinding(Name = "PeDados2Soap", Namespace = "http://tempuri.org/")]
    public class PeDados2 : SoapHttpClientProtocol
    {
        /// <summary>Envia o pedido; 0 quando a distribuidora o recebeu.</summary>
        [SoapDocumentMethod("http://tempuri.org/EnviarPedido", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public int EnviarPedido(Pedido Ped)
        {
            // Invoke finds the method by this name string, so it must match the C# method name. A
            // server fault raises SoapException, and a failed connection raises WebException.
            return (int)Invoke("EnviarPedido", new object[] { Ped })[0];
        }

        /// <summary>Situação do pedido na distribuidora: 0 enviado e ainda sem retorno, depois 1 a 9 ou -2.</summary>
        [SoapDocumentMethod("http://tempuri.org/GetStatusRetorno", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public int GetStatusRetorno(int Numero, int CodCliente)
        {
            // Each argument is sent as an element named after its parameter, Numero and
            // CodCliente.
            return (int)Invoke("GetStatusRetorno", new object[] { Numero, CodCliente })[0];
        }

        /// <summary>Itens do retorno: coluna 2 a quantidade atendida, coluna 4 o código do produto do cliente.</summary>
        [SoapDocumentMethod("http://tempuri.org/BuscaRetorno", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public DataTable BuscaRetorno(int Numero, int CodCliente)
        {
            // The cast fails if the response is not a DataTable.
            return (DataTable)Invoke("BuscaRetorno", new object[] { Numero, CodCliente })[0];
        }
    }

    /// <summary>
    /// XmlType puts Pedido's elements in the same namespace the service uses for its requests.
    /// </summary>
    [XmlType(Namespace = "http://tempuri.org/")]
    public class Pedido
    {
        public int CodCliente { get; set; }
        public int CodVend { get; set; }
        public int Numero { get; set; }
        public ulong NumeroPedido { get; set; }
        public ulong NumPedCliente { get; set; }
        public string DataGerPedido { get; set; }
        public string HoraGerPedido { get; set; }
        public string CodProjeto { get; set; }
        public int StatusRet { get; set; }
        /// <summary>
        /// Serialized as an Itens element with one &lt;Produto&gt; child per array entry.
        /// </summary>
        public Produto[] Itens { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class Produto
    {
        public string CodProdCliente { get; set; }
        public int Quantidade { get; set; }
        public int QuantAtendida { get; set; }
        public string Promocao { get; set; }
        public string Motivo { get; set; }
    }

    public class EnviarPedidoCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// The constructor is internal, so only this assembly creates these. It passes no error,
        /// not cancelled and no state, and the class adds no Result property.
        /// </summary>
        internal EnviarPedidoCompletedEventArgs() : base(null, false, null) { }
    }

    public class GetStatusRetornoCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal GetStatusRetornoCompletedEventArgs() : base(null, false, null) { }
    }

    public class BuscaRetornoCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal BuscaRetornoCompletedEventArgs() : base(null, false, null) { }
    }

    public class BuscarDadosGeralCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal BuscarDadosGeralCompletedEventArgs() : base(null, false, null) { }
    }
}

namespace Distribuidoras.Renrilio
{
    /// <summary>
    /// Same shape as the classes above, declared in another namespace.
    /// </summary>
    public class GetAllDistribuidoresCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal GetAllDistribuidoresCompletedEventArgs() : base(null, false, null) { }
    }
}
