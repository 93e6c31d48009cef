/*
 * Defines the XML documents of BigConnecta's agreement service: request classes named ...Param and
 * answer classes named ...Ret, which derive from EClubXml<T>. That base turns each object into
 * text with Xml.Serializar and parses text back into the derived type with Xml.Desserializar. No
 * XmlRoot is given, so the root element of each document is its class name. Answers pair a STATUS
 * string with a payload or a MSG element held in an object member. Callers therefore test the
 * runtime type, or for choice arrays the matching ItemsElementName entry, to learn which one came
 * back.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace PBM.Serializadas
{
    /// <summary>
    /// A request or answer document of BigConnecta's agreement service, exchanged as XML text.
    /// </summary>
    public abstract class EClubXml<T> where T : EClubXml<T>
    {
        /// <summary>
        /// Passes this, so the serializer is built for the runtime type: even when called through
        /// an EClubXml&lt;T&gt; reference, it writes the derived class's elements with that class's
        /// name as the root.
        /// </summary>
        public virtual string Serialize()
        {
            return Xml.Serializar(this);
        }

        /// <summary>
        /// Because T is the deriving class itself, tAbrirTransacaoRet.Deserialize(text) returns a
        /// tAbrirTransacaoRet with no cast; text whose root element is not named after T makes
        /// XmlSerializer throw InvalidOperationException.
        /// </summary>
        public static T Deserialize(string xml)
        {
            return Xml.Desserializar<T>(xml);
        }
    }

    /// <summary>
    /// Access code and password, sent as a CREDENCIADO element in every request class of this file;
    /// a null CREDENCIADO, or a null string inside it, is left out of the text rather than written
    /// empty.
    /// </summary>
    public class tCredenciado
    {
        public string CODACESSO { get; set; }
        public string SENHA { get; set; }
    }

    #region Requests
    public class tListarEmpresasParam : EClubXml<tListarEmpresasParam>
    {
        public tCredenciado CREDENCIADO { get; set; }
    }

    public class tObterGruposProdParam : EClubXml<tObterGruposProdParam>
    {
        public tCredenciado CREDENCIADO { get; set; }
    }

    public class tConsultarCartoesParam : EClubXml<tConsultarCartoesParam>
    {
        public tCredenciado CREDENCIADO { get; set; }
        public string NOME_CARTAO { get; set; }
        public string EMPRES_ID { get; set; }
    }

    public class tObterTransacoesPendentesParam : EClubXml<tObterTransacoesPendentesParam>
    {
        public tCredenciado CREDENCIADO { get; set; }
    }

    public class tObterPagamentosParam : EClubXml<tObterPagamentosParam>
    {
        public tCredenciado CREDENCIADO { get; set; }
    }

    public class tObterAutorizacoesPagtoParam : EClubXml<tObterAutorizacoesPagtoParam>
    {
        public tCredenciado CREDENCIADO { get; set; }
        public string PAGAMENTO_CRED_ID { get; set; }
    }

    public class tConsultarTransacaoParam : EClubXml<tConsultarTransacaoParam>
    {
        public tCredenciado CREDENCIADO { get; set; }
        public string TRANSID { get; set; }
    }

    public class tAbrirTransacaoParam : EClubXml<tAbrirTransacaoParam>
    {
        public tCredenciado CREDENCIADO { get; set; }
        public string CARTAO { get; set; }
        public string CPF { get; set; }
        public string NUM_BALCONISTA { get; set; }
        public string OPERADOR { get; set; }
        public string CNPJ { get; set; }
    }

    public class tValidarProdutosParam : EClubXml<tValidarProdutosParam>
    {
        public tCredenciado CREDENCIADO { get; set; }
        public string CARTAO { get; set; }
        public string TRANSID { get; set; }
        public string CPF { get; set; }
        public tProdutos PRODUTOS { get; set; }
    }

    public class tProdutos
    {
        /// <summary>
        /// Each entry is written as a PRODUTO element directly inside this object's element, and
        /// PRODUTO elements read back as tProduto; an entry of any other type makes serialization
        /// throw.
        /// </summary>
        [XmlElement("PRODUTO", typeof(tProduto))]
        public List<object> Items { get; set; } = new List<object>();
    }

    public class tProduto
    {
        public string CODBARRAS { get; set; }
        public string DESCRICAO { get; set; }
        public uint PRCUNITBRU { get; set; }
        public uint PRCUNITLIQ { get; set; }
        public uint PRCFABRICA { get; set; }
        /// <summary>
        /// Quantity travels as text, so whatever formatting the caller used is sent unchanged.
        /// </summary>
        public string QTDE { get; set; }
        public int ORIGEM_DESCONTO { get; set; }
        /// <summary>
        /// XmlSerializer writes ORIGEM_DESCONTO only when this flag is true and sets the flag when
        /// the element is read, so leaving it false omits the value even when ORIGEM_DESCONTO is
        /// nonzero.
        /// </summary>
        [XmlIgnore]
        public bool ORIGEM_DESCONTOSpecified { get; set; }
        public string GRUPO { get; set; }
    }

    public class tValidarFormasPagtoParam : EClubXml<tValidarFormasPagtoParam>
    {
        public tCredenciado CREDENCIADO { get; set; }
        public string EMPRES_ID { get; set; }
    }

    public class tFecharTransacaoParam : EClubXml<tFecharTransacaoParam>
    {
        public tCredenciado CREDENCIADO { get; set; }
        public string CARTAO { get; set; }
        public string CPF { get; set; }
        public string TRANSID { get; set; }
        public string SENHA_CARTAO { get; set; }
        /// <summary>
        /// XmlArrayItem wraps the list: a PRODUTOS element holding one PRODUTO per tPrescrprod,
        /// each with CODBARRAS and PRESCRITOR; a null list leaves PRODUTOS out.
        /// </summary>
        [XmlArrayItem("PRODUTO")]
        public List<tPrescrprod> PRODUTOS { get; set; }
        public uint FORMAPAGTO { get; set; }
        /// <summary>
        /// Same rule as ORIGEM_DESCONTOSpecified: FORMAPAGTO and VALORAUT are only sent when their
        /// flags are set to true.
        /// </summary>
        [XmlIgnore]
        public bool FORMAPAGTOSpecified { get; set; }
        public uint VALORAUT { get; set; }
        [XmlIgnore]
        public bool VALORAUTSpecified { get; set; }
    }

    public class tPrescrprod
    {
        public string CODBARRAS { get; set; }
        public tPrescritor PRESCRITOR { get; set; }
    }

    public class tPrescritor
    {
        public string TIPOPRESCRITOR { get; set; }
        public string NUMPRESCRITOR { get; set; }
        public string UFPRESCRITOR { get; set; }
        /// <summary>
        /// The date type writes only the day, as yyyy-MM-dd, and drops the time; an unset
        /// DATARECEITA is written as 0001-01-01.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime DATARECEITA { get; set; }
        public int NUMRECEITA { get; set; }
    }

    public class tConfirmarTransacaoParam : EClubXml<tConfirmarTransacaoParam>
    {
        public tCredenciado CREDENCIADO { get; set; }
        public string CARTAO { get; set; }
        public string CPF { get; set; }
        public string TRANSID { get; set; }
        public uint DOCFISCAL { get; set; }
    }

    public class tCancelarTransacaoParam : EClubXml<tCancelarTransacaoParam>
    {
        public tCredenciado CREDENCIADO { get; set; }
        public string TRANSID { get; set; }
        public string OPERADOR { get; set; }
    }

    public class tCancelarProdTransParam : EClubXml<tCancelarProdTransParam>
    {
        public tCredenciado CREDENCIADO { get; set; }
        public string TRANSID { get; set; }
        public string OPERADOR { get; set; }
        /// <summary>
        /// Same wrapping as tFecharTransacaoParam.PRODUTOS, here holding tCancprod items with
        /// CODBARRAS, VLRUNIT and QTDECANC.
        /// </summary>
        [XmlArrayItem("PRODUTO")]
        public List<tCancprod> PRODUTOS { get; set; }
        /// <summary>
        /// Has no Specified flag, so it is always written, as 0 when unset.
        /// </summary>
        public uint VALORTOTALCANC { get; set; }
    }

    public class tCancprods
    {
        /// <summary>
        /// Repeated PRODUTO elements sit directly inside this object's own element, with no extra
        /// wrapper.
        /// </summary>
        [XmlElement("PRODUTO")]
        public List<tCancprod> PRODUTO { get; set; } = new List<tCancprod>();
    }

    public class tCancprod
    {
        public string CODBARRAS { get; set; }
        public uint VLRUNIT { get; set; }
        public string QTDECANC { get; set; }
    }
    #endregion

    #region Answers
    public class tListarEmpresasRet : EClubXml<tListarEmpresasRet>
    {
        public string STATUS { get; set; }
        /// <summary>
        /// Reading maps an EMPRESAS element to tEmpresas and a MSG element to a string, so Item
        /// holds one or the other and the caller tests its type; the same pattern serves GRUPOS,
        /// CARTOES, TRANSACOES, PAGAMENTOS and AUTORIZACOES below.
        /// </summary>
        [XmlElement("EMPRESAS", typeof(tEmpresas))]
        [XmlElement("MSG", typeof(string))]
        public object Item { get; set; }
    }

    public class tEmpresas
    {
        /// <summary>
        /// Every EMPRESA child becomes a list entry; the initializer keeps the list non-null even
        /// when EMPRESAS has no children.
        /// </summary>
        [XmlElement("EMPRESA")]
        public List<tEmpresa> EMPRESA { get; set; } = new List<tEmpresa>();
    }

    public class tEmpresa
    {
        public string EMPRES_ID { get; set; }
        public string NOME { get; set; }
    }

    public class tObterGruposProdRet : EClubXml<tObterGruposProdRet>
    {
        public string STATUS { get; set; }
        [XmlElement("GRUPOS", typeof(tGrupos))]
        [XmlElement("MSG", typeof(string))]
        public object Item { get; set; }
    }

    public class tGrupos
    {
        [XmlElement("GRUPO")]
        public List<tGrupo> GRUPO { get; set; } = new List<tGrupo>();
    }

    public class tGrupo
    {
        public string GRUPO_PROD_ID { get; set; }
        public string DESCRICAO { get; set; }
    }

    public class tConsultarCartoesRet : EClubXml<tConsultarCartoesRet>
    {
        public string STATUS { get; set; }
        [XmlElement("CARTOES", typeof(tCartoes))]
        [XmlElement("MSG", typeof(string))]
        public object Item { get; set; }
    }

    public class tObterTransacoesPendentesRet : EClubXml<tObterTransacoesPendentesRet>
    {
        public string STATUS { get; set; }
        [XmlElement("TRANSACOES", typeof(tTransacoes))]
        [XmlElement("MSG", typeof(string))]
        public object Item { get; set; }
    }

    public class tTransacoes
    {
        [XmlElement("TRANSACAO")]
        public List<tTransacao> TRANSACAO { get; set; } = new List<tTransacao>();
    }

    /// <summary>
    /// XmlSerializer skips child elements a class does not declare, so each TRANSACAO read here
    /// yields an empty object and only the number of entries is kept, as with tPagamento and
    /// tAutorizacao.
    /// </summary>
    public class tTransacao
    {
    }

    public class tObterPagamentosRet : EClubXml<tObterPagamentosRet>
    {
        public string STATUS { get; set; }
        [XmlElement("PAGAMENTOS", typeof(tPagamentos))]
        [XmlElement("MSG", typeof(string))]
        public object Item { get; set; }
    }

    public class tPagamentos
    {
        [XmlElement("PAGAMENTO")]
        public List<tPagamento> PAGAMENTO { get; set; } = new List<tPagamento>();
    }

    public class tPagamento
    {
    }

    public class tObterAutorizacoesPagtoRet : EClubXml<tObterAutorizacoesPagtoRet>
    {
        public string STATUS { get; set; }
        [XmlElement("AUTORIZACOES", typeof(tAutorizacoes))]
        [XmlElement("MSG", typeof(string))]
        public object Item { get; set; }
    }

    /// <summary>
    /// Shares the AUTORIZACOES or MSG shape of tObterAutorizacoesPagtoRet.
    /// </summary>
    public class tConsultarTransacaoRet : EClubXml<tConsultarTransacaoRet>
    {
        public string STATUS { get; set; }
        [XmlElement("AUTORIZACOES", typeof(tAutorizacoes))]
        [XmlElement("MSG", typeof(string))]
        public object Item { get; set; }
    }

    public class tAutorizacoes
    {
        [XmlElement("AUTORIZACAO")]
        public List<tAutorizacao> AUTORIZACAO { get; set; } = new List<tAutorizacao>();
    }

    public class tAutorizacao
    {
    }

    /// <summary>
    /// Member names must equal the element names, since XmlChoiceIdentifier matches them by name;
    /// renaming one breaks the match.
    /// </summary>
    public enum tAbrirTransacaoRetItem { MSG, PROG_DESC, PEDE_SENHA, TRANSID }

    public class tAbrirTransacaoRet : EClubXml<tAbrirTransacaoRet>
    {
        public string STATUS { get; set; }
        /// <summary>
        /// All four elements are strings, so the type of an entry cannot tell them apart;
        /// ItemsElementName[i] names the element Items[i] came from. For
        /// &lt;MSG&gt;a&lt;/MSG&gt;&lt;TRANSID&gt;7&lt;/TRANSID&gt;, Items is {"a", "7"} and
        /// ItemsElementName is {MSG, TRANSID}. When writing, both arrays must have the same length
        /// and matching entries.
        /// </summary>
        [XmlElement("MSG", typeof(string))]
        [XmlElement("PROG_DESC", typeof(string))]
        [XmlElement("PEDE_SENHA", typeof(string))]
        [XmlElement("TRANSID", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items { get; set; }
        [XmlIgnore]
        public tAbrirTransacaoRetItem[] ItemsElementName { get; set; }
    }

    public enum tValidarProdutosRetItem { MSG, MSGFID, PRODUTOS }

    public class tValidarProdutosRet : EClubXml<tValidarProdutosRet>
    {
        public string STATUS { get; set; }
        /// <summary>
        /// MSG and MSGFID are both strings, hence the choice array; a PRODUTOS entry is a tProdsval
        /// and its ItemsElementName entry is PRODUTOS.
        /// </summary>
        [XmlElement("MSG", typeof(string))]
        [XmlElement("MSGFID", typeof(string))]
        [XmlElement("PRODUTOS", typeof(tProdsval))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items { get; set; }
        [XmlIgnore]
        public tValidarProdutosRetItem[] ItemsElementName { get; set; }
    }

    public class tProdsval
    {
        [XmlElement("PRODUTO")]
        public List<tProdval> PRODUTO { get; set; } = new List<tProdval>();
    }

    public class tProdval
    {
        public string CODBARRAS { get; set; }
        public string QTDE { get; set; }
        /// <summary>
        /// Numeric fields must hold unsigned integer text and OBRIGRECEITA must read true, false, 1
        /// or 0, or deserialization throws; a missing element leaves 0 or false.
        /// </summary>
        public uint VLRBRU { get; set; }
        public uint VLRDESC { get; set; }
        public uint VLRLIQ { get; set; }
        public uint PERCDESC { get; set; }
        public bool OBRIGRECEITA { get; set; }
        public string STATUSPROD { get; set; }
        public string MENSAGEM { get; set; }
    }

    public class tValidarFormasPagtoRet : EClubXml<tValidarFormasPagtoRet>
    {
        public string STATUS { get; set; }
        /// <summary>
        /// FORMAPAGTO elements repeat directly under the root with no wrapper, and each is read as
        /// a tFormaPagto.
        /// </summary>
        [XmlElement("FORMAPAGTO")]
        public List<tFormaPagto> Items { get; set; } = new List<tFormaPagto>();
    }

    /// <summary>
    /// Deriving from EClubXml lets a single payment method be written or read on its own, with
    /// tFormaPagto as root; inside tValidarFormasPagtoRet it appears as FORMAPAGTO.
    /// </summary>
    public class tFormaPagto : EClubXml<tFormaPagto>
    {
        public string CODIGO { get; set; }
        /// <summary>
        /// PARCELA elements repeat directly inside FORMAPAGTO, each holding its PERCENTUAL as text.
        /// </summary>
        [XmlElement("PARCELA")]
        public List<tParcela> PARCELAS { get; set; } = new List<tParcela>();
    }

    public class tParcela
    {
        public string PERCENTUAL { get; set; }
    }

    public enum tFecharTransacaoRetItem { MSG, CUPOMAUT }

    public class tFecharTransacaoRet : EClubXml<tFecharTransacaoRet>
    {
        public string STATUS { get; set; }
        /// <summary>
        /// MSG and CUPOMAUT differ in type, yet the choice identifier still fills ItemsElementName,
        /// which must be set alongside Items before serializing.
        /// </summary>
        [XmlElement("MSG", typeof(string))]
        [XmlElement("CUPOMAUT", typeof(tCupomaut))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items { get; set; }
        [XmlIgnore]
        public tFecharTransacaoRetItem[] ItemsElementName { get; set; }
    }

    public class tCupomaut
    {
        /// <summary>
        /// Each LINHA element becomes one string, in document order.
        /// </summary>
        [XmlElement("LINHA")]
        public List<string> LINHA { get; set; } = new List<string>();
    }

    public class tConfirmarTransacaoRet : EClubXml<tConfirmarTransacaoRet>
    {
        public string STATUS { get; set; }
        [XmlElement("MSG")]
        public object Item { get; set; }
    }

    public class tCancelarTransacaoRet : EClubXml<tCancelarTransacaoRet>
    {
        public string STATUS { get; set; }
        /// <summary>
        /// Plain string members: an absent STATUS or MSG stays null.
        /// </summary>
        public string MSG { get; set; }
    }

    public class tCancelarProdTransRet : EClubXml<tCancelarProdTransRet>
    {
        public string STATUS { get; set; }
        public string MSG { get; set; }
    }
    #endregion
}
