using System.Collections.Generic;
using System.Xml.Serialization;

namespace PBM.Classes
{
    /// <summary>
    /// PharmaSystem's answer to an eligibility, transaction, close, confirmation or annulment:
    /// status (0 = done), the host NSU, the instructions for the counter, the products with what
    /// was granted, and the receipt lines.
    /// </summary>
    [XmlRoot("retornoPH")]
    public class retornoPH
    {
        public int status { get; set; }
        public long nsu_host { get; set; }
        public string instrucoes { get; set; }

        [XmlElement("produtos")]
        public List<retornoPHProduto> produtos { get; set; } = new List<retornoPHProduto>();

        [XmlElement("linhas")]
        public List<string> linhas { get; set; } = new List<string>();

        public static retornoPH Deserialize(string xml)
        {
            return Serializadas.Xml.Desserializar<retornoPH>(xml);
        }
    }

    /// <summary>
    /// A product granted by PharmaSystem; prices in cents, desconto in hundredths of a percent.
    /// </summary>
    public class retornoPHProduto
    {
        public string ean { get; set; }
        public int qtdade { get; set; }
        public long prc_bruto { get; set; }
        public long desconto { get; set; }
        public long prc_receber { get; set; }
        public string mens_prod { get; set; }
    }
}
