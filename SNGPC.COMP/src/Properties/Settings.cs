using System;
using System.Configuration;

namespace SNGPC.COMP.Properties
{
    internal sealed partial class Settings
    {
        private static ClientSettingsSection secao;

        // Mono's settings provider reads only the starting program's own config file, so a value
        // that the host's config file (the site's Web.config, a test's config) gives is taken
        // from that file.
        public override object this[string propertyName]
        {
            get
            {
                if (secao == null)
                    secao = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile }, ConfigurationUserLevel.None).GetSection("applicationSettings/SNGPC.COMP.Properties.Settings") as ClientSettingsSection ?? new ClientSettingsSection();
                SettingElement valor = secao.Settings.Get(propertyName);
                return valor == null ? base[propertyName] : valor.Value.ValueXml.InnerText;
            }
            set
            {
                base[propertyName] = value;
            }
        }
    }
}
