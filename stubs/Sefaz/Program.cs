// Stand-in for SEFAZ's NF-e / NFC-e web services (authorisation, its return, protocol query,
// events, number voiding, status, DF-e distribution, registry query), which can't be reached
// from here. It answers the SOAP 1.2 messages that NFeLib and NFCe.Classes send, on
// any path: the operation is the root of the message inside the body. It does the work from the
// message: checks the XML signature and the access key's check digit, numbers and records each
// authorisation and event in its data folder, answers queries from what it recorded and refuses
// duplicates and malformed documents with SEFAZ's kind of status codes.
// Start: dotnet Sefaz.dll --urls http://127.0.0.1:8095 [--data <folder>]
using System.IO.Compression;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;

var builder = WebApplication.CreateBuilder(args);
var app = builder.Build();
var sefaz = new Sefaz(Path.GetFullPath(builder.Configuration["data"] ?? Path.Combine(AppContext.BaseDirectory, "sefaz-data")));

app.MapPost("/{**rota}", async (HttpRequest req) =>
{
    string texto = await new StreamReader(req.Body, Encoding.UTF8).ReadToEndAsync();
    return Results.Text(sefaz.Atender(texto), "application/soap+xml; charset=utf-8", Encoding.UTF8);
});
app.Run();

class Sefaz
{
    const string Nfe = "http://www.portalfiscal.inf.br/nfe";
    const string Soap = "http://www.w3.org/2003/05/soap-envelope";
    const string VerAplic = "SEFAZ-STANDIN";
    readonly string _pasta;
    readonly object _trava = new object();

    public Sefaz(string pasta)
    {
        _pasta = pasta;
        foreach (var sub in new[] { "notas", "eventos", "lotes", "inutilizacoes" })
            Directory.CreateDirectory(Path.Combine(pasta, sub));
    }

    public string Atender(string texto)
    {
        var envelope = new XmlDocument();
        try { envelope.LoadXml(texto); }
        catch (XmlException e) { return Falha("Mensagem SOAP mal formada: " + e.Message); }
        var ns = new XmlNamespaceManager(envelope.NameTable);
        ns.AddNamespace("s", Soap);
        var corpo = envelope.SelectSingleNode("s:Envelope/s:Body", ns)?.FirstChild as XmlElement;
        if (corpo == null) return Falha("Envelope sem Body");
        var msg = corpo.SelectSingleNode(".//*[namespace-uri()='" + Nfe + "']") as XmlElement;
        string tns = corpo.NamespaceURI;
        string ret;
        lock (_trava)
        {
            ret = msg?.LocalName switch
            {
                "enviNFe" => Autorizar(msg),
                "consReciNFe" => RetornoLote(msg),
                "consSitNFe" => ConsultarProtocolo(msg),
                "envEvento" => RegistrarEventos(msg),
                "inutNFe" => Inutilizar(msg),
                "consStatServ" => Ret("retConsStatServ", "4.00", Campo(msg, "tpAmb"), 107, "Servico em Operacao", E("cUF", Campo(msg, "cUF")) + E("dhRecbto", Agora()) + E("tMed", "1")),
                "distDFeInt" => Distribuir(msg),
                "ConsCad" => ConsultarCadastro(msg),
                _ => null
            };
        }
        if (ret == null) return Falha("Operacao nao atendida: " + (msg?.LocalName ?? corpo.LocalName));
        string resultado = corpo.LocalName == "nfeDistDFeInteresse"
            ? $"<nfeDistDFeInteresseResponse xmlns=\"{tns}\"><nfeDistDFeInteresseResult>{ret}</nfeDistDFeInteresseResult></nfeDistDFeInteresseResponse>"
            : $"<nfeResultMsg xmlns=\"{tns}\">{ret}</nfeResultMsg>";
        return $"<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"{Soap}\"><soap:Body>{resultado}</soap:Body></soap:Envelope>";
    }

    // ---- authorisation -------------------------------------------------------------------

