/*
 * Runs an authorisation exchange with an outside process through files. Each operation writes "key
 * = value" lines to a .tmp file in the Req folder under _Geral.DirFuncional and publishes it as a
 * .ENV file. It then waits for a .RSP file in Resp with the same number and reads that reply line
 * by line into the Autorizacao passed by ref. File names come from PreAuto.NumTransInter, so all
 * of one transaction's exchanges reuse the same names in turn, and each method deletes its reply
 * in finally. SolicitaAutorizacao runs the card query first and stores NumTrans, NSU and item
 * values; ConfirmaAutorizacao, ConfirmaImpressao and CancelaAutorizacao then send those stored
 * values back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace PBM.Gerenciadores
{
    /// <summary>
    /// Every public operation updates the Autorizacao it receives in place and reports the outcome
    /// through its bool result and, where present, the Mensagem out value.
    /// </summary>
    public class _FuncionalCard : _PBM, PBM
    {
        /// <summary>
        /// Fixed key 8 under which BuscaConvenios caches this class's agreement list in
        /// _Geral.Convenios. Because it is static, it can be read without an instance.
        /// </summary>
        public static int CodigoConve
        {
            get { return 8; }
        }

        /// <summary>
        /// Does no setup and touches no files; it returns true unconditionally.
        /// </summary>
        public bool Inicializar()
        {
            return true;
        }

        /// <summary>
        /// Sends a card query for PreAuto.NumCartao and copies only the reply's 009 value into
        /// Status and its 308 value into Mensagem; all other reply lines are ignored. It returns
        /// nothing, so with no reply Status keeps whatever it held before, and SolicitaAutorizacao
        /// reads it as it stands. The reply file is deleted in finally, even when parsing throws.
        /// </summary>
        private void ConsultaCartao(ref Autorizacao PreAuto)
        {
            try
            {
                String Leitura = "";
                // The request is written under a .tmp name first. The number in the name is
                // NumTransInter passed through _Geral.FormatNumeric with width 8, and that same
                // expression builds every path this transaction uses.
                StreamWriter ArqWrite = new StreamWriter(_Geral.DirFuncional + "\\Req\\" + _Geral.FormatNumeric(PreAuto.NumTransInter, 8) + ".tmp");
                ArqWrite.WriteLine("000-000 = CRT");
                ArqWrite.WriteLine("011-000 = 107");
                ArqWrite.WriteLine("001-000 = " + _Geral.FormatNumeric(PreAuto.NumTransInter, 8));
                ArqWrite.WriteLine("098-000 = " + PreAuto.NumCartao);
                ArqWrite.WriteLine("999-999 = 0");
                // Closing flushes the buffered lines before the copy, so the .ENV file gets the
                // whole request.
                ArqWrite.Close();

                // Copying to .ENV (overwriting any earlier one) and only then deleting the .tmp
                // means the .ENV name appears only after its content is complete.
                File.Copy(_Geral.DirFuncional + "\\Req\\" + _Geral.FormatNumeric(PreAuto.NumTransInter, 8) + ".tmp",
                    _Geral.DirFuncional + "\\Req\\" + _Geral.FormatNumeric(PreAuto.NumTransInter, 8) + ".ENV", true);
                File.Delete(_Geral.DirFuncional + "\\Req\\" + _Geral.FormatNumeric(PreAuto.NumTransInter, 8) + ".tmp");

                // The reply is parsed only when _Geral.AguardarResposta returns true for the .RSP
                // path; otherwise PreAuto is left unchanged.
                if (_Geral.AguardarResposta(_Geral.DirFuncional + "\\Resp\\" + _Geral.FormatNumeric(PreAuto.NumTransInter, 8) + ".RSP"))
                {
                    StreamReader Ler = new StreamReader(_Geral.DirFuncional + "\\Resp\\" + _Geral.FormatNumeric(PreAuto.NumTransInter, 8) + ".RSP");
                    while ((Leitura = Ler.ReadLine()) != null)
                    {
                        // The first three characters are the field key. In the "NNN-NNN = value"
                        // layout, Substring(9) starts at the space after the equals sign, so
                        // values keep one leading space; Convert.ToInt32 and Convert.ToDecimal
                        // accept that space.
                        switch (Leitura.Substring(0, 3))
                        {
                            case "009":
                                PreAuto.Status = Leitura.Substring(9);
                                break;
                            case "308":
                                PreAuto.Mensagem = Leitura.Substring(9);
                                break;
                        }
                    }
                    Ler.Close();
                }
            }
            finally
            {
                // Runs on every exit, including exceptions thrown while writing, copying or
                // reading.
                _Geral.DeletaArquivo(_Geral.DirFuncional + "\\Resp\\" + _Geral.FormatNumeric(PreAuto.NumTransInter, 8) + ".RSP");
            }
        }

        /// <summary>
        /// Authorises the item list on PreAuto.Produtos for the card. A card-query failure returns
        /// false early with the query's message. Otherwise the reply fills Status, NSU, NumTrans
        /// and Mensagem and updates each matched item's ValorBase, ValorLiq, ValorSubs, QuantAut
        /// and, on item errors, Mensagem. The net total is then prorated across the items. It
        /// returns true only when the reply status parses to 0.
        /// </summary>
        public bool SolicitaAutorizacao(ref Autorizacao PreAuto, out string Mensagem)
        {
            try
            {
                String Leitura = "";
                Int32 Indice = 0;
                Dictionary<Int32, Int32> Indices = new Dictionary<Int32, Int32>();

                // The card query uses the same file names, but it finishes and deletes its reply
                // before this request is written, so the two exchanges run one after the other.
                ConsultaCartao(ref PreAuto);
                // A card status above zero stops here and returns the query's message. Zero or
                // negative continues, and so does a null Status, because Convert.ToInt32 turns a
                // null string into 0.
                if (Convert.ToInt32(PreAuto.Status) > 0)
                {
                    Mensagem = PreAuto.Mensagem;
                    return false;
                }

                // Working slot for the item being changed; it is replaced before each use in the
                // loop below.
                ProdAutorizacao RespProduto = new ProdAutorizacao();
                StreamWriter ArqWrite = new StreamWriter(_Geral.DirFuncional + "\\Req\\" + _Geral.FormatNumeric(PreAuto.NumTransInter, 8) + ".tmp");
                ArqWrite.WriteLine("000-000 = CRT");
                ArqWrite.WriteLine("011-000 = 109");
                ArqWrite.WriteLine("001-000 = " + _Geral.FormatNumeric(PreAuto.NumTransInter, 8));
                // Both the 003 and 304 lines carry the sum of Quantidade × ValorBase, formatted by
                // _Geral.FormatNumericSP to width 12. For example, 2 × 8.00 plus 1 × 5.00 gives
                // 21.00.
                ArqWrite.WriteLine("003-000 = " + _Geral.FormatNumericSP(PreAuto.Produtos.Sum(i => i.Quantidade * i.ValorBase), 12));
                ArqWrite.WriteLine("098-000 = " + PreAuto.NumCartao);
                ArqWrite.WriteLine("301-000 = 000000000000");
                ArqWrite.WriteLine("302-000 = 00");
                ArqWrite.WriteLine("304-000 = " + _Geral.FormatNumericSP(PreAuto.Produtos.Sum(i => i.Quantidade * i.ValorBase), 12));
                // The count line precedes one block per item. Each block's keys end in the 1-based
                // position i+1 formatted to three characters. The parser does not assume reply
                // indexes equal i+1; it maps them back to list positions through the reply's 318
                // EAN lines.
                ArqWrite.WriteLine("312-000 = " + _Geral.FormatNumeric(PreAuto.Produtos.Count, 3));
                for (Int32 i = 0; i < PreAuto.Produtos.Count; i++)
                {
                    ArqWrite.WriteLine("313-" + _Geral.FormatNumeric(i+1, 3) + " = " + PreAuto.DataReceita.ToString("ddMMyyyy"));
                    // The prescriber type is sent one lower than stored, so 1 goes out as 0.
                    ArqWrite.WriteLine("314-" + _Geral.FormatNumeric(i + 1, 3) + " = " + (PreAuto.TipoPrescritor - 1).ToString());
                    ArqWrite.WriteLine("315-" + _Geral.FormatNumeric(i + 1, 3) + " = " + PreAuto.Crm.ToString());
                    ArqWrite.WriteLine("316-" + _Geral.FormatNumeric(i + 1, 3) + " = " + PreAuto.UfCrm);
                    ArqWrite.WriteLine("317-" + _Geral.FormatNumeric(i + 1, 3) + " = 01");
                    // The EAN is sent at width 13, and the reply's 318 lines are matched against
                    // these same EANs.
                    ArqWrite.WriteLine("318-" + _Geral.FormatNumeric(i + 1, 3) + " = " + _Geral.FormatNumeric(PreAuto.Produtos[i].Ean, 13));
                    ArqWrite.WriteLine("321-" + _Geral.FormatNumeric(i + 1, 3) + " = " + _Geral.FormatNumericSP(PreAuto.Produtos[i].PMaximo, 8));
                    ArqWrite.WriteLine("323-" + _Geral.FormatNumeric(i + 1, 3) + " = " + _Geral.FormatNumericSP(PreAuto.Produtos[i].ValorBase, 8));
                    // 326 and 327 both carry the quantity converted to Int32 at width 4.
                    // Convert.ToInt32 rounds half to even, so a quantity of 2.5 goes out as 2.
                    ArqWrite.WriteLine("326-" + _Geral.FormatNumeric(i + 1, 3) + " = " + _Geral.FormatNumeric(Convert.ToInt32(PreAuto.Produtos[i].Quantidade), 4));
                    ArqWrite.WriteLine("327-" + _Geral.FormatNumeric(i + 1, 3) + " = " + _Geral.FormatNumeric(Convert.ToInt32(PreAuto.Produtos[i].Quantidade), 4));
                }
                ArqWrite.WriteLine("999-999 = ");
                ArqWrite.Close();

                File.Copy(_Geral.DirFuncional + "\\Req\\" + _Geral.FormatNumeric(PreAuto.NumTransInter, 8) + ".tmp",
                    _Geral.DirFuncional + "\\Req\\" + _Geral.FormatNumeric(PreAuto.NumTransInter, 8) + ".ENV", true);
                File.Delete(_Geral.DirFuncional + "\\Req\\" + _Geral.FormatNumeric(PreAuto.NumTransInter, 8) + ".tmp");

                // Valor holds the reply's 304 net total in currency units. Each 325 line copies
                // the Valor current at that moment, so 304 must come before the 325 lines. If it
                // comes later, those items get the 0.01 floor until the proration below replaces
                // it.
                Decimal Valor = 0M;
                if (_Geral.AguardarResposta(_Geral.DirFuncional + "\\Resp\\" + _Geral.FormatNumeric(PreAuto.NumTransInter, 8) + ".RSP"))
                {
                    StreamReader Ler = new StreamReader(_Geral.DirFuncional + "\\Resp\\" + _Geral.FormatNumeric(PreAuto.NumTransInter, 8) + ".RSP");
                    while ((Leitura = Ler.ReadLine()) != null)
                    {
                        //Poder ser nro de transacao, autorizacao, NSU ou status da transacao ou status da consulta
                        switch (Leitura.Substring(0, 3))
                        {
                            case "009": // Status
                                PreAuto.Status = Leitura.Substring(9);
                                break;
                            case "012": // NumTrans / Autorizacao
                                PreAuto.NSU = Leitura.Substring(9);
                                break;
                            case "300": // NumTrans
                                PreAuto.NumTrans = Convert.ToInt32(Leitura.Substring(9));
                                break;
                            case "030": // Mensagem
                                PreAuto.Mensagem = Leitura.Substring(9);
                                break;
                            case "370": // Mensagem nivel item
                                RespProduto.Mensagem = Leitura.Substring(9);
                                break;
                            case "318":
                                // Links the reply's item index to a list position by EAN. Both
                                // sides are compared as Int64, so leading zeros do not matter. An
                                // EAN that is not in the list is ignored. A repeated item index
                                // makes Indices.Add throw, which leaves the method through
                                // finally.
                                Indice = PreAuto.Produtos.FindIndex(b => Convert.ToInt64(b.Ean) == Convert.ToInt64(Leitura.Substring(9).Trim()));
                                if (Indice >= 0)
                                {
                                    // Characters 4 to 6 of the key are the reply's three-digit
                                    // item index, e.g. "318-002" gives 2.
                                    Indices.Add(Convert.ToInt32(Leitura.Substring(4, 3)), Indice);
                                }
                                break;
                            case "324":
                                // An item line whose index was never linked by a 318 line is
                                // skipped, and the fresh ProdAutorizacao is discarded.
                                RespProduto = new ProdAutorizacao();
                                if (Indices.ContainsKey(Convert.ToInt32(Leitura.Substring(4, 3))))
                                {
                                    RespProduto = PreAuto.Produtos[Indices[Convert.ToInt32(Leitura.Substring(4, 3))]];
                                    // Amounts arrive in cents, so 1250 becomes 12.50.
                                    RespProduto.ValorBase = Convert.ToDecimal(Leitura.Substring(9)) / 100;
                                    // The item is read out, changed and stored back, so the update
                                    // holds whether ProdAutorizacao is a class or a struct.
                                    PreAuto.Produtos[Indices[Convert.ToInt32(Leitura.Substring(4, 3))]] = RespProduto;
                                }
                                break;
                            case "304":
                                Valor = Convert.ToDecimal(Leitura.Substring(9)) / 100;
                                break;
                            case "325":
                                RespProduto = new ProdAutorizacao();
                                if (Indices.ContainsKey(Convert.ToInt32(Leitura.Substring(4, 3))))
                                {
                                    RespProduto = PreAuto.Produtos[Indices[Convert.ToInt32(Leitura.Substring(4, 3))]];
                                    // At this point every item gets the whole net total. The
                                    // proration below replaces this value whenever the total and
                                    // the proration base are above zero.
                                    RespProduto.ValorLiq = Valor;
                                    // A zero net total becomes 0.01 per item. MontaCupom later
                                    // shows the cash amount as zero when the total is no more than
                                    // 0.01 per unit.
                                    if (RespProduto.ValorLiq == 0M)
                                        RespProduto.ValorLiq = 0.01M;
                                    // A non-zero item status starts a separate exchange whose 350
                                    // reply text becomes the item message. It runs while this
                                    // method's reply file is still open for reading.
                                    if (Convert.ToInt32(Leitura.Substring(9)) > 0)
                                        RespProduto.Mensagem = ConsultaErroItem(ref PreAuto, Leitura.Substring(9));
                                    // ValorSubs is ValorBase minus ValorLiq, rounded to two places
                                    // by formatting with "F" and parsing back. For example, 12.50
                                    // − 0.01 gives 12.49.
                                    RespProduto.ValorSubs = Convert.ToDecimal((RespProduto.ValorBase - RespProduto.ValorLiq).ToString("F"));
                                    RespProduto.QuantAut = RespProduto.Quantidade;
                                    if (Convert.ToInt32(Leitura.Substring(9)) > 0)
                                    {
                                        // Only item status 8 drops the authorised quantity to 0.
                                        // Any other status, zero or not, leaves QuantAut equal to
                                        // Quantidade.
                                        if (Convert.ToInt32(Leitura.Substring(9)) == 8)
                                        {
                                            RespProduto.QuantAut = 0;
                                        }
                                    }
                                    PreAuto.Produtos[Indices[Convert.ToInt32(Leitura.Substring(4, 3))]] = RespProduto;
                                }
                                break;
                        }
                    }
                    Ler.Close();

                    // The reply is removed as soon as it has been read. The finally below repeats
                    // the delete for paths that return or throw earlier.
                    _Geral.DeletaArquivo(_Geral.DirFuncional + "\\Resp\\" + _Geral.FormatNumeric(PreAuto.NumTransInter, 8) + ".RSP");

                    Mensagem = PreAuto.Mensagem;
                    
                    // Rateio dos valores liquidos gerais para aplicar nos substancias pois eh arredondado
                    if (Valor > 0M && PreAuto.Produtos.Sum(d => d.QuantAut * d.ValorBase) > 0M)
                    {
                        // Proration is skipped when every item has QuantAut 0, so the divisor is
                        // never zero here.
                        Decimal Perc = Valor / PreAuto.Produtos.Sum(d => d.QuantAut * d.ValorBase);
                        // Perc spreads the net total over the authorised base. With Valor 15.00
                        // and two items of ValorBase 10.00 and 20.00, each with QuantAut 1, Perc
                        // is 0.5. The items then get ValorLiq 5.00 and 10.00 and ValorSubs 5.00
                        // and 10.00. Each item is scaled from its ValorBase alone, not times its
                        // quantity, and items with QuantAut 0 are scaled too.
                        for (Int32 i = 0; i < PreAuto.Produtos.Count; i++)
                        {
                            RespProduto = new ProdAutorizacao();
                            RespProduto = PreAuto.Produtos[i];
                            RespProduto.ValorLiq = Convert.ToDecimal((RespProduto.ValorBase * Perc).ToString("F"));
                            RespProduto.ValorSubs = Convert.ToDecimal((RespProduto.ValorBase - RespProduto.ValorLiq).ToString("F"));
                            PreAuto.Produtos[i] = RespProduto;
                        }
                    }

                    // Only the reply's overall 009 status decides the result; item-level statuses
                    // do not change it.
                    return (Convert.ToInt32(PreAuto.Status) == 0);
                }
                else
                {
                    // No reply leaves Status, NSU and the items as they were after the card query.
                    Mensagem = "";
                    return false;
                }
            }
            finally
            {
                _Geral.DeletaArquivo(_Geral.DirFuncional + "\\Resp\\" + _Geral.FormatNumeric(PreAuto.NumTransInter, 8) + ".RSP");
                // The .STA file with the same number is removed too, though this method never
                // reads it.
                _Geral.DeletaArquivo(_Geral.DirFuncional + "\\Resp\\" + _Geral.FormatNumeric(PreAuto.NumTransInter, 8) + ".STA");
            }
        }

        /// <summary>
        /// Queries an existing authorisation by card and NumTrans, sent at width 12. It refreshes
        /// Status, NSU and Mensagem from the reply and does not touch any item values.
        /// </summary>
        public bool ConsultaAutorizacao(ref Autorizacao PreAuto, out string Mensagem)
        {
            try
            {
                String Leitura = "";
                
                StreamWriter ArqWrite = new StreamWriter(_Geral.DirFuncional + "\\Req\\" + _Geral.FormatNumeric(PreAuto.NumTransInter, 8) + ".tmp");
                ArqWrite.WriteLine("000-000 = CRT");
                ArqWrite.WriteLine("011-000 = 110");
                ArqWrite.WriteLine("001-000 = " + _Geral.FormatNumeric(PreAuto.NumTransInter, 8));
                ArqWrite.WriteLine("098-000 = " + PreAuto.NumCartao);
                ArqWrite.WriteLine("300-000 = " + _Geral.FormatNumeric(PreAuto.NumTrans, 12));
                ArqWrite.WriteLine("999-999 = 0");
                ArqWrite.Close();

                File.Copy(_Geral.DirFuncional + "\\Req\\" + _Geral.FormatNumeric(PreAuto.NumTransInter, 8) + ".tmp",
                    _Geral.DirFuncional + "\\Req\\" + _Geral.FormatNumeric(PreAuto.NumTransInter, 8) + ".ENV", true);
                File.Delete(_Geral.DirFuncional + "\\Req\\" + _Geral.FormatNumeric(PreAuto.NumTransInter, 8) + ".tmp");

                if (_Geral.AguardarResposta(_Geral.DirFuncional + "\\Resp\\" + _Geral.FormatNumeric(PreAuto.NumTransInter, 8) + ".RSP"))
                {
                    StreamReader Ler = new StreamReader(_Geral.DirFuncional + "\\Resp\\" + _Geral.FormatNumeric(PreAuto.NumTransInter, 8) + ".RSP");
                    while ((Leitura = Ler.ReadLine()) != null)
                    {
                        //Poder ser nro de transacao, autorizacao, NSU ou status da transacao ou status da consulta
                        switch (Leitura.Substring(0, 3))
                        {
                            case "009":
                                PreAuto.Status = Leitura.Substring(9);
                                break;
                            case "012":
                                PreAuto.NSU = Leitura.Substring(9);
                                break;
                            case "030":
                                PreAuto.Mensagem = Leitura.Substring(9);
                                break;
                        }
                    }
                    Ler.Close();

                    Mensagem = PreAuto.Mensagem;
                    // With no 009 line in the reply, Status keeps its earlier value and decides
                    // the result.
                    return (Convert.ToInt32(PreAuto.Status) == 0);
                }
                else
                {
                    Mensagem = "";
                    // With no reply, this returns false and an empty message, so a timeout is not
                    // taken as a valid authorisation.
                    return false;
                }
            }
            finally
            {
                _Geral.DeletaArquivo(_Geral.DirFuncional + "\\Resp\\" + _Geral.FormatNumeric(PreAuto.NumTransInter, 8) + ".RSP");
                _Geral.DeletaArquivo(_Geral.DirFuncional + "\\Resp\\" + _Geral.FormatNumeric(PreAuto.NumTransInter, 8) + ".STA");
            }
        }

        /// <summary>
        /// Confirms the authorisation for NumTrans and NumCupom with the same item block as the
        /// request. The reply can replace NumTrans (013) and each matched item's PMaximo and
        /// ValorBase. Net values are then prorated again and, on status 0, the receipt is built
        /// into PreAuto.Cupom. It never asks for item error texts or changes QuantAut, so the
        /// proration weights use the QuantAut values left by SolicitaAutorizacao.
        /// </summary>
        public bool ConfirmaAutorizacao(ref Autorizacao PreAuto, out string Mensagem)
        {
            try
            {
                String Leitura = "";
                Int32 Indice = 0;
                Dictionary<Int32, Int32> Indices = new Dictionary<Int32, Int32>();
                ProdAutorizacao RespProduto = new ProdAutorizacao();
                List<ProdAutorizacao> Autorizados = new List<ProdAutorizacao>();

                StreamWriter ArqWrite = new StreamWriter(_Geral.DirFuncional + "\\Req\\" + _Geral.FormatNumeric(PreAuto.NumTransInter, 8) + ".tmp");
                ArqWrite.WriteLine("000-000 = CRT");
                ArqWrite.WriteLine("011-000 = 041");
                ArqWrite.WriteLine("001-000 = " + _Geral.FormatNumeric(PreAuto.NumTransInter, 8));
                // The coupon number is sent with ToString, with no fixed width.
                ArqWrite.WriteLine("002-000 = " + PreAuto.NumCupom.ToString());
                ArqWrite.WriteLine("003-000 = " + _Geral.FormatNumericSP(PreAuto.Produtos.Sum(i => i.Quantidade * i.ValorBase), 12));
                ArqWrite.WriteLine("098-000 = " + PreAuto.NumCartao);
                // NumTrans from the earlier authorisation reply identifies the transaction being
                // confirmed.
                ArqWrite.WriteLine("300-000 = " + _Geral.FormatNumeric(PreAuto.NumTrans, 12));
                ArqWrite.WriteLine("304-000 = " + _Geral.FormatNumericSP(PreAuto.Produtos.Sum(i => i.Quantidade * i.ValorBase), 12));
                ArqWrite.WriteLine("312-000 = " + _Geral.FormatNumeric(PreAuto.Produtos.Count, 3));
                for (Int32 i = 0; i < PreAuto.Produtos.Count; i++)
                {
                    ArqWrite.WriteLine("313-" + _Geral.FormatNumeric(i + 1, 3) + " = " + PreAuto.DataReceita.ToString("ddMMyyyy"));
                    ArqWrite.WriteLine("314-" + _Geral.FormatNumeric(i + 1, 3) + " = " + (PreAuto.TipoPrescritor - 1).ToString());
                    ArqWrite.WriteLine("315-" + _Geral.FormatNumeric(i + 1, 3) + " = " + PreAuto.Crm.ToString());
                    ArqWrite.WriteLine("316-" + _Geral.FormatNumeric(i + 1, 3) + " = " + PreAuto.UfCrm);
                    ArqWrite.WriteLine("317-" + _Geral.FormatNumeric(i + 1, 3) + " = 01");
                    ArqWrite.WriteLine("318-" + _Geral.FormatNumeric(i + 1, 3) + " = " + _Geral.FormatNumeric(PreAuto.Produtos[i].Ean, 13));
                    ArqWrite.WriteLine("321-" + _Geral.FormatNumeric(i + 1, 3) + " = " + _Geral.FormatNumericSP(PreAuto.Produtos[i].PMaximo, 8));
                    ArqWrite.WriteLine("323-" + _Geral.FormatNumeric(i + 1, 3) + " = " + _Geral.FormatNumericSP(PreAuto.Produtos[i].ValorBase, 8));
                    ArqWrite.WriteLine("326-" + _Geral.FormatNumeric(i + 1, 3) + " = " + _Geral.FormatNumeric(Convert.ToInt32(PreAuto.Produtos[i].Quantidade), 4));
                    ArqWrite.WriteLine("327-" + _Geral.FormatNumeric(i + 1, 3) + " = " + _Geral.FormatNumeric(Convert.ToInt32(PreAuto.Produtos[i].Quantidade), 4));
                }
                ArqWrite.WriteLine("999-999 = 0");
                ArqWrite.Close();

                File.Copy(_Geral.DirFuncional + "\\Req\\" + _Geral.FormatNumeric(PreAuto.NumTransInter, 8) + ".tmp",
                    _Geral.DirFuncional + "\\Req\\" + _Geral.FormatNumeric(PreAuto.NumTransInter, 8) + ".ENV", true);
                File.Delete(_Geral.DirFuncional + "\\Req\\" + _Geral.FormatNumeric(PreAuto.NumTransInter, 8) + ".tmp");

                Decimal Valor = 0M;
                if (_Geral.AguardarResposta(_Geral.DirFuncional + "\\Resp\\" + _Geral.FormatNumeric(PreAuto.NumTransInter, 8) + ".RSP"))
                {
                    StreamReader Ler = new StreamReader(_Geral.DirFuncional + "\\Resp\\" + _Geral.FormatNumeric(PreAuto.NumTransInter, 8) + ".RSP");
                    while ((Leitura = Ler.ReadLine()) != null)
                    {
                        //Poder ser nro de transacao, autorizacao, NSU ou status da transacao ou status da consulta
                        switch (Leitura.Substring(0, 3))
                        {
                            case "009":
                                PreAuto.Status = Leitura.Substring(9);
                                break;
                            case "013":
                                PreAuto.NumTrans = Convert.ToInt32(Leitura.Substring(9));
                                break;
                            case "030":
                                PreAuto.Mensagem = Leitura.Substring(9);
                                break;
                            case "318":
                                Indice = PreAuto.Produtos.FindIndex(b => Convert.ToInt64(b.Ean) == Convert.ToInt64(Leitura.Substring(9).Trim()));
                                if (Indice >= 0)
                                {
                                    // Same EAN-to-position mapping as in SolicitaAutorizacao,
                                    // built afresh for this reply.
                                    Indices.Add(Convert.ToInt32(Leitura.Substring(4, 3)), Indice);
                                }
                                break;
                            case "321":
                                RespProduto = new ProdAutorizacao();
                                if (Indices.ContainsKey(Convert.ToInt32(Leitura.Substring(4, 3))))
                                {
                                    RespProduto = PreAuto.Produtos[Indices[Convert.ToInt32(Leitura.Substring(4, 3))]];
                                    // PMaximo is refreshed from cents, so 1000 becomes 10.00.
                                    // MontaCupom uses it for the gross total, the discount and the
                                    // item table.
                                    RespProduto.PMaximo = Convert.ToDecimal(Leitura.Substring(9)) / 100;
                                    PreAuto.Produtos[Indices[Convert.ToInt32(Leitura.Substring(4, 3))]] = RespProduto;
                                }
                                break;
                            case "324":
                                RespProduto = new ProdAutorizacao();
                                if (Indices.ContainsKey(Convert.ToInt32(Leitura.Substring(4, 3))))
                                {
                                    RespProduto = PreAuto.Produtos[Indices[Convert.ToInt32(Leitura.Substring(4, 3))]];
                                    RespProduto.ValorBase = Convert.ToDecimal(Leitura.Substring(9)) / 100;
                                    PreAuto.Produtos[Indices[Convert.ToInt32(Leitura.Substring(4, 3))]] = RespProduto;
                                }
                                break;
                            case "304":
                                Valor = Convert.ToDecimal(Leitura.Substring(9)) / 100;
                                break;
                            case "325":
                                RespProduto = new ProdAutorizacao();
                                if (Indices.ContainsKey(Convert.ToInt32(Leitura.Substring(4, 3))))
                                {
                                    RespProduto = PreAuto.Produtos[Indices[Convert.ToInt32(Leitura.Substring(4, 3))]];
                                    // Each matched item first receives the whole net total,
                                    // floored at 0.01. The proration below overwrites it whenever
                                    // Valor is above zero.
                                    RespProduto.ValorLiq = Valor;
                                    if (RespProduto.ValorLiq == 0M)
                                        RespProduto.ValorLiq = 0.01M;
                                    RespProduto.ValorSubs = Convert.ToDecimal((RespProduto.ValorBase - RespProduto.ValorLiq).ToString("F"));
                                    PreAuto.Produtos[Indices[Convert.ToInt32(Leitura.Substring(4, 3))]] = RespProduto;
                                }
                                break;
                        }
                    }
                    Ler.Close();

                    // Rateio dos valores liquidos gerais para aplicar nos substancias pois eh arredondado
                    if (Valor > 0M)
                    {
                        // Same proration as in SolicitaAutorizacao, but gated only on Valor above
                        // zero. The weights are QuantAut × ValorBase, with ValorBase just
                        // refreshed from the 324 lines.
                        Decimal Perc = Valor / PreAuto.Produtos.Sum(d => d.QuantAut * d.ValorBase);
                        for (Int32 i = 0; i < PreAuto.Produtos.Count; i++)
                        {
                            RespProduto = new ProdAutorizacao();
                            RespProduto = PreAuto.Produtos[i];
                            RespProduto.ValorLiq = Convert.ToDecimal((RespProduto.ValorBase * Perc).ToString("F"));
                            RespProduto.ValorSubs = Convert.ToDecimal((RespProduto.ValorBase - RespProduto.ValorLiq).ToString("F"));
                            PreAuto.Produtos[i] = RespProduto;
                        }
                    }

                    // Cupom is set only here in this class, so the method's result reflects Cupom
                    // as it stands after this step.
                    if (Convert.ToInt32(PreAuto.Status) == 0)
                    {
                        PreAuto.Cupom = MontaCupom(ref PreAuto);
                    }
                }
                // Mensagem is filled on both the reply and no-reply paths.
                Mensagem = PreAuto.Mensagem;
                return (!String.IsNullOrEmpty(PreAuto.Cupom));
            }
            finally
            {
                _Geral.DeletaArquivo(_Geral.DirFuncional + "\\Resp\\" + _Geral.FormatNumeric(PreAuto.NumTransInter, 8) + ".RSP");
            }
        }

        /// <summary>
        /// Sends a print confirmation carrying the net total, NumTransInter and NumTrans (both at
        /// width 12), and the fixed 005 and 009 values. The reply is waited for but never read. The
        /// result is therefore true whenever nothing throws, and Mensagem is whatever
        /// PreAuto.Mensagem already held.
        /// </summary>
        public bool ConfirmaImpressao(ref Autorizacao PreAuto, out string Mensagem)
        {
            try
            {
                StreamWriter ArqWrite = new StreamWriter(_Geral.DirFuncional + "\\Req\\" + _Geral.FormatNumeric(PreAuto.NumTransInter, 8) + ".tmp");
                ArqWrite.WriteLine("000-000 = CRT");
                ArqWrite.WriteLine("011-000 = 106");
                ArqWrite.WriteLine("001-000 = " + _Geral.FormatNumeric(PreAuto.NumTransInter, 8));
                // The total here uses net values, e.g. Quantidade 2 × ValorLiq 5.00 gives 10.00,
                // unlike the ValorBase totals sent earlier.
                ArqWrite.WriteLine("003-000 = " + _Geral.FormatNumericSP(PreAuto.Produtos.Sum(i => i.Quantidade * i.ValorLiq), 12));
                ArqWrite.WriteLine("005-000 = 105");
                ArqWrite.WriteLine("009-000 = 00");
                ArqWrite.WriteLine("025-000 = " + _Geral.FormatNumeric(PreAuto.NumTransInter, 12));
                ArqWrite.WriteLine("027-000 = " + _Geral.FormatNumeric(PreAuto.NumTrans, 12));
                ArqWrite.WriteLine("999-999 = 0");
                ArqWrite.Close();

                File.Copy(_Geral.DirFuncional + "\\Req\\" + _Geral.FormatNumeric(PreAuto.NumTransInter, 8) + ".tmp",
                    _Geral.DirFuncional + "\\Req\\" + _Geral.FormatNumeric(PreAuto.NumTransInter, 8) + ".ENV", true);
                File.Delete(_Geral.DirFuncional + "\\Req\\" + _Geral.FormatNumeric(PreAuto.NumTransInter, 8) + ".tmp");

                // The wait is kept, but its result is ignored; the finally deletes the reply
                // whether or not one arrived.
                if (_Geral.AguardarResposta(_Geral.DirFuncional + "\\Resp\\" + _Geral.FormatNumeric(PreAuto.NumTransInter, 8) + ".RSP"))
                {
                }
                Mensagem = PreAuto.Mensagem;
                return true;
            }
            finally
            {
                _Geral.DeletaArquivo(_Geral.DirFuncional + "\\Resp\\" + _Geral.FormatNumeric(PreAuto.NumTransInter, 8) + ".RSP");
            }
        }

        /// <summary>
        /// Requests reversal of the transaction identified by NumTrans and NSU for the net total of
        /// Quantidade × ValorLiq. The request is dated with the local current date in ddMMyyyy
        /// form. It returns true only when a reply arrives whose status parses to 0.
        /// </summary>
        public bool CancelaAutorizacao(ref Autorizacao PreAuto, out string Mensagem)
        {
            try
            {
                String Leitura = "";
                
                StreamWriter ArqWrite = new StreamWriter(_Geral.DirFuncional + "\\Req\\" + _Geral.FormatNumeric(PreAuto.NumTransInter, 8) + ".tmp");
                ArqWrite.WriteLine("000-000 = CRT");
                ArqWrite.WriteLine("011-000 = 52");
                ArqWrite.WriteLine("001-000 = " + _Geral.FormatNumeric(PreAuto.NumTransInter, 8));
                ArqWrite.WriteLine("003-000 = " + _Geral.FormatNumericSP(PreAuto.Produtos.Sum(i => i.Quantidade * i.ValorLiq), 12));
                ArqWrite.WriteLine("025-000 = " + _Geral.FormatNumeric(PreAuto.NumTrans, 12));
                ArqWrite.WriteLine("026-000 = " + DateTime.Now.ToString("ddMMyyyy"));
                // NSU is the string stored from the authorisation reply, passed to
                // _Geral.FormatNumeric at width 12.
                ArqWrite.WriteLine("027-000 = " + _Geral.FormatNumeric(PreAuto.NSU, 12));
                ArqWrite.WriteLine("098-000 = " + PreAuto.NumCartao);
                ArqWrite.WriteLine("999-999 = 0");
                ArqWrite.Close();

                File.Copy(_Geral.DirFuncional + "\\Req\\" + _Geral.FormatNumeric(PreAuto.NumTransInter, 8) + ".tmp",
                    _Geral.DirFuncional + "\\Req\\" + _Geral.FormatNumeric(PreAuto.NumTransInter, 8) + ".ENV", true);
                File.Delete(_Geral.DirFuncional + "\\Req\\" + _Geral.FormatNumeric(PreAuto.NumTransInter, 8) + ".tmp");

                if (_Geral.AguardarResposta(_Geral.DirFuncional + "\\Resp\\" + _Geral.FormatNumeric(PreAuto.NumTransInter, 8) + ".RSP"))
                {
                    StreamReader Ler = new StreamReader(_Geral.DirFuncional + "\\Resp\\" + _Geral.FormatNumeric(PreAuto.NumTransInter, 8) + ".RSP");
                    while ((Leitura = Ler.ReadLine()) != null)
                    {
                        switch (Leitura.Substring(0, 3))
                        {
                            case "009":
                                PreAuto.Status = Leitura.Substring(9);
                                break;
                            case "030":
                                PreAuto.Mensagem = Leitura.Substring(9);
                                if (String.IsNullOrEmpty(PreAuto.Mensagem))
                                {
                                    // An empty 030 value is replaced with the default reversal
                                    // text, so the caller always gets a message when the reply
                                    // includes that line.
                                    PreAuto.Mensagem = "Estorno Autorizado!";
                                }
                                break;
                        }
                    }
                    Ler.Close();

                    // On the reply path the .RSP file is removed here, right after reading.
                    _Geral.DeletaArquivo(_Geral.DirFuncional + "\\Resp\\" + _Geral.FormatNumeric(PreAuto.NumTransInter, 8) + ".RSP");

                    Mensagem = PreAuto.Mensagem;
                    return (Convert.ToInt32(PreAuto.Status) == 0);
                }
                else
                {
                    // With no reply, the message is whatever PreAuto.Mensagem held before the
                    // call.
                    Mensagem = PreAuto.Mensagem;
                    return false;
                }
            }
            finally
            {
                // The finally targets a name with a CANC_ prefix and the unformatted
                // NumTransInter, not the .RSP name used above.
                _Geral.DeletaArquivo(_Geral.DirFuncional + "\\Resp\\CANC_" + PreAuto.NumTransInter.ToString() + ".RSP");
            }
        }

        /// <summary>
        /// Asks for the text of an item status code and returns the last 350 value in the reply. It
        /// returns an empty string when no reply arrives, when there is no 350 line or when
        /// anything throws. Its file number is "1" followed by NumTransInter, so that its file
        /// names differ from the main transaction's reply, which SolicitaAutorizacao is still
        /// reading when this runs.
        /// </summary>
        private String ConsultaErroItem(ref Autorizacao PreAuto, String Status)
        {
            try
            {
                StreamWriter ArqWrite = new StreamWriter(_Geral.DirFuncional + "\\Req\\" + _Geral.FormatNumeric("1" + PreAuto.NumTransInter.ToString(), 8) + ".tmp");
                String Leitura = ""; 
                String Retorno = "";
                ArqWrite.WriteLine("000-000 = CRT");
                ArqWrite.WriteLine("011-000 = 108");
                ArqWrite.WriteLine("001-000 = " + _Geral.FormatNumeric("1" + PreAuto.NumTransInter.ToString(), 8));
                // Status is passed exactly as taken from the reply line, including any leading
                // space.
                ArqWrite.WriteLine("325-000 = " + Status);
                ArqWrite.WriteLine("999-999 = 0");
                ArqWrite.Close();

                File.Copy(_Geral.DirFuncional + "\\Req\\" + _Geral.FormatNumeric("1" + PreAuto.NumTransInter.ToString(), 8) + ".tmp",
                    _Geral.DirFuncional + "\\Req\\" + _Geral.FormatNumeric("1" + PreAuto.NumTransInter.ToString(), 8) + ".ENV", true);
                File.Delete(_Geral.DirFuncional + "\\Req\\" + _Geral.FormatNumeric("1" + PreAuto.NumTransInter.ToString(), 8) + ".tmp");

                if (_Geral.AguardarResposta(_Geral.DirFuncional + "\\Resp\\" + _Geral.FormatNumeric("1" + PreAuto.NumTransInter.ToString(), 8) + ".RSP"))
                {
                    StreamReader Ler = new StreamReader(_Geral.DirFuncional + "\\Resp\\" + _Geral.FormatNumeric("1" + PreAuto.NumTransInter.ToString(), 8) + ".RSP");
                    while ((Leitura = Ler.ReadLine()) != null)
                    {
                        switch (Leitura.Substring(0, 3))
                        {
                            case "350":
                                Retorno = Leitura.Substring(9);
                                break;
                        }
                    }
                    Ler.Close();
                }
                return Retorno;
            }
            catch
            {
                // Any failure yields an empty message, so the caller's parsing continues and the
                // item still gets its other values.
                return "";
            }
            finally
            {
                _Geral.DeletaArquivo(_Geral.DirFuncional + "\\Resp\\" + _Geral.FormatNumeric("1" + PreAuto.NumTransInter.ToString(), 8) + ".RSP");
            }
        }

        /// <summary>
        /// Builds the receipt as one string, with '@' after each receipt line. It holds a customer
        /// copy, a second copy made from it, and then the item table and signature block once at
        /// the end. It reads PMaximo, ValorBase, ValorLiq, Quantidade and QuantAut as left by the
        /// preceding replies, and it stamps the current local date and time.
        /// </summary>
        private String MontaCupom(ref Autorizacao PreAuto)
        {
            StringBuilder Cupom = new StringBuilder();
            Cupom.Append("1ª VIA @");
            Cupom.Append("@");
            Cupom.Append(_Geral.NomeEst.ToUpper() + "@");
            Cupom.Append("CNPJ:" + _Geral.CNPJ + "@");
            Cupom.Append("@");
            Cupom.Append("COMPROVANTE DE VENDA 1 - VIA - USUÁRIO @");
            Cupom.Append("CARTÃO: " + PreAuto.NumCartao + "@");
            Cupom.Append("DATA: " + DateTime.Now.ToString("dd/MM/yyyy") + " HORA: " + DateTime.Now.ToString("HH:mm:ss") + "@");
            Cupom.Append("AUTORIZAÇÃO: " + PreAuto.NumTrans.ToString() + "@");
            Cupom.Append("@");
            Cupom.Append("@");
            // For one item with Quantidade 2, PMaximo 10.00 and ValorBase 8.00, the purchase total
            // is 20.00, the discount 4.00 and the total to pay 16.00.
            Cupom.Append("TOTAL DA COMPRA: " + PreAuto.Produtos.Sum(i => i.Quantidade * i.PMaximo).ToString("F") + "@");
            Cupom.Append("DESCONTO: " + PreAuto.Produtos.Sum(i => i.Quantidade * (i.PMaximo - i.ValorBase)).ToString("F") + "@");
            Decimal ValorTotal = PreAuto.Produtos.Sum(b => b.Quantidade * b.ValorBase);
            Cupom.Append("TOTAL A PAGAR: " + ValorTotal.ToString("F") + "@");
            // toExtenso receives the gross total at maximum price, the same figure as TOTAL DA
            // COMPRA, not the total to pay.
            Cupom.Append(toExtenso(Convert.ToDecimal(PreAuto.Produtos.Sum(i => i.Quantidade * i.PMaximo))));
            Cupom.Append("@");
            Decimal ValorAVista = PreAuto.Produtos.Sum(b => b.Quantidade * b.ValorLiq);
            // The cash amount is zeroed when it is no more than 0.01 per unit, which is the case
            // when every item carries only the 0.01 floor. For example, 3 units at 0.01 give 0.03
            // ≤ 0.03, so the cash amount is 0.
            if (ValorAVista <= PreAuto.Produtos.Sum(i => i.Quantidade * 0.01M))
            {
                ValorAVista = 0M;
            }
            Cupom.Append("VALOR A PAGAR A VISTA: " + ValorAVista.ToString("F") + "@");
            // The card portion is the total to pay minus the cash amount, e.g. 16.00 − 5.00 gives
            // 11.00, or the full 16.00 when the cash amount was zeroed.
            Cupom.Append("VALOR A PAGAR NO CARTAO: " + (ValorTotal - ValorAVista).ToString("F") + "@");
            Cupom.Append("@");
            Cupom.Append("@");
            Cupom.Append(PreAuto.NomePac + "@");
            Cupom.Append("** NÃO É VÁLIDO COMO CUPOM FISCAL **@");
            Cupom.Append("          FUNCIONAL CARD            @");
            Cupom.Append("@");
            Cupom.Append("------------------------------------@");

            //Segunda via
            Cupom.Append(Cupom.ToString().Replace("1ª", "2ª"));
            
            // The builder now holds the first copy followed by its duplicate, in which only "1ª"
            // changed to "2ª"; the "VENDA 1 - VIA" line stays the same. Everything appended from
            // here appears once, after the second copy.
            Cupom.Append("@");
            Cupom.Append("ITENS      QUANT  DE:    POR:   %DESC@");
            for (Int32 i = 0; i < PreAuto.Produtos.Count; i++)
            {
                // The quantity column shows QuantAut, not Quantidade. The last column is 100 −
                // ValorBase / PMaximo × 100, so PMaximo 10.00 and ValorBase 8.00 give 20.00. A
                // PMaximo of 0 makes the decimal division throw DivideByZeroException.
                Cupom.Append(_Geral.FormatString(PreAuto.Produtos[i].Descricao, 10) + " " + _Geral.FormatString(PreAuto.Produtos[i].QuantAut.ToString(),2) + " " + _Geral.FormatString(PreAuto.Produtos[i].PMaximo.ToString("F"),5) + " " + _Geral.FormatString(PreAuto.Produtos[i].ValorBase.ToString("F"),5) + " " + _Geral.FormatString(((PreAuto.Produtos[i].ValorBase / PreAuto.Produtos[i].PMaximo * 100 - 100) * -1).ToString("F"), 5) + "@");
            }
            Cupom.Append("@");
            Cupom.Append("@");
            Cupom.Append("@");
            Cupom.Append("@");
            Cupom.Append("RECONHECO A DIVIDA E AUTORIZO O DESCONTO @");
            Cupom.Append("DO VALOR NA FORMA PREVISTA @");
            Cupom.Append("______________________________@");
            Cupom.Append("          ASSINATURA          @");
            return Cupom.ToString();
        }

        /// <summary>
        /// Returns the cached list for CodigoConve from the shared _Geral.Convenios dictionary. On
        /// the first call it creates a list with one entry whose code and description are
        /// "FUNCIONAL" and whose Tipo is 0.
        /// </summary>
        public List<Convenio> BuscaConvenios()
        {
            if (_Geral.Convenios.ContainsKey(CodigoConve))
            {
                return _Geral.Convenios[CodigoConve];
            }
            else
            {
                List<Convenio> Lista = new List<Convenio>();
                Convenio Convenio = new Convenio();
                Convenio.Codigo = "FUNCIONAL";
                Convenio.Descricao = "FUNCIONAL";
                Convenio.Tipo = 0;
                Lista.Add(Convenio);

                // Later calls get this same list instance back, so changes a caller makes to it
                // are seen by every later reader of the cache.
                _Geral.Convenios.Add(CodigoConve, Lista);
                return Lista;
            }
        }

        /// <summary>
        /// Releases nothing and touches no files; it returns true unconditionally.
        /// </summary>
        public bool Fechar()
        {
            return true;
        }
    }
}
