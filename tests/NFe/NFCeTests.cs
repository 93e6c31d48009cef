using System.Xml;
using NFCe.Classes.NFE;
using NFCe.Classes.NFE.Processos;
using NFCe.Classes.NFE.WebServices;
using NFeLib.NFE.Utils;
using Xunit;

namespace Tests.NFe
{
    [Collection("SEFAZ")]
    public class NFCeTests
    {
        private readonly SefazFixture _sefaz;

        public NFCeTests(SefazFixture sefaz)
        {
            _sefaz = sefaz;
        }

        [Fact]
        public void NFCe_is_authorised_with_its_QR_code_and_its_protocol_found_again()
        {
            NFCeConfig.CodSegContribuinte = "CSCTESTE";
            NFCeConfig.UrlSefazQrcode = "http://127.0.0.1:8095/qrcode";
            var assinado = CertificadoDigital.Assinar(FunctionNFe.Serializar(NFeLibTests.Nota(201, out string chave, "65")), "infNFe", _sefaz.Certificado, out _, out _);

            var autorizacao = new NFCeAutProcSincrono { ConfigServico = Servico("NFeAutorizacao4"), CertDigital = _sefaz.Certificado, XmlDocAssinado = assinado };
            autorizacao.EnviarSefaz();
            Assert.Equal("", autorizacao.GetErros);
            Assert.Equal(100, autorizacao.RetornoSefaz.protNFe.infProt.cStat);
            var ns = new XmlNamespaceManager(autorizacao.XmlNFeProcessada.NameTable);
            ns.AddNamespace("n", "http://www.portalfiscal.inf.br/nfe");
            string qrCode = autorizacao.XmlNFeProcessada.SelectSingleNode("n:nfeProc/n:NFe/n:infNFeSupl/n:qrCode", ns).InnerText;
            Assert.StartsWith("http://127.0.0.1:8095/qrcode?p=" + chave + "|2|2|1|", qrCode);

            var consulta = new NFCeConsultaProtocolo { ConfigServico = Servico("NFeConsultaProtocolo4"), CertDigital = _sefaz.Certificado, ChaveNFCe = chave, GetErros = "" };
            consulta.EnviarSefaz();
            Assert.Equal(100, consulta.RetornoSefaz.cStat);
            Assert.Equal(autorizacao.RetornoSefaz.protNFe.infProt.nProt, consulta.RetornoSefaz.protNFe.infProt.nProt);
        }

        /// <summary>A row of CAIXA..SefazWSUrls as database/Caixa.sql ships it, for SP in homologation.</summary>
        private static ConfigServWeb Servico(string nomeClasse)
        {
            return new ConfigServWeb
            {
                Url = "http://127.0.0.1:8095/ws/" + nomeClasse, Versao = "4.00", TpAmb = "2", ModNF = "65", CodUF = "35", UF = "SP",
                NomeClasse = nomeClasse, TagResultSoap = "nfeResultMsg", SoapAction = "http://www.portalfiscal.inf.br/nfe/wsdl/" + nomeClasse,
                IWebService = "NFCe.Classes.NFE.WebServices.WebRequestWS, NFCe.Classes"
            };
        }
    }
}