    string Autorizar(XmlElement lote)
    {
        string tpAmb = "";
        var protocolos = new StringBuilder();
        // Only the few checks below are made. SEFAZ first validates each message against the XML
        // schema and refuses it with 225 on any failure.
        var notas = lote.SelectNodes("*[local-name()='NFe']").Cast<XmlElement>().ToList();
        if (notas.Count == 0)
            return Ret("retEnviNFe", "4.00", "", 225, "Rejeicao: Falha no Schema XML do lote de NFe", "");
        foreach (var nfe in notas)
        {
            // The note's tpAmb is echoed as given. SEFAZ refuses a tpAmb that differs from the
            // environment the message reached (252), and that is not checked here.
            tpAmb = Campo(nfe, "tpAmb");
            protocolos.Append(ProtocolarNota(nfe));
        }
        string cUF = Campo(notas[0], "cUF");
        if (Campo(lote, "indSinc") == "1")
            return Ret("retEnviNFe", "4.00", tpAmb, 104, "Lote processado", E("cUF", cUF) + E("dhRecbto", Agora()) + protocolos);
        // An asynchronous lot is processed before its receipt is issued, so the receipt query
        // never finds a lot still in processing. At SEFAZ it can answer 105 for such a lot.
        string nRec = cUF + DateTime.Now.ToString("yyMMddHHmmssfff");
        File.WriteAllText(Caminho("lotes", nRec), protocolos.ToString());
        return Ret("retEnviNFe", "4.00", tpAmb, 103, "Lote recebido com sucesso",
            E("cUF", cUF) + E("dhRecbto", Agora()) + "<infRec>" + E("nRec", nRec) + E("tMed", "1") + "</infRec>");
    }

    string ProtocolarNota(XmlElement nfe)
    {
        var inf = nfe.SelectSingleNode("*[local-name()='infNFe']") as XmlElement;
        string id = inf?.GetAttribute("Id") ?? "";
        string chave = id.StartsWith("NFe") ? id.Substring(3) : id;
        string tpAmb = Campo(nfe, "tpAmb");
        var (cStat, motivo) = ValidarChave(chave);
        if (cStat == 0 && !ChaveConfereComCampos(chave, nfe))
            (cStat, motivo) = (502, "Rejeicao: Erro na Chave de Acesso - Campo Id nao corresponde a concatenacao dos campos correspondentes");
        string digest = "";
        if (cStat == 0 && !AssinaturaValida(nfe, out digest))
            (cStat, motivo) = (297, "Rejeicao: Assinatura difere do calculado");
        if (cStat == 0 && File.Exists(Caminho("notas", chave)))
            (cStat, motivo) = (204, "Rejeicao: Duplicidade de NF-e");
        if (cStat != 0)
            return Prot(tpAmb, chave, cStat, motivo, null, digest);

        string nProt = NovoProtocolo(chave.Substring(0, 2));
        string prot = Prot(tpAmb, chave, 100, "Autorizado o uso da NF-e", nProt, digest);
        File.WriteAllText(Caminho("notas", chave), $"<nfeProc versao=\"4.00\" xmlns=\"{Nfe}\">{nfe.OuterXml}{prot}</nfeProc>");
        return prot;
    }

    string RetornoLote(XmlElement msg)
    {
        string nRec = Campo(msg, "nRec");
        string arq = Caminho("lotes", nRec);
        if (!File.Exists(arq))
            return Ret("retConsReciNFe", "4.00", Campo(msg, "tpAmb"), 106, "Rejeicao: Lote nao localizado", E("nRec", nRec));
        return Ret("retConsReciNFe", "4.00", Campo(msg, "tpAmb"), 104, "Lote processado",
            E("nRec", nRec) + E("cUF", nRec.Substring(0, 2)) + E("dhRecbto", Agora()) + File.ReadAllText(arq));
    }

