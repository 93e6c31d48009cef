/*
 * Turns a sale product into an NFCe item and keeps the running item list in an XML file named
 * TempNFCeItens in the working directory. IncluirItem works out the item's sequence number, total,
 * ICMS, CST and CFOP, PIS/COFINS and CEST. It appends the item to the caller's list and rewrites
 * the file through SalvarDados. CarregarDados rebuilds the list from that file, and ZerarDados
 * deletes it.
 */
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Config;
using EvveTia.Classes.Produtos;
using NFCe.Classes.Config;
using NFCe.Classes.NFE.Funcoes;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;

namespace NFCe.Classes.NFE {
    public class TempNFCeItens {
        /// <summary>
        /// Reads the product's CstPis from ProdTributacao; the result is null when the scalar comes
        /// back null.
        /// </summary>
        public static string RetornaPisCofins(long idProduto) {
            return DAL.ExecuteScalar(CommandSql.Select($@"select CstPis from soldarenNEW..ProdTributacao where CodProduto = {idProduto}"))?.ToString();
        }

        /// <summary>
        /// Mutates the caller's list; a null product adds nothing and leaves the file untouched.
        /// </summary>
        public static void IncluirItem(ProdutoGeral2 produto, List<NFCeItens> lstItensNFCe) {
            var emitente = Parametros.EmpresaAtual;
            // Items with these ICMS CSTs get no ICMS value even when the emitter's RegimeTrib is
            // 3.
            var cstsAliq = new List<string> {
                "40", "41", "60"
            };
            if (produto != null) {
                var seqItem = 0;
                if (lstItensNFCe.Count == 0) {
                    seqItem = 1;
                }
                else {
                    // The next number is the current maximum plus one, so gaps are not reused:
                    // items 1, 2, 5 give 6.
                    seqItem = lstItensNFCe.Max(l => l.SeqItem) + 1;
                }
                // Quantity times net price, rounded to cents: 3 × 2.50 gives 7.50.
                var vltotal = Extension.RoundDecimal((decimal)produto.Quantidade * Convert.ToDecimal(produto.PrecoLiquido), 2);
                // vltotal is already rounded and no discount is taken off, so the base equals the
                // item total.
                var vlbase = Extension.RoundDecimal(vltotal, 2);
                decimal vlicms = 0;
                if ((emitente.RegimeTrib == 3) && (!cstsAliq.Contains(produto.CstIcms)) && (produto.AliquotaIcms > 0)) {
                    vlicms = Extension.RoundDecimal(vlbase * (produto.AliquotaIcms / 100), 2);
                }
                // The ICMS base is reported only when some ICMS was computed; otherwise it is
                // zero.
                var vlbaseicms = vlicms > 0 ? vlbase : 0;
                var cstTrib = string.Empty;
                var cfopTrib = string.Empty;
                if (emitente.RegimeTrib == 3) {
                    switch (produto.Tributacao) {
                        case "T":
                            cstTrib = "00"; cfopTrib = "5102"; break;
                        case "F":
                            cstTrib = "60"; cfopTrib = "5405"; break;
                        case "I":
                            cstTrib = "40"; cfopTrib = "5102"; break;
                    }
                }
                else {
                    switch (produto.Tributacao) {
                        case "T":
                            cstTrib = "102"; cfopTrib = "5102"; break;
                        case "F":
                            cstTrib = "500"; cfopTrib = "5405"; break;
                        case "I":
                            cstTrib = emitente.UF == "GO" ? "102" : "400"; cfopTrib = "5102"; break;
                    }
                }

                // Most ICMS-ST, IPI, freight and discount fields are fixed at zero. An NCM that is
                // not 8 characters long is replaced. A barcode is kept only when its numeric form
                // passes ValidadeCodeEan.
                var nf = new NFCeItens {
                    SeqItem = seqItem,
                    AliquotaIcms = produto.AliquotaIcms,
                    AliquotaIcmsSubstTrib = 0,
                    CFOP = cfopTrib,
                    CodEmpresa = emitente.CodEmpresa,
                    CodNCM = produto.CodNCM.Length == 8 ? produto.CodNCM : "30049019",
                    CodProduto = produto.CodProduto,
                    CodVendedor = produto.CodComissao,
                    CST = cstTrib,
                    DescricaoProduto = produto.DescricaoProduto,
                    CodBarra = Extension.ValidadeCodeEan(Extension.ToInt64(produto.CodBarra.Trim()).ToString()) ? produto.CodBarra.Trim() : string.Empty,
                    IpiAliquota = 0,
                    IpiBaseCalculo = 0,
                    IpiCST = "0",
                    IpiValor = 0,
                    ModBCIcms = "0",
                    ModBCST = "0",
                    NumLanc = 0,
                    NumNF = "0",
                    Origem = "0",
                    PercRedBCIcms = 0,
                    Quantidade = (decimal)produto.Quantidade,
                    ValorBCIcms = vlbaseicms,
                    ValorBCSubstTrib = 0,
                    ValorDesconto = 0,
                    ValorFrete = 0,
                    ValorProd = vltotal,
                    ValorIcms = vlicms,
                    ValorIcmsSubstTrib = 0,
                    ValorOutro = 0,
                    ValorSeguro = 0,
                    ValorUnitario = Convert.ToDecimal(produto.PrecoLiquido),
                    ValorTotTributo = Extension.RoundDecimal(vlbase * (produto.PercImposto / 100), 2),
                    TotalItem = vlbase,
                    UniComer = produto.UniComer.Trim(),
                    CEST = produto.CodCEST
                };

                // Runs one database query per added item.
                var cstpiscofs = RetornaPisCofins(produto.CodProduto);
                // PIS/COFINS values are filled only when the product's PisCofins flag is S; any
                // other flag gives CST 07 with zero values.
                if (produto.PisCofins == "S") {
                    // With vltotal 100.00 this gives COFINS 7.60 at 7.6% and PIS 1.65 at 1.65%.
                    if (cstpiscofs == "01" || cstpiscofs == "02" || cstpiscofs == "03") {       //tributado Trsbutado e por aliquota
                        nf.CofinsAliquota = 7.6M;
                        nf.CofinsBaseCalculo = vltotal;
                        nf.CofinsCST = cstpiscofs;
                        nf.CofinsValor = Extension.RoundDecimal(vltotal * 0.076M, 2);
                        nf.PisAliquota = 1.65M;
                        nf.PisBaseCalculo = vltotal;
                        nf.PisCST = cstpiscofs;
                        nf.PisValor = Extension.RoundDecimal(vltotal * 0.0165M, 2);
                    }
                    else if (cstpiscofs == "04" || cstpiscofs == "05" || cstpiscofs == "06" || cstpiscofs == "07" || cstpiscofs == "08") {
                        // For these CSTs the looked-up code is kept, but rates, bases and values
                        // are zero.
                        nf.CofinsAliquota = 0;
                        nf.CofinsBaseCalculo = 0;
                        nf.CofinsCST = cstpiscofs;
                        nf.CofinsValor = 0;
                        nf.PisAliquota = 0;
                        nf.PisBaseCalculo = 0;
                        nf.PisCST = cstpiscofs;
                        nf.PisValor = 0;
                    }
                    else {
                        // Any other CST, including a null lookup, is reported as 04 with zero
                        // values.
                        nf.CofinsAliquota = 0;
                        nf.CofinsBaseCalculo = 0;
                        nf.CofinsCST = "04";
                        nf.CofinsValor = 0;
                        nf.PisAliquota = 0;
                        nf.PisBaseCalculo = 0;
                        nf.PisCST = "04";
                        nf.PisValor = 0;
                    }
                }
                else {
                    nf.CofinsAliquota = 0;
                    nf.CofinsBaseCalculo = 0;
                    nf.CofinsCST = "07";
                    nf.CofinsValor = 0;
                    nf.PisAliquota = 0;
                    nf.PisBaseCalculo = 0;
                    nf.PisCST = "07";
                    nf.PisValor = 0;
                }

                // A missing CEST is filled from ListNegPos: N, "-", and any other value each map
                // to their own code.
                if (string.IsNullOrEmpty(nf.CEST)) {
                    if (produto.ListNegPos == "N") {
                        nf.CEST = "1300102";
                    }
                    else if (produto.ListNegPos == "-") {
                        nf.CEST = "1300101";
                    }
                    else {
                        nf.CEST = "1300100";
                    }
                }

                // The whole list, not just the new item, is written again after each addition.
                lstItensNFCe.Add(nf);
                SalvarDados(lstItensNFCe);
            }
        }

