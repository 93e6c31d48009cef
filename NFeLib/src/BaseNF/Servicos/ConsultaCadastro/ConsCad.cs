/*
 * Registry query root holding an infCons block and a versao attribute typed as an XML token.
 */
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Servicos.ConsultaCadastro
{
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [XmlRoot("ConsCad", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public class ConsCad
    {

        /// <summary>
        /// Pre-creates infCons so callers can set its fields directly.
        /// </summary>
        public ConsCad()
        {
            this.infCons = new infConsEnv();
        }

        public infConsEnv infCons { get; set; }

        [XmlAttribute(DataType = "token")]
        public string versao { get; set; }
    }
}
