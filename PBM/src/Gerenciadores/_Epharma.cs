/*
 * Exchanges fixed-width text files with an external authorization service. Most operations write
 * one request file into the ENV subfolder of the directory held in _Geral, wait with
 * _Geral.AguardarResposta for a reply file of the same name in REC, parse it by character position
 * and then delete the reply. Inicializar loads plan and reason lists and saves them through _PBM.
 * The pre-authorization, query, confirmation and cancel methods share one Autorizacao passed by
 * ref, so values one call sets, such as NSU and each product's QuantAut, feed the next request.
 * File names for a transaction are built from PreAuto.NumTransInter, which pairs each request with
 * its reply.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.IO;
using System.Windows.Forms;

namespace PBM.Gerenciadores
{
    public class _Epharma : PBM
    {
        /// <summary>
        /// Sequence prefix for the initialization and closing requests, formatted to width 4.
        /// Nothing in this class changes it, so both requests carry whatever value the rest of the
        /// program sets.
        /// </summary>
        public static int ContSeq = 0;

        /// <summary>
        /// Fixed key 2 under which Inicializar saves plans and reasons and BuscaConvenios caches
        /// the plan list.
        /// </summary>
        public static int CodigoConve
        {
            get
            {
                return 2;
            }
        }

        //Class methods.
        #region Class methods
        public Boolean Inicializar()
        {
            string Texto;
            List<Convenio> conv = new List<Convenio>();
            Convenio convenio;

            Motivos mo;
            List<Motivos> lmo = new List<Motivos>();
            // The request is the sequence number followed by a fixed code. The writer is closed
            // before waiting so the content is on disk for the other side to read.
            StreamWriter arquivo = new StreamWriter(_Geral.DirEpharma + "\\ENV\\INIC.txt");
            arquivo.WriteLine(_Geral.FormatNumeric(ContSeq, 4, 0) + "1023");
            arquivo.Close();

            // If no reply arrives the method still returns true and the stored lists stay as they
            // were.
            if (_Geral.AguardarResposta(_Geral.DirEpharma + "\\REC\\INIC.txt", 0))
            {
                StreamReader arquivo2 = new StreamReader(_Geral.DirEpharma + "\\REC\\INIC.txt");
                while ((Texto = arquivo2.ReadLine()) != null)
                {
                    // Each reply line starts with a two-digit record type; types other than 00, 01
                    // and 05 are skipped.
                    switch (Texto.Substring(0, 2))
                    {
                        // An error header aborts the whole load: nothing collected so far is
                        // saved, and the reply is deleted so a later call does not read it again.
                        case "00": if (Texto.Contains("ER"))
                            {
                                arquivo2.Close();
                                File.Delete(_Geral.DirEpharma + "\\REC\\INIC.txt");
                                return false;
                            }
                            break;
                        case "01": convenio = new Convenio();
                            // Plan records are fixed width: code at 2–13, description at 14–43,
                            // Tipo at 45, TipoPrc at 46–52 and ExigeAut at 54; characters 44 and
                            // 53 are not read. A non-digit in a numeric field makes Convert throw.
                            convenio.Codigo = Texto.Substring(2, 12); convenio.Descricao = Texto.Substring(14, 30);
                            convenio.Tipo = Convert.ToByte(Texto.Substring(45, 1)); convenio.TipoPrc = Convert.ToInt32(Texto.Substring(46, 7));
                            convenio.ExigeAut = Convert.ToByte(Texto.Substring(54, 1));
                            conv.Add(convenio);
                            break;
                        case "05": mo = new Motivos();
                            // Reason records hold a two-character code at 2–3 and a 36-character
                            // description at 4–39.
                            mo.Codigo = Texto.Substring(2, 2);
                            mo.Descricao = Texto.Substring(4, 36);
                            lmo.Add(mo);
                            break;
                    }
                }
                arquivo2.Close();
                // Saving happens only after the whole reply has been read, so plans and reasons
                // are written together.
                _PBM.GravarConvenios(CodigoConve, conv);
                _PBM.GravaMotivos(CodigoConve, lmo);
                File.Delete(_Geral.DirEpharma + "\\REC\\INIC.txt");
            }
            return true;
        }

        public Boolean SolicitaAutorizacao(ref Autorizacao PreAuto, out String Mensagem)
        {
            try
            {
                string Texto = "";
                int quant = 0;
                string impDig = "";
                Byte CartValid = 1;

                // A null message is treated as empty so the Contains checks below cannot throw.
                if (PreAuto.Mensagem == null) PreAuto.Mensagem = "";
                if (PreAuto.Mensagem.Contains("BRINEVAN:"))
                {
                    impDig = "_DEP";
                }
                ProdAutorizacao prod = new ProdAutorizacao();

                // Numbers above 9999 are folded back as n - t*9998, where t is n/9999 converted by
                // Convert.ToInt32. For example, 10000 gives t = 1 and 10000 - 9998 = 2, and 20005
                // gives t = 2 and 20005 - 19996 = 9. The new value is written back to PreAuto, so
                // later calls on the same Autorizacao use it in their file names.
                if (PreAuto.NumTransInter > 9999)
                {
                    int t = Convert.ToInt32(PreAuto.NumTransInter / 9999);
                    PreAuto.NumTransInter = PreAuto.NumTransInter - (t * 9998);
                }

                // With the re-read marker the name gets a _DEP suffix after the .txt extension,
                // while the reply is still awaited under the plain PREAUTOR_ name.
                StreamWriter arquivo = new StreamWriter(_Geral.DirEpharma + "\\ENV\\PREAUTOR_" + PreAuto.NumTransInter.ToString() + ".txt" + impDig);
                if (PreAuto.Mensagem.Contains("BRINEVAN:"))
                {
                    // CartValid is 0 for a re-read and 1 for a new request; its only use is as the
                    // second argument to AguardarResposta.
                    CartValid = 0;
                    // A "BRINEVAN:" message means the last reply asked for a card re-read. The
                    // text after the marker is sent back as a "11RE" request instead of a new
                    // pre-authorization, and no product lines follow.
                    arquivo.WriteLine(_Geral.FormatNumeric(PreAuto.NumTransInter, 4, 0) + "11RE" + _Geral.FormatString(PreAuto.Mensagem.Replace("BRINEVAN:", ""), 24));
                }
                else
                {
                    // The header is one fixed-width line: transaction number, record type 01, card
                    // number in 19 positions, plan code in 12 digits, prescription date as yyMMdd,
                    // prescriber type, CRM in 9 positions and its state, then zero and blank
                    // filler and the seller number in 10 positions.
                    arquivo.WriteLine(_Geral.FormatNumeric(PreAuto.NumTransInter, 4, 0) + "01" + _Geral.FormatString2(PreAuto.NumCartao, 19) + _Geral.FormatNumeric(PreAuto.Convenio.Codigo, 12, 0) + PreAuto.DataReceita.ToString("yyMMdd") + PreAuto.TipoPrescritor.ToString() +
                    _Geral.FormatString(PreAuto.Crm.ToString(), 9) + PreAuto.UfCrm + _Geral.FormatNumeric(0, 37, 0) + _Geral.FormatString("", 76) + _Geral.FormatString(string.Empty, 30) + _Geral.FormatString(PreAuto.NumVendedorPv.ToString(), 10));
                    // One line per product: EAN in 13 digits, fixed zero fields, quantity in 2
                    // digits, then ValorBase twice in 7-digit fields. ToString("F") gives two
                    // decimals, so 12.5 becomes 12.50 before _Geral.LimparCaracteres and padding.
                    for (int i = 0; i < PreAuto.Produtos.Count; i++)
                    {
                        arquivo.WriteLine(_Geral.FormatNumeric(PreAuto.Produtos[i].Ean, 13, 0) + "0000000" +
                        _Geral.FormatNumeric(0, 8, 0) + _Geral.FormatNumeric(PreAuto.Produtos[i].Quantidade, 2, 0) +
                        _Geral.FormatNumeric(_Geral.LimparCaracteres(PreAuto.Produtos[i].ValorBase.ToString("F")), 7, 0) +
                        _Geral.FormatNumeric(_Geral.LimparCaracteres(PreAuto.Produtos[i].ValorBase.ToString("F")), 7, 0));
                    }
                }

                arquivo.Close();

                if (_Geral.AguardarResposta(_Geral.DirEpharma + "\\REC\\PREAUTOR_" + PreAuto.NumTransInter.ToString() + ".txt", CartValid))
                {
                    StreamReader arquivo2 = new StreamReader(_Geral.DirEpharma + "\\REC\\PREAUTOR_" + PreAuto.NumTransInter.ToString() + ".txt");

                    // The first line is the header. Its status word is searched for in characters
                    // 5–14 in the order PE, ER, OK; if none is found, the product lines are still
                    // read and true is returned.
                    Texto = arquivo2.ReadLine();
                    if (Texto.Substring(5, 10).Contains("PE"))
                    {
                        // The remaining text is returned with the "BRINEVAN:" marker. The caller
                        // can pass it back in PreAuto.Mensagem, which triggers the re-read branch
                        // above.
                        Mensagem = "BRINEVAN:" + Texto.Substring(8);
                        arquivo2.Close();
                        return false;
                    }
                    if (Texto.Substring(5, 10).Contains("ER"))
                    {
                        // The error text is the 40 characters starting at position 8.
                        Mensagem = Texto.Substring(8, 40);
                        arquivo2.Close();
                        return false;
                    }
                    if (Texto.Substring(5, 10).Contains("OK"))
                    {
                        // NSU is parsed as a number and turned back into text to drop leading
                        // zeros, so 000000012345 becomes 12345. The patient name is everything
                        // from position 73 on.
                        PreAuto.NumTrans = Convert.ToInt32(Texto.Substring(48, 7));
                        PreAuto.NSU = Convert.ToInt64(Texto.Substring(55, 12)).ToString();
                        PreAuto.NomePac = Texto.Substring(73);
                    }
                    while ((Texto = arquivo2.ReadLine()) != null)
                    {
                        // Lines of 10 characters or fewer are skipped. Each longer line is matched
                        // to a requested product by its first 13 characters, and lines whose EAN
                        // is not in PreAuto.Produtos are ignored.
                        if (Texto.Length > 10)
                        {
                            quant = PreAuto.Produtos.FindIndex(i => i.Ean == Texto.Substring(0, 13));
                            if (quant >= 0)
                            {
                                prod = PreAuto.Produtos[quant];
                                prod.QuantAut = Convert.ToInt32(Texto.Substring(13, 2));
                                // Amounts arrive as 7-digit cents, so 0001234 becomes 12.34;
                                // characters 36–42 are not read. The item is stored back by index
                                // so the change reaches the list even if the element type is a
                                // value type.
                                prod.PMaximo = Convert.ToDecimal(Texto.Substring(15, 7)) / 100;
                                prod.ValorLiq = Convert.ToDecimal(Texto.Substring(22, 7)) / 100;
                                prod.ValorBase = Convert.ToDecimal(Texto.Substring(29, 7)) / 100;
                                prod.ValorSubs = Convert.ToDecimal(Texto.Substring(43, 7)) / 100;
                                PreAuto.Produtos[quant] = prod;
                            }
                        }
                    }
                    arquivo2.Close();
                    Mensagem = "";
                    return true;
                }

                // No reply within the wait returns false with an empty message, unlike the ER
                // case, which carries text.
                Mensagem = "";
                return false;
            }
            finally
            {
                // Runs on every exit, including early returns and exceptions, so a leftover reply
                // with this number is not picked up by a later request that reuses it.
                _Geral.DeletaArquivo(_Geral.DirEpharma + "\\REC\\PREAUTOR_" + PreAuto.NumTransInter.ToString() + ".txt");
            }
        }

        public Boolean ConsultaAutorizacao(ref Autorizacao PreAuto, out String Mensagem)
        {
            try
            {
                string Texto = "";
                int quant = 0;
                ProdAutorizacao prod = new ProdAutorizacao();
                StreamWriter arquivo = new StreamWriter(_Geral.DirEpharma + "\\ENV\\CONSAUTOR_" + PreAuto.NumTransInter.ToString() + ".txt");
                // Query request: record type 04, the NSU from the pre-authorization in 12 digits,
                // and the plan type.
                arquivo.WriteLine(_Geral.FormatNumeric(PreAuto.NumTransInter, 4, 0) + "04" + _Geral.FormatNumeric(PreAuto.NSU, 12, 0) + PreAuto.Convenio.Tipo.ToString());
                arquivo.Close();

                if (_Geral.AguardarResposta(_Geral.DirEpharma + "\\REC\\CONSAUTOR_" + PreAuto.NumTransInter.ToString() + ".txt", 0))
                {
                    StreamReader arquivo2 = new StreamReader(_Geral.DirEpharma + "\\REC\\CONSAUTOR_" + PreAuto.NumTransInter.ToString() + ".txt");

                    Texto = arquivo2.ReadLine();
                    if (Texto.Substring(5, 10).Contains("ER"))
                    {
                        Mensagem = Texto.Substring(8, 40);
                        arquivo2.Close();
                        return false;
                    }

                    if (Texto.Substring(5, 10).Contains("OK"))
                    {
                        PreAuto.NSU = Convert.ToInt64(Texto.Substring(55, 12)).ToString();
                        // The balance is 7-digit cents at 48–54, so 0005000 gives 50.00, stored as
                        // a double.
                        PreAuto.SaldoPac = Convert.ToDouble(Texto.Substring(48, 7)) / 100;
                    }
                    while ((Texto = arquivo2.ReadLine()) != null)
                    {
                        // Product lines are parsed with the same column layout as in
                        // SolicitaAutorizacao.
                        quant = PreAuto.Produtos.FindIndex(i => i.Ean == Texto.Substring(0, 13));
                        if (quant >= 0)
                        {
                            prod = PreAuto.Produtos[quant];
                            prod.QuantAut = Convert.ToInt32(Texto.Substring(13, 2));
                            prod.PMaximo = Convert.ToDecimal(Texto.Substring(15, 7)) / 100;
                            prod.ValorLiq = Convert.ToDecimal(Texto.Substring(22, 7)) / 100;
                            prod.ValorBase = Convert.ToDecimal(Texto.Substring(29, 7)) / 100;
                            prod.ValorSubs = Convert.ToDecimal(Texto.Substring(43, 7)) / 100;
                            PreAuto.Produtos[quant] = prod;
                        }
                    }
                    arquivo2.Close();
                    Mensagem = "";
                    return true;
                }

                Mensagem = "";
                return false;
            }
            finally
            {
                _Geral.DeletaArquivo(_Geral.DirEpharma + "\\REC\\CONSAUTOR_" + PreAuto.NumTransInter.ToString() + ".txt");
            }
        }

        public Boolean ConfirmaAutorizacao(ref Autorizacao PreAuto, out String Mensagem)
        {
            try
            {
                String Texto = "";
                StreamWriter arquivo = new StreamWriter(_Geral.DirEpharma + "\\ENV\\VENDA_" + PreAuto.NumTransInter.ToString() + ".txt");
                // Confirmation header: record type 03, a zero field, the NSU in 12 digits, the
                // plan type, a fixed 2, and NumChave appended as is.
                arquivo.WriteLine(_Geral.FormatNumeric(PreAuto.NumTransInter, 4, 0) + "030000000000" + _Geral.FormatNumeric(PreAuto.NSU, 12, 0) + PreAuto.Convenio.Tipo.ToString() + "2" + PreAuto.NumChave);
                for (int i = 0; i < PreAuto.Produtos.Count; i++)
                {
                    // Products are confirmed with QuantAut, the quantity an earlier reply
                    // authorized, and ValorBase in cents, so 12.34 becomes 1234 and then 0001234.
                    // TipoPrc from the plan goes in a 7-digit field, and 40 spaces end the line.
                    arquivo.WriteLine(_Geral.FormatNumeric(PreAuto.Produtos[i].Ean, 13, 0) + _Geral.FormatNumeric(PreAuto.Produtos[i].QuantAut,2,0) +
                     _Geral.FormatNumeric(Convert.ToInt32(PreAuto.Produtos[i].ValorBase*100),7,0) + PreAuto.Convenio.Tipo.ToString() + "00000000" + _Geral.FormatNumeric(PreAuto.Convenio.TipoPrc,7,0) + "".PadLeft(40,' '));
                }
                arquivo.Close();
                
                if (_Geral.AguardarResposta(_Geral.DirEpharma + "\\REC\\VENDA_" + PreAuto.NumTransInter.ToString() + ".txt", 0))
                {
                    StreamReader arquivo2 = new StreamReader(_Geral.DirEpharma + "\\REC\\VENDA_" + PreAuto.NumTransInter.ToString() + ".txt");
                    Texto = arquivo2.ReadLine();
                    if (Texto.Substring(5, 10).Contains("ER"))
                    {
                        arquivo2.Close();
                        Mensagem = Texto.Substring(8, 40);
                        return false;
                    }
                    if (Texto.Substring(5, 10).Contains("OK"))
                    {
                        // On OK the second reply line is kept whole as the receipt text. A header
                        // with neither ER nor OK still returns true and leaves Cupom unchanged.
                        PreAuto.Cupom = arquivo2.ReadLine();
                    }
                    arquivo2.Close();
                    Mensagem = "";
                    return true;
                }

                Mensagem = "";
                return false;
            }
            finally
            {
                _Geral.DeletaArquivo(_Geral.DirEpharma + "\\REC\\VENDA_" + PreAuto.NumTransInter.ToString() + ".txt");
            }
        }

        public Boolean CancelaAutorizacao(ref Autorizacao PreAuto, out String Mensagem)
        {
            try
            {
                string Texto = "";
                StreamWriter arquivo = new StreamWriter(_Geral.DirEpharma + "\\ENV\\CANC_" + PreAuto.NumTransInter.ToString() + ".txt");
                // Two fields are cut from NumChave with _Geral.GerarSubString and padded to 9
                // digits. When Status is "A", both are sent as zeros instead.
                string numtrans = _Geral.FormatNumeric(_Geral.GerarSubString(PreAuto.NumChave, 23, 3), 9, 0);
                string nsu = _Geral.FormatNumeric(_Geral.GerarSubString(PreAuto.NumChave, 27, 9), 9, 0);
                if (PreAuto.Status == "A")
                {
                    nsu = "000000000";
                    numtrans = "000000000";
                }
                // Cancel request: a fixed code, the NSU in 12 digits, the plan type, the two
                // 9-digit fields and a trailing 2.
                arquivo.WriteLine(_Geral.FormatNumeric(PreAuto.NumTransInter, 4, 0) + "1021" + _Geral.FormatNumeric(PreAuto.NSU, 12, 0) + PreAuto.Convenio.Tipo.ToString() + numtrans + nsu + "2");
                arquivo.Close();

                if (_Geral.AguardarResposta(_Geral.DirEpharma + "\\REC\\CANC_" + PreAuto.NumTransInter.ToString() + ".txt", 0))
                {
                    StreamReader arquivo2 = new StreamReader(_Geral.DirEpharma + "\\REC\\CANC_" + PreAuto.NumTransInter.ToString() + ".txt");
                    Texto = arquivo2.ReadLine();
                    if (Texto.Substring(5, 10).Contains("ER"))
                    {
                        arquivo2.Close();
                        Mensagem = Texto.Substring(8, 40);
                        return false;
                    }
                    if (Texto.Substring(5, 10).Contains("OK"))
                    {
                        // As in ConfirmaAutorizacao, the line after an OK header becomes the
                        // receipt text.
                        PreAuto.Cupom = arquivo2.ReadLine();
                    }
                    arquivo2.Close();
                    Mensagem = "";
                    return true;
                }
                Mensagem = "";
                return false;
            }
            finally
            {
                _Geral.DeletaArquivo(_Geral.DirEpharma + "\\REC\\CANC_" + PreAuto.NumTransInter.ToString() + ".txt");
            }
        }

        public Boolean ConfirmaImpressao(ref Autorizacao PreAuto, out String Mensagem)
        {
            
            // No file exchange takes place; printing is reported as confirmed straight away.
            Mensagem = "";
            return true;
        }

        public List<Convenio> BuscaConvenios()
        {
            // Plans are cached per integration in _Geral.Convenios. The database is read only when
            // the key is absent, and nothing in this method refreshes a cached list.
            if (_Geral.Convenios.ContainsKey(CodigoConve))
            {
                return _Geral.Convenios[CodigoConve];
            }
            else
            {
                Convenio convenio;
                List<Convenio> lconvenio = new List<Convenio>();
                // Only code, description and type are loaded, ordered by description; TipoPrc and
                // ExigeAut are not set on these objects.
                var data = _PersServidor.ExeculteReader("Select CodConv,Descricao,Tipo FROM PBMConvenios Where CodPbm=" + Convert.ToInt32(CodigoConve) + " order by descricao");
                while (data.Read())
                {
                    convenio = new Convenio();
                    convenio.Codigo = Convert.ToString(data.GetValue(0));
                    convenio.Descricao = Convert.ToString(data.GetValue(1));
                    convenio.Tipo = Convert.ToByte(data.GetValue(2));
                    lconvenio.Add(convenio);
                }
                // Later calls return this same list instance, so any change a caller makes to it
                // is seen by every later caller.
                _Geral.Convenios.Add(CodigoConve, lconvenio);
                return lconvenio;
            }
            

        }

        public Boolean Fechar()
        {
            try
            {
                string Texto;
                StreamWriter arquivo = new StreamWriter(_Geral.DirEpharma + "\\ENV\\FECHA.txt");
                // Closing request: the sequence number followed by a fixed code.
                arquivo.WriteLine(_Geral.FormatNumeric(ContSeq, 4, 0) + "1020");
                arquivo.Close();

                if (_Geral.AguardarResposta(_Geral.DirEpharma + "\\REC\\FECHA.txt", 0))
                {
                    StreamReader arquivo2 = new StreamReader(_Geral.DirEpharma + "\\REC\\FECHA.txt");
                    // Any reply line that contains OK anywhere counts as success. If no line does,
                    // or no reply arrives, the result is false.
                    while ((Texto = arquivo2.ReadLine()) != null)
                    {
                        if (Texto.Contains("OK"))
                        {
                            arquivo2.Close();
                            return true;
                        }
                    }
                    arquivo2.Close();
                    return false;
                }
                
                return false;
            }
            finally
            {
                // The reply is deleted on every exit, as in the other exchanges.
                _Geral.DeletaArquivo(_Geral.DirEpharma + "\\REC\\FECHA.txt");
            }
        }
        #endregion
    }
}
