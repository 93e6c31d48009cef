/*
 * Holds what every SEFAZ send process shares. Configuration, certificate and timeout go in; the
 * typed reply T, its raw XML and the error text come out.
 */
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Xml.Serialization;
using NFCe.Classes.NFE.WebServices;

namespace NFCe.Classes.NFE.Processos
{
    public class BaseEnvioSefaz<T>
    {
        public int Timeout { get; set; }
        public string GetErros { get; set; }

        [XmlIgnore]
        public ConfigServWeb ConfigServico { get; set; }
        [XmlIgnore]
        public X509Certificate2 CertDigital { get; set; }
        public XmlElement XmlAssinaturaDigital { get; set; }
        public T RetornoSefaz { get; set; }
        public XmlDocument XmlRetornoSefaz { get; set; }
    }
}