    string ConsultarProtocolo(XmlElement msg)
    {
        string chave = Campo(msg, "chNFe"), tpAmb = Campo(msg, "tpAmb");
        var (cStat, motivo) = ValidarChave(chave);
        if (cStat != 0) return Ret("retConsSitNFe", "4.00", tpAmb, cStat, motivo, E("cUF", Cuf(chave)) + E("chNFe", chave));
        string arq = Caminho("notas", chave);
        if (!File.Exists(arq))
            return Ret("retConsSitNFe", "4.00", tpAmb, 217, "Rejeicao: NF-e nao consta na base de dados da SEFAZ", E("cUF", Cuf(chave)) + E("chNFe", chave));
        var proc = Carregar(arq);
        var prot = proc.DocumentElement.SelectSingleNode("*[local-name()='protNFe']").OuterXml;
        var eventos = Directory.GetFiles(Path.Combine(_pasta, "eventos"), chave + "_*.xml").OrderBy(f => f).ToList();
        bool cancelada = eventos.Any(f => f.Contains("_110111_"));
        return Ret("retConsSitNFe", "4.00", tpAmb, cancelada ? 101 : 100,
            cancelada ? "Cancelamento de NF-e homologado" : "Autorizado o uso da NF-e",
            E("cUF", Cuf(chave)) + E("dhRecbto", Agora()) + E("chNFe", chave) + prot + string.Concat(eventos.Select(File.ReadAllText)));
    }

    // ---- events ---------------------------------------------------------------------------

    string RegistrarEventos(XmlElement lote)
    {
        var resultados = new StringBuilder();
        string tpAmb = "", cOrgao = "";
        foreach (XmlElement evento in lote.SelectNodes("*[local-name()='evento']"))
        {
            tpAmb = Campo(evento, "tpAmb");
            cOrgao = Campo(evento, "cOrgao");
            resultados.Append(RegistrarEvento(evento));
        }
        if (resultados.Length == 0)
            return Ret("retEnvEvento", "1.00", tpAmb, 225, "Rejeicao: Falha no Schema XML", E("idLote", Campo(lote, "idLote")));
        return $"<retEnvEvento versao=\"1.00\" xmlns=\"{Nfe}\">" + E("idLote", Campo(lote, "idLote")) + E("tpAmb", tpAmb) + E("verAplic", VerAplic) +
               E("cOrgao", cOrgao) + E("cStat", "128") + E("xMotivo", "Lote de Evento Processado") + resultados + "</retEnvEvento>";
    }

    string RegistrarEvento(XmlElement evento)
    {
        string chave = Campo(evento, "chNFe"), tpEvento = Campo(evento, "tpEvento"), tpAmb = Campo(evento, "tpAmb");
        string seq = Campo(evento, "nSeqEvento");
        var (cStat, motivo) = ValidarChave(chave);
        string notaArq = Caminho("notas", chave);
        bool manifestacao = tpEvento.StartsWith("2102");
        if (cStat == 0 && !AssinaturaValida(evento, out _))
            (cStat, motivo) = (297, "Rejeicao: Assinatura difere do calculado");
        if (cStat == 0 && !manifestacao && !File.Exists(notaArq))
            (cStat, motivo) = (217, "Rejeicao: NF-e nao consta na base de dados da SEFAZ");
        string arqEvento = Caminho("eventos", $"{chave}_{tpEvento}_{seq.PadLeft(2, '0')}");
        if (cStat == 0 && File.Exists(arqEvento))
            (cStat, motivo) = (573, "Rejeicao: Duplicidade de Evento");
        // A cancellation is accepted however long after the authorisation it comes. SEFAZ refuses
        // one past the legal term with 501.
        if (cStat == 0 && tpEvento == "110111")
        {
            var prot = Carregar(notaArq).GetElementsByTagName("nProt")[0]?.InnerText;
            if (Directory.GetFiles(Path.Combine(_pasta, "eventos"), chave + "_110111_*.xml").Any())
                (cStat, motivo) = (218, "Rejeicao: NF-e ja esta cancelada na base de dados da SEFAZ");
            else if (prot != Campo(evento, "nProt"))
                (cStat, motivo) = (222, "Rejeicao: Protocolo de Autorizacao de Uso difere do cadastrado");
        }
        string nProt = cStat == 0 ? NovoProtocolo(Cuf(chave)) : null;
        string ret = "<retEvento versao=\"1.00\"><infEvento>" + E("tpAmb", tpAmb) + E("verAplic", VerAplic) + E("cOrgao", Campo(evento, "cOrgao")) +
                     E("cStat", (cStat == 0 ? 135 : cStat).ToString()) + E("xMotivo", cStat == 0 ? "Evento registrado e vinculado a NF-e" : motivo) +
                     E("chNFe", chave) + E("tpEvento", tpEvento) + E("xEvento", Campo(evento, "descEvento")) + E("nSeqEvento", seq) +
                     E("dhRegEvento", Agora()) + (nProt == null ? "" : E("nProt", nProt)) + "</infEvento></retEvento>";
        if (cStat == 0)
            File.WriteAllText(arqEvento, $"<procEventoNFe versao=\"1.00\" xmlns=\"{Nfe}\">{evento.OuterXml}{ret}</procEventoNFe>");
        return ret;
    }

