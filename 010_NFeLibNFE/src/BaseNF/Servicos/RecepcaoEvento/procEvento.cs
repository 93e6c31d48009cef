using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Servicos.RecepcaoEvento
{
    /// <summary>A registered event: the signed evento and SEFAZ's retEvento (procEventoNFe).</summary>
    [XmlRoot("procEventoNFe", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class procEvento
    {
        [XmlAttribute]
        public string versao { get; set; }
        public evento evento { get; set; }
        public retEvento retEvento { get; set; }
    }
}
