/*
 * Turns block C data into text lines and counts each register. C100 and C170 take NFBaseCab and
 * NFBaseItens from BlocoCDadosBd, C175 takes NFC-e items, C491 and C495 take per-product coupon
 * totals, and C500 to C505 take energy-bill values. GerarRegC990 adds up every counter, its own
 * included, so it must come after all other block C lines. The counters are never reset.
 */
using System;
using EvveTia.Classes.Cat52;
using EvveTia.Classes.Notas;

namespace EvveTia.Classes.SpedContrib.Blocos
{
    /// <summary>
    /// Bloco C: notas de entrada e de saída (C100 com itens C170; NFC-e com C175), cupons fiscais
    /// por item (C490, C491 PIS, C495 COFINS) e contas de energia elétrica (C500, C501, C505).
    /// </summary>
    public class BlocoCGerarTxt
    {
        public long ContadorRegistroC001 { get; private set; }
        public long ContadorRegistroC010 { get; private set; }
        public long ContadorRegistroC100 { get; private set; }
        public long ContadorRegistroC170 { get; private set; }
        public long ContadorRegistroC175 { get; private set; }
        public long ContadorRegistroC490 { get; private set; }
        public long ContadorRegistroC491 { get; private set; }
        public long ContadorRegistroC495 { get; private set; }
        public long ContadorRegistroC500 { get; private set; }
        public long ContadorRegistroC501 { get; private set; }
        public long ContadorRegistroC505 { get; private set; }
        public long ContadorRegistroC990 { get; private set; }

        public string GerarRegC001()
        {
            ContadorRegistroC001++;
            return SpedLinha.Montar("C001", "0");
        }

        /// <summary>Estabelecimento, com escrituração individualizada por documento (2).</summary>
        public string GerarRegC010(string cnpj)
        {
            ContadorRegistroC010++;
            // A null CNPJ becomes empty before ValuesNumeric runs.
            return SpedLinha.Montar("C010", (cnpj ?? string.Empty).ValuesNumeric(), "2");
        }

        /// <summary>Documento: entrada (TipoNF 0) de emissão de terceiros, saída de emissão própria; a NFC-e sem participante.</summary>
        public string GerarRegC100(NFBaseCab nf)
        {
            ContadorRegistroC100++;
            // TipoNF 0 means entry: the operation indicator is "0" and the issuer indicator is "1"
            // (third party). Any other TipoNF gives "1" and "0" (own issue).
            bool entrada = nf.TipoNF == 0;
            // An empty model defaults to "55". Model "65" leaves the participant empty, and a null
            // situation becomes "00".
            string modelo = string.IsNullOrEmpty(nf.Modelo) ? "55" : nf.Modelo;
            // Entries use DataLanc as the entry/exit date, while sales repeat DataEmissao. PIS and
            // COFINS come from the header's ValorPis and ValorCofins.
            return SpedLinha.Montar("C100", entrada ? "0" : "1", entrada ? "1" : "0", modelo == "65" ? "" : nf.CodPessoa.ToString(), modelo, nf.CodSituacaoNF ?? "00",
                nf.SerieNF, nf.NumNF, nf.ChaveNFE, nf.DataEmissao, entrada ? nf.DataLanc : nf.DataEmissao, nf.TotalNF, "0", nf.ValorDesconto, 0m, nf.ValorProd, "9",
                nf.ValorFrete, nf.ValorSeguro, nf.ValorOutro, nf.ValorBCIcms, nf.ValorIcms, nf.ValorBCSubstTrib, nf.ValorIcmsSubstTrib, nf.ValorIpi, nf.ValorPis, nf.ValorCofins, 0m, 0m);
        }

        public string GerarRegC170(NFBaseItens item, string tipoNF, string codigoConta)
        {
            ContadorRegistroC170++;
            // Quantity, ICMS, ICMS-ST and IPI rates are float on the item and are cast to decimal
            // here. The caller chooses tipoNF and the account code.
            return SpedLinha.Montar("C170", item.SeqItem, item.CodProduto, item.DescricaoProduto, (decimal)item.Quantidade, item.UniComer, item.TotalItem, item.ValorDesconto,
                "0", item.CST, item.CFOP, tipoNF, item.ValorBCIcms, (decimal)item.AliquotaIcms, item.ValorIcms, item.ValorBCSubstTrib, (decimal)item.AliquotaIcmsSubstTrib,
                item.ValorIcmsSubstTrib, "0", item.IpiCST, "", 0m, (decimal)item.IpiAliquota, item.IpiValor,
                item.PisCST, item.PisBaseCalculo, SpedLinha.Aliquota((decimal)item.PisAliquota), "", "", item.PisValor,
                item.CofinsCST, item.CofinsBaseCalculo, SpedLinha.Aliquota((decimal)item.CofinsAliquota), "", "", item.CofinsValor, codigoConta);
        }

