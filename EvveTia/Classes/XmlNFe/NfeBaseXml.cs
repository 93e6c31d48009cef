/*
 * Reads a purchase NF-e from an XmlDocument into header, item, lot and duplicate objects, plus the
 * emitter, recipient and carrier identifiers that NfeGravarDb stores. Ler takes the first infNFe
 * at any depth, so both a bare NFe and an nfeProc wrapper work. Every field goes through two local
 * helpers that turn missing nodes into empty text or zero. Items are read in det order and each
 * item's rastro lots carry its SeqItem. Duplicates fall back to the header's issue date when their
 * due date is missing or unreadable.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using EvveTia.Classes.Notas;

namespace EvveTia.Classes.XmlNFe
{
    /// <summary>
    /// Os dados de uma NF-e de compra lidos do seu XML (NFe ou nfeProc): o cabeçalho, os itens com
    /// os lotes, as duplicatas, o transporte e os CNPJ do emitente e do destinatário.
    /// </summary>
    public class NfeBaseXml
    {
        /// <summary>
        /// Every XPath binds the prefix n to this namespace. NF-e elements live in it, so
        /// unprefixed paths would match nothing.
        /// </summary>
        private const string Ns = "http://www.portalfiscal.inf.br/nfe";

        public NfEntradaCab NfeCab { get; set; }
        /// <summary>
        /// Stays null until Ler fills it, unlike the lot and duplicate lists, which start empty.
        /// </summary>
        public List<NfEntradaItens> NfeItens { get; set; }
        public List<NfEntradaProdLotes> NfeLotes { get; set; } = new List<NfEntradaProdLotes>();
        public List<NfEntradaBoletoItens> NfeBoletos { get; set; } = new List<NfEntradaBoletoItens>();
        /// <summary>
        /// Ler fills this by concatenating the CNPJ and CPF texts, since the XML carries one or the
        /// other. The destination and carrier values are built the same way.
        /// </summary>
        public string CnpjEmitente { get; set; }
        public string NomeEmitente { get; set; }
        public string IEEmitente { get; set; }
        public string CnpjDestinatario { get; set; }
        public string ModFrete { get; set; }
        public string CnpjTransportadora { get; set; }

        /// <summary>
        /// Lê o XML da NF-e; null quando o documento não tem infNFe.
        /// </summary>
        public static NfeBaseXml Ler(XmlDocument xml)
        {
            var ns = new XmlNamespaceManager(xml.NameTable);
            ns.AddNamespace("n", Ns);
            XmlNode inf = xml.SelectSingleNode("//n:infNFe", ns);
            if (inf == null) return null;
            // Returns empty text when the node or the path is missing, so absent groups such as
            // IPI yield empty strings instead of exceptions.
            Func<XmlNode, string, string> texto = (no, caminho) => no?.SelectSingleNode(caminho, ns)?.InnerText ?? string.Empty;
            // Parses with the invariant culture because the XML uses a dot: "12.50" gives 12.5.
            // Missing or invalid text gives 0.
            Func<XmlNode, string, float> valor = (no, caminho) => float.TryParse(texto(no, caminho), NumberStyles.Float, CultureInfo.InvariantCulture, out float v) ? v : 0;
            XmlNode tot = inf.SelectSingleNode("n:total/n:ICMSTot", ns);
            // The Id attribute holds "NFe" followed by the key; removing every "NFe" leaves the
            // key.
            string chave = (inf.Attributes?["Id"]?.Value ?? string.Empty).Replace("NFe", string.Empty);
            // The issue date takes dhEmi or dEmi, whichever is present, and falls back to today
            // when neither parses. The DateTime of the offset keeps the clock time as written.
            var nfe = new NfeBaseXml
            {
                CnpjEmitente = texto(inf, "n:emit/n:CNPJ") + texto(inf, "n:emit/n:CPF"),
                NomeEmitente = texto(inf, "n:emit/n:xNome"),
                IEEmitente = texto(inf, "n:emit/n:IE"),
                CnpjDestinatario = texto(inf, "n:dest/n:CNPJ") + texto(inf, "n:dest/n:CPF"),
                ModFrete = texto(inf, "n:transp/n:modFrete"),
                CnpjTransportadora = texto(inf, "n:transp/n:transporta/n:CNPJ") + texto(inf, "n:transp/n:transporta/n:CPF"),
                NfeCab = new NfEntradaCab
                {
                    ChaveNFE = chave,
                    NumNF = texto(inf, "n:ide/n:nNF"),
                    SerieNF = texto(inf, "n:ide/n:serie"),
                    DataEmissao = DateTimeOffset.TryParse(texto(inf, "n:ide/n:dhEmi") + texto(inf, "n:ide/n:dEmi"), CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTimeOffset emissao) ? emissao.DateTime : DateTime.Today,
                    InfAdicionais = texto(inf, "n:infAdic/n:infCpl"),
                    TotalNF = valor(tot, "n:vNF"), ValorProd = valor(tot, "n:vProd"), ValorFrete = valor(tot, "n:vFrete"), ValorSeguro = valor(tot, "n:vSeg"),
                    ValorDesconto = valor(tot, "n:vDesc"), ValorOutro = valor(tot, "n:vOutro"), ValorBCIcms = valor(tot, "n:vBC"), ValorIcms = valor(tot, "n:vICMS"),
                    ValorBCSubstTrib = valor(tot, "n:vBCST"), ValorIcmsSubstTrib = valor(tot, "n:vST"), ValorIpi = valor(tot, "n:vIPI"), ValorPis = valor(tot, "n:vPIS"), ValorCofins = valor(tot, "n:vCOFINS")
                },
                NfeItens = new List<NfEntradaItens>()
            };
            // det elements are read in document order, and an item without nItem gets its position
            // in the list.
            foreach (XmlNode det in inf.SelectNodes("n:det", ns))
            {
                XmlNode prod = det.SelectSingleNode("n:prod", ns);
                // ICMS wraps a single group whose name varies with the tax situation, so the
                // wildcard takes whichever child exists.
                XmlNode icms = det.SelectSingleNode("n:imposto/n:ICMS/*", ns);
                // Only IPITrib is read, so any other IPI group leaves the IPI code empty and its
                // values zero.
                XmlNode ipi = det.SelectSingleNode("n:imposto/n:IPI/n:IPITrib", ns);
                // An EAN starting with "SEM" is stored as no barcode, which makes NfeGravarDb
                // leave the product code at 0.
                string ean = texto(prod, "n:cEAN");
                var item = new NfEntradaItens
                {
                    SeqItem = int.TryParse(det.Attributes?["nItem"]?.Value, out int seq) ? seq : nfe.NfeItens.Count + 1,
                    CodProdFornec = texto(prod, "n:cProd"),
                    CodBarra = ean.StartsWith("SEM") ? string.Empty : ean,
                    DescrProdFornec = texto(prod, "n:xProd"),
                    CodNCM = texto(prod, "n:NCM"),
                    CEST = texto(prod, "n:CEST"),
                    CFOPNF = texto(prod, "n:CFOP"),
                    UniComer = texto(prod, "n:uCom"),
                    Quantidade = valor(prod, "n:qCom"),
                    QtdComer = valor(prod, "n:qCom"),
                    ValorUnitario = valor(prod, "n:vUnCom"),
                    ValorProd = valor(prod, "n:vProd"),
                    ValorDesconto = valor(prod, "n:vDesc"),
                    ValorOutro = valor(prod, "n:vOutro"),
                    CST = texto(icms, "n:CST") + texto(icms, "n:CSOSN"),
                    AliquotaIcms = valor(icms, "n:pICMS"),
                    PercRedBCIcms = valor(icms, "n:pRedBC"),
                    ValorBCIcms = valor(icms, "n:vBC"),
                    ValorIcms = valor(icms, "n:vICMS"),
                    AliquotaIcmsSubstTrib = valor(icms, "n:pICMSST"),
                    ValorBCSubstTrib = valor(icms, "n:vBCST"),
                    ValorIcmsSubstTrib = valor(icms, "n:vICMSST"),
                    IpiCST = texto(ipi, "n:CST"),
                    IpiAliquota = valor(ipi, "n:pIPI"),
                    IpiValor = valor(ipi, "n:vIPI"),
                    QtdEmbCompra = 1
                };
                // Adds the item's own freight and insurance read here: vProd 100, vDesc 5, vST 3,
                // vIPI 2 and vFrete 4 give 100-5+0+3+2+4+0 = 104.
                item.TotalItem = item.ValorProd - item.ValorDesconto + item.ValorOutro + item.ValorIcmsSubstTrib + item.IpiValor + valor(prod, "n:vFrete") + valor(prod, "n:vSeg");
                nfe.NfeItens.Add(item);
                // Lots carry the item's SeqItem, which NfeGravarDb uses to copy the resolved
                // product code onto each lot.
                foreach (XmlNode rastro in prod.SelectNodes("n:rastro", ns))
                {
                    // A missing or invalid manufacturing or expiry date becomes today.
                    nfe.NfeLotes.Add(new NfEntradaProdLotes
                    {
                        SeqItem = item.SeqItem, CodBarra = item.CodBarra, CodProdFornec = item.CodProdFornec, NumLote = texto(rastro, "n:nLote"), QuantLote = valor(rastro, "n:qLote"),
                        DataFabr = DateTime.TryParse(texto(rastro, "n:dFab"), CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime fabricacao) ? fabricacao : DateTime.Today,
                        DataValidade = DateTime.TryParse(texto(rastro, "n:dVal"), CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime validade) ? validade : DateTime.Today
                    });
                }
            }
            // Duplicates are read after the header is built, so their fallback due date and issue
            // date come from NfeCab.DataEmissao.
            foreach (XmlNode dup in inf.SelectNodes("n:cobr/n:dup", ns))
            {
                nfe.NfeBoletos.Add(new NfEntradaBoletoItens
                {
                    Valor = valor(dup, "n:vDup"),
                    Vencimento = DateTime.TryParse(texto(dup, "n:dVenc"), CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime vencimento) ? vencimento : nfe.NfeCab.DataEmissao,
                    DataEmissao = nfe.NfeCab.DataEmissao,
                    DataLancamento = DateTime.Now,
                    CodBarra = string.Empty,
                    Status = "A"
                });
            }
            return nfe;
        }
    }
}
