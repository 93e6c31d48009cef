using System.Collections.Generic;
using System.Xml.Serialization;
using NFeLib.NFE.BaseNF.Informacoes.Destinatario;
using NFeLib.NFE.BaseNF.Informacoes.Detalhes;
using NFeLib.NFE.BaseNF.Informacoes.Emitente;
using NFeLib.NFE.BaseNF.Informacoes.Identificacao;
using NFeLib.NFE.BaseNF.Informacoes.Observacoes;
using NFeLib.NFE.BaseNF.Informacoes.PagCobranca;
using NFeLib.NFE.BaseNF.Informacoes.Totais;
using NFeLib.NFE.BaseNF.Informacoes.TranspVolumes;

namespace NFeLib.NFE.BaseNF.Informacoes
{
    /// <summary>
    /// The signed part of the note; Id is "NFe" followed by the 44-digit access key. Groups left
    /// null are not written.
    /// </summary>
    public class infNFe
    {
        [XmlAttribute]
        public string Id { get; set; }
        [XmlAttribute]
        public string versao { get; set; }
        public ide ide { get; set; }
        public emit emit { get; set; }
        public dest dest { get; set; }
        [XmlElement("soldaren")]
        public List<soldaren> soldaren { get; set; }
        public total total { get; set; }
        public transp transp { get; set; }
        public cobr cobr { get; set; }
        public pag pag { get; set; }
        public infAdic infAdic { get; set; }

        public infNFe()
        {
            ide = new ide();
            emit = new emit();
            soldaren = new List<soldaren>();
        }
    }
}
