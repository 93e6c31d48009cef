/*
 * Disables a range of note numbers. xServ starts filled, so a new instance writes it without being
 * set.
 */
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Servicos.Inutilizacao
{
    public class infInutEnv
    {
        /// <summary>
        /// Id is written as an attribute of infInutEnv and is a plain string set by the caller.
        /// </summary>
        [XmlAttribute]
        public string Id { get; set; }
        public string tpAmb { get; set; }
        public string xServ { get; set; } = "INUTILIZAR";
        public string cUF { get; set; }
        public string ano { get; set; }
        public string CNPJ { get; set; }
        public string mod { get; set; }
        public string serie { get; set; }
        public string nNFIni { get; set; }
        public string nNFFin { get; set; }
        public string xJust { get; set; }
    }
}