        public string GerarRegC175(NFSaidaItens item, string codigoConta)
        {
            ContadorRegistroC175++;
            // The rates go through SpedLinha.Aliquota, and the two fields after each rate stay
            // empty.
            return SpedLinha.Montar("C175", item.CFOP, item.TotalItem, item.ValorDesconto, item.PisCST, item.PisBaseCalculo, SpedLinha.Aliquota((decimal)item.PisAliquota), "", "",
                item.PisValor, item.CofinsCST, item.CofinsBaseCalculo, SpedLinha.Aliquota((decimal)item.CofinsAliquota), "", "", item.CofinsValor, codigoConta, "");
        }

        /// <summary>Consolidação dos cupons do período (modelo 2D).</summary>
        public string GerarRegC490(string dataInicial, string dataFinal)
        {
            ContadorRegistroC490++;
            // The dates are written as the caller formatted them.
            return SpedLinha.Montar("C490", dataInicial, dataFinal, "2D");
        }

        public string GerarRegC491(Cat52RegE15 item)
        {
            ContadorRegistroC491++;
            // The CFOP is fixed at "5102" for every coupon line, and ValorLiquido is used as the
            // operation value. C495 repeats this layout with the COFINS fields.
            return SpedLinha.Montar("C491", item.CodProduto, item.CstPis, "5102", item.ValorLiquido, item.PisBaseCalculo, SpedLinha.Aliquota(item.PisAliquota), "", "", item.PisValor, "");
        }

        public string GerarRegC495(Cat52RegE15 item)
        {
            ContadorRegistroC495++;
            return SpedLinha.Montar("C495", item.CodProduto, item.CstCofins, "5102", item.ValorLiquido, item.CofinsBaseCalculo, SpedLinha.Aliquota(item.CofinsAliquota), "", "", item.CofinsValor, "");
        }

        /// <summary>Conta de energia elétrica (modelo 06) do fornecedor.</summary>
        public string GerarRegC500(string cnpjCpf, int numeroDocumento, DateTime data, float valorTotal, decimal valorPis, decimal valorCofins)
        {
            ContadorRegistroC500++;
            // The same date fills both date fields, and the document is reduced to digits.
            return SpedLinha.Montar("C500", (cnpjCpf ?? string.Empty).ValuesNumeric(), "06", "00", "", "", numeroDocumento, data, data, valorTotal, 0m, "", valorPis, valorCofins, "");
        }

        /// <summary>Crédito de PIS da energia: CST 50, base de crédito 04 (energia elétrica).</summary>
        public string GerarRegC501(float valorTotal, decimal aliquota)
        {
            ContadorRegistroC501++;
            // The whole bill value is both the operation value and the credit base. The credit is
            // SpedLinha.Percentual on the float converted to decimal. C505 has the same layout,
            // with the COFINS rate passed in.
            return SpedLinha.Montar("C501", "50", valorTotal, "04", valorTotal, SpedLinha.Aliquota(aliquota), SpedLinha.Percentual((decimal)valorTotal, aliquota), "");
        }

        public string GerarRegC505(float valorTotal, decimal aliquota)
        {
            ContadorRegistroC505++;
            return SpedLinha.Montar("C505", "50", valorTotal, "04", valorTotal, SpedLinha.Aliquota(aliquota), SpedLinha.Percentual((decimal)valorTotal, aliquota), "");
        }

        public string GerarRegC990()
        {
            ContadorRegistroC990++;
            // With one C001, one C010, two C100, five C170 and the C990 itself, the count is 10.
            // Any counter left at zero simply adds nothing.
            return SpedLinha.Montar("C990", ContadorRegistroC001 + ContadorRegistroC010 + ContadorRegistroC100 + ContadorRegistroC170 + ContadorRegistroC175 + ContadorRegistroC490 +
                ContadorRegistroC491 + ContadorRegistroC495 + ContadorRegistroC500 + ContadorRegistroC501 + ContadorRegistroC505 + ContadorRegistroC990);
        }
    }
}
