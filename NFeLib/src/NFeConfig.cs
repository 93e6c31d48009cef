/*
 * Plain settings holder of string and integer properties with no logic; ConfigWsUrls.ConfigServico
 * copies its TimeoutWS onto each endpoint configuration it builds.
 */
using DalviZa;

namespace NFeLib.NFE
{
    public class NFeConfig
    {
        public string TipoImpDanfe { get; set; }
        public string TipoAmbiente { get; set; }
        public string TipoEmissao { get; set; }
        public string VersaoProc { get; set; }
        public string NFeSerie { get; set; }
        public int NumBuscaRespWS { get; set; }
        public int IntervaloBuscaWS { get; set; }
        public int TimeoutWS { get; set; }
        public string IWebService { get; set; }
    }
}
