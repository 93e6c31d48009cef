/*
 * Holds the COFINSOutr values, each rounded on assignment by FunctionNFe.RoundDecimal: vBC and
 * vCOFINS to 2 places, pCOFINS, qBCProd and vAliqProd to 4. All five decimals are nullable, and
 * each has a ShouldSerialize method that lets XmlSerializer leave it out while it is null.
 */
using NFeLib.NFE.Utils;

namespace NFeLib.NFE.BaseNF.Informacoes.Detalhes.Tributacao
{
    public class COFINSOutr
    {
        /// <summary>
        /// The backing fields keep the rounded values, and the getters return them unchanged.
        /// </summary>
        private decimal? _vBc;
        private decimal? _pCofins;
        private decimal? _qBcProd;
        private decimal? _vAliqProd;
        private decimal? _vCofins;
        public string CST { get; set; }
        
        public decimal? vBC { get => _vBc; set => _vBc = FunctionNFe.RoundDecimal(value, 2); }
        public decimal? pCOFINS
        {
            get => _pCofins;
            set => _pCofins = FunctionNFe.RoundDecimal(value, 4);
        }

        public decimal? qBCProd
        {
            get => _qBcProd;
            set => _qBcProd = FunctionNFe.RoundDecimal(value, 4);
        }

        public decimal? vAliqProd
        {
            get => _vAliqProd;
            set => _vAliqProd = FunctionNFe.RoundDecimal(value, 4);
        }

        public decimal? vCOFINS
        {
            get => _vCofins;
            set => _vCofins = FunctionNFe.RoundDecimal(value, 2);
        }

        /// <summary>
        /// Only null leaves the element out; zero is still written, unlike the greater-than-zero
        /// checks used in prod.
        /// </summary>
        public bool ShouldSerializevBC()
        {
            return vBC != null;
        }

        public bool ShouldSerializepCOFINS()
        {
            return pCOFINS != null;
        }

        public bool ShouldSerializeqBCProd()
        {
            return qBCProd != null;
        }

        public bool ShouldSerializevAliqProd()
        {
            return vAliqProd != null;
        }

        public bool ShouldSerializevCOFINS()
        {
            return vCOFINS != null;
        }
    }
}