        /// <summary>
        /// Overwrites the file with the serialized full list; the name has no extension and a
        /// relative path, so it resolves against the current directory.
        /// </summary>
        public static void SalvarDados(List<NFCeItens> lstItensNFCe) {
            var xd = FuncoesNFe.SerializeXml(lstItensNFCe);
            xd.Save("TempNFCeItens");
        }

        /// <summary>
        /// Returns an empty list when the file is absent or when loading or deserializing throws,
        /// so a damaged file looks the same as no items.
        /// </summary>
        public static List<NFCeItens> CarregarDados() {
            if (File.Exists("TempNFCeItens")) {
                try {
                    var xd = new XmlDocument();
                    xd.Load("TempNFCeItens");
                    var lstItensNFCe = FuncoesNFe.DeserializeXml<List<NFCeItens>>(xd.OuterXml);
                    return lstItensNFCe;
                }
                catch {
                    return new List<NFCeItens>();
                }
            }
            return new List<NFCeItens>();
        }

        /// <summary>
        /// Failures to delete are swallowed, so the file may still exist afterward.
        /// </summary>
        public static void ZerarDados() {
            if (File.Exists("TempNFCeItens")) {
                try {
                    File.Delete("TempNFCeItens");
                }
                catch {
                }
            }
        }
    }
}
