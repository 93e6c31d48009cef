/*
 * Exercises the NFe library end to end against the local SEFAZ service on port 8095. Nota builds a
 * note with a valid 44-digit key, Assinar signs its infNFe element, Lote wraps it in an enviNFe
 * batch, and WebRequestWS sends it for authorisation. Consultar and Cancelar use the same
 * certificate to query a key's status and to send a signed cancellation event. Each test adds its
 * own number (101 to 105) to Serie; only the resend in the authorisation test repeats 102 to get a
 * duplicate. SefazFixture is shared by the SEFAZ collection and supplies the certificates, the
 * data folder and the running service.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography.Xml;
using System.Xml;
using NFeLib.NFE.BaseNF;
using NFeLib.NFE.BaseNF.Informacoes.Destinatario;
using NFeLib.NFE.BaseNF.Informacoes.Detalhes;
using NFeLib.NFE.BaseNF.Informacoes.Detalhes.Tributacao;
using NFeLib.NFE.BaseNF.Informacoes.Emitente;
using NFeLib.NFE.BaseNF.Informacoes.PagCobranca;
using NFeLib.NFE.BaseNF.Informacoes.Totais;
using NFeLib.NFE.BaseNF.Informacoes.TranspVolumes;
using NFeLib.NFE.BaseNF.Servicos.Autorizacao;
using NFeLib.NFE.BaseNF.Servicos.ConsSitNFe;
using NFeLib.NFE.BaseNF.Servicos.RecepcaoEvento;
using NFeLib.NFE.Processos;
using NFeLib.NFE.Utils;
using NFeLib.NFE.WebServices;
using Xunit;

namespace Tests.NFe
{
    /// <summary>
    /// xUnit builds one SefazFixture for the whole "SEFAZ" collection and passes it to the
    /// constructor; tests in one collection do not run in parallel with each other.
    /// </summary>
    [Collection("SEFAZ")]
    public class NFeLibTests
    {
        /// <summary>
        /// The same 14 digits go into the access key, the emitter, the cancellation event and the
        /// subject of the certificate SefazFixture generates.
        /// </summary>
        private const string Cnpj = "12345678000195";
        /// <summary>Note numbers of this run start here, so a stand-in's earlier records never clash with them.</summary>
        private static readonly int Serie = new Random().Next(1, 9000000) * 100;
        /// <summary>
        /// Holds the certificate every signing and web-service call in this class uses.
        /// </summary>
        private readonly SefazFixture _sefaz;

        public NFeLibTests(SefazFixture sefaz)
        {
            _sefaz = sefaz;
        }

        [Fact]
        public void NFe_built_from_its_classes_serialises_is_signed_and_verifies()
        {
            // Serialises the object model alone, before any signature, so these XPath checks test
            // only the classes' mapping to the portal's namespace.
            var xml = FunctionNFe.Serializar(Nota(101, out string chave));
            var ns = new XmlNamespaceManager(xml.NameTable);
            ns.AddNamespace("n", "http://www.portalfiscal.inf.br/nfe");
            // The Id attribute must be "NFe" followed by the 44-digit key; the signature reference
            // checked below points at it.
            Assert.Equal("NFe" + chave, xml.SelectSingleNode("n:NFe/n:infNFe/@Id", ns).Value);
            Assert.Equal("00", xml.SelectSingleNode("n:NFe/n:infNFe/n:det[@nItem='1']/n:imposto/n:ICMS/n:ICMS00/n:CST", ns).InnerText);
            Assert.Equal("10.00", xml.SelectSingleNode("n:NFe/n:infNFe/n:total/n:ICMSTot/n:vNF", ns).InnerText);

            // Signs the element named "infNFe"; the out parameter returns the Signature element on
            // its own so it can be deserialised separately.
            var assinado = CertificadoDigital.Assinar(xml, "infNFe", _sefaz.Certificado, out XmlElement assinatura, out string msg);
            Assert.Equal("Certificado Digital adicionado com sucesso.", msg);
            Assert.True(Verificar(assinado));

            // Round-trips the signature through the library's own Signature class; the reference
            // URI "#NFe…" shows the signature covers infNFe by its Id.
            var lida = assinatura.OuterXml.DeserializarNFe<NFeLib.NFE.BaseNF.AssinaturaDig.Signature>();
            Assert.Equal("#NFe" + chave, lida.SignedInfo.Reference.URI);

            // Changing the total after signing must break the digest, proving the signed content
            // includes the totals.
            assinado.SelectSingleNode("n:NFe/n:infNFe/n:total/n:ICMSTot/n:vNF", ns).InnerText = "1.00";
            Assert.False(Verificar(assinado));
        }

        [Fact]
        public void Expired_certificate_is_refused()
        {
            // The expired PFX is read with the fixture's password, so a null result can only come
            // from the validity check, whose message mentions "expirada".
            var cert = CertificadoDigital.BuscaCertificado(out string msg, _sefaz.PfxExpirado, SefazFixture.Senha, false, null);
            Assert.Null(cert);
            Assert.Contains("expirada", msg);
        }

        [Fact]
        public void NFe_is_authorised_by_the_stand_in_its_nfeProc_written_and_a_resend_refused()
        {
            var config = ConfigWsUrls.ConfigServico("1", "SP", "2", "55", TipoServico.NFeAutorizacao);
            Assert.StartsWith("http://127.0.0.1:8095", config.Url);

            var assinado = Assinar(Nota(102, out string chave));
            // With indSinc "1" in the batch, the protocol comes back in the same response: 104 for
            // the batch, 100 for the note, and a 15-character protocol number.
            var ret = new WebRequestWS(config, _sefaz.Certificado).NFeAutorizacao(Lote(assinado));
            Assert.Equal(104, ret.cStat);
            Assert.Equal(100, ret.protNFe.infProt.cStat);
            Assert.Equal(15, ret.protNFe.infProt.nProt.Length);

            // Joins the signed note and the serialised protNFe into an nfeProc document, which is
            // then written, read back from disk and checked for the same Id and protocol.
            var proc = FunctionNFe.GeraXmlNFeProc("4.00", assinado, FunctionNFe.Serializar(ret.protNFe));
            string pasta = Path.Combine(_sefaz.PastaDados, "xml");
            FunctionNFe.SalvarXml(proc, pasta, chave + "-procNFe.xml");
            var lido = File.ReadAllText(Path.Combine(pasta, chave + "-procNFe.xml")).DeserializarNFe<nfeProc>();
            Assert.Equal("NFe" + chave, lido.NFe.infNFe.Id);
            Assert.Equal(ret.protNFe.infProt.nProt, lido.protNFe.infProt.nProt);

            // A status query by key must return the protocol issued at authorisation.
            var consulta = Consultar(chave);
            Assert.Equal(100, consulta.cStat);
            Assert.Equal(ret.protNFe.infProt.nProt, consulta.protNFe.infProt.nProt);

            // Nota(102) gives the same number and key again, so this second submission is a
            // duplicate and its protocol must carry 204.
            var reenvio = new WebRequestWS(config, _sefaz.Certificado).NFeAutorizacao(Lote(Assinar(Nota(102, out _))));
            Assert.Equal(204, reenvio.protNFe.infProt.cStat);
        }

        [Fact]
        public void Cancellation_event_is_registered_once_and_the_note_reads_cancelled()
        {
            var assinado = Assinar(Nota(103, out string chave));
            var config = ConfigWsUrls.ConfigServico("1", "SP", "2", "55", TipoServico.NFeAutorizacao);
            // The cancellation needs the protocol number of an authorised note, so the note is
            // authorised first.
            string nProt = new WebRequestWS(config, _sefaz.Certificado).NFeAutorizacao(Lote(assinado)).protNFe.infProt.nProt;

            // An empty GetErros and status 135 mark the first cancellation as registered; its
            // processed XML must be a procEventoNFe in the NF-e namespace.
            var primeiro = Cancelar(chave, nProt);
            Assert.Equal("", primeiro.GetErros);
            Assert.Equal(135, primeiro.RetornoSefaz.retEvento[0].infEvento.cStat);
            Assert.Equal("procEventoNFe", primeiro.XmlEventoProcessado.DocumentElement.LocalName);
            Assert.Equal("http://www.portalfiscal.inf.br/nfe", primeiro.XmlEventoProcessado.DocumentElement.NamespaceURI);
            // After cancellation the status query must answer 101 instead of 100.
            Assert.Equal(101, Consultar(chave).cStat);

            // Sending the same event again (same key, same sequence 1) must be refused with 573.
            Assert.Equal(573, Cancelar(chave, nProt).RetornoSefaz.retEvento[0].infEvento.cStat);
        }

        [Fact]
        public void Authorised_NFe_is_downloaded_by_key_from_the_DFe_distribution()
        {
            var assinado = Assinar(Nota(105, out string chave));
            var config = ConfigWsUrls.ConfigServico("1", "SP", "2", "55", TipoServico.NFeAutorizacao);
            // DFe distribution can only return a note the service has already authorised.
            Assert.Equal(100, new WebRequestWS(config, _sefaz.Certificado).NFeAutorizacao(Lote(assinado)).protNFe.infProt.cStat);

            var download = new DownloadXmlNFe(new ParamDowXmlNFe { ChaveNFe = chave, CnpjEmpresa = Cnpj, CodigoUf = "35", TipoAmbiente = "2", CertificadoDigital = _sefaz.Certificado });
            // Download returns a task; Wait blocks so the results below are read only after it
            // ends.
            download.Download().Wait();
            Assert.Equal("", download.GetErros);
            Assert.Equal("nfeProc", download.XmlRetornoSefaz.DocumentElement.LocalName);
            // The returned document must be the whole nfeProc and mention the key asked for.
            Assert.Contains(chave, download.XmlRetornoSefaz.OuterXml);
        }

        [Fact]
        public void Malformed_access_key_is_refused()
        {
            var config = ConfigWsUrls.ConfigServico("1", "SP", "2", "55", TipoServico.NFeAutorizacao);
            var nota = Nota(104, out string chave);
            // Replaces the last (check) digit with the next digit mod 10, so the key is always
            // wrong: a final 9 becomes 0, a 4 becomes 5.
            string errada = chave.Substring(0, 43) + (char)('0' + (chave[43] - '0' + 1) % 10);
            // Only the Id changes; ide.cDV still holds the correct digit, so the mismatch is in
            // the key itself.
            nota.infNFe.Id = "NFe" + errada;

            var ret = new WebRequestWS(config, _sefaz.Certificado).NFeAutorizacao(Lote(Assinar(nota)));
            // The note is refused with 236, gets no protocol, and the wrong key is unknown to the
            // status query as well.
            Assert.Equal(236, ret.protNFe.infProt.cStat);
            Assert.Null(ret.protNFe.infProt.nProt);
            Assert.Equal(236, Consultar(errada).cStat);
        }

        private NFeRecepcaoEvento Cancelar(string chave, string nProt)
        {
            // The event Id is "ID", the numeric event type, the key and the two-digit sequence
            // "01", matching nSeqEvento "1".
            var evento = new evento
            {
                versao = "1.00",
                infEvento = new infEventoEnv
                {
                    Id = "ID" + (int)TipoEvento.Cancelamento + chave + "01", cOrgao = "35", tpAmb = "2", CNPJ = Cnpj, chNFe = chave,
                    dhEvento = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz"), tpEvento = ((int)TipoEvento.Cancelamento).ToString(),
                    nSeqEvento = "1", verEvento = "1.00"
                }
            };
            // detEvento is written field by field after the initialiser; the event is signed only
            // once it is complete.
            evento.infEvento.detEvento.versao = "1.00";
            evento.infEvento.detEvento.descEvento = "Cancelamento";
            evento.infEvento.detEvento.nProt = nProt;
            evento.infEvento.detEvento.xJust = "VENDA CANCELADA A PEDIDO DO CLIENTE";
            // Signs the "infEvento" element, the counterpart of "infNFe" for notes.
            var assinado = CertificadoDigital.Assinar(evento.Serializar(), "infEvento", _sefaz.Certificado, out _, out _);
            // Certificate and event-reception configuration must be set before EnviarSefaz; the
            // object is returned so callers can read GetErros, RetornoSefaz and
            // XmlEventoProcessado.
            var recepcao = new NFeRecepcaoEvento(assinado, false)
            {
                CertificadoDigital = _sefaz.Certificado,
                ConfigServico = ConfigWsUrls.ConfigServico("1", "SP", "2", "55", TipoServico.NFeRecepcaoEvento)
            };
            recepcao.EnviarSefaz();
            return recepcao;
        }

        private retConsSitNFe Consultar(string chave)
        {
            // The query version comes from the service configuration rather than a fixed string.
            var config = ConfigWsUrls.ConfigServico("1", "SP", "2", "55", TipoServico.NFeConsultaProtocolo);
            var consulta = new consSitNFe { versao = config.Versao, tpAmb = "2", chNFe = chave };
            return new WebRequestWS(config, _sefaz.Certificado).NFeConsultaProtocolo(consulta.Serializar());
        }

        private XmlDocument Assinar(NFeLib.NFE.BaseNF.NFe nota)
        {
            // Asserting the message here makes a signing failure show at the signing step rather
            // than as an odd status from the service.
            var assinado = CertificadoDigital.Assinar(FunctionNFe.Serializar(nota), "infNFe", _sefaz.Certificado, out _, out string msg);
            Assert.Equal("Certificado Digital adicionado com sucesso.", msg);
            return assinado;
        }

        private static XmlDocument Lote(XmlDocument assinado)
        {
            // The batch is serialised empty, then the signed NFe is added as a child of its root.
            var lote = new enviNFe { versao = "4.00", idLote = "000000000000001", indSinc = "1" }.Serializar();
            // ImportNode copies the signed element into the batch's own document (deep, so the
            // Signature comes along); appending a node owned by another XmlDocument would throw.
            lote.DocumentElement.AppendChild(lote.ImportNode(assinado.DocumentElement, true));
            return lote;
        }

        private static bool Verificar(XmlDocument assinado)
        {
            // Reparses the serialised text so the check runs on exactly what the XML text holds.
            var doc = new XmlDocument();
            doc.LoadXml(assinado.OuterXml);
            var signed = new SignedXml(doc);
            // Takes the first Signature in the XMLDSig namespace; a document with none gives a
            // null element and LoadXml throws instead of returning false.
            signed.LoadXml((XmlElement)doc.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0]);
            // CheckSignature with no argument uses the key carried in the signature's KeyInfo.
            return signed.CheckSignature();
        }

        /// <summary>An NF-e (or NFC-e, model 65) of one medicine for 10.00 paid in cash; its key ends in a valid check digit.</summary>
        internal static NFeLib.NFE.BaseNF.NFe Nota(int numero, out string chave, string modelo = "55")
        {
            // One timestamp feeds both the key's yyMM and dhEmi, so they agree.
            var agora = DateTime.Now;
            // Random.Next(1, 9000000) gives at most 8999999, so Serie is at most 899999900 and
            // adding 105 gives 900000005, still nine digits for the key's D9 field.
            numero += Serie;
            // The 43 digits are state 2, yyMM 4, CNPJ 14, model 2, series 3, number 9, emission
            // type 1, cNF 8; the check digit makes 44.
            string semDv = "35" + agora.ToString("yyMM") + Cnpj + modelo + "001" + numero.ToString("D9") + "1" + "12345678";
            chave = semDv + DigitoVerificador(semDv);
            var nota = new NFeLib.NFE.BaseNF.NFe();
            nota.infNFe.Id = "NFe" + chave;
            nota.infNFe.versao = "4.00";
            var ide = nota.infNFe.ide;
            ide.cUF = "35"; ide.cNF = "12345678"; ide.natOp = "VENDA"; ide.mod = modelo; ide.serie = "1"; ide.nNF = numero.ToString();
            ide.dhEmi = agora.ToString("yyyy-MM-ddTHH:mm:sszzz"); ide.tpNF = "1"; ide.idDest = "1"; ide.cMunFG = "3550308"; ide.tpImp = "1";
            // cDV is the key's 44th character, so ide and the Id always carry the same check
            // digit.
            ide.tpEmis = "1"; ide.cDV = chave.Substring(43); ide.tpAmb = "2"; ide.finNFe = "1"; ide.indFinal = "1"; ide.indPres = "1";
            ide.procEmi = "0"; ide.verProc = "1.0";
            nota.infNFe.emit = new emit
            {
                CNPJ = Cnpj, xNome = "FARMACIA TESTE", IE = "111111111111", CRT = "3",
                enderEmit = new enderEmit { xLgr = "RUA A", nro = "1", xBairro = "CENTRO", cMun = "3550308", xMun = "SAO PAULO", UF = "SP", CEP = "01001000", cPais = "1058", xPais = "BRASIL" }
            };
            nota.infNFe.dest = new dest { CPF = "12345678909", xNome = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL", indIEDest = "9" };
            // nItem "1" is what the XPath det[@nItem='1'] in the first test selects.
            var item = new det { nItem = "1" };
            item.prod = new prod
            {
                cProd = "1", cEAN = "SEM GTIN", xProd = "DIPIRONA 500MG", NCM = "30049099", CFOP = "5102", uCom = "UN", qCom = 1, vUnCom = 10,
                vProd = 10, cEANTrib = "SEM GTIN", uTrib = "UN", qTrib = 1, vUnTrib = 10, indTot = "1"
            };
            // 18% of the 10.00 base gives the 1.80 ICMS the totals repeat.
            item.imposto.ICMS.ICMS00 = new ICMS00 { orig = "0", CST = "00", modBC = "3", vBC = 10.00m, pICMS = 18.00m, vICMS = 1.80m };
            item.imposto.PIS = new PIS { PISNT = new PISNT { CST = "07" } };
            item.imposto.COFINS = new COFINS { COFINSNT = new COFINSNT { CST = "07" } };
            nota.infNFe.det.Add(item);
            // The totals match the single item: base 10.00, ICMS 1.80, products 10.00, note 10.00.
            nota.infNFe.total = new total { ICMSTot = new ICMSTot { vBC = 10.00m, vICMS = 1.80m, vProd = 10.00m, vNF = 10.00m } };
            nota.infNFe.transp = new transp { modFrete = "9" };
            // The one payment equals vNF, 10.00.
            nota.infNFe.pag = new pag { detPag = new List<detPag> { new detPag { tPag = "01", vPag = 10.00m } } };
            return nota;
        }

        private static int DigitoVerificador(string chave43)
        {
            // Weights run 2 to 9 from the rightmost digit and wrap back to 2.
            int soma = 0, peso = 2;
            for (int i = chave43.Length - 1; i >= 0; i--)
            {
                soma += (chave43[i] - '0') * peso;
                peso = peso == 9 ? 2 : peso + 1;
            }
            // Remainders 0 and 1 give digit 0, any other gives 11 minus it; for "12": 2×2 + 1×3 =
            // 7, remainder 7, digit 4.
            int resto = soma % 11;
            return resto < 2 ? 0 : 11 - resto;
        }
    }
}