    // ---- number voiding -------------------------------------------------------------------

    string Inutilizar(XmlElement msg)
    {
        string tpAmb = Campo(msg, "tpAmb"), cnpj = Campo(msg, "CNPJ"), mod = Campo(msg, "mod"), serie = Campo(msg, "serie");
        int.TryParse(Campo(msg, "nNFIni"), out int ini);
        int.TryParse(Campo(msg, "nNFFin"), out int fin);
        int cStat = 0; string motivo = "";
        if (!AssinaturaValida(msg, out _)) (cStat, motivo) = (297, "Rejeicao: Assinatura difere do calculado");
        else if (ini <= 0 || fin < ini) (cStat, motivo) = (225, "Rejeicao: Falha no Schema XML da inutilizacao");
        string prefixo = $"{cnpj}_{mod}_{serie}_";
        if (cStat == 0)
        {
            foreach (var arq in Directory.GetFiles(Path.Combine(_pasta, "inutilizacoes"), prefixo + "*.xml"))
            {
                var partes = Path.GetFileNameWithoutExtension(arq).Split('_');
                if (int.Parse(partes[3]) <= fin && int.Parse(partes[4]) >= ini)
                    (cStat, motivo) = (256, "Rejeicao: Uma NF-e da faixa ja esta inutilizada na Base de dados da SEFAZ");
            }
        }
        string nProt = cStat == 0 ? NovoProtocolo(Campo(msg, "cUF")) : null;
        string inf = "<infInut>" + E("tpAmb", tpAmb) + E("verAplic", VerAplic) + E("cStat", (cStat == 0 ? 102 : cStat).ToString()) +
                     E("xMotivo", cStat == 0 ? "Inutilizacao de numero homologado" : motivo) + E("cUF", Campo(msg, "cUF")) + E("ano", Campo(msg, "ano")) +
                     E("CNPJ", cnpj) + E("mod", mod) + E("serie", serie) + E("nNFIni", ini.ToString()) + E("nNFFin", fin.ToString()) +
                     E("dhRecbto", Agora()) + (nProt == null ? "" : E("nProt", nProt)) + "</infInut>";
        string ret = $"<retInutNFe versao=\"4.00\" xmlns=\"{Nfe}\">{inf}</retInutNFe>";
        if (cStat == 0) File.WriteAllText(Caminho("inutilizacoes", $"{prefixo}{ini}_{fin}"), ret);
        return ret;
    }

    // ---- DF-e distribution and registry -----------------------------------------------------

    string Distribuir(XmlElement msg)
    {
        string tpAmb = Campo(msg, "tpAmb");
        var notas = Directory.GetFiles(Path.Combine(_pasta, "notas"), "*.xml").OrderBy(File.GetCreationTimeUtc).ThenBy(f => f).ToList();
        string chave = Campo(msg, "chNFe");
        long.TryParse(Campo(msg, "ultNSU"), out long ult);
        var docs = new StringBuilder();
        // Every matching note goes into one answer. SEFAZ returns at most 50 documents per call.
        for (int i = 0; i < notas.Count; i++)
        {
            long nsu = i + 1;
            // By NSU, only the notes issued to the company that asks (its CNPJ as the recipient).
            bool quer = chave != "" ? Path.GetFileNameWithoutExtension(notas[i]) == chave : nsu > ult && Destinatario(notas[i]) == Campo(msg, "CNPJ");
            if (!quer) continue;
            docs.Append($"<docZip NSU=\"{nsu:D15}\" schema=\"procNFe_v4.00.xsd\">{Zip(File.ReadAllText(notas[i]))}</docZip>");
        }
        string nsuMax = notas.Count.ToString("D15");
        if (docs.Length == 0)
            return Ret("retDistDFeInt", "1.01", tpAmb, 137, "Nenhum documento localizado", E("dhResp", Agora()) + E("ultNSU", nsuMax) + E("maxNSU", nsuMax));
        return Ret("retDistDFeInt", "1.01", tpAmb, 138, "Documento localizado", E("dhResp", Agora()) + E("ultNSU", nsuMax) + E("maxNSU", nsuMax) + "<loteDistDFeInt>" + docs + "</loteDistDFeInt>");
    }

