/*
 * Request for distributed documents. It identifies the party by CNPJ or CPF and has optional query
 * child blocks distNSU, consNSU and consChNFe.
 */
using NFeLib.NFE.BaseNF.Servicos.DistribuicaoDFe;
using System.Xml;
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Servicos.DistribuicaoDFe
{
    [XmlRoot("distDFeInt", Namespace = "http://www.portalfiscal.inf.br/nfe", DataType = "string")]
    public class distDFeInt
    {
        [XmlAttribute]
        public string versao { get; set; }

        public string tpAmb { get; set; }

        public string cUFAutor { get; set; }

        public string CNPJ { get; set; }

        public string CPF { get; set; }

        /// <summary>
        /// Only CPF has an emptiness test. CNPJ is written whenever it is non-null, even when it is
        /// empty.
        /// </summary>
        public bool ShouldSerializeCPF()
        {
            return CPF != null && CPF != string.Empty;
        }

        /// <summary>
        /// Any of these child blocks that is left null is not written.
        /// </summary>
        public distNSU distNSU { get; set; }

        public consNSU consNSU { get; set; }

        public consChNFe consChNFe { get; set; }


    }
}
