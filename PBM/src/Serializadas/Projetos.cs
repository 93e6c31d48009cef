using System.Collections.Generic;
using System.Xml.Serialization;

namespace PBM.Serializadas
{
    /// <summary>
    /// A programme in PharmaSystem's &lt;retorno&gt; to WS_Busc_Projetos.
    /// </summary>
    public class retornoProjetos
    {
        public string codigo { get; set; }
        public string descricao { get; set; }
    }

    /// <summary>
    /// The products sent to PharmaSystem with a transaction or its cancellation.
    /// </summary>
    [XmlRoot("produtos")]
    public class produtos
    {
        [XmlElement("produto")]
        public List<produtosProduto> produto { get; set; } = new List<produtosProduto>();

        public string Serialize()
        {
            return Xml.Serializar(this);
        }
    }

    public class produtosProduto
    {
        public string codigo { get; set; }
        public string ean { get; set; }
        public string prc_bruto { get; set; }
        public string prc_liquido { get; set; }
        public string qtdade { get; set; }
    }
}
