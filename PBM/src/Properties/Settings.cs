using System.Configuration;

namespace PBM.Properties
{
    /// <summary>
    /// Addresses of the operators' web services: the host program's appSettings may name others
    /// under the same keys.
    /// </summary>
    internal sealed class Settings
    {
        public static Settings Default { get; } = new Settings();

        private static string Valor(string chave, string padrao)
        {
            return ConfigurationManager.AppSettings[chave] ?? padrao;
        }

        public string PBM_WSPLink_Concentrador
        {
            get { return Valor("PBM_WSPLink_Concentrador", "http://127.0.0.1:8093/WSPLink/Concentrador.asmx"); }
        }

        /// <summary>
        /// BigConnecta's agreement service; {0} is the network's name (NomeRedePEC). At the
        /// operator: https://{0}.bigconecta.com.br/wpegaautor/wsconvenio.asmx.
        /// </summary>
        public string PBM_BigCnt_wsconvenio
        {
            get { return Valor("PBM_BigCnt_wsconvenio", "http://127.0.0.1:8093/BigCnt/{0}/wsconvenio.asmx"); }
        }

        public string PBM_FPop_ServicoSolicitacaoWSService
        {
            get { return Valor("PBM_FPop_ServicoSolicitacaoWSService", "http://127.0.0.1:8093/FPop/ServicoSolicitacaoWS"); }
        }

        public string PBM_FPopHomo_ServicoSolicitacaoWSService
        {
            get { return Valor("PBM_FPopHomo_ServicoSolicitacaoWSService", "http://127.0.0.1:8093/FPopHomo/ServicoSolicitacaoWS"); }
        }
    }
}
