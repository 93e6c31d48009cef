/*
 * Note summary that can also be read as a standalone resNFe root element.
 */
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Servicos.DistribuicaoDFe
{
    [XmlRoot("resNFe", Namespace = "http://www.portalfiscal.inf.br/nfe", DataType = "string")]
    public class resNFe : resConsDest
    {

    }
}
