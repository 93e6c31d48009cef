/*
 * Tests NFC-e issuing end to end. Notes are built and signed with the fixture's certificate, sent
 * through NFCeAutProcSincrono, and their protocol is checked or written back to the sale header.
 * The NFCeCab.GravarVenda helper records a one-item cash sale for a given store, together with the
 * company, city and price rows it needs. Other tests start from that sale: direct authorisation,
 * and contingency resending through a background process polled until the sale status changes.
 * Static store, operator and terminal configuration are set inside each test, so the order of
 * calls within a test matters.
 */
using System.Collections.Generic;
using System.Linq;
using System.Configuration;
using System.Xml;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Geral;
using NFCe.Classes.Config;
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
        /// <summary>
        /// Shared by every test in the "SEFAZ" collection. It supplies the certificate object, its
        /// PFX bytes and its password.
        /// </summary>
        private readonly SefazFixture _sefaz;

        public NFCeTests(SefazFixture sefaz)
        {
            _sefaz = sefaz;
            // The connection string is set only while it is still empty, so an earlier setting is
            // kept.
            if (string.IsNullOrEmpty(DAL.StringConnection))
                DAL.StringConnection = ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
        }

        [Fact]
        public void NFCe_is_authorised_with_its_QR_code_and_its_protocol_found_again()
        {
            // Loads terminal 1's configuration, which supplies TipoAmbiente for the service
            // lookup.
            NFCeConfig.Config(1);
            // The serialized note is signed on its infNFe element. The access key comes back
            // through chave for the later checks.
            var assinado = CertificadoDigital.Assinar(FunctionNFe.Serializar(NFeLibTests.Nota(201, out string chave, "65")), "infNFe", _sefaz.Certificado, out _, out _);

            var autorizacao = new NFCeAutProcSincrono
            {
                ConfigServico = ConfigServWeb.ConfigServico("SP", NFCeConfig.TipoAmbiente, "65", TipoServico.NFeAutorizacao),
                CertDigital = _sefaz.Certificado, XmlDocAssinado = assinado
            };
            autorizacao.EnviarSefaz();
            Assert.Equal("", autorizacao.GetErros);
            Assert.Equal(100, autorizacao.RetornoSefaz.protNFe.infProt.cStat);
            // The processed XML uses the NFe namespace as its default, so XPath needs a prefix
            // mapped to it to find the QR code node.
            var ns = new XmlNamespaceManager(autorizacao.XmlNFeProcessada.NameTable);
            ns.AddNamespace("n", "http://www.portalfiscal.inf.br/nfe");
            string qrCode = autorizacao.XmlNFeProcessada.SelectSingleNode("n:nfeProc/n:NFe/n:infNFeSupl/n:qrCode", ns).InnerText;
            Assert.StartsWith("http://127.0.0.1:8095/qrcode?p=" + chave + "|2|2|1|", qrCode);

            // GetErros starts empty so the query's own errors can be told apart.
            var consulta = new NFCeConsultaProtocolo
            {
                ConfigServico = ConfigServWeb.ConfigServico("SP", NFCeConfig.TipoAmbiente, "65", TipoServico.NfeConsultaProtocolo),
                CertDigital = _sefaz.Certificado, ChaveNFCe = chave, GetErros = ""
            };
            consulta.EnviarSefaz();
            Assert.Equal(100, consulta.RetornoSefaz.cStat);
            // The protocol number from the query must equal the one returned at authorisation.
            Assert.Equal(autorizacao.RetornoSefaz.protNFe.infProt.nProt, consulta.RetornoSefaz.protNFe.infProt.nProt);
        }

        [Fact]
        public void NFCe_authorised_whose_processed_note_cannot_be_built_reports_why()
        {
            NFCeConfig.Config(1);
            var config = ConfigServWeb.ConfigServico("SP", NFCeConfig.TipoAmbiente, "65", TipoServico.NFeAutorizacao);
            config.Versao += "\""; // a stray quote typed in the service table's version
            var autorizacao = new NFCeAutProcSincrono
            {
                ConfigServico = config, CertDigital = _sefaz.Certificado,
                XmlDocAssinado = CertificadoDigital.Assinar(FunctionNFe.Serializar(NFeLibTests.Nota(202, out _, "65")), "infNFe", _sefaz.Certificado, out _, out _)
            };
            autorizacao.EnviarSefaz();
            Assert.Equal(100, autorizacao.RetornoSefaz.protNFe.infProt.cStat);
            // The note is still authorised, but no processed XML is built. The reason is left in
            // GetErros instead of being thrown.
            Assert.Null(autorizacao.XmlNFeProcessada);
            Assert.NotEqual("", autorizacao.GetErros);
        }

        [Fact]
        public void NFCe_sale_is_recorded_then_authorised_and_its_protocol_recorded()
        {
            // Each test that records a sale uses its own store number, so the header rows it reads
            // back belong only to that test.
            const int loja = 77;
            var venda = GravarVenda(loja);

            venda.Emitente = EmpresaNf.GetFindEmpresa(loja);
            // The key is built from the header, the issuing company and the emission date. The
            // assertion below checks it against the protocol's chNFe.
            venda.NFCeCab.ChaveNFe = NFCeCab.MontarChaveNFCe(venda.NFCeCab, venda.Emitente, venda.NFCeCab.DataEmissao);
            var config = ConfigServWeb.ConfigServico("SP", NFCeConfig.TipoAmbiente, "65", TipoServico.NFeAutorizacao);
            // The note is generated for the service version taken from the service table.
            var xml = NFCe.Classes.NFE.Funcoes.FuncoesNFe.Serializar(NFeXml.GerarNFe(venda, config.Versao), null);
            var autorizacao = new NFCeAutProcSincrono
            {
                ConfigServico = config, CertDigital = _sefaz.Certificado,
                XmlDocAssinado = CertificadoDigital.Assinar(xml, "infNFe", _sefaz.Certificado, out _, out _)
            };
            autorizacao.EnviarSefaz();
            Assert.Equal("", autorizacao.GetErros);
            var protocolo = autorizacao.RetornoSefaz.protNFe.infProt;
            Assert.Equal(100, protocolo.cStat);
            Assert.Equal(venda.NFCeCab.ChaveNFe, protocolo.chNFe);

            venda.NFCeCab.NumProtAut = protocolo.nProt;
            venda.NFCeCab.DataHoraRecAut = protocolo.dhRecbto;
            // After the protocol number and receipt time are saved, the header row is read
            // straight from the table to check the stored status and protocol.
            NFCeCab.AtualizarRetornosEnvioNFCe(venda.NFCeCab);
            var consulta = CommandSql.Select("SELECT StatusNFCe, NumProtAut FROM Caixa..NFCeCab WHERE CodEmpresa = @Loja AND NumLanc = @NumLanc");
            consulta.Parameters.Add(DAL.ObjectParameter("@Loja", loja));
            consulta.Parameters.Add(DAL.ObjectParameter("@NumLanc", venda.NFCeCab.NumLanc));
            var lido = DAL.GetDataTable(consulta);
            Assert.Equal("F", lido.Rows[0]["StatusNFCe"].ToString());
            Assert.Equal(protocolo.nProt, lido.Rows[0]["NumProtAut"].ToString());
        }

        /// <summary>A sale of one item paid in cash, recorded for the store through NFCeCab.GravarVenda.</summary>
        internal static NFCeBase GravarVenda(int loja, int operador = 1, int vendedor = 0)
        {
            global::EvveTia.Classes.Geral.Geral.NumeroLoja = loja;
            // The current person is cleared and the operator is set before recording, because the
            // sale is recorded from these static values.
            Parametros.PessoaAtual = null;
            Parametros.CodOperadorAtual = operador;
            NFCeConfig.Config(1);
            // Each seed row is inserted only when missing, so repeated runs reuse the city, the
            // company and the product price.
            Executar("IF NOT EXISTS (SELECT 1 FROM DetNew..Cidades WHERE CodMunicipio = 3550308) INSERT INTO DetNew..Cidades (CodMunicipio, Nome, UF) VALUES (3550308, 'SAO PAULO', 'SP')");
            Executar("IF NOT EXISTS (SELECT 1 FROM DetNew..EmpresaNf WHERE CodEmpresa = @Loja) INSERT INTO DetNew..EmpresaNf (CodEmpresa, RazaoSocial, Cnpj, InscEst, Endereco, NumCasa, Bairro, CEP, CodCidade, Telefone, RegimeTrib) " +
                     "VALUES (@Loja, 'FARMACIA TESTE', '12345678000195', '111111111111', 'RUA A', '1', 'CENTRO', '01001000', 3550308, '1133334444', 3)", loja);
            Executar("IF NOT EXISTS (SELECT 1 FROM DetNew..ProdPreco WHERE CodEmpresa = @Loja AND CodProduto = 1) INSERT INTO DetNew..ProdPreco (CodEmpresa, CodProduto, PrecoMaximo) VALUES (@Loja, 1, 12.50)", loja);

            var itens = new List<NFCeItens>
            {
                new NFCeItens
                {
                    // One unit at 10 gives an item total of 10, matching the single cash payment
                    // of 10 below.
                    SeqItem = 1, CodProduto = 1, CodBarra = "7891234567895", DescricaoProduto = "DIPIRONA 500MG", CodNCM = "30049099", CFOP = "5102",
                    Quantidade = 1, ValorUnitario = 10, ValorProd = 10, TotalItem = 10, Origem = "0", CST = "102", ModBCIcms = "3", ModBCST = "4",
                    IpiCST = "", PisCST = "07", CofinsCST = "07", UniComer = "UN", CEST = "", SerieNF = "1", CodVendedor = vendedor
                }
            };
            var formas = new List<FormaPagto> { new FormaPagto { Codigo = 1, NroEcf = "01", Valor = 10, TipoTef = 0, CodBand = 99, Nsu = "" } };
            var venda = NFCeCab.GravarVenda(itens, formas, 0);
            Assert.Equal("", venda.Erros);
            // Exactly one item and one payment must be stored under the sale's launch and invoice
            // numbers.
            Assert.Single(NFCeItens.FindVenda(loja, venda.NFCeCab.NumLanc, venda.NFCeCab.NumNF));
            Assert.Single(NFCeFormaPagto.FindPagto(loja, venda.NFCeCab.NumLanc, venda.NFCeCab.NumNF));
            return venda;
        }

        [Fact]
        public void NFCe_resent_from_contingency_is_authorised_with_the_company_certificate()
        {
            const int loja = 78;
            var venda = GravarVenda(loja);
            NFCeCab.AtualizarContigenciaNFCe(loja, venda.NFCeCab.NumLanc, venda.NFCeCab.NumNF, "SEM CONEXAO COM A SEFAZ NO MOMENTO DA VENDA");
            // Replaces the store's configuration row with one that carries the fixture's PFX, so
            // the contingency process signs with the company certificate. The password is set
            // separately just after.
            var config = DbHelper.CriarComando("DELETE FROM DetNew..NFeConfig WHERE CodEmpresa = @Loja; INSERT INTO DetNew..NFeConfig (CodEmpresa, IdTerminal, TipoAmbiente, IsA3, CertificadoDigital) VALUES (@Loja, 1, '2', 0, @Cert)");
            config.AddParametros("@Loja", loja);
            config.AddParametros("@Cert", _sefaz.Pfx);
            new DbHelper().ExecuteNonQuery(config);
            NFCeConfig.SenhaCertificado = SefazFixture.Senha;

            var consulta = CommandSql.Select("SELECT StatusNFCe, NumProtAut FROM Caixa..NFCeCab WHERE CodEmpresa = @Loja AND NumLanc = @NumLanc");
            consulta.Parameters.Add(DAL.ObjectParameter("@Loja", loja));
            consulta.Parameters.Add(DAL.ObjectParameter("@NumLanc", venda.NFCeCab.NumLanc));
            // The background process runs while ProcessoAtivo is true. The loop polls every 500
            // ms, for at most 60 seconds, until the sale reaches status "F", and then the flag is
            // switched off.
            NFCeContigencia.ProcessoAtivo = true;
            NFCeContigencia.ThreadProcessar(loja, 1);
            var fim = System.DateTime.Now.AddSeconds(60);
            System.Data.DataTable lido;
            while ((lido = DAL.GetDataTable(consulta)).Rows[0]["StatusNFCe"].ToString() != "F" && System.DateTime.Now < fim)
                System.Threading.Thread.Sleep(500);
            NFCeContigencia.ProcessoAtivo = false;

            var log = CommandSql.Select("SELECT Texto FROM Caixa..NFCeLogErros WHERE CodEmpresa = @Loja");
            log.Parameters.Add(DAL.ObjectParameter("@Loja", loja));
            // If the status never reached "F", the failure message lists the store's logged error
            // texts.
            Assert.True(lido.Rows[0]["StatusNFCe"].ToString() == "F", string.Join(" | ", DAL.GetDataTable(log).Rows.Cast<System.Data.DataRow>().Select(r => r[0])));
            Assert.NotEqual("", lido.Rows[0]["NumProtAut"].ToString());
        }

        private static void Executar(string sql, int loja = 0)
        {
            var comando = DbHelper.CriarComando(sql);
            comando.AddParametros("@Loja", loja);
            new DbHelper().ExecuteNonQuery(comando);
        }

        [Fact]
        public void SiTef_brand_and_payment_type_map_to_the_form_of_payment()
        {
            // Maps form of payment 5 to brand 00001 with type 03, and form 6 to brand 00002 with
            // type 04.
            AssociacaoBandeiraSitefFp.InserirAssociacao(new List<AssociacaoBandeiraSitefFp>
            {
                new AssociacaoBandeiraSitefFp { CodFormPagamentoSistema = 5, CodBandeiraSitef = "00001", TipoPagamento = "03" },
                new AssociacaoBandeiraSitefFp { CodFormPagamentoSistema = 6, CodBandeiraSitef = "00002", TipoPagamento = "04" }
            });
            // Seeds a SiTef payment record "TESTE1" whose brand is 00002, so the lookup by record
            // id can find form 6.
            var comando = DbHelper.CriarComando("DELETE FROM Caixa..FormaPagamentoSitef WHERE Id = @Id; INSERT INTO Caixa..FormaPagamentoSitef (Id, CD_Id_106, BandeiraCartao_Tipo_132) VALUES (@Id, '00002', '0')");
            comando.AddParametros("@Id", "TESTE1");
            new DbHelper().ExecuteNonQuery(comando);

            Assert.Equal(2, AssociacaoBandeiraSitefFp.GetAssociacaoBandeiraSitefFps().Count);
            // Type "3" with brand 00001 gives 5, as does the stored "03". Brand 00002 with type
            // "03" matches no pair and gives 0.
            Assert.Equal(5, FormaPagto.GetCodigoFormPag(null, "3", "00001"));
            Assert.Equal(6, FormaPagto.GetCodigoFormPag("TESTE1", "04"));
            Assert.Equal(0, FormaPagto.GetCodigoFormPag(null, "03", "00002"));
        }
    }
}
