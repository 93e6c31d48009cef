/*
 * Carries the access key, company CNPJ, state code, environment and certificate; as a struct it is
 * copied into each reader.
 */
using System.Security.Cryptography.X509Certificates;

namespace NFeLib.NFE.Utils
{
    public struct ParamDowXmlNFe
    {
        public string ChaveNFe { get; set; }
        public string CnpjEmpresa { get; set; }
        public string CodigoUf { get; set; }
        public string TipoAmbiente { get; set; }

        public X509Certificate2 CertificadoDigital { get; set; }
    }
}
