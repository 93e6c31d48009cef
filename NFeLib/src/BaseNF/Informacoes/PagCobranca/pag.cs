/*
 * Maps payment data for XmlSerializer: pag holds the payment entries and optional change, card
 * writes CNPJ and cAut only when non-empty, and fat's amounts are always written.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Informacoes.PagCobranca
{
    /// <summary>Payments: one detPag per form of payment, and the change given.</summary>
    public class pag
    {
        /// <summary>
        /// Items are written as repeated detPag elements directly under pag, with no wrapping list
        /// element.
        /// </summary>
        [XmlElement("detPag")]
        public List<detPag> detPag { get; set; }
        public decimal? vTroco { get; set; }
        /// <summary>
        /// Null omits vTroco; an explicit 0 is still written.
        /// </summary>
        public bool ShouldSerializevTroco() { return vTroco != null; }
    }

    /// <summary>Card data of a card payment (tPag 03/04).</summary>
    public class card
    {
        public string tpIntegra { get; set; }
        public string CNPJ { get; set; }
        public bool ShouldSerializeCNPJ() { return !string.IsNullOrEmpty(CNPJ); }
        public string tBand { get; set; }
        public string cAut { get; set; }
        public bool ShouldSerializecAut() { return !string.IsNullOrEmpty(cAut); }
    }

    public class fat
    {
        public string nFat { get; set; }
        public decimal vOrig { get; set; }
        public decimal vDesc { get; set; }
        public decimal vLiq { get; set; }
    }
}
