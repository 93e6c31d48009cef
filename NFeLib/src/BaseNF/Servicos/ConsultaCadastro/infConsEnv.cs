/*
 * Query fields for the registry lookup. CNPJ, CPF and IE are each left out when null or empty, so
 * a caller sets only the identifiers it searches by.
 */
using NFeLib.NFE.BaseNF.Servicos.ConsultaCadastro;
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Servicos.ConsultaCadastro
{
    [XmlType("InfCons", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class infConsEnv
    {
        /// <summary>
        /// xServ and UF have no ShouldSerialize test, so an empty string is still written.
        /// </summary>
        public string xServ { get; set; }

        public string UF { get; set; }

        public string CNPJ { get; set; }

        public bool ShouldSerializeCNPJ()
        {
            return CNPJ != null && CNPJ != string.Empty;
        }

        public string CPF { get; set; }

        public bool ShouldSerializeCPF()
        {
            return CPF != null && CPF != string.Empty;
        }

        public string IE { get; set; }
        public bool ShouldSerializeIE()
        {
            return IE != null && IE != string.Empty;
        }

    }
}
