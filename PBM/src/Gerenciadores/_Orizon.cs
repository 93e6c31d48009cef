/*
 * Exchanges fixed-width text files with an external process under _Geral.DirOrizon. Each active
 * operation writes a request file into ENVIO named after the transaction's NumTransInter, then
 * calls _Geral.AguardarResposta on the file of the same name in RECEBIMENTO. It reads that
 * response by fixed column positions and deletes it in a finally block. ConsultaAutorizacao fills
 * the NSU and the product list, ConfirmaAutorizacao sends the products back and stores the
 * returned receipt line in Cupom, and ConfirmaImpressao acknowledges the print. The remaining
 * members return success or an empty list without touching any file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Web.Services;
using System.Windows.Forms;

namespace PBM.Gerenciadores
{
    public class _Orizon : PBM
    {
        public static int CodigoConve => 3;

        /// <summary>
        /// Returns true without writing any request.
        /// </summary>
        public bool Inicializar()
        {
            return true;
        }

        /// <summary>
        /// Returns true with an empty message and leaves PreAuto untouched.
        /// </summary>
        public bool SolicitaAutorizacao(ref Autorizacao PreAuto, out string Mensagem)
        {
            Mensagem = "";
            return true;
        }

        public bool ConsultaAutorizacao(ref Autorizacao PreAuto, out string Mensagem)
        {
            try
            {
                string Texto = "";
                int i = 0;
                ProdAutorizacao prod = new ProdAutorizacao();

                // Folds large transaction numbers down so they fit a four-digit field. For
                // example, 10005 gives dec = 1, so 10005 - 9998 = 7. PreAuto is passed by ref, so
                // the caller keeps the reduced value.
                if (PreAuto.NumTransInter > 9999)
                {
                    int dec = Convert.ToInt32(PreAuto.NumTransInter / 9999);
                    PreAuto.NumTransInter = PreAuto.NumTransInter - (dec * 9998);
                }
                // The file name, the response name and the deletion in finally all use the reduced
                // NumTransInter, so they refer to the same file.
                StreamWriter Arquivo = new StreamWriter(_Geral.DirOrizon + @"\ENVIO\CONSAUTOR_" + PreAuto.NumTransInter.ToString() + ".txt");
                // The single request line is NumTransInter with width argument 4, then the
                // operation field "04", then the NSU with width argument 12.
                Arquivo.WriteLine(_Geral.FormatNumeric(PreAuto.NumTransInter, 4) + "04" + _Geral.FormatNumeric(PreAuto.NSU, 12));
                Arquivo.Close();


                // If no response is signalled, the method still returns true with an empty message
                // and no products added.
                if (_Geral.AguardarResposta(_Geral.DirOrizon + @"\RECEBIMENTO\CONSAUTOR_" + PreAuto.NumTransInter.ToString() + ".txt"))
                {
                    StreamReader Retorno = new StreamReader(_Geral.DirOrizon + @"\RECEBIMENTO\CONSAUTOR_" + PreAuto.NumTransInter.ToString() + ".txt");
                    Texto = Retorno.ReadLine();
                    // Only columns 5 to 14 are searched for "ER", so the first line needs at least
                    // 15 characters for Substring to succeed.
                    if (Texto.Substring(5, 10).Contains("ER"))
                    {
                        // The error text is everything from column 6 to the end of the line.
                        Mensagem = Texto.Substring(6);
                        Retorno.Close();
                        return false;
                    }
                    else if (Texto.Contains("OK"))
                    {
                        // Parsing through Int64 drops leading zeros. For example, "000000012345"
                        // becomes "12345". A first line with neither "ER" nor "OK" keeps the old
                        // NSU but still reads the product lines.
                        PreAuto.NSU = Convert.ToInt64(Texto.Substring(55, 12)).ToString();
                    }

                    // Each remaining line is one product and is appended to PreAuto.Produtos
                    // rather than matched to an existing entry, so repeated calls add the products
                    // again.
                    while ((Texto = Retorno.ReadLine()) != null)
                    {
                        prod = new ProdAutorizacao()
                        {
                            Ean = Texto.Substring(0, 13),
                            QuantAut = Convert.ToInt32(Texto.Substring(13, 2)),
                        };
                        // Quantidade is set to the authorized quantity, which ConfirmaAutorizacao
                        // later writes back.
                        prod.Quantidade = prod.QuantAut;
                        // Money fields hold cents. For example, "0001990" / 100 = 19.90. Columns
                        // 36 to 42 are not read.
                        prod.PMaximo = Convert.ToDecimal(Texto.Substring(15, 7)) / 100;
                        prod.ValorLiq = Convert.ToDecimal(Texto.Substring(22, 7)) / 100;
                        prod.ValorBase = Convert.ToDecimal(Texto.Substring(29, 7)) / 100;
                        prod.ValorSubs = Convert.ToDecimal(Texto.Substring(43, 7)) / 100;
                        PreAuto.Produtos.Add(prod);
                    }
                    Retorno.Close();
                    Mensagem = "";
                    return true;
                }
                else
                {
                    Mensagem = "";
                    return true;
                }



            }
            finally
            {
                // Runs on every return and on any exception, so a stale response is never reused
                // by the next call with the same number. The ENVIO request file is not removed
                // here.
                _Geral.DeletaArquivo(_Geral.DirOrizon + @"\RECEBIMENTO\CONSAUTOR_" + PreAuto.NumTransInter.ToString() + ".txt");
            }


        }

        public bool ConfirmaAutorizacao(ref Autorizacao PreAuto, out string Mensagem)
        {
            try
            {
                string Texto = "";
                StreamWriter Arquivo = new StreamWriter(_Geral.DirOrizon + @"\ENVIO\AUTOR_" + PreAuto.NumTransInter.ToString() + ".txt");
                // NumTransInter is not reduced in this method; it is used exactly as the caller
                // holds it. The header carries the operation field "03", PDV (width 4), NumCupom
                // (width 6) and NSU (width 12).
                Arquivo.WriteLine(_Geral.FormatNumeric(PreAuto.NumTransInter, 4) + "03" + _Geral.FormatNumeric(PreAuto.PDV, 4) + _Geral.FormatNumeric(PreAuto.NumCupom, 6) + _Geral.FormatNumeric(PreAuto.NSU, 12));
                for (int i = 0; i < PreAuto.Produtos.Count; i++)
                {
                    // One line per product: the EAN, the Quantidade set by ConsultaAutorizacao,
                    // and ValorBase passed to FormatNumeric with arguments 6 and 1.
                    Arquivo.WriteLine(_Geral.FormatNumeric(PreAuto.Produtos[i].Ean, 13) + _Geral.FormatNumeric(PreAuto.Produtos[i].Quantidade, 2) + _Geral.FormatNumeric(PreAuto.Produtos[i].ValorBase, 6, 1));
                }
                Arquivo.Close();

                if (_Geral.AguardarResposta(_Geral.DirOrizon + @"\RECEBIMENTO\AUTOR_" + PreAuto.NumTransInter.ToString() + ".txt"))
                {
                    StreamReader Retorno = new StreamReader(_Geral.DirOrizon + @"\RECEBIMENTO\AUTOR_" + PreAuto.NumTransInter.ToString() + ".txt");
                    Texto = Retorno.ReadLine();
                    if (Texto.Substring(5, 10).Contains("ER"))
                    {
                        // Here the error text starts at column 8.
                        Mensagem = Texto.Substring(8);
                        Retorno.Close();
                        return false;
                    }
                    else if (Texto.Contains("OK"))
                    {
                        PreAuto.NSU = Convert.ToInt64(Texto.Substring(55, 12)).ToString();
                    }
                    // The second response line is stored verbatim as the receipt; it is null if
                    // the file has only one line.
                    Texto = Retorno.ReadLine();
                    PreAuto.Cupom = Texto;

                    Retorno.Close();
                }

                Mensagem = "";
                // Also reached when no response is signalled, so the method returns true with
                // Cupom unchanged.
                return true;
            }
            finally
            {
                _Geral.DeletaArquivo(_Geral.DirOrizon + @"\RECEBIMENTO\AUTOR_" + PreAuto.NumTransInter.ToString() + ".txt");
            }
        }

        public bool ConfirmaImpressao(ref Autorizacao PreAuto, out string Mensagem)
        {
            try
            {
                StreamWriter Arquivo = new StreamWriter(_Geral.DirOrizon + @"\ENVIO\CONFAUTOR_" + PreAuto.NumTransInter.ToString() + ".txt");
                // The request is NumTransInter followed by "13OK" and 40 spaces.
                Arquivo.WriteLine(_Geral.FormatNumeric(PreAuto.NumTransInter, 4) + "13OK" + "".PadLeft(40));
                Arquivo.Close();
                if (_Geral.AguardarResposta(_Geral.DirOrizon + @"\RECEBIMENTO\CONFAUTOR_" + PreAuto.NumTransInter.ToString() + ".txt"))
                {
                    StreamReader Retorno = new StreamReader(_Geral.DirOrizon + @"\RECEBIMENTO\CONFAUTOR_" + PreAuto.NumTransInter.ToString() + ".txt");
                    try
                    {
                        string Texto = Retorno.ReadLine();
                        // Only columns 5 and 6 are checked, so "ER" must start exactly at column
                        // 5.
                        if (Texto.Substring(5, 2).Contains("ER"))
                        {
                            // Columns 20 to 59 hold the message, so the line must be at least 60
                            // characters long.
                            Mensagem = Texto.Substring(20, 40);
                            Retorno.Close();
                            return false;
                        }
                        Retorno.Close();
                    }
                    catch
                    {
                        // Any exception while reading or slicing the response is swallowed after
                        // closing the reader, and the method then returns true.
                        Retorno.Close();
                    }
                }
                Mensagem = "";
                return true;
            }
            finally
            {
                _Geral.DeletaArquivo(_Geral.DirOrizon + @"\RECEBIMENTO\CONFAUTOR_" + PreAuto.NumTransInter.ToString() + ".txt");
            }
        }

        public bool CancelaAutorizacao(ref Autorizacao PreAuto, out string Mensagem)
        {
            Mensagem = "";
            return true;
        }

        public List<Convenio> BuscaConvenios()
        {
            List<Convenio> Convenios = new List<Convenio>();
            // Returns a new empty list on every call.
            return Convenios;
        }

        public bool Fechar()
        {
            return true;
        }


    }
}
