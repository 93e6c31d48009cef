/*
 * Holds the CSOSN code together with the retained ST and FCP-ST values for one item, all of them
 * nullable. Each property rounds through FunctionNFe.RoundDecimal on both set and get, amounts to
 * two places and percentages to four. pST, vBCSTRet and vICMSSTRet are guarded by ShouldSerialize
 * methods and the FCP-ST fields by Specified properties. Each guard is true only when a value is
 * present, so unset fields can be left out of the XML.
 */
using NFeLib.NFE.Utils;

namespace NFeLib.NFE.BaseNF.Informacoes.Detalhes.Tributacao
{
    public class ICMSSN500
    {
        public string orig { get; set; }
        public string CSOSN { get; set; }
        decimal? _vBcstRet;
        public decimal? vBCSTRet
        {
            get => FunctionNFe.RoundDecimal(_vBcstRet,2);
            set => _vBcstRet = FunctionNFe.RoundDecimal(value, 2);
        }

        decimal? _pSt;
        /// <summary>
        /// Rounds to four decimal places here, whereas ICMS60 rounds its pST to two.
        /// </summary>
        public decimal? pST
        {
            get => FunctionNFe.RoundDecimal(_pSt, 4);
            set => _pSt = FunctionNFe.RoundDecimal(value, 4);
        }

        /// <summary>
        /// Checks the backing field directly, while ShouldSerializepST below checks the rounded
        /// property.
        /// </summary>
        public bool pSTSpecified => _pSt != null;


        decimal? _vIcmsstRet;
        public decimal? vICMSSTRet
        {
            get=>FunctionNFe.RoundDecimal(_vIcmsstRet, 2);
            set=>_vIcmsstRet = FunctionNFe.RoundDecimal(value, 2);
        }
        
        decimal? _vBcfcpstRet;
        public decimal? vBCFCPSTRet
        {
            get => FunctionNFe.RoundDecimal(_vBcfcpstRet, 2);
            set => _vBcfcpstRet = FunctionNFe.RoundDecimal(value, 2);
        }

        public bool vBCFCPSTRetSpecified => vBCFCPSTRet != null;

        decimal? _pFcpstRet;
        public decimal? pFCPSTRet
        {
            get => FunctionNFe.RoundDecimal(_pFcpstRet, 4);
            set => _pFcpstRet = FunctionNFe.RoundDecimal(value, 4);
        }

        public bool pFCPSTRetSpecified => pFCPSTRet != null;

        decimal? _vFcpstRet;
        public decimal? vFCPSTRet
        {
            get=>FunctionNFe.RoundDecimal(_vFcpstRet, 2);
            set=>_vFcpstRet = FunctionNFe.RoundDecimal(value, 2);
        }

        public bool vFCPSTRetSpecified => vFCPSTRet != null;

        public bool ShouldSerializepST()
        {
            return pST != null;
        }

        public bool ShouldSerializevBCSTRet()
        {
            return vBCSTRet != null;
        }

        public bool ShouldSerializevICMSSTRet()
        {
            return vICMSSTRet != null;
        }
    }
}
