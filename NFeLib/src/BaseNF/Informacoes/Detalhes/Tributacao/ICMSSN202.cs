/*
 * Carries the CSOSN code and the ST and FCP-ST values for one item, rounding most of them through
 * FunctionNFe.RoundDecimal as they are set. Amounts are rounded to two places and percentages to
 * four. The ST base, rate and amount are non-nullable, so they are always present. The MVA and
 * reduction percentages and the FCP-ST fields are nullable, and each is paired with a
 * ShouldSerialize method or a Specified property that is true only when a value is set.
 */
using DalviZa.IntegracaoXML.Serial;
using NFeLib.Enumeradores.NFe.Versao400;
using NFeLib.NFE.Utils;

namespace NFeLib.NFE.BaseNF.Informacoes.Detalhes.Tributacao
{
    public class ICMSSN202
    {
        public string orig { get; set; }
        public string CSOSN { get; set; }
        public string modBCST { get; set; }
        decimal? _pMvast;
        /// <summary>
        /// Rounds on both get and set, so an assigned value is read back at four places.
        /// </summary>
        public decimal? pMVAST
        {
            get => FunctionNFe.RoundDecimal(_pMvast, 4);
            set => _pMvast = FunctionNFe.RoundDecimal(value, 4);
        }

        decimal? _pRedBcst;
        public decimal? pRedBCST
        {
            get => FunctionNFe.RoundDecimal(_pRedBcst, 4);
            set => _pRedBcst = FunctionNFe.RoundDecimal(value, 4);
        }
        /// <summary>
        /// Non-nullable, so a zero base still counts as a value and has no serialization guard.
        /// </summary>
        decimal _vBcst;
        public decimal vBCST
        {
            get => _vBcst;
            set => _vBcst = FunctionNFe.RoundDecimal(value, 2);
        }

        decimal _pIcmsst;
        public decimal pICMSST
        {
            get => _pIcmsst;
            set => _pIcmsst = FunctionNFe.RoundDecimal(value, 4);
        }

        decimal _vIcmsst;
        public decimal vICMSST
        {
            get => _vIcmsst;
            set=> _vIcmsst = FunctionNFe.RoundDecimal(value, 2);
        }
        
        decimal? _vBcfcpst;
        public decimal? vBCFCPST
        {
            get => FunctionNFe.RoundDecimal(_vBcfcpst, 2);
            set => _vBcfcpst = FunctionNFe.RoundDecimal(value, 2);
        }
        public bool vBCFCPSTSpecified => vBCFCPST != null;


        decimal? _pFcpst;
        public decimal? pFCPST
        {
            get => FunctionNFe.RoundDecimal(_pFcpst,4);
            set => _pFcpst = FunctionNFe.RoundDecimal(value, 4);
        }

        public bool pFCPSTSpecified => pFCPST != null;

        decimal? _vFcpst;
        /// <summary>
        /// Stored exactly as given, with no rounding, unlike vBCFCPST and pFCPST above.
        /// </summary>
        public decimal? vFCPST
        { get => _vFcpst;
            set => _vFcpst = value;
        }

        public bool vFCPSTSpecified => vFCPST != null;


        public bool ShouldSerializepMVAST()
        {
            return pMVAST != null;
        }

        public bool ShouldSerializepRedBCST()
        {
            return pRedBCST != null;
        }
    }
}
