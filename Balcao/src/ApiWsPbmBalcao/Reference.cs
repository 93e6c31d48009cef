/*
 * Calls a PBM web service over SOAP and defines the data types its messages carry. Each public
 * method of Service1 passes its arguments, in order, to Invoke. Invoke serializes them into a
 * document-style SOAP request and returns the reply's values as an object array, and the method
 * then casts element 0 to its return type. The classes after Service1 are the request and reply
 * shapes, which XmlSerializer reads and writes through their public properties.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Balcao.ApiWsPbmBalcao
{
    /// <summary>
    /// Cliente SOAP do servidor de PBM (Wspbms.asmx). O endereço vem de Geral.LeArquivoIni.
    /// </summary>
    [WebServiceBinding(Name = "Service1Soap", Namespace = "http://tempuri.org/")]
    public class Service1 : SoapHttpClientProtocol
    {
        /// <summary>
        /// The SOAP action and the request and response namespaces in this attribute must match
        /// what the server expects for the operation, and the same holds for every method below.
        /// Invoke looks this method up by the name string it receives, so that string must stay
        /// equal to the C# method name.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/BuscaAutorizacao", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public Autorizacao BuscaAutorizacao(long Numero)
        {
            // A reply with no value casts to a null Autorizacao, so callers must check the result
            // before reading its fields.
            return (Autorizacao)Invoke("BuscaAutorizacao", new object[] { Numero })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/BuscaGerente", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public string BuscaGerente(int Loja)
        {
            return (string)Invoke("BuscaGerente", new object[] { Loja })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GravaPreVendas", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public long GravaPreVendas(Autorizacao Autor)
        {
            // The declared return type also tells the serializer how to read the reply, so
            // changing it changes how the response is parsed.
            return (long)Invoke("GravaPreVendas", new object[] { Autor })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GravaEntrega", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public void GravaEntrega(DadosEntrega Entrega)
        {
            // Methods that return void ignore Invoke's result. A SOAP fault from the server still
            // surfaces as a SoapException thrown by Invoke.
            Invoke("GravaEntrega", new object[] { Entrega });
        }

        [SoapDocumentMethod("http://tempuri.org/GravaFechamento", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public void GravaFechamento(DadosFechamento[] Fechamento)
        {
            // The whole array is sent in one call, with each element written as its own element
            // inside the request.
            Invoke("GravaFechamento", new object[] { Fechamento });
        }

        [SoapDocumentMethod("http://tempuri.org/GravaDevolucao", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public void GravaDevolucao(DadosDevolucao Devolucao)
        {
            Invoke("GravaDevolucao", new object[] { Devolucao });
        }

        [SoapDocumentMethod("http://tempuri.org/DeletarDevolucao1", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public void DeletarDevolucao1(DadosDevolucao Devolucao)
        {
            Invoke("DeletarDevolucao1", new object[] { Devolucao });
        }

        [SoapDocumentMethod("http://tempuri.org/DeletarDevolucao2", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public void DeletarDevolucao2(string NumPrevendaDevolucao, int Loja)
        {
            // Unlike DeletarDevolucao1, this call identifies the return by a string number and a
            // store code. DadosDevolucao holds NumPrevendaDevolucao as a long, so callers convert
            // it to text first.
            Invoke("DeletarDevolucao2", new object[] { NumPrevendaDevolucao, Loja });
        }

        [SoapDocumentMethod("http://tempuri.org/GravaPreVendaDevolucao", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public void GravaPreVendaDevolucao(AutorizacaoDevolucao Devolucao)
        {
            Invoke("GravaPreVendaDevolucao", new object[] { Devolucao });
        }

        [SoapDocumentMethod("http://tempuri.org/GravaPreVendaProdAutorizacaoDevolucao", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public void GravaPreVendaProdAutorizacaoDevolucao(ProdAutorizacaoDevolucao[] Produtos)
        {
            Invoke("GravaPreVendaProdAutorizacaoDevolucao", new object[] { Produtos });
        }

        [SoapDocumentMethod("http://tempuri.org/GetPreVendaAutorizacaoDevolucao", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public AutorizacaoDevolucao GetPreVendaAutorizacaoDevolucao(long NumPrevenda, int Loja)
        {
            // This returns one record for the pre-sale and store. GetPreVendaAutorizacaoDevolucoes
            // takes the same arguments and returns an array.
            return (AutorizacaoDevolucao)Invoke("GetPreVendaAutorizacaoDevolucao", new object[] { NumPrevenda, Loja })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetPreVendaAutorizacaoDevolucoes", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public AutorizacaoDevolucao[] GetPreVendaAutorizacaoDevolucoes(long NumPrevenda, int Loja)
        {
            return (AutorizacaoDevolucao[])Invoke("GetPreVendaAutorizacaoDevolucoes", new object[] { NumPrevenda, Loja })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetPreVendaProdAutorizacaoDevolucao", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public ProdAutorizacaoDevolucao[] GetPreVendaProdAutorizacaoDevolucao(long NumPrevenda, int Loja)
        {
            return (ProdAutorizacaoDevolucao[])Invoke("GetPreVendaProdAutorizacaoDevolucao", new object[] { NumPrevenda, Loja })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetProxTrans", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public long GetProxTrans()
        {
            // No arguments are sent, so the parameter array is empty rather than null.
            return (long)Invoke("GetProxTrans", new object[0])[0];
        }

        [SoapDocumentMethod("http://tempuri.org/ConfirmaAutorizacao", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public bool ConfirmaAutorizacao(int Convenio, ref Autorizacao Autor)
        {
            // Because Autor is a ref parameter, the reply carries the boolean result at index 0
            // and the updated Autorizacao at index 1.
            object[] resultado = Invoke("ConfirmaAutorizacao", new object[] { Convenio, Autor });
            // The caller's variable is replaced by the object read from the reply, so any other
            // reference to the old Autorizacao keeps its old values.
            Autor = (Autorizacao)resultado[1];
            return (bool)resultado[0];
        }

        [SoapDocumentMethod("http://tempuri.org/ConsultaAutorizacao", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public bool ConsultaAutorizacao(int Convenio, ref Autorizacao Autor)
        {
            // Uses the same ref handling as ConfirmaAutorizacao: index 0 is the result and index 1
            // replaces Autor.
            object[] resultado = Invoke("ConsultaAutorizacao", new object[] { Convenio, Autor });
            Autor = (Autorizacao)resultado[1];
            return (bool)resultado[0];
        }

        [SoapDocumentMethod("http://tempuri.org/CancelaAutorizacao", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public bool CancelaAutorizacao(int Convenio, ref Autorizacao Autor)
        {
            object[] resultado = Invoke("CancelaAutorizacao", new object[] { Convenio, Autor });
            Autor = (Autorizacao)resultado[1];
            return (bool)resultado[0];
        }

        [SoapDocumentMethod("http://tempuri.org/BuscaProduto", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public ProdAutorizacao BuscaProduto(string Ean)
        {
            // Ean is sent as text, so leading zeros in a barcode are kept.
            return (ProdAutorizacao)Invoke("BuscaProduto", new object[] { Ean })[0];
        }
    }

    /// <summary>
    /// The XML namespace on each data class must match the service's, or the serializer will not
    /// recognise the elements.
    /// </summary>
    [XmlType(Namespace = "http://tempuri.org/")]
    public class ProdAutorizacao
    {
        /// <summary>
        /// Each property name is also its XML element name, so renaming a property changes the
        /// message and the server no longer fills that value.
        /// </summary>
        public string Codigo { get; set; }
        public string Ean { get; set; }
        public string Descricao { get; set; }
        public int Quantidade { get; set; }
        /// <summary>
        /// Quantidade is an int, while QuantAut and QuantPresc are decimals and can carry
        /// fractional amounts.
        /// </summary>
        public decimal QuantAut { get; set; }
        public decimal QuantPresc { get; set; }
        public decimal ValorBase { get; set; }
        public decimal ValorSubs { get; set; }
        public decimal ValorLiq { get; set; }
        public decimal PrecoFP { get; set; }
        public decimal PMaximo { get; set; }
        public string Mensagem { get; set; }
        public string Lote { get; set; }
        public decimal Total { get; set; }
        public decimal Desconto { get; set; }
        public string UN { get; set; }
        public int QuantEmb { get; set; }
        public int QuantTotal { get; set; }
        public bool Controlado { get; set; }
        public int CodVendedor { get; set; }
        public int TipoPreco { get; set; }
        public decimal PrecoCad { get; set; }
        public int CodPrecificacao { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class Autorizacao
    {
        /// <summary>
        /// Reference-typed members such as Convenio, Produtos, Entrega, Devolucao and Fechamento
        /// are left out of the XML when null, and they stay null when a reply omits them.
        /// </summary>
        public Convenio Convenio { get; set; }
        public long Numero { get; set; }
        public int NumCartaoPV { get; set; }
        public int NumVendedorPv { get; set; }
        public int CodCliPV { get; set; }
        public int NumConvenio { get; set; }
        public int NumCupom { get; set; }
        public int CodPBM { get; set; }
        public long NumTransInter { get; set; }
        public string Status { get; set; }
        public int PDV { get; set; }
        /// <summary>
        /// TipoCartao and TipoPrescritor are bytes, so only values 0 to 255 fit.
        /// </summary>
        public byte TipoCartao { get; set; }
        public string NumCartao { get; set; }
        /// <summary>
        /// DataReceita and Data are not nullable, so an element missing from a reply leaves them at
        /// the default DateTime value rather than null.
        /// </summary>
        public DateTime DataReceita { get; set; }
        public DateTime Data { get; set; }
        public int Crm { get; set; }
        public string UfCrm { get; set; }
        public int NumTrans { get; set; }
        public string NSU { get; set; }
        public string NomePac { get; set; }
        public decimal SaldoPac { get; set; }
        public string Mensagem { get; set; }
        /// <summary>
        /// Aux is typed as object, so the serializer must write its runtime type into the XML and
        /// can only handle types it knows.
        /// </summary>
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
        /// <summary>
        /// Tipo and ExigeAut are bytes, limited to 0 to 255.
        /// </summary>
        public byte Tipo { get; set; }
        public byte ExigeAut { get; set; }
        public int TipoPrc { get; set; }
        public string Senha { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class DadosEntrega
    {
        public int CodLoja { get; set; }
        public long NumPrevenda { get; set; }
        public string Contato { get; set; }
        public string Telefone { get; set; }
        public string Endereco { get; set; }
        public string Bairro { get; set; }
        public string Cidade { get; set; }
        /// <summary>
        /// CodFormaPagto appears here and in DadosFechamento, so the same payment code is carried
        /// by both the delivery and the closing records.
        /// </summary>
        public int CodFormaPagto { get; set; }
        public decimal TaxaEntrega { get; set; }
        public decimal TrocoP { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class DadosDevolucao
    {
        public int CodLoja { get; set; }
        public long NumPrevenda { get; set; }
        /// <summary>
        /// A return links two pre-sale numbers: NumPrevenda and NumPrevendaDevolucao, both longs.
        /// </summary>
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
        public decimal Valor { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class AutorizacaoDevolucao
    {
        /// <summary>
        /// These records carry CodEmpresa, while the lookups that return them take a Loja argument.
        /// </summary>
        public int CodEmpresa { get; set; }
        public long NumPrevendaOriginal { get; set; }
        public long NumPrevendaDevolucao { get; set; }
        public DateTime DataDevolucao { get; set; }
        public bool Concluida { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class ProdAutorizacaoDevolucao
    {
        public int CodEmpresa { get; set; }
        public long NumPrevendaOriginal { get; set; }
        public long NumPrevendaDevolucao { get; set; }
        /// <summary>
        /// CodigoProduto is a long, while ProdAutorizacao.Codigo is a string, so moving a code
        /// between them needs a conversion.
        /// </summary>
        public long CodigoProduto { get; set; }
        public int QuantidadeOriginal { get; set; }
        /// <summary>
        /// QuantidadeOriginal and QuantidadeDevolvida are whole numbers. Unlike the decimal
        /// quantities in ProdAutorizacao, they cannot hold fractions.
        /// </summary>
        public int QuantidadeDevolvida { get; set; }
    }
}
