/*
 * Maps a processed event document: a versao attribute, then the evento and retEvento elements in
 * declaration order.
 */
using NFeLib.NFE.BaseNF.Servicos.RecepcaoEvento;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Servicos.RecepcaoEvento
{
    [XmlRoot("procEventoNFe", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class procEventoNFe
    {

        [XmlAttribute]
        public string versao { get; set; }

        /// <summary>
        /// Neither child is pre-created, so each stays null when its element is absent.
        /// </summary>
        public RecepcaoEvento.evento evento { get; set; }

        public retEvento retEvento { get; set; }

    }
}
