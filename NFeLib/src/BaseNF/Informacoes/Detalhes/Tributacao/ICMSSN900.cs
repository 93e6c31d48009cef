/*
 * Models an item's ICMS under a CSOSN code, with own-tax, ST, FCP-ST and credit fields. The
 * own-tax base, rate and amount and the two credit fields are non-nullable and have no guard. The
 * reduction, MVA and ST fields are nullable, and each has a ShouldSerialize method, while the
 * FCP-ST fields use Specified properties instead. Only vBCFCPST and pFCPST are rounded through
 * FunctionNFe.RoundDecimal, to two and four places respectively.
 */
using NFeLib.NFE.Utils;

namespace NFeLib.NFE.BaseNF.Informacoes.Detalhes.Tributacao
{
    public class ICMSSN900
    {
        public string orig { get; set; }
        public string CSOSN { get; set; }
        public string modBC { get; set; }
        public decimal vBC { get; set; }
        public decimal? pRedBC { get; set; }
        /// <summary>
        /// Leaves pRedBC out when it is null, unlike ICMS90, which always writes it.
        /// </summary>
        public bool ShouldSerializepRedBC()
        {
            return pRedBC!=null;
        }
        public decimal pICMS { get; set; }
        public decimal vICMS { get; set; }

        public string modBCST{ get; set; }
        public decimal? pMVAST{ get; set; }
        public bool ShouldSerializepMVAST()
        {
            return pMVAST != null;
        }

        public decimal? pRedBCST { get; set; }
        public bool ShouldSerializepRedBCST()
        {
            return pRedBCST != null;
        }

        public decimal? vBCST { get; set; }
        public bool ShouldSerializevBCST()
        {
            return vBCST != null;
        }

        public decimal? pICMSST { get; set; }
        public bool ShouldSerializepICMSST()
        {
            return pICMSST != null;
        }

        public decimal? vICMSST { get; set; }
        public bool ShouldSerializevICMSST()
        {
            return vICMSST != null;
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
            get => FunctionNFe.RoundDecimal(_pFcpst, 4);
            set => _pFcpst = FunctionNFe.RoundDecimal(value, 4);
        }
        public bool pFCPSTSpecified => pFCPST != null;

        decimal? _vFcpst;
        /// <summary>
        /// Stored unrounded, unlike the two FCP-ST properties above.
        /// </summary>
        public decimal? vFCPST
        {
            get => _vFcpst;
            set => _vFcpst = value;
        }
        public bool vFCPSTSpecified => vFCPST != null;


        /// <summary>
        /// Non-nullable with no guard, so zero credits still appear in the output.
        /// </summary>
        public decimal pCredSN { get; set; }
        public decimal vCredICMSSN { get; set; }

    }
}
