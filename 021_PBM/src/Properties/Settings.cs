namespace PBM.Properties
{
    /// <summary>
    /// Addresses of the operators' web services; the host program's config file may change them.
    /// </summary>
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.ApplicationScopedSetting]
        [global::System.Configuration.DefaultSettingValue("http://127.0.0.1:8093/WSPLink/Concentrador.asmx")]
        public string PBM_WSPLink_Concentrador
        {
            get { return (string)this["PBM_WSPLink_Concentrador"]; }
        }

        [global::System.Configuration.ApplicationScopedSetting]
        [global::System.Configuration.DefaultSettingValue("http://127.0.0.1:8093/FPop/ServicoSolicitacaoWS")]
        public string PBM_FPop_ServicoSolicitacaoWSService
        {
            get { return (string)this["PBM_FPop_ServicoSolicitacaoWSService"]; }
        }

        [global::System.Configuration.ApplicationScopedSetting]
        [global::System.Configuration.DefaultSettingValue("http://127.0.0.1:8093/FPopHomo/ServicoSolicitacaoWS")]
        public string PBM_FPopHomo_ServicoSolicitacaoWSService
        {
            get { return (string)this["PBM_FPopHomo_ServicoSolicitacaoWSService"]; }
        }
    }
}