    static string Destinatario(string arquivo) =>
        Campo(Carregar(arquivo).GetElementsByTagName("dest")[0] as XmlElement, "CNPJ");

    string ConsultarCadastro(XmlElement msg)
    {
        string cnpj = Campo(msg, "CNPJ"), uf = Campo(msg, "UF");
        // Registry answers come only from the emitters of notes recorded here, not from a state's
        // taxpayer registry as at SEFAZ.
        foreach (var arq in Directory.GetFiles(Path.Combine(_pasta, "notas"), "*.xml"))
        {
            var emit = Carregar(arq).GetElementsByTagName("emit")[0] as XmlElement;
            if (emit == null || Campo(emit, "CNPJ") != cnpj || Campo(emit, "UF") != uf) continue;
            string cad = "<infCad>" + E("IE", Campo(emit, "IE")) + E("CNPJ", cnpj) + E("UF", uf) + E("cSit", "1") + E("xNome", Campo(emit, "xNome")) + "</infCad>";
            return $"<retConsCad versao=\"2.00\" xmlns=\"{Nfe}\"><infCons>" + E("verAplic", VerAplic) + E("cStat", "111") +
                   E("xMotivo", "Consulta cadastro com uma ocorrencia") + E("UF", uf) + E("CNPJ", cnpj) + E("dhCons", Agora()) + cad + "</infCons></retConsCad>";
        }
        return $"<retConsCad versao=\"2.00\" xmlns=\"{Nfe}\"><infCons>" + E("verAplic", VerAplic) + E("cStat", "259") +
               E("xMotivo", "Rejeicao: CNPJ da consulta nao cadastrado como contribuinte na UF") + E("UF", uf) + E("CNPJ", cnpj) + E("dhCons", Agora()) + "</infCons></retConsCad>";
    }

    // ---- checks ---------------------------------------------------------------------------

    /// <summary>44 digits whose last one is the modulo-11 check digit of the other 43.</summary>
    static (int, string) ValidarChave(string chave)
    {
        if (chave == null || chave.Length != 44 || !chave.All(char.IsDigit))
            return (236, "Rejeicao: Chave de Acesso invalida");
        int soma = 0, peso = 2;
        for (int i = 42; i >= 0; i--)
        {
            soma += (chave[i] - '0') * peso;
            peso = peso == 9 ? 2 : peso + 1;
        }
        int resto = soma % 11;
        int dv = resto < 2 ? 0 : 11 - resto;
        return dv == chave[43] - '0' ? (0, "") : (236, "Rejeicao: Chave de Acesso com digito verificador invalido");
    }

    /// <summary>The key is cUF, AAMM, CNPJ, mod, serie, nNF, tpEmis and cNF of the note itself.</summary>
    static bool ChaveConfereComCampos(string chave, XmlElement nfe)
    {
        string emitente = Campo(nfe.SelectSingleNode(".//*[local-name()='emit']") as XmlElement, "CNPJ");
        DateTime.TryParse(Campo(nfe, "dhEmi"), out var emissao);
        return chave.Substring(0, 2) == Campo(nfe, "cUF") && chave.Substring(2, 4) == emissao.ToString("yyMM") &&
               chave.Substring(6, 14) == emitente.PadLeft(14, '0') && chave.Substring(20, 2) == Campo(nfe, "mod") &&
               chave.Substring(22, 3) == Campo(nfe, "serie").PadLeft(3, '0') && chave.Substring(25, 9) == Campo(nfe, "nNF").PadLeft(9, '0') &&
               chave.Substring(34, 1) == Campo(nfe, "tpEmis") && chave.Substring(35, 8) == Campo(nfe, "cNF").PadLeft(8, '0');
    }

