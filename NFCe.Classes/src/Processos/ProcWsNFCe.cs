using System;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using EvveTia.Classes.Notas.NFE;
using NFCe.Classes.NFE.Funcoes;
using NFCe.Classes.NFE.WebServices;
using NFeLib.NFE.Utils;

namespace NFCe.Classes.NFE.Processos
{
    /// <summary>
    /// The NFC-e steps that need the company's digital certificate: sign a note, send it for
    /// authorisation, query its protocol. The certificate is the company's NF-e certificate
    /// (EvveTia NFeConfig of the company and terminal) opened with the password given, so its
    /// expiry check applies. The SEFAZ calls answer with the process object serialised as XML, or
    /// with a text holding "ERRO Exceção" when the call itself failed.
    /// </summary>
    public class ProcWsNFCe
    {
        private readonly int _codEmpresa;
        private readonly int _idTerminal;

        public ProcWsNFCe(int codEmpresa, int idTerminal, bool contingencia)
        {
            _codEmpresa = codEmpresa;
            _idTerminal = idTerminal;
            Contingencia = contingencia;
        }

        /// <summary>Set by the contingency resend worker.</summary>
        public bool Contingencia { get; }

        /// <summary>
        /// Signs infNFe with the company's certificate (password NFCeConfig.SenhaCertificado).
        /// msgValidacao is empty when the note was signed; otherwise it holds the reason and the
        /// note is returned unsigned. The caller passes 1 as opcao.
        /// </summary>
        public XmlDocument ValidarShemaAssinarXml(XmlDocument xmlNFe, out XmlElement assinatura, int opcao, out string msgValidacao, int codEmpresa, int idTerminal)
        {
            assinatura = null;
            var certificado = Certificado(codEmpresa, idTerminal, NFCeConfig.SenhaCertificado, out msgValidacao);
            if (certificado == null)
                return xmlNFe;

            var assinado = CertificadoDigital.Assinar(xmlNFe, "infNFe", certificado, out assinatura, out string msg);
            msgValidacao = assinatura == null ? msg : string.Empty;
            return assinado;
        }

        public string NFCeAutorizacao(XmlDocument configServWeb, XmlDocument xmlAssinado, string senhaCertificado, int codEmpresa, int idTerminal)
        {
            var processo = new NFCeAutProcSincrono { XmlDocAssinado = xmlAssinado };
            return Enviar(processo, processo.EnviarSefaz, configServWeb, senhaCertificado, codEmpresa, idTerminal);
        }

        public string NFCeConsultaProtocolo(XmlDocument configServWeb, string chaveNFCe, string senhaCertificado, int codEmpresa, int idTerminal)
        {
            var processo = new NFCeConsultaProtocolo { ChaveNFCe = chaveNFCe };
            return Enviar(processo, processo.EnviarSefaz, configServWeb, senhaCertificado, codEmpresa, idTerminal);
        }

        /// <summary>Gives the process its configuration, timeout and certificate, sends it when the certificate opened, and answers with it as XML.</summary>
        private static string Enviar<T>(BaseEnvioSefaz<T> processo, Action enviarSefaz, XmlDocument configServWeb, string senhaCertificado, int codEmpresa, int idTerminal)
        {
            try
            {
                processo.ConfigServico = FuncoesNFe.DeserializeXml<ConfigServWeb>(configServWeb.OuterXml);
                processo.CertDigital = Certificado(codEmpresa, idTerminal, senhaCertificado, out string msg);
                processo.Timeout = processo.ConfigServico.TimeoutWS * 1000;
                processo.GetErros = processo.CertDigital == null ? msg : string.Empty;
                if (processo.CertDigital != null)
                    enviarSefaz();
                return FuncoesNFe.SerializeXml(processo).OuterXml;
            }
            catch (Exception ex)
            {
                return "ERRO Exceção: " + ex.Message;
            }
        }

        private static X509Certificate2 Certificado(int codEmpresa, int idTerminal, string senha, out string msg)
        {
            var config = NFeConfig.Config(codEmpresa, idTerminal);
            return CertificadoDigital.BuscaCertificado(out msg, config.CertificadoDigital, senha, config.IsA3, config.SerieCertificado);
        }
    }
}
