/*
 * Binds the answer to a taxpayer registry query. infConsRet carries the status and the queried
 * identifiers, and each match found comes back as a repeated infCad element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Servicos.ConsultaCadastro
{
    public class infConsRet
    {
        public string verAplic { get; set; }
        /// <summary>
        /// An int, so a missing or non-numeric cStat makes deserialization fail.
        /// </summary>
        public int cStat { get; set; }
        public string xMotivo { get; set; }
        public string UF { get; set; }
        public string CNPJ { get; set; }
        public string CPF { get; set; }
        public string IE { get; set; }
        public string dhCons { get; set; }
        public string cUF { get; set; }
        /// <summary>
        /// Repeated siblings with no wrapper; with no infCad elements in the answer the list stays
        /// null.
        /// </summary>
        [XmlElement("infCad")]
        public List<infCad> infCad { get; set; }
    }

    public class infCad
    {
        public string IE { get; set; }
        public string CNPJ { get; set; }
        public string CPF { get; set; }
        public string UF { get; set; }
        public string cSit { get; set; }
        public string xNome { get; set; }
    }
}
