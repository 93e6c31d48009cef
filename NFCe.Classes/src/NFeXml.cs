/*
 * Builds one electronic invoice object (NFe) from an NFCeBase sale record, filling the
 * identification, issuer, recipient, item, tax, totals, transport, payment and additional-info
 * groups in that order. GerarNFe is the single entry point: it reads the header (NFCeCab), issuer
 * (Emitente), recipient data, the item list and the payment list, and writes each into nfe.infNFe.
 * Free text is upper-cased, trimmed, truncated and accent-stripped through string extension
 * helpers, and most amounts pass through an "F2" format and parse so they carry two decimals.
 * NFCeConfig.TipoAmbiente changes the recipient name and product descriptions. Nothing is stored
 * between calls, apart from the method normalising a null CpfPessoa on the input it was given.
 */
namespace NFCe.Classes.NFE
{
    using EvveTia.Classes.Config;
    using NFCe;
    using NFeLib.Enumeradores.NFe.Versao400;
    using NFeLib.NFE.BaseNF;
    using NFeLib.NFE.BaseNF.Informacoes;
    using NFeLib.NFE.BaseNF.Informacoes.Destinatario;
    using NFeLib.NFE.BaseNF.Informacoes.Detalhes;
    using NFeLib.NFE.BaseNF.Informacoes.Detalhes.Tributacao;
    using NFeLib.NFE.BaseNF.Informacoes.Emitente;
    using NFeLib.NFE.BaseNF.Informacoes.Identificacao;
    using NFeLib.NFE.BaseNF.Informacoes.Observacoes;
    using NFeLib.NFE.BaseNF.Informacoes.PagCobranca;
    using NFeLib.NFE.BaseNF.Informacoes.Totais;
    using NFeLib.NFE.BaseNF.Informacoes.TranspVolumes;
    using System;
    using System.Linq;
    using DalviZa.Util;

