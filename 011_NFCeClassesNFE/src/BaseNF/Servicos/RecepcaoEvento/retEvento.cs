using System.Xml.Serialization;

namespace NFCe.Classes.NFE.BaseNF.Servicos.RecepcaoEvento
{
    [XmlRoot("retEvento", Namespace = "http://www.portalfiscal.inf.br/nfe", DataType = "string")]
    public class retEvento
    {
        [XmlAttribute]
        public string versao { get; set; }

        public infEventoRet infEvento { get; set; }

        /// <summary>
        /// Pre-creates infEvento so it is never null after deserializing a reply that lacks the
        /// element.
        /// </summary>
        public retEvento()
        {
            var _infEventoRet = new infEventoRet();
            this.infEvento = _infEventoRet;
        }


    }
}
