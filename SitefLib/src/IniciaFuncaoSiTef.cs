/*
 * Input for IniciaSitef: function code, payment value, fiscal coupon, date, time, operator, extra
 * parameters and supervisor password settings, all held as settable properties.
 */
using System.Security.Policy;

namespace SitefLib
{
    public class IniciaFuncaoSiTef
    {
        public int Funcao { get; set; }
        public string ValorPagto { get; set; }
        public string CupomFiscal { get; set; }
        public string NumeroLancamento { get; set; }
        public string DataFiscal { get; set; }
        public string HoraFiscal { get; set; }
        public string Operador { get; set; }
        public string ParamAdic { get; set; }
        public TipoCampoSitef TipoCampoSitef { get; set; }
        public bool UsarSenhaSupervisor { get; set; }
        public string SenhaSupervisor { get; set; }

        /// <summary>
        /// Every string starts empty and TipoCampoSitef starts as a new instance, so none of them
        /// is null unless a caller assigns null later.
        /// </summary>
        public IniciaFuncaoSiTef()
        {
            ParamAdic = string.Empty;
            TipoCampoSitef = new TipoCampoSitef();
            NumeroLancamento = string.Empty;
            Funcao = 0;
            ValorPagto = string.Empty;
            CupomFiscal = string.Empty;
            DataFiscal = string.Empty;
            HoraFiscal = string.Empty;
            Operador = string.Empty;
            UsarSenhaSupervisor = false;
            SenhaSupervisor = string.Empty;
        }
    }


}