    /// <summary>
    /// Stateless holder for the builder: it has no fields, and its only member is static.
    /// </summary>
    public class NFeXml
    {
        /// <summary>
        /// Returns a new NFe each call; versaoDados goes only into infNFe.versao. NFCeCab,
        /// Emitente, NFCeItens and NFCeFormaPagto are dereferenced unconditionally, and so is
        /// Destinatario when TotalNF is 10000 or more, so those must be set by the caller.
        /// </summary>
        public static NFe GerarNFe(NFCeBase nfceBase, string versaoDados)
        {
            // The Id attribute is the literal prefix "NFe" followed by the access key, and the
            // same key later supplies cNF and cDV.
            var nfe = new NFe { infNFe = { versao = versaoDados, Id = "NFe" + nfceBase.NFCeCab.ChaveNFe } };
            // Normalising null to an empty string here lets the recipient branch test
            // CpfPessoa.Length without a null check; note that this writes back into the caller's
            // object.
            if (nfceBase.CpfPessoa == null)
                nfceBase.CpfPessoa = "";

            // cNF and cDV are both sliced from the access key rather than generated, so they stay
            // consistent with Id. dhCont and xJust are filled only when TipoEmissao is anything
            // other than "1", using the emission time and the upper-cased, accent-stripped
            // contingency justification.
            nfe.infNFe.ide = new ide
            {
                cNF = nfceBase.NFCeCab.ChaveNFe.Right(9).Left(8),
                cUF = nfceBase.Emitente.CodUf.ToString(),
                natOp = nfceBase.NFCeCab.NatOperacao,
                mod = "65",
                serie = nfceBase.NFCeCab.SerieNF,
                nNF = nfceBase.NFCeCab.NumNF,
                dhEmi = nfceBase.NFCeCab.HoraEmissao,
                dhSaiEnt = null,
                tpNF = nfceBase.NFCeCab.TipoNF.ToString(),
                idDest = "1",
                indFinal = "1",
                indPres = "1",
                cMunFG = nfceBase.Emitente.CodCidade.ToString(),
                tpImp = "4",
                tpEmis = nfceBase.NFCeCab.TipoEmissao,
                cDV = nfceBase.NFCeCab.ChaveNFe.Right(1),
                tpAmb = NFCeConfig.TipoAmbiente,
                finNFe = "1",
                procEmi = "0",
                verProc = NFCeConfig.VersaoProc,
                dhCont = nfceBase.NFCeCab.TipoEmissao == "1" ? null : nfceBase.NFCeCab.HoraEmissao,
                xJust =
                    nfceBase.NFCeCab.TipoEmissao == "1" ? null : nfceBase.NFCeCab.JustContigencia.ToUpper().RemoverAcentos(),
                NFref = null
            };


            #region EMITENTE

            // The same upper-cased, trimmed RazaoSocial feeds both xNome and xFant. An InscEst of
            // "0" is sent as the word ISENTO. The street and district have commas removed after
            // being cut to 60 characters. A house number of "0" or blank becomes "S/N". The phone
            // is sent only when it is longer than 8 characters, after passing through
            // ValuesNumeric.
            nfe.infNFe.emit = new emit
            {
                xNome = nfceBase.Emitente.RazaoSocial.ToUpper().Trim().RemoverAcentos(),
                xFant = nfceBase.Emitente.RazaoSocial.ToUpper().Trim().RemoverAcentos(),
                IE = nfceBase.Emitente.InscEst == "0" ? "ISENTO" : nfceBase.Emitente.InscEst,
                CNPJ = nfceBase.Emitente.Cnpj,
                enderEmit = new enderEmit
                {
                    xLgr =
                        nfceBase.Emitente.Endereco.ToUpper().Left(60).Replace(",", string.Empty).Trim().RemoverAcentos(),
                    nro = nfceBase.Emitente.NumCasa == "0" || nfceBase.Emitente.NumCasa.Trim().ToUpper().RemoverAcentos() == string.Empty ? "S/N" : nfceBase.Emitente.NumCasa.Trim().ToUpper().RemoverAcentos(),
                    xCpl =  null,
                    xBairro = nfceBase.Emitente.Bairro.ToUpper().Left(60).Replace(",", string.Empty).Trim().RemoverAcentos(),
                    cMun = nfceBase.Emitente.CodCidade.ToString().RemoverAcentos(),
                    xMun = nfceBase.Emitente.NomeCidade.ToUpper().Left(60).Trim().RemoverAcentos(),
                    UF = nfceBase.Emitente.UF.Trim().ToUpper().RemoverAcentos(),
                    CEP = nfceBase.Emitente.CEP,
                    cPais = "1058",
                    xPais = "BRASIL",
                    fone =
                        nfceBase.Emitente.Telefone.Length > 8
                            ? nfceBase.Emitente.Telefone.RemoverAcentos().ValuesNumeric()
                            : null
                },
                CRT = nfceBase.Emitente.RegimeTrib.ToString()
            };

            #endregion

            #region DESTINATARIO

            // The full recipient block, with address, is built only when the invoice total is
            // 10000 or more. Below that, a bare CPF/CNPJ is used if one was typed, otherwise there
            // is no recipient at all.
            if (nfceBase.NFCeCab.TotalNF >= 10000)
            {
                // Despite its name, this local holds the recipient's state registration value, not
                // the indicator. The indicator is derived from it further down.
                string indIEDest = string.Empty;
                // Only the exact strings "0", "" and "ISENTO" count as no registration; any other
                // value, including blanks with spaces, goes to the else branch.
                if (nfceBase.Destinatario.IE == "0" || nfceBase.Destinatario.IE == string.Empty || nfceBase.Destinatario.IE == "ISENTO")
                {
                    // Null here makes the IE tag empty and, in the initializer below, drives
                    // indIEDest to "9".
                    indIEDest = null;
                }
                else
                {
                    // Keeps the registration through ValuesNumeric, and a non-null value later
                    // sets indIEDest to "1".
                    indIEDest = nfceBase.Destinatario.IE.ValuesNumeric();
                }
                // Destinatario.Cpf goes to CPF when it has 11 characters and to CNPJ when it has
                // 14; any other length leaves both null. When TipoAmbiente is not "1", xNome is
                // replaced by the fixed homologation text. CEP is a number formatted with eight
                // zero-padded digits, so 1310100 becomes "01310100".
                nfe.infNFe.dest = new dest
                {
                    CPF = nfceBase.Destinatario.Cpf.Length == 11 ? nfceBase.Destinatario.Cpf : null,
                    CNPJ = nfceBase.Destinatario.Cpf.Length == 14 ? nfceBase.Destinatario.Cpf : null,
                    xNome = NFCeConfig.TipoAmbiente == "1" ? nfceBase.Destinatario.Nome.ToUpper().Trim().RemoverAcentos() : "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL",
                    enderDest = new enderDest
                    {
                        xLgr = nfceBase.Destinatario.Endereco.ToUpper().Left(60).Replace(",", "").Trim().RemoverAcentos(),
                        nro =nfceBase.Destinatario.NumCasa.Trim().ToUpper().RemoverAcentos() == "0" || nfceBase.Destinatario.NumCasa == string.Empty ? "S/N" : nfceBase.Destinatario.NumCasa.Trim().ToUpper().RemoverAcentos(),
                        xCpl = null,
                        xBairro = nfceBase.Destinatario.Bairro.ToUpper().Left(60).Replace(",", "").Trim().RemoverAcentos(),
                        cMun = nfceBase.Destinatario.CodCidade.ToString().Left(60).Trim().RemoverAcentos(),
                        xMun = nfceBase.Destinatario.NomeCidade.ToUpper().Left(60).Trim().RemoverAcentos(),
                        UF = nfceBase.Destinatario.UF.ToUpper(),
                        CEP = nfceBase.Destinatario.CEP.ToString("00000000"),
                        cPais = "1058",
                        xPais = "BRASIL",
                        fone = nfceBase.Destinatario.TelFixo.Length > 8 ? nfceBase.Destinatario.TelFixo.RemoverAcentos().ValuesNumeric() : null
                    },
                    IE = indIEDest,
                    indIEDest = indIEDest != null ? "1" : "9",
                    email = null
                };
            }
            else if (nfceBase.CpfPessoa.Length > 0)
            {
                // Minimal recipient for sales under 10000: only an identifier and indIEDest "9",
                // with no name or address.
                nfe.infNFe.dest = new dest();

                // Lengths are the only test: 11 characters gives CPF, 14 gives CNPJ, and any other
                // non-empty length yields a dest with neither set.
                if (nfceBase.CpfPessoa.Length == 11)
                {
                    nfe.infNFe.dest.CPF = nfceBase.CpfPessoa;
                }
                // This check is independent of the previous one, but the two lengths are
                // exclusive, so at most one identifier is set.
                if (nfceBase.CpfPessoa.Length == 14)
                {
                    nfe.infNFe.dest.CNPJ = nfceBase.CpfPessoa;
                }
                // Hard-coded to "9", since this branch never carries a state registration.
                nfe.infNFe.dest.indIEDest = "9";
            }
            else
            {
                // Sets the recipient explicitly to null when the total is under 10000 and
                // CpfPessoa is empty (it was null-normalised above).
                nfe.infNFe.dest = null;
            }
            #endregion

            #region ITENS

            // Items are emitted sorted by SeqItem, whatever order the list is in, and nItem is
            // taken from SeqItem rather than from the loop position.
            foreach (var item in nfceBase.NFCeItens.OrderBy(l => l.SeqItem).ToList())
            {
                // This and the next two nullable values are used only by the "900" case. They stay
                // null when the source value is zero or negative, so the matching optional field
                // is left empty instead of being sent as 0.00.
                decimal? aliqRedBCIcms;

                if (item.PercRedBCIcms > 0)
                {
                    decimal temp = item.PercRedBCIcms;
                    // Formatting with F2 and parsing back rounds to two decimals in the current
                    // culture, e.g. 12.3456 becomes 12.35.
                    aliqRedBCIcms = Convert.ToDecimal(temp.ToString("F2"));
                }
                else
                {
                    aliqRedBCIcms = null;
                }

                // ICMS ST value for the "900" case; null unless ValorIcmsSubstTrib is positive.
                decimal? valorIcmsSt;

                if (item.ValorIcmsSubstTrib > 0)
                {
                    decimal temp = item.ValorIcmsSubstTrib;
                    valorIcmsSt = Convert.ToDecimal(temp.ToString("F2"));
                }
                else
                {
                    valorIcmsSt = null;
                }

                // ST base for the "900" case; null unless ValorBCSubstTrib is positive.
                decimal? itemVBCST;

                if (item.ValorBCSubstTrib > 0)
                {
                    decimal temp = item.ValorBCSubstTrib;
                    itemVBCST = Convert.ToDecimal(temp.ToString("F2"));
                }
                else
                {
                    itemVBCST = null;
                }



                // A fresh det is built per item and only added to infNFe.det after its imposto is
                // attached at the end of the loop body.
                var det = new det { nItem = item.SeqItem.ToString() };

                // The barcode fills cEAN and cEANTrib only when it is longer than 8 characters,
                // otherwise both become empty strings. The commercial and taxable unit and
                // quantity are the same source values. Quantities and prices are rounded to two
                // decimals via the F2 string round-trip.
                det.prod = new prod
                {
                    cProd = item.CodProduto.ToString(),
                    cEAN = item.CodBarra.Length > 8 ? item.CodBarra : "",
                    cEANTrib = item.CodBarra.Length > 8 ? item.CodBarra : "",
                    xProd = item.DescricaoProduto.Trim().ToUpper().RemoverAcentos(),
                    NCM = item.CodNCM,
                    CFOP = item.CFOP,
                    uCom = item.UniComer.RemoverAcentos(),
                    qCom = $"{item.Quantidade:F2}".ToDecimal(),
                    vUnCom = $"{item.ValorUnitario:F2}".ToDecimal(),
                    vProd = $"{item.TotalItem:F2}".ToDecimal(),
                    CEST = item.CEST,
                    uTrib = item.UniComer.RemoverAcentos(),
                    qTrib = $"{item.Quantidade:F2}".ToDecimal(),
                    vUnTrib = Convert.ToDecimal($"{item.ValorUnitario:F2}"),
                    indTot = "1",
                    vOutro = $"{item.ValorOutro:F2}".ToDecimal(),
                    vFrete = $"{item.ValorFrete:F2}".ToDecimal()
                };

                // In TipoAmbiente "2", every product description is overwritten after the prod
                // block is built, so the real xProd never reaches the document.
                if (NFCeConfig.TipoAmbiente == "2")
                {
                    det.prod.xProd = "NOTA FISCAL EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL";
                }



                // The FCP rate is kept only when it rounds above zero; e.g. 0.004 rounds to 0.00
                // and becomes null.
                decimal? itemPFCP = Convert.ToDecimal(item.AliquotaFCP).RoundDecimal(2) > 0 ? Convert.ToDecimal(item.AliquotaFCP).RoundDecimal(2) : (decimal?)null;
                // A null itemPFCP makes the lifted comparison false, so the FCP value is null too.
                // Both values feed only the "00" case.
                decimal? itemVFCP = itemPFCP > 0 ? Convert.ToDecimal(item.ValorFCP).RoundDecimal(2) : (decimal?)null;

                det.prod.med = null;
                // ICMS, PIS, COFINS and IPI are filled into this object and it is attached to det
                // at the end of the iteration.
                var imposto = new imposto();

                // item.CST selects exactly one ICMS group. The "101", "102", "400", "500" and
                // "900" labels fill CSOSN groups, and any value without a label falls to ICMS40.
                switch (item.CST)
                {
                    case "00":
                        // Only this group takes the nullable FCP pair computed above, so an item
                        // with no FCP rate omits both fields.
                        imposto.ICMS.ICMS00 = new ICMS00
                        {
                            CST = item.CST,
                            modBC = "3",
                            orig = "0",
                            pICMS = $"{item.AliquotaIcms:F2}".ToDecimal(),
                            vBC = $"{item.ValorBCIcms:F2}".ToDecimal(),
                            vICMS = $"{item.ValorIcms:F2}".ToDecimal(),
                            pFCP = itemPFCP,
                            vFCP = itemVFCP
                        };
                        break;
                    case "10":
                        // Base modes are fixed here, at "3" for ICMS and "4" for ST, instead of
                        // coming from the item. MVA and ST base reduction are always sent as 0.00.
                        imposto.ICMS.ICMS10 = new ICMS10
                        {
                            CST = item.CST,
                            modBC = "3",
                            orig = "0",
                            modBCST = "4",
                            pICMS = Convert.ToDecimal($"{item.AliquotaIcms:F2}"),
                            pICMSST = Convert.ToDecimal($"{item.AliquotaIcmsSubstTrib:F2}"),
                            pMVAST = Convert.ToDecimal("0.00"),
                            pRedBCST = Convert.ToDecimal("0.00"),
                            vBC = Convert.ToDecimal($"{item.ValorBCIcms:F2}"),
                            vBCST = Convert.ToDecimal($"{item.ValorBCSubstTrib:F2}"),
                            vICMS = Convert.ToDecimal($"{item.ValorIcms:F2}"),
                            vICMSST = Convert.ToDecimal($"{item.ValorIcmsSubstTrib:F2}")
                        };
                        break;
                    case "20":
                        // This group uses typed properties: the CST string is parsed to an int and
                        // cast to CST_B00, so "20" becomes the enum value 20, and modBC uses an
                        // enum member instead of a code string.
                        imposto.ICMS.ICMS20 = new ICMS20
                        {
                            CST = (CST_B00)Convert.ToInt32(item.CST),
                            modBC = Modalidade_BC_ICMS.ValorOperacao,
                            orig = "0",
                            pICMS = Convert.ToDecimal($"{item.AliquotaIcms:F2}"),
                            pRedBC = Convert.ToDecimal($"{item.PercRedBCIcms:F2}"),
                            vBC = Convert.ToDecimal($"{item.ValorBCIcms:F2}"),
                            vICMS = Convert.ToDecimal($"{item.ValorIcms:F2}")
                        };
                        break;
                    // The retained ST base and value are always sent as zero; no item data is read
                    // in this case.
                    case "60":
                        // RET
                        imposto.ICMS.ICMS60 = new ICMS60
                        {
                            CST = "60",
                            orig = "0",
                            vBCSTRet = Convert.ToDecimal("0.00").ToString("F2").ToDecimal(),
                            vICMSSTRet = Convert.ToDecimal("0.00").ToString("F2").ToDecimal()
                        };
                        break;
                    case "70":
                        // Unlike the other cases, both base modes come from the item. The FCP
                        // fields are always filled, even with zero. vFCPST is the ST base times
                        // the FCP rate over 100, e.g. base 200.00 at rate 2 gives 4.00. pFCPST
                        // reuses the same FCP rate.
                        imposto.ICMS.ICMS70 = new ICMS70
                        {
                            CST = item.CST,
                            modBC = item.ModBCIcms,
                            modBCST = item.ModBCST,
                            orig = "0",
                            pICMS = Convert.ToDecimal($"{item.AliquotaIcms:F2}"),
                            pICMSST = Convert.ToDecimal($"{item.AliquotaIcmsSubstTrib:F2}"),
                            pMVAST = Convert.ToDecimal("0.00"),
                            pRedBC = Convert.ToDecimal($"{item.PercRedBCIcms:F2}"),
                            pRedBCST = Convert.ToDecimal("0.00"),
                            vBC = Convert.ToDecimal($"{item.ValorBCIcms:F2}"),
                            vBCST = Convert.ToDecimal($"{item.ValorBCSubstTrib:F2}"),
                            vICMS = Convert.ToDecimal($"{item.ValorIcms:F2}"),
                            vICMSST = Convert.ToDecimal($"{item.ValorIcmsSubstTrib:F2}"),
                            pFCP = Convert.ToDecimal(item.AliquotaFCP).RoundDecimal(2),
                            vFCP = Convert.ToDecimal(item.ValorFCP).RoundDecimal(2),
                            pFCPST = Convert.ToDecimal(item.AliquotaFCP).RoundDecimal(2),
                            vFCPST = Convert.ToDecimal(item.ValorBCSubstTrib * (item.AliquotaFCP / 100)).RoundDecimal(2),
                            vBCFCP = Convert.ToDecimal($"{item.ValorBCIcms:F2}"),
                            vBCFCPST = Convert.ToDecimal($"{item.ValorBCSubstTrib:F2}")
                        };
                        break;
                    case "101": // CREDITO DE ICMS SN
                        // The credit rate is a fixed 3.95 and ignores the item's own rates; e.g.
                        // an item total of 100.00 gives vCredICMSSN 3.95.
                        imposto.ICMS.ICMSSN101 = new ICMSSN101
                        {
                            CSOSN = "101",
                            orig = "0",
                            pCredSN = Convert.ToDecimal((3.95M).ToString("F2")),
                            vCredICMSSN = Convert.ToDecimal((item.TotalItem*(3.95M/100)).ToString("F2"))
                        };
                        break;
                    case "102": // ISENTO
                        imposto.ICMS.ICMSSN102 = new ICMSSN102
                        {
                            CSOSN = "102",
                            orig = "0",
                        };
                        break;
                    case "500": // ICMS ST
                        imposto.ICMS.ICMSSN500 = new ICMSSN500
                        {
                            CSOSN = "500",
                            orig = "0",
                        };
                        break;
                    // Reuses the ICMSSN102 group, filling it with CSOSN "400", so no separate
                    // group object is created for this code.
                    case "400":
                        imposto.ICMS.ICMSSN102 = new ICMSSN102
                        {
                            CSOSN = "400",
                            orig = "0",
                        };
                        break;
                    case "900":
                        // The CSOSN is copied from item.CST. pCredSN and vCredICMSSN reuse the
                        // ICMS rate and value, and the reduction and ST fields take the nullable
                        // values computed at the top of the loop.
                        imposto.ICMS.ICMSSN900 = new ICMSSN900
                        {
                            CSOSN = item.CST,
                            modBC = "3",
                            modBCST = item.ModBCST,
                            orig = "0",
                            pICMS = Convert.ToDecimal($"{item.AliquotaIcms:F2}"),
                            pICMSST = null,
                            pMVAST = null,
                            pRedBC = aliqRedBCIcms,
                            pRedBCST = null,
                            vBC = Convert.ToDecimal($"{item.ValorBCIcms:F2}"),
                            vICMS = Convert.ToDecimal($"{item.ValorIcms:F2}"),
                            vICMSST = valorIcmsSt,
                            pCredSN = Convert.ToDecimal($"{item.AliquotaIcms:F2}"),
                            vBCST = itemVBCST,
                            vCredICMSSN = Convert.ToDecimal($"{item.ValorIcms:F2}"),
                            pFCPST = null,
                            vFCPST = null,
                            vBCFCPST = null
                        };
                        break;
                    default:
                        // Catch-all for any CST without its own case; only the CST and origin are
                        // sent.
                        imposto.ICMS.ICMS40 = new ICMS40
                        {
                            CST = item.CST,
                            orig = "0"
                        };
                        break;
                }

                #region PIS

                // A positive PIS value selects the rate-based group with the item's own CST; zero
                // or negative falls back to the non-taxed group.
                if (item.PisValor > 0)
                {
                    imposto.PIS = new PIS
                    {
                        PISAliq = new PISAliq
                        {
                            CST = item.PisCST,
                            pPIS = Convert.ToDecimal($"{item.PisAliquota:F2}"),
                            vBC = Convert.ToDecimal($"{item.PisBaseCalculo:F2}"),
                            vPIS = Convert.ToDecimal($"{item.PisValor:F2}")
                        }
                    };
                }
                else
                {
                    // The non-taxed group always uses CST "07", regardless of item.PisCST.
                    imposto.PIS = new PIS
                    {
                        PISNT = new PISNT
                        {
                            CST = "07" //NÃO TRIBUTADO
                        }
                    };
                }

                #endregion

                #region COFINS

                // Same rule as PIS: a positive COFINS value selects the rate-based group,
                // otherwise the non-taxed group.
                if (item.CofinsValor > 0)
                {
                    imposto.COFINS = new COFINS
                    {
                        COFINSAliq = new COFINSAliq
                        {
                            CST = item.CofinsCST,
                            pCOFINS = Convert.ToDecimal($"{item.CofinsAliquota:F2}"),
                            vBC = Convert.ToDecimal($"{item.CofinsBaseCalculo:F2}"),
                            vCOFINS = Convert.ToDecimal($"{item.CofinsValor:F2}")
                        }
                    };
                }
                else
                {
                    imposto.COFINS = new COFINS
                    {
                        COFINSNT = new COFINSNT
                        {
                            CST = "07" //NÃO TRIBUTADO
                        }
                    };

                }

                #endregion

                #region IPI

                // The IPI group is created only for a positive IPI value, with fixed cEnq "999"
                // and CST "00"; otherwise imposto.IPI keeps whatever the imposto constructor set.
                if (item.IpiValor > 0)
                {
                    imposto.IPI = new IPI()
                    {
                        cEnq = "999",
                        IPITrib = new IPITrib
                        {
                            CST = "00",
                            pIPI = Convert.ToDecimal($"{item.IpiAliquota:F2}"),
                            vBC = Convert.ToDecimal($"{item.IpiBaseCalculo:F2}"),
                            vIPI = Convert.ToDecimal($"{item.IpiValor:F2}"),
                            qUnid = null,
                            vUnid = null
                        }
                    };
                }

                #endregion

                #region TRIBUTO APROXIMADO

                // The approximate tax total is set for every item, including items whose other
                // taxes are zero.
                imposto.vTotTrib = Convert.ToDecimal($"{item.ValorTotTributo:F2}");

                #endregion

                det.imposto = imposto;

                // Items are appended to infNFe.det, which must already exist after new NFe; no
                // list is created here.
                nfe.infNFe.det.Add(det);
            }
            #endregion

            #region TOTAIS

            // Nullable zero for the exempted-ICMS total, passed straight into ICMSTot.
            decimal? vicmsDeson = 0;

            // Every total is copied from the NFCeCab header, not summed from the items built
            // above, so the header figures must already match the item values. vII and the
            // destination-state FCP and ICMS totals are fixed at zero, and the "0.00" format for
            // vIPI rounds just like F2.
            nfe.infNFe.total = new total
            {
                ICMSTot = new ICMSTot
                {
                    vBC = Convert.ToDecimal($"{nfceBase.NFCeCab.ValorBCIcms:F2}"),
                    vBCST = Convert.ToDecimal($"{nfceBase.NFCeCab.ValorBCSubstTrib:F2}"),
                    vCOFINS = Convert.ToDecimal($"{nfceBase.NFCeCab.ValorCofins:F2}"),
                    vDesc = Convert.ToDecimal($"{nfceBase.NFCeCab.ValorDesconto:F2}"),
                    vFrete = Convert.ToDecimal($"{nfceBase.NFCeCab.ValorFrete:F2}"),
                    vICMS = Convert.ToDecimal($"{nfceBase.NFCeCab.ValorIcms:F2}"),
                    vICMSDeson = vicmsDeson,
                    vII = 0,
                    vIPI = Convert.ToDecimal($"{nfceBase.NFCeCab.ValorIpi:0.00}"),
                    vNF = Convert.ToDecimal($"{nfceBase.NFCeCab.TotalNF:F2}"),
                    vOutro = Convert.ToDecimal($"{nfceBase.NFCeCab.ValorOutro:F2}"),
                    vPIS = Convert.ToDecimal($"{nfceBase.NFCeCab.ValorPis:F2}"),
                    vProd = Convert.ToDecimal($"{nfceBase.NFCeCab.ValorProd:F2}"),
                    vSeg = Convert.ToDecimal($"{nfceBase.NFCeCab.ValorSeguro:F2}"),
                    vST = Convert.ToDecimal($"{nfceBase.NFCeCab.ValorIcmsSubstTrib:F2}"),
                    vTotTrib = Convert.ToDecimal($"{nfceBase.NFCeCab.ValorTotTributo:F2}"),
                    vFCPUFDest = 0.00m,
                    vICMSUFDest = 0.00m

                }
            };

            #endregion

            // Only the freight mode is set; no carrier or volume data is built, even though items
            // may carry vFrete.
            nfe.infNFe.transp = new transp
            {
                modFrete = "9"
            };
            // nenhum frete

            #region PAGAMENTOS

            // A NFC-e tem campos relacionados que informam as formas de pagamento utilizada em uma venda.
            // Apesar desses campos serem facultados para qualquer NF-e, eles são de preenchimento obrigatório para a NFC-e.
            // Ao preenchê-los é importante que haja o correto somatório entre os valores de cada pagamento e o valor total da nota fiscal, 
            // para se evitar uma venda, seja ela em espécie ou parcelada, estando o valor do troco inserido corretamente.

            // EXEMPLO:
            // Compra no valor de R$ 100,00 – pagamento em cash, em espécie e o cliente entregar a nota de R$ 50,00.

            // Ao preencher os campos relativos a pagamento devem ser  â€œamarradosâ€ com o valor total da nota, com o valor recebido e com o valor de troco. 
            // Deve-se preencher a seguinte forma:
            // Preenche-se no campo de tag com informação da Forma de Pagamento, indicando qual meio de pagamento foi utilizado,  
            // Para o exemplo acima, como é dinheiro, indica-se no campo com a tag "tPag" o número 01.
            // No campo vPag da tag <pag><detPag>, informa o valor da operação. Ë na tag <vPag> que é informado quanto do total foi recebido/pago. 
            // Na venda em si está sendo paga com uma nota entregue de R$ 50,00. Este valor informado na tag <vPag> indica que o cliente "passou o cartão de débito", ou seja  
            // o cliente pagou R$ 50 no valor "Cash"

            // Quando informado o <vTroco> este campo ficará com o valor do troco, que no caso do exemplo acima será de R$ 50,00. 
            // Isto indica que se pode checar se o troco foi dado corretamente com o campo <vTroco>. Havendo diferença de valor neste caso, é porque o troco, 
            // ou valor foi mal digitado, ou foi dado a mais e neste caso há prejuízo do comerciante. Caso haja também uma sequência de vendas em que a 
            // informação dada pelo operador esteja incorreta. 
            // ESTE CAMPO  <vTroco> É OPCIONAL , PORÉM O SEFAZ RECOMENDA QUE SEJA INFORMADO QUANDO HOUVER TROCO

            var pag = new pag
            {
                detPag = new System.Collections.Generic.List<detPag>()
            };

            // One detPag per NFCeFormaPagto entry, in list order; an empty list leaves pag with an
            // empty detPag list.
            foreach (var item in nfceBase.NFCeFormaPagto)
            {
                var detPag = new detPag
                {
                    tPag = item.TipoPagto
                };
                // The payment amount is rounded to two decimals the same way as the other monetary
                // fields.
                decimal vPag = Convert.ToDecimal($"{item.ValorPagto:F2}");
                detPag.vPag = vPag;

                // Caso a forma de pagamento seja em Cartão (Tag = 03 | 04 |)
                if (item.TipoPagto.IN("03", "04"))
                {
                    // Card details are attached only when TipoPagto is "03" or "04". TipoBandeira
                    // is left-padded to two characters, so "3" becomes "03", and TipoIntegra is
                    // converted with ToString.
                    detPag.card = new card
                    {
                        
                        cAut = item.NSU,

                        CNPJ = item.CNPJAdm,

                        tBand = item.TipoBandeira.PadLeft(2, '0'),

                        tpIntegra = item.TipoIntegra.ToString()
                    };
                }
                else detPag.card = null;
                // Every payment entry is added, card or not; other payment types have card set to
                // null explicitly.
                pag.detPag.Add(detPag);
            }

            // The payment group is always attached, even when no payment entries were given.
            nfe.infNFe.pag = pag;

            #endregion

            // The text is tested after cleaning with LimparTexto(false), so input that cleans down
            // to nothing adds no infAdic here.
            if (nfceBase.NFCeCab.InfAdicionais.Trim().ToUpper().LimparTexto(false).Length > 0)
                nfe.infNFe.infAdic = new infAdic
                {
                    infCpl = nfceBase.NFCeCab.InfAdicionais.Trim().ToUpper().LimparTexto(false),
                    infAdFisco = null
                };

            // Runs after the LimparTexto block, so whenever this test passes its accent-stripped
            // text replaces the one set above. The LimparTexto result remains only when this test
            // fails.
            if (nfceBase.NFCeCab.InfAdicionais.Trim().ToUpper().RemoverAcentos().Length > 0)
            {
                nfe.infNFe.infAdic = new infAdic
                {
                    infCpl = nfceBase.NFCeCab.InfAdicionais.Trim().ToUpper().RemoverAcentos(),
                    infAdFisco = null
                };
            }

            // Returns the populated object; nothing in this method serialises, signs or validates
            // it.
            return nfe;
        }
    }
}
