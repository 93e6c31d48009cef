using NFeLib.NFE.BaseNF.Informacoes.Destinatario;
using NFeLib.NFE.BaseNF.Informacoes.Detalhes;
using NFeLib.NFE.BaseNF.Informacoes.Emitente;
using NFeLib.NFE.BaseNF.Informacoes.Identificacao;
using NFeLib.NFE.BaseNF.Informacoes.Observacoes;
using NFeLib.NFE.BaseNF.Informacoes.PagCobranca;
using NFeLib.NFE.BaseNF.Informacoes.Totais;
using NFeLib.NFE.BaseNF.Informacoes.TranspVolumes;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Informacoes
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

        public dest dest { get; set; }

        /// <summary>
        /// det items appear inline, one element per item, with no wrapper.
        /// </summary>
        [XmlElement("")]
        public List<det> det { get; set; }

        public total total { get; set; }

        public transp transp { get; set; }

        public cobr cobr { get; set; }

        public pag pag { get; set; }

        /// <summary>
        /// Only null is excluded.
        /// </summary>
        public bool ShouldSerializepag()
        {
            return pag != null;
        }

        public infAdic infAdic { get; set; }

        /// <summary>
        /// Pre-creates ide, emit and det; dest stays null until a caller sets it.
        /// </summary>
        public infNFe()
        {
            this.ide = new ide();
            this.emit = new emit();
            this.det = new List<det>();
        }
    }
}
