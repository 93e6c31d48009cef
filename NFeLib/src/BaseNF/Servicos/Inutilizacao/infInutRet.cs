/*
 * Result block of an inutNFe reply: an Id attribute, status fields, the range nNFIni to nNFFin
 * with year and series, and the protocol number nProt.
 */
using System;
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Servicos.Inutilizacao
{
    public class infInutRet
    {
        [XmlAttribute]
        public string Id { get; set; }

        public string tpAmb { get; set; }

        public string verAplic { get; set; }

        /// <summary>
        /// This field is read as an integer, so non-numeric status text makes deserialization fail.
        /// </summary>
        public int cStat { get; set; }

        public string xMotivo { get; set; }

        public string cUF { get; set; }

        /// <summary>
        /// Year, series and the range bounds are nullable, so they stay null when the reply leaves
        /// them out.
        /// </summary>
        public Int32? ano { get; set; }

        public string CNPJ { get; set; }

        public string mod { get; set; }

        public Int32? serie { get; set; }

        public Int32? nNFIni { get; set; }

        public Int32? nNFFin { get; set; }

        public string dhRecbto { get; set; }

        public string nProt { get; set; }
    }
}
