/*
 * Represents one invoice item, tagged by an nItem attribute, with its product group, tax group and
 * optional free text.
 */
using NFeLib.NFE.BaseNF.Informacoes.Detalhes.Tributacao;
using NFeLib.NFE.BaseNF.Informacoes.PagCobranca;
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Informacoes.Detalhes
{
    public class det
    {
        /// <summary>
        /// Both groups are created here, so a new item always writes prod and imposto unless a
        /// caller replaces them with null.
        /// </summary>
        public det()
        {
            prod = new prod();
            imposto = new imposto();
        }

        [XmlAttribute]
        public string nItem { get; set; }

        public prod prod { get; set; }

        public imposto imposto { get; set; }

        public string infAdProd { get; set; }

    }
}