    /// <summary>Checks the enveloped XMLDSig of the element with the certificate it carries.</summary>
    static bool AssinaturaValida(XmlElement elemento, out string digest)
    {
        digest = "";
        try
        {
            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.LoadXml(elemento.OuterXml);
            var assinatura = doc.GetElementsByTagName("Signature", "http://www.w3.org/2000/09/xmldsig#")[0] as XmlElement;
            if (assinatura == null) return false;
            var signed = new SignedXml(doc);
            signed.LoadXml(assinatura);
            var certNode = assinatura.GetElementsByTagName("X509Certificate", "http://www.w3.org/2000/09/xmldsig#")[0];
            if (certNode == null) return false;
            var cert = X509CertificateLoader.LoadCertificate(Convert.FromBase64String(certNode.InnerText));
            digest = assinatura.GetElementsByTagName("DigestValue", "http://www.w3.org/2000/09/xmldsig#")[0]?.InnerText ?? "";
            // With verifySignatureOnly set to true, CheckSignature checks the signature alone.
            // SEFAZ also checks the certificate's chain, its validity and that it belongs to the
            // issuer, and none of that is checked here.
            return signed.CheckSignature(cert, true);
        }
        catch (Exception)
        {
            return false;
        }
    }

    // ---- helpers ---------------------------------------------------------------------------

    string NovoProtocolo(string cUF)
    {
        string arq = Path.Combine(_pasta, "protocolo.txt");
        long seq = File.Exists(arq) ? long.Parse(File.ReadAllText(arq)) + 1 : 1;
        File.WriteAllText(arq, seq.ToString());
        return "1" + cUF.PadLeft(2, '0') + DateTime.Now.ToString("yy") + seq.ToString("D10");
    }

    static string Prot(string tpAmb, string chave, int cStat, string motivo, string nProt, string digest) =>
        "<protNFe versao=\"4.00\"><infProt>" + E("tpAmb", tpAmb) + E("verAplic", VerAplic) + E("chNFe", chave) + E("dhRecbto", Agora()) +
        (nProt == null ? "" : E("nProt", nProt)) + (digest == "" ? "" : E("digVal", digest)) + E("cStat", cStat.ToString()) + E("xMotivo", motivo) +
        "</infProt></protNFe>";

    static string Ret(string raiz, string versao, string tpAmb, int cStat, string motivo, string resto) =>
        $"<{raiz} versao=\"{versao}\" xmlns=\"{Nfe}\">" + E("tpAmb", tpAmb) + E("verAplic", VerAplic) + E("cStat", cStat.ToString()) + E("xMotivo", motivo) + resto + $"</{raiz}>";

    static string Campo(XmlElement elemento, string nome) =>
        elemento?.SelectSingleNode(".//*[local-name()='" + nome + "']")?.InnerText ?? "";

    static string E(string nome, string valor) => $"<{nome}>{System.Security.SecurityElement.Escape(valor ?? "")}</{nome}>";
    static string Agora() => DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");
    static string Cuf(string chave) => chave.Length >= 2 ? chave.Substring(0, 2) : "";
    string Caminho(string sub, string nome) => Path.Combine(_pasta, sub, nome + ".xml");

    static XmlDocument Carregar(string arq)
    {
        var doc = new XmlDocument();
        doc.Load(arq);
        return doc;
    }

    static string Zip(string texto)
    {
        using var saida = new MemoryStream();
        using (var gz = new GZipStream(saida, CompressionMode.Compress))
            gz.Write(Encoding.UTF8.GetBytes(texto));
        return Convert.ToBase64String(saida.ToArray());
    }

    static string Falha(string motivo) =>
        $"<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"{Soap}\"><soap:Body><soap:Fault><soap:Code><soap:Value>soap:Receiver</soap:Value></soap:Code>" +
        $"<soap:Reason><soap:Text xml:lang=\"pt\">{System.Security.SecurityElement.Escape(motivo)}</soap:Text></soap:Reason></soap:Fault></soap:Body></soap:Envelope>";
}
