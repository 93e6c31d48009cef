/*
 * XmlSerializer classes for an XML digital signature. Signature holds SignedInfo, the signature
 * value and KeyInfo with the certificate text. SignedInfo holds the canonicalization and signature
 * methods and a single Reference, which carries its URI, transforms, digest method and digest
 * value. Every algorithm is an AlgorithmItem whose only content is the Algorithm attribute. Each
 * class declares the xmldsig namespace through XmlType, so the elements it holds are read and
 * written in that namespace rather than the note's.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.AssinaturaDig
{
    /// <summary>
    /// XMLDSig Signature element as CertificadoDigital.Assinar writes it, so a stored signature
    /// can be read back into a note.
    /// </summary>
    [XmlRoot("Signature", Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    [XmlType(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public class Signature
    {
        public SignedInfo SignedInfo { get; set; }
        public string SignatureValue { get; set; }
        public KeyInfo KeyInfo { get; set; }
    }

    [XmlType(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public class SignedInfo
    {
        public AlgorithmItem CanonicalizationMethod { get; set; }
        public AlgorithmItem SignatureMethod { get; set; }
        /// <summary>
        /// A single Reference property means only one Reference element is bound; SignedInfo has no
        /// list for more.
        /// </summary>
        public Reference Reference { get; set; }
    }

    [XmlType(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public class AlgorithmItem
    {
        [XmlAttribute]
        public string Algorithm { get; set; }
    }

    [XmlType(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public class Reference
    {
        [XmlAttribute]
        public string URI { get; set; }
        /// <summary>
        /// Transforms is a list without XmlElement, so it is written as a Transforms wrapper with
        /// one Transform child per entry; a null list writes no Transforms element.
        /// </summary>
        [XmlArrayItem("Transform")]
        public List<AlgorithmItem> Transforms { get; set; }
        public AlgorithmItem DigestMethod { get; set; }
        public string DigestValue { get; set; }
    }

    [XmlType(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public class KeyInfo
    {
        public X509Data X509Data { get; set; }
    }

    [XmlType(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public class X509Data
    {
        public string X509Certificate { get; set; }
    }
}
