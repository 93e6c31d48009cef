/*
 * Registry query reply: a versao attribute plus an infCons block read into infConsRet, a different
 * type from the infConsEnv used in the request.
 */
using NFeLib.NFE.BaseNF.Servicos.ConsultaCadastro;
using System.Xml;
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Servicos.ConsultaCadastro
{
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [XmlRoot("retConsCad", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public class retConsCad
    {
        [XmlAttribute]
        public string versao { get; set; }

        public infConsRet infCons { get; set; }
    }
}
