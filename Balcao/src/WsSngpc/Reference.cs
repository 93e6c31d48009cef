/*
 * Defines a SOAP client for the store's SNGPC book service and the record shapes it exchanges.
 * Each method sends its operation name and arguments through the inherited Invoke. Lookups return
 * a DataTable or typed objects, and the Grava calls return a number from the server. The movement,
 * validation and delete calls return a bool with a message from the server. Receitas nests the
 * prescriber, buyer and patient, and Movimentacoes are the stock movements read for a recipe id.
 * Url must be set before any call.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Balcao.WsSngpc
{
    /// <summary>
    /// Cliente SOAP do serviço do livro SNGPC (WsSNGPC.asmx do WebSNGPC). O endereço vem de
    /// Geral.LeArquivoIni.
    /// </summary>
    [WebServiceBinding(Name = "WsSNGPCSoap", Namespace = "http://tempuri.org/")]
    public class WsSNGPC : SoapHttpClientProtocol
    {
        /// <summary>
        /// The action, request namespace and response namespace must match the service description
        /// exactly, with names kept as spelled here, such as ListarPrecritores and
        /// VerificarArquivoSngp.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/BuscaEnumGeral", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public System.Data.DataTable BuscaEnumGeral(string Numeros)
        {
            // A DataTable reply carries its own schema, so its columns are whatever the server
            // sent.
            return (System.Data.DataTable)Invoke("BuscaEnumGeral", new object[] { Numeros })[0];
        }

        /// <summary>
        /// ListaReceitas takes only the store number and returns a table whose columns the server
        /// defines.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/ListaReceitas", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public System.Data.DataTable ListaReceitas(int loja)
        {
            return (System.Data.DataTable)Invoke("ListaReceitas", new object[] { loja })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/BuscarProduto", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public Produto BuscarProduto(string Codigo)
        {
            // Element 0 of the reply array is the return value, cast to the declared type.
            return (Produto)Invoke("BuscarProduto", new object[] { Codigo })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/BuscarReceita", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public Receitas BuscarReceita(int Loja, int ID)
        {
            // Looks up one recipe by store and id. The reply is a single Receitas.
            return (Receitas)Invoke("BuscarReceita", new object[] { Loja, ID })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/BuscarMovimento", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public Movimentacoes[] BuscarMovimento(int Loja, int IDRec)
        {
            // Returns every movement the server lists for recipe id IDRec in store Loja.
            return (Movimentacoes[])Invoke("BuscarMovimento", new object[] { Loja, IDRec })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/BuscarLote", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public Lote[] BuscarLote(int Loja, string Codigo)
        {
            return (Lote[])Invoke("BuscarLote", new object[] { Loja, Codigo })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GravaComprador", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public int GravaComprador(Comprador Comp)
        {
            // The returned int is the server's result for the saved buyer. This client does not
            // interpret it.
            return (int)Invoke("GravaComprador", new object[] { Comp })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GravaPrescrito", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public int GravaPrescrito(Prescritor Pr)
        {
            // GravaPrescrito sends one Prescritor and returns an int, like GravaComprador.
            return (int)Invoke("GravaPrescrito", new object[] { Pr })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GravaReceita", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public long GravaReceita(int Loja, Receitas Rec)
        {
            // GravaReceita returns a long, unlike the int returned for buyers and prescribers.
            return (long)Invoke("GravaReceita", new object[] { Loja, Rec })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GravaMovimentacao", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public bool GravaMovimentacao(int Loja, Movimentacoes Mov, ref string Mensagem)
        {
            // Mensagem goes out with the request, and its value in the reply, element 1, is
            // written back, while element 0 is the success flag. For example, a false result with
            // text in element 1 leaves that text in the caller's variable.
            object[] resultado = Invoke("GravaMovimentacao", new object[] { Loja, Mov, Mensagem });
            Mensagem = (string)resultado[1];
            return (bool)resultado[0];
        }

        [SoapDocumentMethod("http://tempuri.org/ExcluirReceita", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public bool ExcluirReceita(int Loja, Receitas Rec, ref string Mensagem)
        {
            // Same reply layout as GravaMovimentacao: element 0 is the success flag and element 1
            // the message.
            object[] resultado = Invoke("ExcluirReceita", new object[] { Loja, Rec, Mensagem });
            Mensagem = (string)resultado[1];
            return (bool)resultado[0];
        }

        [SoapDocumentMethod("http://tempuri.org/ExcluirMovimentacao", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public bool ExcluirMovimentacao(int Loja, Movimentacoes Mov, ref string Mensagem)
        {
            object[] resultado = Invoke("ExcluirMovimentacao", new object[] { Loja, Mov, Mensagem });
            Mensagem = (string)resultado[1];
            return (bool)resultado[0];
        }

        [SoapDocumentMethod("http://tempuri.org/ListarPrecritores", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public Prescritor[] ListarPrecritores()
        {
            return (Prescritor[])Invoke("ListarPrecritores", new object[0])[0];
        }

        [SoapDocumentMethod("http://tempuri.org/ListarCompradores", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public Comprador[] ListarCompradores()
        {
            // Neither list call takes a store number, unlike most of the other operations here.
            return (Comprador[])Invoke("ListarCompradores", new object[0])[0];
        }

        [SoapDocumentMethod("http://tempuri.org/ValidarVenda", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public bool ValidarVenda(int loja, string Codigo, string Lote, int Quant, long Id, ref string Mensagem)
        {
            // The bool and the message come back as elements 0 and 1, so the caller gets both the
            // outcome and any text from the server in one call.
            object[] resultado = Invoke("ValidarVenda", new object[] { loja, Codigo, Lote, Quant, Id, Mensagem });
            Mensagem = (string)resultado[1];
            return (bool)resultado[0];
        }

        [SoapDocumentMethod("http://tempuri.org/ValidarReceita", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public bool ValidarReceita(int loja, int Tipo, int Numero, ref string Mensagem)
        {
            object[] resultado = Invoke("ValidarReceita", new object[] { loja, Tipo, Numero, Mensagem });
            Mensagem = (string)resultado[1];
            return (bool)resultado[0];
        }

        [SoapDocumentMethod("http://tempuri.org/EnviaArquivoSngpcNovo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public bool EnviaArquivoSngpcNovo(int loja, DateTime dataFinal, out string msnRetorno)
        {
            // msnRetorno is an out parameter, so it is not sent. Only loja and dataFinal go in,
            // and element 1 of the reply is assigned to msnRetorno before the flag is returned.
            object[] resultado = Invoke("EnviaArquivoSngpcNovo", new object[] { loja, dataFinal });
            msnRetorno = (string)resultado[1];
            return (bool)resultado[0];
        }

        [SoapDocumentMethod("http://tempuri.org/VerificarArquivoSngp", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public bool VerificarArquivoSngp(int loja, ArquivosSN arquivoSngpc)
        {
            // Sends the whole ArquivosSN record and returns only the server's flag.
            return (bool)Invoke("VerificarArquivoSngp", new object[] { loja, arquivoSngpc })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/ProcessaNota", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public bool ProcessaNota(int Loja, string Chave)
        {
            // Chave is passed as given, and the reply is a single bool.
            return (bool)Invoke("ProcessaNota", new object[] { Loja, Chave })[0];
        }
    }

    /// <summary>
    /// Every record type here is serialized in the tempuri namespace, so elements in the reply map
    /// onto these properties by name.
    /// </summary>
    [XmlType(Namespace = "http://tempuri.org/")]
    public class Produto
    {
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public string Ms { get; set; }
        /// <summary>
        /// Un and ClasseTer are bytes, so only codes from 0 to 255 fit.
        /// </summary>
        public byte Un { get; set; }
        public byte ClasseTer { get; set; }
        public string Ean { get; set; }
        public string Lista { get; set; }
        public int TipoRec { get; set; }
        public string CodDCB { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class Prescritor
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public string Registro { get; set; }
        public string Uf { get; set; }
        public string Conselho { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class Comprador
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public byte TipoDoc { get; set; }
        public string NumDoc { get; set; }
        public string OrgaoDoc { get; set; }
        public string UfDoc { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class Paciente
    {
        public string Nome { get; set; }
        public int Idade { get; set; }
        public byte TipoIdade { get; set; }
        public byte Sexo { get; set; }
        public string CID { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class Receitas
    {
        /// <summary>
        /// Receitas nests whole Prescritor, Comprador and Paciente objects, so one GravaReceita
        /// call sends all three along with the recipe.
        /// </summary>
        public long Id { get; set; }
        public long Numero { get; set; }
        public int Tipo { get; set; }
        public DateTime Data { get; set; }
        public Prescritor Prescrit { get; set; }
        public Comprador Comprador { get; set; }
        public Paciente Paciente { get; set; }
        public int TipoOper { get; set; }
        public byte Confirm { get; set; }
        public string NomeVendedor { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class Movimentacoes
    {
        public int Tipo { get; set; }
        public DateTime Data { get; set; }
        public string NumDocumento { get; set; }
        public string CodProduto { get; set; }
        public string Descricao { get; set; }
        public string Lote { get; set; }
        /// <summary>
        /// Quantidade is an int here and in Lote, unlike the double quantities of the PBM service.
        /// </summary>
        public int Quantidade { get; set; }
        public byte Status { get; set; }
        public byte Aconfirmar { get; set; }
        public long Id { get; set; }
        public string UsoProlongado { get; set; }
        public string Obs { get; set; }
        public string NumRegistroMs { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class Lote
    {
        /// <summary>
        /// Lote pairs a batch number with its quantity and registry number, as BuscarLote returns
        /// them for one product code.
        /// </summary>
        public string Numero { get; set; }
        public int Quantidade { get; set; }
        public string NumRegistroMs { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class ArquivosSN
    {
        /// <summary>
        /// The whole record goes to VerificarArquivoSngp, dates included.
        /// </summary>
        public DateTime DataIni { get; set; }
        public DateTime DataFim { get; set; }
        public int Status { get; set; }
        public string Hash { get; set; }
        public string Retorno { get; set; }
        public string Aceito { get; set; }
    }
}
