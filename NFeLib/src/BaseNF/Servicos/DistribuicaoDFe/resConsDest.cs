/*
 * Summary fields shared by resNFe and resCanc: an NSU attribute, the note key, issuer data, dates,
 * value and status codes.
 */
using System;
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Servicos.DistribuicaoDFe
{

    public class resConsDest
    {

        [XmlAttribute]
        public string NSU { get; set; }

        public string chNFe { get; set; }

        public string CNPJ { get; set; }

        public string xNome { get; set; }

        public string IE { get; set; }

        /// <summary>
        /// dEmi, vNF and dhRecbto are non-nullable value types, so they are always written. When
        /// unset they default to DateTime.MinValue or 0.
        /// </summary>
        public DateTime dEmi { get; set; }

        public string tpNF { get; set; }

        public decimal vNF { get; set; }

        public string digVal { get; set; }

        public DateTime dhRecbto { get; set; }

        public string cSitNFe { get; set; }

        public string cSitConf { get; set; }

    }
}
