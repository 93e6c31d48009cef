using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Servicos.RecepcaoEvento
{
    /// <summary>A registered event (procEventoNFe) under the name that SelroVia's correction letter uses.</summary>
    [XmlRoot("procEventoNFe", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class procEvento : procEventoNFe
    {
    }
}
