using NFCe.Classes.NFE.BaseNF.Servicos.RecepcaoEvento;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace NFCe.Classes.NFE.BaseNF.Servicos.ConsSitNFe
{
    public class procEventoNFe
    {

        [XmlAttribute]
        public string versao { get; set; }

        public RecepcaoEvento.evento evento { get; set; }

        /// <summary>
        /// Without XmlElement the list is wrapped: an outer retEvento holding one retEvento per
        /// item.
        /// </summary>
        public List<retEvento> retEvento { get; set; }

    }
}
