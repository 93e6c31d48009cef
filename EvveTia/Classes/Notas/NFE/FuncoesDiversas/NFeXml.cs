/*
 * Builds an NFeLib NFe object from a stored note's header and items, the issuing company, the
 * recipient, the transport row, the carrier and the payment; it only fills the object and does not
 * serialize, sign or send it. The main GerarNFe fills ide, emit, dest, one det per item with its
 * ICMS, PIS, COFINS and IPI groups, then the totals, transp, pag and infAdic. The private helpers
 * Texto, Numero and Valor normalize names, addresses, house numbers and amounts along the way. The
 * NFeBase overload only unpacks its properties into the main method, and no state is kept between
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using EvveTia.Classes.Geral;
using NFeLib.NFE.BaseNF;
using NFeLib.NFE.BaseNF.Informacoes.Destinatario;
using NFeLib.NFE.BaseNF.Informacoes.Detalhes;
using NFeLib.NFE.BaseNF.Informacoes.Detalhes.Tributacao;
using NFeLib.NFE.BaseNF.Informacoes.Emitente;
using NFeLib.NFE.BaseNF.Informacoes.Identificacao;
using NFeLib.NFE.BaseNF.Informacoes.Observacoes;
using NFeLib.NFE.BaseNF.Informacoes.PagCobranca;
using NFeLib.NFE.BaseNF.Informacoes.Totais;
using NFeLib.NFE.BaseNF.Informacoes.TranspVolumes;

namespace EvveTia.Classes.Notas.NFE.FuncoesDiversas
{
    /// <summary>
    /// Monta a NF-e (leiaute da NFeLib) de uma nota gravada: a empresa emitente, a pessoa
    /// destinatária, os itens com os seus impostos, os totais, o transporte e o pagamento.
    /// </summary>
    public static class NFeXml
    {
        public static NFeLib.NFE.BaseNF.NFe GerarNFe(NFeConfig config, EmpresaNf empresa, Pessoa pessoa, NFBaseCab cab, IEnumerable<NFBaseItens> itens,
            string finNFe, List<NFref> nfRef, NFeTransporte transporte, Pessoa transportadora, string dataEmissao, string modelo, pag pagamento)
        {
            // A null key becomes empty, so the Id is just "NFe" and cNF and cDV stay null; only a
            // 44-character key gives cNF from characters 36 to 43 and cDV from character 44.
            string chave = cab.ChaveNFE ?? string.Empty;
            DateTime emissao;
            // dataEmissao is read in day-first pt-BR format; when it is null or does not parse,
            // the header's DataEmissao is used.
            if (!DateTime.TryParse(dataEmissao, new CultureInfo("pt-BR"), DateTimeStyles.None, out emissao)) emissao = cab.DataEmissao;
            // The nested initializer sets fields on the infNFe that the new NFe already holds
            // instead of creating one.
            var nfe = new NFeLib.NFE.BaseNF.NFe { infNFe = { versao = config.NFeVersao, Id = "NFe" + chave } };
            // tpNF is "0" for an entry header and "1" otherwise. idDest is "2" only when the
            // recipient exists, has a UF and that UF differs from the company's, so a missing
            // recipient gives "1". tpImp is "4" only for model 65, and an empty finNFe falls back
            // to "1".
            nfe.infNFe.ide = new ide
            {
                cUF = empresa.CodUf.ToString(),
                cNF = chave.Length == 44 ? chave.Substring(35, 8) : null,
                natOp = cab is NfEntradaCab ? "ENTRADA DE MERCADORIAS" : "VENDA DE MERCADORIAS",
                mod = modelo,
                serie = cab.SerieNF,
                nNF = cab.NumNF,
                dhEmi = emissao.ToString("yyyy-MM-ddTHH:mm:sszzz"),
                tpNF = cab is NfEntradaCab ? "0" : "1",
                idDest = pessoa != null && pessoa.UF != null && pessoa.UF != empresa.UF ? "2" : "1",
                cMunFG = empresa.CodCidade.ToString(),
                tpImp = modelo == "65" ? "4" : "1",
                tpEmis = "1",
                cDV = chave.Length == 44 ? chave.Substring(43) : null,
                tpAmb = config.TipoAmbiente,
                finNFe = string.IsNullOrEmpty(finNFe) ? "1" : finNFe,
                indFinal = "1",
                indPres = "1",
                procEmi = "0",
                verProc = config.NFeVersao,
                NFref = nfRef
            };
            nfe.infNFe.emit = new emit
            {
                CNPJ = empresa.Cnpj.ValuesNumeric(),
                xNome = Texto(empresa.RazaoSocial, 60),
                xFant = Texto(empresa.NomeFant, 60),
                IE = empresa.InscEst == "0" ? "ISENTO" : empresa.InscEst.ValuesNumeric(),
                CRT = empresa.RegimeTrib.ToString(),
                enderEmit = new enderEmit
                {
                    xLgr = Texto(empresa.Endereco, 60), nro = Numero(empresa.NumCasa), xBairro = Texto(empresa.Bairro, 60),
                    cMun = empresa.CodCidade.ToString(), xMun = Texto(empresa.NomeCidade, 60), UF = empresa.UF, CEP = empresa.CEP.ValuesNumeric(),
                    cPais = "1058", xPais = "BRASIL", fone = string.IsNullOrEmpty(empresa.Telefone) ? null : empresa.Telefone.ValuesNumeric()
                }
            };
            // With no recipient the note carries no dest group.
            if (pessoa != null)
            {
                // The length of the digits decides the field: 11 fills CPF and 14 fills CNPJ; any
                // other length leaves both null.
                string documento = pessoa.Cpf.ValuesNumeric();
                // An IE that is empty, "0" or "ISENTO" in any case gives indIEDest "9" and no IE.
                bool temIE = !string.IsNullOrEmpty(pessoa.IE) && pessoa.IE != "0" && pessoa.IE.ToUpper() != "ISENTO";
                nfe.infNFe.dest = new dest
                {
                    CPF = documento.Length == 11 ? documento : null,
                    CNPJ = documento.Length == 14 ? documento : null,
                    xNome = config.TipoAmbiente == "1" ? Texto(pessoa.Nome, 60) : "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL",
                    indIEDest = temIE ? "1" : "9",
                    IE = temIE ? pessoa.IE.ValuesNumeric() : null,
                    enderDest = new enderDest
                    {
                        xLgr = Texto(pessoa.Endereco, 60), nro = Numero(pessoa.NumCasa), xBairro = Texto(pessoa.Bairro, 60),
                        cMun = pessoa.CodCidade.ToString(), xMun = Texto(pessoa.NomeCidade, 60), UF = pessoa.UF, CEP = pessoa.CEP.ToString("00000000"),
                        cPais = "1058", xPais = "BRASIL", fone = string.IsNullOrEmpty(pessoa.TelFixo) ? null : pessoa.TelFixo.ValuesNumeric()
                    }
                };
            }
            // nItem is the stored SeqItem itself, so gaps in the sequence carry into the XML.
            foreach (var item in itens.OrderBy(i => i.SeqItem))
            {
                // Items that are not output items have no PIS, COFINS or IPI base fields, so they
                // take the untaxed branches below and the IPI base falls back to ValorProd.
                var saida = item as NFSaidaItens;
                var det = new det { nItem = item.SeqItem.ToString() };
                // Only barcodes longer than 8 characters are kept; an 8-digit code or a null one
                // becomes "SEM GTIN".
                string ean = item.CodBarra != null && item.CodBarra.Length > 8 ? item.CodBarra : "SEM GTIN";
                det.prod = new prod
                {
                    cProd = item.CodProduto.ToString(), cEAN = ean, cEANTrib = ean,
                    xProd = Texto(item.DescricaoProduto ?? item.DescrProdFornec, 120), NCM = item.CodNCM, CEST = item.CEST, CFOP = item.CFOP,
                    uCom = item.UniComer, qCom = Valor(item.Quantidade), vUnCom = Valor(item.ValorUnitario), vProd = Valor(item.ValorProd > 0 ? item.ValorProd : item.TotalItem),
                    uTrib = item.UniComer, qTrib = Valor(item.Quantidade), vUnTrib = Valor(item.ValorUnitario),
                    vDesc = Valor(item.ValorDesconto), vOutro = Valor(item.ValorOutro), indTot = "1"
                };
                var imposto = new imposto();
                // Every ICMS group gets orig "0". Codes 102 and 400 share ICMSSN102 and keep the
                // item's code as CSOSN, and any code not listed goes to ICMS40 with the item's CST
                // unchanged.
                switch (item.CST)
                {
                    case "00":
                        imposto.ICMS.ICMS00 = new ICMS00 { orig = "0", CST = "00", modBC = "3", vBC = Valor(item.ValorBCIcms), pICMS = Valor(item.AliquotaIcms), vICMS = Valor(item.ValorIcms) };
                        break;
                    case "10":
                        imposto.ICMS.ICMS10 = new ICMS10 { orig = "0", CST = "10", modBC = "3", vBC = Valor(item.ValorBCIcms), pICMS = Valor(item.AliquotaIcms), vICMS = Valor(item.ValorIcms),
                            modBCST = "4", vBCST = Valor(item.ValorBCSubstTrib), pICMSST = Valor(item.AliquotaIcmsSubstTrib), vICMSST = Valor(item.ValorIcmsSubstTrib) };
                        break;
                    case "60":
                        imposto.ICMS.ICMS60 = new ICMS60 { orig = "0", CST = "60" };
                        break;
                    case "102":
                    case "400":
                        imposto.ICMS.ICMSSN102 = new ICMSSN102 { orig = "0", CSOSN = item.CST };
                        break;
                    case "500":
                        imposto.ICMS.ICMSSN500 = new ICMSSN500 { orig = "0", CSOSN = "500" };
                        break;
                    default:
                        imposto.ICMS.ICMS40 = new ICMS40 { orig = "0", CST = item.CST };
                        break;
                }
                // PIS and COFINS are taxed only for output items with a positive value; otherwise
                // each gets its NT group with CST "07".
                imposto.PIS = saida != null && saida.PisValor > 0
                    ? new PIS { PISAliq = new PISAliq { CST = saida.PisCST, vBC = Valor(saida.PisBaseCalculo), pPIS = Valor(saida.PisAliquota), vPIS = Valor(saida.PisValor) } }
                    : new PIS { PISNT = new PISNT { CST = "07" } };
                imposto.COFINS = saida != null && saida.CofinsValor > 0
                    ? new COFINS { COFINSAliq = new COFINSAliq { CST = saida.CofinsCST, vBC = Valor(saida.CofinsBaseCalculo), pCOFINS = Valor(saida.CofinsAliquota), vCOFINS = Valor(saida.CofinsValor) } }
                    : new COFINS { COFINSNT = new COFINSNT { CST = "07" } };
                // IPI is written only when its value is positive, with enquadramento "999" and CST
                // "00" when the item has none.
                if (item.IpiValor > 0)
                    imposto.IPI = new IPI { cEnq = "999", IPITrib = new IPITrib { CST = string.IsNullOrEmpty(item.IpiCST) ? "00" : item.IpiCST, pIPI = Valor(item.IpiAliquota), vBC = Valor(saida != null ? saida.IpiBaseCalculo : item.ValorProd), vIPI = Valor(item.IpiValor) } };
                det.imposto = imposto;
                nfe.infNFe.det.Add(det);
            }
            // Totals are copied from the header as stored, not summed from the det lines, and
            // vICMSDeson is always zero.
            nfe.infNFe.total = new total
            {
                ICMSTot = new ICMSTot
                {
                    vBC = Valor(cab.ValorBCIcms), vICMS = Valor(cab.ValorIcms), vICMSDeson = 0, vBCST = Valor(cab.ValorBCSubstTrib), vST = Valor(cab.ValorIcmsSubstTrib),
                    vProd = Valor(cab.ValorProd), vFrete = Valor(cab.ValorFrete), vSeg = Valor(cab.ValorSeguro), vDesc = Valor(cab.ValorDesconto),
                    vIPI = Valor(cab.ValorIpi), vPIS = Valor(cab.ValorPis), vCOFINS = Valor(cab.ValorCofins), vOutro = Valor(cab.ValorOutro), vNF = Valor(cab.TotalNF)
                }
            };
            // Without a transport row or with an empty mode the freight mode is "9".
            nfe.infNFe.transp = new transp { modFrete = transporte != null && !string.IsNullOrEmpty(transporte.ModFrete) ? transporte.ModFrete : "9" };
            if (transportadora != null)
            {
                // The carrier document is split into CPF or CNPJ by length as for the recipient;
                // its IE is dropped only when empty or "0".
                string documento = transportadora.Cpf.ValuesNumeric();
                nfe.infNFe.transp.transporta = new transporta
                {
                    CNPJ = documento.Length == 14 ? documento : null, CPF = documento.Length == 11 ? documento : null, xNome = Texto(transportadora.Nome, 60),
                    IE = string.IsNullOrEmpty(transportadora.IE) || transportadora.IE == "0" ? null : transportadora.IE.ValuesNumeric(),
                    xEnder = Texto(transportadora.Endereco, 60), xMun = Texto(transportadora.NomeCidade, 60), UF = transportadora.UF
                };
            }
            nfe.infNFe.pag = pagamento;
            // Additional information is added only when it is not blank, and it is cut to 5000
            // characters.
            if (!string.IsNullOrWhiteSpace(cab.InfAdicionais))
                nfe.infNFe.infAdic = new infAdic { infCpl = Texto(cab.InfAdicionais, 5000) };
            return nfe;
        }

        private static string Texto(string texto, int tamanho)
        {
            // Null becomes empty; the text is then trimmed, upper-cased, passed through
            // RemoverAcentos, stripped of commas and cut with Left, so " rua a, 10 " becomes "RUA
            // A 10" before the cut.
            return (texto ?? string.Empty).Trim().ToUpper().RemoverAcentos().Replace(",", string.Empty).Left(tamanho);
        }

        private static string Numero(string numero)
        {
            // A blank number or "0" with spaces around it becomes "S/N"; anything else goes
            // through Texto, so "12a" becomes "12A".
            return string.IsNullOrWhiteSpace(numero) || numero.Trim() == "0" ? "S/N" : Texto(numero, 60);
        }

        private static decimal Valor(float valor)
        {
            // The float becomes a decimal with 7 significant digits and is then rounded to even,
            // so 2.345f gives 2.345 and then 2.34.
            return Math.Round((decimal)valor, 2);
        }

        /// <summary>The NF-e of the note that nfeBase holds, emitted now.</summary>
        public static NFeLib.NFE.BaseNF.NFe GerarNFe(EvveTia.NFe.NFeBase nfeBase)
        {
            // Passing null as the date makes the parse fail, so dhEmi comes from the header's
            // DataEmissao.
            return GerarNFe(nfeBase.ConfigNFe, nfeBase.Emitente, nfeBase.Destinatario, nfeBase.NFeCab, nfeBase.NFeItens, nfeBase.NfeFinalidade,
                nfeBase.NfRef, nfeBase.NFeTransporte, nfeBase.Transportadora, null, nfeBase.ModNF, nfeBase.Pagamento);
        }
    }
}
