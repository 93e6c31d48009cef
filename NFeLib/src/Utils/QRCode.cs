/*
 * Builds the QR code query text for a signed NFe document and inserts it, together with the
 * consultation address, into an infNFeSupl element placed right after infNFe. GerarQRCodeXml
 * stores the document and a namespace manager in fields and sets the addresses and CSC values. It
 * then calls Populate to copy values out of the document, GerarLinkConsulta to build the link text
 * in _parametrosLinkConsulta, and AddLinkQRCode to write it into the document. Those fields tie
 * the steps together, so AddLinkQRCode needs a loaded document and a built link first.
 * GerarQRCodeTexto copies values from another instance and only builds the text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace NFeLib.NFE.Utils
{
    public class QRCode
    {
        /// <summary>
        /// These are set only by GerarQRCodeXml. GetValueXML and AddLinkQRCode use them, so on a
        /// fresh instance those calls throw NullReferenceException.
        /// </summary>
        XmlDocument _xmlDocAssinado = null;
        XmlNamespaceManager _ns = null;
        private string _nsUrlNFe = "http://www.portalfiscal.inf.br/nfe";
        private StringBuilder _parametrosQrCode = null;
        string _hashQrCode = string.Empty;
        /// <summary>
        /// Holds the full link text and stays empty until GerarLinkConsulta runs.
        /// </summary>
        string _parametrosLinkConsulta = string.Empty;
        /// <summary>
        /// Written as the second field of the query parameters.
        /// </summary>
        readonly string _versaoQrCode = "2";

        #region Properties

        public string CNPJ { get; set; }
        public string CPF { get; set; }
        public string IdEstrangeiro { get; set; }
        public string ChaveAcesso { get; set; }
        public string TipoAmbiente { get; set; }
        public string DataHoraEmissao { get; set; }
        public string ValorNota { get; set; }
        public string ValorIcms { get; set; }
        public string DigestValue { get; set; }
        public string IdentificadorCSC { get; set; }
        public string TokenCSC { get; set; }
        public string UrlConsultaChave { get; set; }
        public string UrlConsultaQrcode { get; set; }
        public string TipoEmissao { get; set; }
        #endregion Properties

        public void GerarQRCodeXml(string identificadorCSC,
                                                      string tokenCSC,
                                                      XmlDocument XmlDocAssinado)
        {
            this._xmlDocAssinado = XmlDocAssinado;

            // The XPath paths need the "n" and "s" prefixes because the elements sit in default
            // namespaces. The paths start at the document node, so the root must be NFe.
            this._ns = new XmlNamespaceManager(_xmlDocAssinado.NameTable);
            this._ns.AddNamespace("n", "http://www.portalfiscal.inf.br/nfe");
            this._ns.AddNamespace("s", "http://www.w3.org/2000/09/xmldsig#");

            var cUF = this.GetValueXML("n:NFe/n:infNFe/n:ide/n:cUF");
            var tpAmb = this.GetValueXML("n:NFe/n:infNFe/n:ide/n:tpAmb");
            this.TipoEmissao = this.GetValueXML("n:NFe/n:infNFe/n:ide/n:tpEmis");

            // Enum.Parse accepts the numeric text and gives the value with that number even when
            // it is undefined. An empty string, from a missing element, throws ArgumentException.
            var ambiente = (BaseNF.Informacoes.Identificacao.TipoAmbiente)Enum.Parse(typeof(BaseNF.Informacoes.Identificacao.TipoAmbiente), tpAmb);
            var estado = (WebServices.Estado)Enum.Parse(typeof(WebServices.Estado), cUF);

            var CscUrl = new EnderecoConsultaPublicaNfce().ObterUrl(ambiente, estado, TipoUrlConsultaPublica.UrlQrCode);
            var consultaUrl = new EnderecoConsultaPublicaNfce().ObterUrl(ambiente, estado, TipoUrlConsultaPublica.UrlConsulta);

            this.UrlConsultaQrcode = CscUrl;
            this.UrlConsultaChave = consultaUrl;
            // Both CSC arguments must be non-null, since Trim is called on them.
            this.IdentificadorCSC = identificadorCSC.Trim();
            this.TokenCSC = tokenCSC.Trim();

            // Order matters: Populate reads the document, GerarLinkConsulta needs the populated
            // values and addresses, and AddLinkQRCode needs the finished link.
            this.Populate();
            this.GerarLinkConsulta();
            this.AddLinkQRCode();
        }
        /// <summary>
        /// Same as the 3-argument form, with the QR code address given by the caller (the
        /// terminal's configuration); the consultation address is the same one.
        /// </summary>
        public void GerarQRCodeXml(string identificadorCSC, string tokenCSC, string urlQrCode, XmlDocument XmlDocAssinado)
        {
            this._xmlDocAssinado = XmlDocAssinado;
            this._ns = new XmlNamespaceManager(_xmlDocAssinado.NameTable);
            this._ns.AddNamespace("n", "http://www.portalfiscal.inf.br/nfe");
            this._ns.AddNamespace("s", "http://www.w3.org/2000/09/xmldsig#");
            this.TipoEmissao = this.GetValueXML("n:NFe/n:infNFe/n:ide/n:tpEmis");
            this.UrlConsultaQrcode = urlQrCode;
            this.UrlConsultaChave = urlQrCode;
            this.IdentificadorCSC = identificadorCSC.Trim();
            this.TokenCSC = tokenCSC.Trim();

            this.Populate();
            this.GerarLinkConsulta();
            this.AddLinkQRCode();
        }

        /// <summary>
        /// Copies all fourteen properties from qrcode over this instance's values and builds only
        /// the text, without reading or changing any document.
        /// </summary>
        public string GerarQRCodeTexto(QRCode qrcode)
        {
            this.CNPJ = qrcode.CNPJ;
            this.CPF = qrcode.CPF;
            this.IdEstrangeiro = qrcode.IdEstrangeiro;
            this.ChaveAcesso = qrcode.ChaveAcesso;
            this.TipoAmbiente = qrcode.TipoAmbiente;
            this.DataHoraEmissao = qrcode.DataHoraEmissao;
            this.ValorNota = qrcode.ValorNota;
            this.ValorIcms = qrcode.ValorIcms;
            this.DigestValue = qrcode.DigestValue;
            this.IdentificadorCSC = qrcode.IdentificadorCSC;
            this.TokenCSC = qrcode.TokenCSC;
            this.UrlConsultaChave = qrcode.UrlConsultaChave;
            this.UrlConsultaQrcode = qrcode.UrlConsultaQrcode;
            this.TipoEmissao = qrcode.TipoEmissao;
            this.GerarLinkConsulta();

            return _parametrosLinkConsulta;
        }

        private void Populate()
        {
            // A missing element yields an empty string, so a document without dest gives empty
            // CNPJ, CPF and IdEstrangeiro.
            this.CNPJ = this.GetValueXML("n:NFe/n:infNFe/n:dest/n:CNPJ");
            this.CPF = this.GetValueXML("n:NFe/n:infNFe/n:dest/n:CPF");
            this.IdEstrangeiro = this.GetValueXML("n:NFe/n:infNFe/n:dest/n:idEstrangeiro");
            // The Id attribute is reduced to its digits, for example "NFe123" becomes "123".
            this.ChaveAcesso = ValuesNumeric(this.GetValueXML("n:NFe/n:infNFe", "Id"));
            this.TipoAmbiente = this.GetValueXML("n:NFe/n:infNFe/n:ide/n:tpAmb");
            this.DataHoraEmissao = this.GetValueXML("n:NFe/n:infNFe/n:ide/n:dhEmi");
            this.ValorNota = this.GetValueXML("n:NFe/n:infNFe/n:total/n:ICMSTot/n:vNF");
            this.ValorIcms = this.GetValueXML("n:NFe/n:infNFe/n:total/n:ICMSTot/n:vICMS");
            this.DigestValue = this.GetValueXML("n:NFe/s:Signature/s:SignedInfo/s:Reference/s:DigestValue");
        }

        /// <summary>
        /// REMOVER CARACTERES DE UMA STRING E RETORNAR UMA STRING NUMERICA
        /// </summary>
        /// <param name="value">STRING COMPLETA COM DIGITOS E CARACTERES ESPECIAIS</param>
        /// <returns>STRING CONTENDO APENAS DIGITOS NUMERICOS</returns>
        public static string ValuesNumeric(string value)
        {
            // Null or empty input is returned unchanged.
            if (string.IsNullOrEmpty(value))
                return value;

            return Regex.Replace(value, "[^0-9]", "");
        }

        private void GerarLinkConsulta()
        {
            // The comparison is on text: only exactly "1" takes the LinkConsultaEmissaoNormal
            // format. Any other value takes the contingency format, including an empty one from a
            // missing tpEmis.
            if (TipoEmissao == "1")
            {
                this.LinkConsultaEmissaoNormal();
            }
            else
                this.LinkConsultaEmissaoContigencia();
        }

        private void LinkConsultaEmissaoNormal()
        {
            _parametrosQrCode = new StringBuilder();
            _parametrosQrCode.Append(this.ChaveAcesso).Append("|");
            _parametrosQrCode.Append(_versaoQrCode).Append("|");
            _parametrosQrCode.Append(this.TipoAmbiente).Append("|");
            // Convert.ToInt32 drops leading zeros, for example "0001" becomes 1. Non-numeric text
            // throws FormatException.
            _parametrosQrCode.Append(Convert.ToInt32(this.TokenCSC));

            // The hash covers the parameter text followed directly by IdentificadorCSC with no
            // separator, and gives forty uppercase hex characters.
            _hashQrCode = GetSHA1HashData(_parametrosQrCode?.ToString() + this.IdentificadorCSC, true);

            // The link is the QR code address, then "?p=", the parameters, "|" and the hash.
            this._parametrosLinkConsulta = this.UrlConsultaQrcode + "?p=" + this._parametrosQrCode.ToString().Trim() + "|" + _hashQrCode.Trim();

        }

        private void LinkConsultaEmissaoContigencia()
        {
            _parametrosQrCode = new StringBuilder();
            _parametrosQrCode.Append(this.ChaveAcesso).Append("|");
            _parametrosQrCode.Append(_versaoQrCode).Append("|");
            _parametrosQrCode.Append(this.TipoAmbiente).Append("|");
            // Only the day of emission is used, written with two digits, for example 5 becomes 05.
            // Parsing uses the current culture and keeps the offset written in the value.
            _parametrosQrCode.Append(DateTimeOffset.Parse(this.DataHoraEmissao).Day.ToString("00")).Append("|");
            _parametrosQrCode.Append(this.ValorNota).Append("|");
            // The digest is written as hex of its characters.
            _parametrosQrCode.Append(ComputeHexadecimal(this.DigestValue)).Append("|");
            _parametrosQrCode.Append(Convert.ToInt32(this.TokenCSC));

            _hashQrCode = GetSHA1HashData(_parametrosQrCode?.ToString() + this.IdentificadorCSC, true);

            this._parametrosLinkConsulta = this.UrlConsultaQrcode + "?p=" + this._parametrosQrCode.ToString().Trim() + "|" + _hashQrCode.Trim();

        }

        /// <summary>
        /// Adiciona a tag QRCode ao XML.
        /// </summary>
        public void AddLinkQRCode()
        {
            // The element is built in a separate document, then ImportNode copies it into the
            // signed document.
            XmlDocument docQrCode = new XmlDocument();

            XmlElement infNFeSupl = docQrCode.CreateElement("infNFeSupl", _nsUrlNFe);

            XmlElement qrCode = docQrCode.CreateElement("qrCode", _nsUrlNFe);
            // CDATA keeps the link text unescaped inside the element.
            qrCode.InnerXml = "<![CDATA[" + _parametrosLinkConsulta.Trim() + "]]>";
            infNFeSupl.AppendChild(qrCode);

            XmlElement urlChave = docQrCode.CreateElement("urlChave", _nsUrlNFe);
            // InnerXml parses the address as markup, so it must not contain an unescaped & or <.
            urlChave.InnerXml = this.UrlConsultaChave;
            infNFeSupl.AppendChild(urlChave);

            docQrCode.AppendChild(infNFeSupl);

            var node = _xmlDocAssinado.ImportNode(docQrCode.DocumentElement, true);
            var nodeInfNFE = _xmlDocAssinado.SelectSingleNode("n:NFe/n:infNFe", _ns);
            // InsertAfter places infNFeSupl right after infNFe. If infNFe is not found, the null
            // reference node makes it insert at the start of the root. Each call adds another
            // infNFeSupl.
            _xmlDocAssinado.DocumentElement.InsertAfter(node, nodeInfNFE);
        }

        private string GetValueXML(string path, string attribute = "")
        {
            string valor = "";
            XmlNode node = null;
            if (attribute.Length == 0)
            {
                node = _xmlDocAssinado.SelectSingleNode(path, _ns);
            }
            else
            {
                // With an attribute name, the element must exist or this line throws
                // NullReferenceException. The attribute is matched by exact name.
                node = _xmlDocAssinado.SelectSingleNode(path, _ns).Attributes.OfType<System.Xml.XmlAttribute>().ToList().Find(l => l.Name == attribute);
            }
            if (node != null)
            {
                // InnerText returns the text of the element or attribute.
                valor = node.InnerText;
            }

            return valor;
        }

        private string ComputeHexadecimal(string input)
        {
            string hex = "";
            // Each character becomes its code in lowercase hex without padding, for example "A"
            // becomes 41 and "+" becomes 2b.
            char[] tempVar = input.ToCharArray();
            foreach (char c in tempVar)
            {
                int tmp = Convert.ToInt32(c);
                hex += string.Format("{0:x}", tmp);
            }

            return hex;

        }

        private string GetSHA1HashData(string data, bool toUpper)
        {
            System.Security.Cryptography.HashAlgorithm hashAlgorithm = new System.Security.Cryptography.SHA1CryptoServiceProvider();

            // Encoding.ASCII turns any non-ASCII character into '?' before hashing.
            var hashBytes = hashAlgorithm.ComputeHash(Encoding.ASCII.GetBytes(data));

            // Convert the byte array to hexadecimal string
            StringBuilder sb = new StringBuilder(hashBytes.Length);
            // Each byte gives two hex digits, so the twenty SHA-1 bytes give forty characters.
            foreach (byte b in hashBytes)
            {
                if (toUpper)
                    sb.Append(b.ToString("X2"));
                else
                    sb.Append(b.ToString("x2"));
            }

            return sb.ToString();

        }
    }
}
