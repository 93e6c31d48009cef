using System.Xml.Serialization;
using NFeLib.NFE.BaseNF.Informacoes;

namespace NFeLib.NFE.BaseNF
{
    /// <summary>
    /// Root of an NF-e or NFC-e (layout 4.00). infNFe is created with the object, so callers
    /// fill it in place; Signature is appended by CertificadoDigital.Assinar and read back when a
    /// stored note is loaded.
    /// </summary>
    [XmlRoot("NFe", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class NFe
    {
        public infNFe infNFe { get; set; }
        public infNFeSupl infNFeSupl { get; set; }
        [XmlElement(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
        public AssinaturaDig.Signature Signature { get; set; }

        public NFe()
        {
            infNFe = new infNFe();
        }
    }

    /// <summary>NFC-e supplement written by QRCode: QR code link and consultation address.</summary>
    public class infNFeSupl
    {
        public string qrCode { get; set; }
        public string urlChave { get; set; }
    }

    /// <summary>Authorised NF-e: the signed note followed by its authorisation protocol.</summary>
    [XmlRoot("nfeProc", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class nfeProc
    {
        [XmlAttribute]
        public string versao { get; set; }
        public NFe NFe { get; set; }
        public Protocolo.protNFe protNFe { get; set; }

        /// <summary>The nfeProc of a signed note and the first protocol of the lot's answer.</summary>
        public static System.Xml.XmlDocument XmlNFeProcessada(Servicos.Autorizacao.retConsReciNFe retorno, NFe nfe, string versao)
        {
            return Utils.FunctionNFe.GeraXmlNFeProc(versao, Utils.FunctionNFe.Serializar(nfe), Utils.FunctionNFe.Serializar(retorno.protNFe[0]));
        }
    }
}
