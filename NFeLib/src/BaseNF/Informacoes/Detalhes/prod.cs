/*
 * Holds one item's product data for XML serialization. Decimal setters round through
 * FunctionNFe.RoundDecimal, so getters return rounded values: qCom and qTrib to 4 places, vUnCom
 * and vUnTrib to 10, and vProd and the four charge fields to 2. ShouldSerialize methods leave out
 * optional elements that are empty, null or not positive.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using NFeLib.NFE.BaseNF.Informacoes.TranspVolumes;
using NFeLib.NFE.Utils;

namespace NFeLib.NFE.BaseNF.Informacoes.Detalhes
{
    public class prod
    {
        private decimal _qcom;
        private decimal _vUnCom;
        private decimal _vprod;
        private decimal _qtrib;
        private decimal _vUnTrib;
        private decimal _vFrete;
        private decimal _vSeg;
        private decimal _vDesc;
        private decimal _vOutro;

        public string cProd { get; set; }
        public string cEAN { get; set; }
        public string xProd { get; set; }
        public string NCM { get; set; }
        public string CEST { get; set; }
        /// <summary>
        /// Null and empty CEST both leave the element out; the null check runs first, so Length is
        /// never read on null.
        /// </summary>
        public bool ShouldSerializeCEST()
        {
            return CEST != null && CEST.Length > 0;
        }
        public string EXTIPI { get; set; }
        public string genero { get; set; }
        public string CFOP { get; set; }
        public string uCom { get; set; }
        public decimal qCom { get => _qcom; set => _qcom = FunctionNFe.RoundDecimal(value, 4); }
        public decimal vUnCom { get => _vUnCom; set => _vUnCom = FunctionNFe.RoundDecimal(value, 10); }
        public decimal vProd { get => _vprod; set => _vprod = FunctionNFe.RoundDecimal(value, 2); }
        public string cEANTrib { get; set; }
        public string uTrib { get; set; }
        public decimal qTrib { get => _qtrib; set => _qtrib = FunctionNFe.RoundDecimal(value, 4); }
        public decimal vUnTrib { get => _vUnTrib; set => _vUnTrib = FunctionNFe.RoundDecimal(value, 10); }
        public decimal vFrete { get => _vFrete; set => _vFrete = FunctionNFe.RoundDecimal(value, 2); }
        /// <summary>
        /// Zero, which is the field's default, and negative values both leave vFrete out; vSeg,
        /// vDesc and vOutro follow the same rule.
        /// </summary>
        public bool ShouldSerializevFrete()
        {
            return vFrete > 0;
        }
        public decimal vSeg { get => _vSeg; set => _vSeg = FunctionNFe.RoundDecimal(value, 2); }
        public bool ShouldSerializevSeg()
        {
            return vSeg > 0;
        }
        public decimal vDesc { get => _vDesc; set => _vDesc = FunctionNFe.RoundDecimal(value, 2); }
        public bool ShouldSerializevDesc()
        {
            return vDesc > 0;
        }
        public decimal vOutro { get => _vOutro; set => _vOutro = FunctionNFe.RoundDecimal(value, 2); }
        public bool ShouldSerializevOutro()
        {
            return vOutro > 0;
        }
        public string indTot { get; set; }
        /// <summary>
        /// XmlElement writes each DI entry as a repeated DI element directly under prod, with no
        /// wrapping container element.
        /// </summary>
        [XmlElement("DI")]
        public List<DI> DI { get; set; }
        [XmlElement("detExport")]
        public List<detExport> detExport { get; set; }
        public string xPed { get; set; }
        public int? nItemPed { get; set; }
        public bool ShouldSerializenItemPed()
        {
            return nItemPed != null && nItemPed > 0;
        }
        public string nFCI { get; set; }
        [XmlElement("rastro")]
        public List<rastro> rastro { get; set; }
        public veicProd veicProd { get; set; }
        /// <summary>
        /// With an empty element name, XmlSerializer falls back to the member name, so each med
        /// entry becomes a repeated med element.
        /// </summary>
        [XmlElement("")]
        public List<med> med { get; set; }
        public arma arma { get; set; }
        public comb comb { get; set; }

        /// <summary>
        /// Only med is created here; DI, detExport and rastro stay null, and a null list writes no
        /// elements.
        /// </summary>
        public prod()
        {
            med = new List<med>();
        }
    }
}
