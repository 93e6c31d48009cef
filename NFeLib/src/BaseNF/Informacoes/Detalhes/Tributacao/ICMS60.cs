/*
 * Carries the retained ICMS-ST and FCP-ST values for one item, and all of them are nullable. Each
 * value passes through FunctionNFe.RoundDecimal when it is set, and some properties round again
 * when they are read. Each property is paired with either a ShouldSerialize method or a Specified
 * property that is true only when it holds a value. A serializer following those XmlSerializer
 * conventions can therefore leave unset amounts out of the XML.
 */
using DalviZa.IntegracaoXML.Serial;
using NFeLib.NFE.Utils;

namespace NFeLib.NFE.BaseNF.Informacoes.Detalhes.Tributacao
{
    public class ICMS60
    {
        public string orig { get; set; }
        public string CST { get; set; }
        decimal? _vBcstRet;
        /// <summary>
        /// Rounds only on set, so the getter returns the stored value as is, unlike vBCFCPSTRet
        /// below, which rounds on both get and set.
        /// </summary>
        public decimal? vBCSTRet
        {
            get => _vBcstRet;
            set => _vBcstRet = FunctionNFe.RoundDecimal(value, 2);
        }


        decimal? _pST;
        public decimal? pST
        {
            get => _pST;
            set => _pST = FunctionNFe.RoundDecimal(value, 2);
        }

        /// <summary>
        /// Backing field for vICMSSTRet below, not for vICMSSubstituto, whose field
        /// _vIcmsSubstituto is declared further down.
        /// </summary>
        decimal? _vIcmsstRet;
        public decimal? vICMSSubstituto
        {
            get => FunctionNFe.RoundDecimal(_vIcmsSubstituto,2);
            set => _vIcmsSubstituto = FunctionNFe.RoundDecimal(value, 2);
        }

        public decimal? vICMSSTRet
        {
            get => _vIcmsstRet;
            set => _vIcmsstRet = FunctionNFe.RoundDecimal(value, 2);
        }

        public bool ShouldSerializevBCSTRet()
        {
            return vBCSTRet != null;
        }

        public bool ShouldSerializevICMSSTRet()
        {
            return vICMSSTRet != null;
        }

        public bool ShouldSerializepST()
        {
            return pST != null;
        }


        decimal? _vBcfcpstRet;
        public decimal? vBCFCPSTRet
        {
            get => FunctionNFe.RoundDecimal(_vBcfcpstRet, 2);
            set => _vBcfcpstRet = FunctionNFe.RoundDecimal(value, 2);
        }

        public bool vBCFCPSTRetSpecified
        {
            get => vBCFCPSTRet != null;
        }

        decimal? _pFcpstRet;
        /// <summary>
        /// Uses four decimal places, where the amount properties in this class use two.
        /// </summary>
        public decimal? pFCPSTRet
        {
            get => FunctionNFe.RoundDecimal(_pFcpstRet, 4);
            set => _pFcpstRet = FunctionNFe.RoundDecimal(value, 4);
        }

        public bool pFCPSTRetSpecified
        {
            get => pFCPSTRet != null;
        }

        decimal? _vFcpstRet;
        public decimal? vFCPSTRet
        {
            get => FunctionNFe.RoundDecimal(_vFcpstRet, 2);
            set => _vFcpstRet = FunctionNFe.RoundDecimal(value, 2);
        }
        decimal? _vIcmsSubstituto;

        public bool vICMSSubstitutoSpecified
        {
            get => vICMSSubstituto != null;
        }

        public bool vFCPSTRetSpecified
        {
            get => vFCPSTRet != null;
        }
        
    }
}
