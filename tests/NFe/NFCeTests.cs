using System.Collections.Generic;
using System.Configuration;
using System.Xml;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using NFCe.Classes.Cupom;
using NFCe.Classes.NFE;
using TipoServico = NFCe.Classes.NFE.Funcoes.TipoServico;
using NFCe.Classes.NFE.Processos;
using NFCe.Classes.NFE.WebServices;
using NFeLib.NFE.Utils;
using Xunit;

namespace Tests.NFe
{
    /// <summary>
    /// NFC-e against the SEFAZ stand-in, with the terminal's configuration and the service table
    /// that database/Caixa.sql ships (terminal 1, SP, homologation) read through the SQL Server
    /// stand-in.
    /// </summary>
    [Collection("SEFAZ")]
    public class NFCeTests
    {
        private readonly SefazFixture _sefaz;

        public NFCeTests(SefazFixture sefaz)
        {
            _sefaz = sefaz;
            if (string.IsNullOrEmpty(DAL.StringConnection))
                DAL.StringConnection = ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
        }

        [Fact]
        public void NFCe_is_authorised_with_its_QR_code_and_its_protocol_found_again()
        {
            NFCeConfig.Config(1);
            var assinado = CertificadoDigital.Assinar(FunctionNFe.Serializar(NFeLibTests.Nota(201, out string chave, "65")), "infNFe", _sefaz.Certificado, out _, out _);

            var autorizacao = new NFCeAutProcSincrono
            {
                ConfigServico = ConfigServWeb.ConfigServico("SP", NFCeConfig.TipoAmbiente, "65", TipoServico.NFeAutorizacao),
                CertDigital = _sefaz.Certificado, XmlDocAssinado = assinado
            };
            autorizacao.EnviarSefaz();
            Assert.Equal("", autorizacao.GetErros);
            Assert.Equal(100, autorizacao.RetornoSefaz.protNFe.infProt.cStat);
            var ns = new XmlNamespaceManager(autorizacao.XmlNFeProcessada.NameTable);
            ns.AddNamespace("n", "http://www.portalfiscal.inf.br/nfe");
            string qrCode = autorizacao.XmlNFeProcessada.SelectSingleNode("n:nfeProc/n:NFe/n:infNFeSupl/n:qrCode", ns).InnerText;
            Assert.StartsWith("http://127.0.0.1:8095/qrcode?p=" + chave + "|2|2|1|", qrCode);

            var consulta = new NFCeConsultaProtocolo
            {
                ConfigServico = ConfigServWeb.ConfigServico("SP", NFCeConfig.TipoAmbiente, "65", TipoServico.NfeConsultaProtocolo),
                CertDigital = _sefaz.Certificado, ChaveNFCe = chave, GetErros = ""
            };
            consulta.EnviarSefaz();
            Assert.Equal(100, consulta.RetornoSefaz.cStat);
            Assert.Equal(autorizacao.RetornoSefaz.protNFe.infProt.nProt, consulta.RetornoSefaz.protNFe.infProt.nProt);
        }

        [Fact]
        public void SiTef_brand_and_payment_type_map_to_the_form_of_payment()
        {
            AssociacaoBandeiraSitefFp.InserirAssociacao(new List<AssociacaoBandeiraSitefFp>
            {
                new AssociacaoBandeiraSitefFp { CodFormPagamentoSistema = 5, CodBandeiraSitef = "00001", TipoPagamento = "03" },
                new AssociacaoBandeiraSitefFp { CodFormPagamentoSistema = 6, CodBandeiraSitef = "00002", TipoPagamento = "04" }
            });
            var comando = DbHelper.CriarComando("DELETE FROM Caixa..FormaPagamentoSitef WHERE Id = @Id; INSERT INTO Caixa..FormaPagamentoSitef (Id, CD_Id_106, BandeiraCartao_Tipo_132) VALUES (@Id, '00002', '0')");
            comando.AddParametros("@Id", "TESTE1");
            new DbHelper().ExecuteNonQuery(comando);

            Assert.Equal(2, AssociacaoBandeiraSitefFp.GetAssociacaoBandeiraSitefFps().Count);
            Assert.Equal(5, FormaPagto.GetCodigoFormPag(null, "3", "00001"));
            Assert.Equal(6, FormaPagto.GetCodigoFormPag("TESTE1", "04"));
            Assert.Equal(0, FormaPagto.GetCodigoFormPag(null, "03", "00002"));
        }
    }
}
