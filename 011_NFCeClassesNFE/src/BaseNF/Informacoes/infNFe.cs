using NFCe.Classes.NFE.BaseNF.Informacoes.Destinatario;
using NFCe.Classes.NFE.BaseNF.Informacoes.Detalhes;
using NFCe.Classes.NFE.BaseNF.Informacoes.Emitente;
using NFCe.Classes.NFE.BaseNF.Informacoes.Identificacao;
using NFCe.Classes.NFE.BaseNF.Informacoes.Observacoes;
using NFCe.Classes.NFE.BaseNF.Informacoes.PagCobranca;
using NFCe.Classes.NFE.BaseNF.Informacoes.Totais;
using NFCe.Classes.NFE.BaseNF.Informacoes.TranspVolumes;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace NFCe.Classes.NFE.BaseNF.Informacoes
{
    /// <summary>
    /// Child elements are written in declaration order, so reordering properties changes the XML
    /// sequence.
    /// </summary>
    public class infNFe
    {
        [XmlAttribute]
        public string Id { get; set; }

        [XmlAttribute]
        public string versao { get; set; }

        public ide ide { get; set; }

        public emit emit { get; set; }

        public avulsa avulsa { get; set; }

        public dest dest { get; set; }

        public retirada retirada { get; set; }

        public entrega entrega { get; set; }

        /// <summary>
        /// soldaren and pag items appear inline, one element per item, with no wrapper.
        /// </summary>
        [XmlElement("")]
        public List<soldaren> soldaren { get; set; }

        public total total { get; set; }

        public transp transp { get; set; }

        public cobr cobr { get; set; }

        [XmlElement("")]
        public List<pag> pag { get; set; }

        /// <summary>
        /// Only null is excluded; an empty list emits no pag elements anyway.
        /// </summary>
        public bool ShouldSerializepag()
        {
            return pag != null;
        }

        public infAdic infAdic { get; set; }

        /// <summary>
        /// Pre-creates ide, emit, dest and soldaren; dest is therefore written unless set to null.
        /// </summary>
        public infNFe()
        {
            var _ide = new ide();
            this.ide = _ide;
            var _emit = new emit();
            this.emit = _emit;
            var _dest = new dest();
            this.dest = _dest;
            var _soldaren = new List<soldaren>();
            this.soldaren = _soldaren;
        }
    }
}
