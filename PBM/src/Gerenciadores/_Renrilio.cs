/*
 * Exchanges fixed-width text files with an external process under _Geral.DirRenriLio. Each
 * operation writes a request into ENV, calls _Geral.AguardarResposta on the same-named file in
 * REC, parses it by column positions and deletes the REC file. Per-transaction files are named
 * after NumTransInter, while INIC and FECHA use fixed names. Inicializar saves the received
 * convenios and motivos through _PBM. SolicitaAutorizacao fills the patient, NSU and per-product
 * prices, which ConsultaAutorizacao refreshes. ConfirmaAutorizacao and CancelaAutorizacao send the
 * authorized quantities and read the receipt into Cupom. BuscaConvenios reads the database through
 * _PersServidor and caches the result in _Geral.Convenios.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Web.Services;
using System.Windows.Forms;

namespace PBM.Gerenciadores
{
    public class _Renrilio : PBM
    {
        public static int CodigoConve => 7;
        /// <summary>
        /// Static, so it is shared by every instance, and this class never changes it. It is
        /// written as the first field of the INIC and FECHA requests.
        /// </summary>
        public static int ContSeq = 0;
        /// <summary>
        /// Var de sistema responsavel por realizar a inicialização do PBM
        /// </summary>
        /// <returns></returns>
        public bool Inicializar()
        {
            string Texto;
            List<Convenio> Convenios = new List<Convenio>();
            Convenio convenio;

            Motivos motivo;
            List<Motivos> Motivos = new List<Motivos>();

            StreamWriter Arquivo = new StreamWriter(_Geral.DirRenriLio + @"\ENV\INIC.txt");
            // The request is ContSeq with width argument 4, followed by the operation field
            // "1023".
            Arquivo.WriteLine(_Geral.FormatNumeric(ContSeq, 4) + "1023");
            Arquivo.Close();

            // If no response is signalled, nothing is saved and the method still returns true.
            if (_Geral.AguardarResposta(_Geral.DirRenriLio + @"\REC\INIC.txt"))
            {
                StreamReader Retorno = new StreamReader(_Geral.DirRenriLio + @"\REC\INIC.txt");
                while ((Texto = Retorno.ReadLine()) != null)
                {
                    // The record type is the first two characters, so a line shorter than two
                    // characters throws. Types other than "00", "01" and "05" are ignored.
                    switch (Texto.Substring(0, 2))
                    {
                        case "00":

                            // "ER" anywhere on a "00" line aborts before anything is saved.
                            // Because this method has no finally, this path closes and deletes the
                            // response itself.
                            if (Texto.Contains("ER"))
                            {
                                Retorno.Close();
                                System.IO.File.Delete(_Geral.DirRenriLio + @"\REC\INIC.txt");
                                return false;
                            }
                            break;
                        case "01":

                            // Layout: Codigo in columns 2 to 13, Descricao in 14 to 43 (kept
                            // untrimmed), Tipo in 45, TipoPrc in 46 to 52 and ExigeAut in 54.
                            // Columns 44 and 53 are skipped.
                            convenio = new Convenio()
                            {
                                Codigo = Texto.Substring(2, 12),
                                Descricao = Texto.Substring(14, 30),
                                Tipo = Convert.ToByte(Texto.Substring(45, 1)),
                                TipoPrc = Convert.ToInt32(Texto.Substring(46, 7)),
                                ExigeAut = Convert.ToByte(Texto.Substring(54, 1))
                            };

                            Convenios.Add(convenio);
                            break;

                        case "05":
                            // Layout: Codigo in columns 2 and 3, Descricao in columns 4 to 39.
                            motivo = new Motivos()
                            {
                                Codigo = Texto.Substring(2, 2),
                                Descricao = Texto.Substring(4, 36),
                            };
                            Motivos.Add(motivo);
                            break;
                    }
                }
                Retorno.Close();

                // Saving happens only after the whole file is read, and empty lists are still
                // passed on.
                _PBM.GravarConvenios(CodigoConve, Convenios);
                _PBM.GravaMotivos(CodigoConve, Motivos);
                System.IO.File.Delete(_Geral.DirRenriLio + @"\REC\INIC.txt");
            }



            return true;
        }

        /// <summary>
        /// Var de sistema responsavel por solicitar a pre autorização
        /// </summary>
        /// <param name="PreAuto"></param>
        /// <param name="Mensagem"></param>
        /// <returns></returns>
        public bool SolicitaAutorizacao(ref Autorizacao PreAuto, out string Mensagem)
        {
            try
            {
                string Texto = "";
                int i = 0;
                ProdAutorizacao prod;

                StreamWriter Arquivo = new StreamWriter(_Geral.DirRenriLio + @"\ENV\PREAUTOR_" + PreAuto.NumTransInter.ToString() + ".txt");

                // Write adds no line break, so the header continues on the same line in the
                // WriteLine below.
                Arquivo.Write(_Geral.FormatNumeric(PreAuto.NumTransInter, 4) + "01");
                // Fields in order: card number through FormatString2 (width 19), convenio code
                // (width 12), DataReceita as six digits yyMMdd, TipoPrescritor, CRM through
                // FormatString (width 9), UfCrm, a 0 with width argument 37, and an empty string
                // with width argument 76.
                Arquivo.WriteLine(_Geral.FormatString2(PreAuto.NumCartao, 19) + _Geral.FormatNumeric(PreAuto.Convenio.Codigo, 12) + PreAuto.DataReceita.ToString("yyMMdd") + PreAuto.TipoPrescritor + _Geral.FormatString(PreAuto.Crm.ToString(), 9) + PreAuto.UfCrm + _Geral.FormatNumeric(0, 37) + _Geral.FormatString("", 76));

                for (int j = 0; j < PreAuto.Produtos.Count; j++)
                {
                    // Per product: the EAN, "0000000", a zero field, the Quantidade, then
                    // ValorBase twice. ToString("F") uses the culture's decimal digits, so under a
                    // two-digit culture 12.5 becomes "12.50" before LimparCaracteres.
                    Arquivo.WriteLine(_Geral.FormatNumeric(PreAuto.Produtos[j].Ean, 13) + "0000000" + _Geral.FormatNumeric(0, 8) + _Geral.FormatNumeric(PreAuto.Produtos[j].Quantidade, 2) + _Geral.FormatNumeric(_Geral.LimparCaracteres(PreAuto.Produtos[j].ValorBase.ToString("F")), 7) + _Geral.FormatNumeric(_Geral.LimparCaracteres(PreAuto.Produtos[j].ValorBase.ToString("F")), 7));
                }
                Arquivo.Close();

                // Unlike Inicializar, a missing response here returns false with an empty message.
                if (_Geral.AguardarResposta(_Geral.DirRenriLio + @"\REC\PREAUTOR_" + PreAuto.NumTransInter.ToString() + ".txt"))
                {
                    StreamReader Retorno = new StreamReader(_Geral.DirRenriLio + @"\REC\PREAUTOR_" + PreAuto.NumTransInter.ToString() + ".txt");

                    Texto = Retorno.ReadLine();

                    // Only the columns before the patient name, which is read from column 73,
                    // are searched.
                    if (Texto.Substring(0, Math.Min(73, Texto.Length)).Contains("ER"))
                    {
                        // The message is columns 8 to 47, so an error line needs at least 48
                        // characters.
                        Mensagem = Texto.Substring(8, 40);
                        Retorno.Close();
                        return false;
                    }
                    else if (Texto.Contains("OK"))
                    {
                        // NumTrans is in columns 48 to 54 and NSU in 55 to 66; Int64 parsing drops
                        // the NSU's leading zeros. The patient name runs from column 73 to the
                        // end, and columns 67 to 72 are not read.
                        PreAuto.NumTrans = Convert.ToInt32(Texto.Substring(48, 7));
                        PreAuto.NSU = Convert.ToInt64(Texto.Substring(55, 12)).ToString();
                        PreAuto.NomePac = Texto.Substring(73);
                    }

                    while ((Texto = Retorno.ReadLine()) != null)
                    {
                        // Matches the first product whose Ean equals columns 0 to 12 exactly, so
                        // leading zeros must agree. Lines with no matching product are skipped.
                        i = PreAuto.Produtos.FindIndex(j => j.Ean == Texto.Substring(0, 13));
                        if (i >= 0)
                        {
                            prod = PreAuto.Produtos[i];

                            // Prices are in cents. For example, "0002550" / 100 = 25.50. Columns
                            // 36 to 42 are not read.
                            prod.QuantAut = Convert.ToInt32(Texto.Substring(13, 2));
                            prod.PMaximo = Convert.ToDecimal(Texto.Substring(15, 7)) / 100;
                            prod.ValorLiq = Convert.ToDecimal(Texto.Substring(22, 7)) / 100;
                            prod.ValorBase = Convert.ToDecimal(Texto.Substring(29, 7)) / 100;
                            prod.ValorSubs = Convert.ToDecimal(Texto.Substring(43, 7)) / 100;

                            // Writing the item back keeps the update even if ProdAutorizacao is a
                            // value type, because the list indexer then returns a copy.
                            PreAuto.Produtos[i] = prod;
                        }
                    }
                    Retorno.Close();
                    Mensagem = "";
                    return true;
                }
                Mensagem = "";
                return false;
            }
            finally
            {
                // Deletes the response on every return and on any exception; the ENV request file
                // stays.
                _Geral.DeletaArquivo(_Geral.DirRenriLio + @"\REC\PREAUTOR_" + PreAuto.NumTransInter.ToString() + ".txt");
            }
        }

        /// <summary>
        /// Var de sistema responsavel por realizar a consulta da pre autorização
        /// </summary>
        /// <param name="PreAuto"></param>
        /// <param name="Mensagem"></param>
        /// <returns></returns>
        public bool ConsultaAutorizacao(ref Autorizacao PreAuto, out string Mensagem)
        {
            try
            {
                string Texto = "";
                int i = 0;
                ProdAutorizacao prod;
                StreamWriter Arquivo = new StreamWriter(_Geral.DirRenriLio + @"\ENV\CONSAUTOR_" + PreAuto.NumTransInter.ToString() + ".txt");
                // The request is NumTransInter, the operation field "04", NSU (width 12), and
                // Convenio.Tipo appended as its ToString text.
                Arquivo.WriteLine(_Geral.FormatNumeric(PreAuto.NumTransInter, 4) + "04" + _Geral.FormatNumeric(PreAuto.NSU, 12) + PreAuto.Convenio.Tipo);
                Arquivo.Close();

                if (_Geral.AguardarResposta(_Geral.DirRenriLio + @"\REC\CONSAUTOR_" + PreAuto.NumTransInter.ToString() + ".txt"))
                {
                    StreamReader Retorno = new StreamReader(_Geral.DirRenriLio + @"\REC\CONSAUTOR_" + PreAuto.NumTransInter.ToString() + ".txt");
                    Texto = Retorno.ReadLine();
                    // Unlike SolicitaAutorizacao, this searches the whole first line for "ER".
                    if (Texto.Contains("ER"))
                    {
                        Mensagem = Texto.Substring(8, 40);
                        Retorno.Close();
                        return false;
                    }
                    else if (Texto.Contains("OK"))
                    {
                        PreAuto.NSU = Convert.ToInt64(Texto.Substring(55, 12)).ToString();
                        // The balance is in cents in columns 48 to 54. For example, "0001500" /
                        // 100 = 15.0.
                        PreAuto.SaldoPac = Convert.ToDouble(Texto.Substring(48, 7)) / 100;
                    }

                    while ((Texto = Retorno.ReadLine()) != null)
                    {
                        // Uses the same EAN matching and column layout as SolicitaAutorizacao;
                        // only products already in the list are updated.
                        i = PreAuto.Produtos.FindIndex(j => j.Ean == Texto.Substring(0, 13));
                        if (i >= 0)
                        {
                            prod = PreAuto.Produtos[i];

                            prod.QuantAut = Convert.ToInt32(Texto.Substring(13, 2));
                            prod.PMaximo = Convert.ToDecimal(Texto.Substring(15, 7)) / 100;
                            prod.ValorLiq = Convert.ToDecimal(Texto.Substring(22, 7)) / 100;
                            prod.ValorBase = Convert.ToDecimal(Texto.Substring(29, 7)) / 100;
                            prod.ValorSubs = Convert.ToDecimal(Texto.Substring(43, 7)) / 100;

                            PreAuto.Produtos[i] = prod;
                        }
                    }
                    Retorno.Close();
                    Mensagem = "";
                    return true;
                }
                else
                {
                    Mensagem = "";
                    // A missing response returns false.
                    return false;
                }



            }
            finally
            {
                _Geral.DeletaArquivo(_Geral.DirRenriLio + @"\REC\CONSAUTOR_" + PreAuto.NumTransInter.ToString() + ".txt");
            }


        }

        public bool ConfirmaAutorizacao(ref Autorizacao PreAuto, out string Mensagem)
        {
            try
            {
                string Texto = "";
                ProdAutorizacao prod;
                StreamWriter Arquivo = new StreamWriter(_Geral.DirRenriLio + @"\ENV\VENDA_" + PreAuto.NumTransInter.ToString() + ".txt");
                // The header carries the operation field "03", PDV (width 4), NumCupom (width 6),
                // NSU (width 12) and Convenio.Tipo.
                Arquivo.WriteLine(_Geral.FormatNumeric(PreAuto.NumTransInter, 4) + "03" + _Geral.FormatNumeric(PreAuto.PDV, 4) + _Geral.FormatNumeric(PreAuto.NumCupom, 6) + _Geral.FormatNumeric(PreAuto.NSU, 12) + PreAuto.Convenio.Tipo.ToString());
                for (int i = 0; i < PreAuto.Produtos.Count; i++)
                {
                    // Sends QuantAut, not Quantidade. ValorBase * 100 goes through
                    // Convert.ToInt32, which rounds halves to even: 12.345 becomes 1234.5 and then
                    // 1234, while 12.355 becomes 1235.5 and then 1236. The convenio Tipo, eight
                    // zeros, TipoPrc (width 7) and 40 spaces follow.
                    Arquivo.WriteLine(_Geral.FormatNumeric(PreAuto.Produtos[i].Ean, 13) + _Geral.FormatNumeric(PreAuto.Produtos[i].QuantAut, 2) + _Geral.FormatNumeric(Convert.ToInt32(PreAuto.Produtos[i].ValorBase * 100), 7) + PreAuto.Convenio.Tipo.ToString() + "00000000" + _Geral.FormatNumeric(PreAuto.Convenio.TipoPrc, 7) + "".PadLeft(40, ' '));
                }
                Arquivo.Close();
                if (_Geral.AguardarResposta(_Geral.DirRenriLio + @"\REC\VENDA_" + PreAuto.NumTransInter.ToString() + ".txt"))
                {
                    StreamReader Retorno = new StreamReader(_Geral.DirRenriLio + @"\REC\VENDA_" + PreAuto.NumTransInter.ToString() + ".txt");
                    Texto = Retorno.ReadLine();
                    if (Texto.Contains("ER"))
                    {
                        Retorno.Close();
                        // The message is columns 8 to 47, so the line needs at least 48
                        // characters.
                        Mensagem = Texto.Substring(8, 40);
                        return false;
                    }
                    else if (Texto.Contains("OK"))
                    {
                        // The line after "OK" becomes the receipt, or null if there is none. A
                        // first line with neither "ER" nor "OK" returns true with Cupom unchanged.
                        PreAuto.Cupom = Retorno.ReadLine();
                    }
                    Retorno.Close();
                    Mensagem = "";
                    return true;
                }
                else
                {
                    Mensagem = "";
                    return false;
                }
            }
            finally
            {
                _Geral.DeletaArquivo(_Geral.DirRenriLio + @"\REC\VENDA_" + PreAuto.NumTransInter.ToString() + ".txt");
            }
        }

        /// <summary>
        /// Var de sistema responsavel por realizar cancelamento da pre autorização
        /// </summary>
        /// <param name="PreAuto"></param>
        /// <param name="Mensagem"></param>
        /// <returns></returns>
        public bool CancelaAutorizacao(ref Autorizacao PreAuto, out string Mensagem)
        {
            try
            {
                string Texto = "";
                StreamWriter Arquivo = new StreamWriter(_Geral.DirRenriLio + @"\ENV\CANC_" + PreAuto.NumTransInter.ToString() + ".txt");
                // The header is NumTransInter, the field "1021", NSU (width 12), the literal "1",
                // PDV (width 4) and NumCupom (width 6).
                Arquivo.WriteLine(_Geral.FormatNumeric(PreAuto.NumTransInter, 4) + "1021" + _Geral.FormatNumeric(PreAuto.NSU, 12) + "1" + _Geral.FormatNumeric(PreAuto.PDV, 4) + _Geral.FormatNumeric(PreAuto.NumCupom, 6));
                for (int i = 0; i < PreAuto.Produtos.Count; i++)
                {
                    // ValorBase * 100 is passed to FormatNumeric as a decimal without integer
                    // conversion. For example, 12.34 becomes 1234.00.
                    Arquivo.WriteLine(_Geral.FormatNumeric(PreAuto.Produtos[i].Ean, 13) + _Geral.FormatNumeric(PreAuto.Produtos[i].QuantAut, 2) + _Geral.FormatNumeric(PreAuto.Produtos[i].ValorBase * 100, 7) + "10" + "".PadLeft(40, ' '));
                }
                Arquivo.Close();
                if (_Geral.AguardarResposta(_Geral.DirRenriLio + @"\REC\CANC_" + PreAuto.NumTransInter.ToString() + ".txt"))
                {
                    StreamReader Retorno = new StreamReader(_Geral.DirRenriLio + @"\REC\CANC_" + PreAuto.NumTransInter.ToString() + ".txt");
                    Texto = Retorno.ReadLine();
                    if (Texto.Contains("ER"))
                    {
                        Retorno.Close();
                        Mensagem = Texto.Substring(8, 40);
                        return false;
                    }
                    else if (Texto.Contains("OK"))
                    {
                        // Uses the same response rules as ConfirmaAutorizacao: the next line
                        // becomes Cupom.
                        PreAuto.Cupom = Retorno.ReadLine();
                    }
                    Retorno.Close();
                    Mensagem = "";
                    return true;
                }
                else
                {
                    Mensagem = "";
                    // A missing response returns false.
                    return false;
                }
            }
            finally
            {
                _Geral.DeletaArquivo(_Geral.DirRenriLio + @"\REC\CANC_" + PreAuto.NumTransInter.ToString() + ".txt");
            }
        }
        /// <summary>
        /// Var de sistema responsavel por realizar a confirmação da impressão
        /// </summary>
        /// <param name="PreAuto"></param>
        /// <param name="Mensagem"></param>
        /// <returns></returns>
        public bool ConfirmaImpressao(ref Autorizacao PreAuto, out string Mensagem)
        {
            // Returns true without any exchange.
            Mensagem = "";
            return true;
        }

        /// <summary>
        /// Var de sistema responsavel por buscar os convenios do PBM
        /// </summary>
        /// <returns></returns>
        public List<Convenio> BuscaConvenios()
        {
            // Serves the list cached under CodigoConve when one exists, so the database is read at
            // most once while a non-empty list is cached.
            if (_Geral.Convenios.ContainsKey(CodigoConve))
            {
                return _Geral.Convenios[CodigoConve];


            }
            else
            {
                Convenio con;
                List<Convenio> Convenios = new List<Convenio>();
                System.Data.SqlClient.SqlDataReader reader;
                // The reader belongs to _PersServidor and is closed by its next call, so this loop
                // must finish before any other _PersServidor call.
                reader = _PersServidor.ExeculteReader("Select CodConv_conv,Descricao_Conv,Tipo_Conv FROM Convenios Where CodPbm_Conv=7 order by descricao_conv");
                while (reader.Read())
                {
                    con = new Convenio()
                    {
                        Codigo = Convert.ToString(reader.GetValue(0)),
                        Descricao = Convert.ToString(reader.GetValue(1)),
                        Tipo = Convert.ToByte(reader.GetValue(2)),
                    };

                    Convenios.Add(con);
                }
                reader.Close();

                // Only a non-empty list is cached, so an empty result queries again on the next
                // call. The literal key 7 equals CodigoConve.
                if (Convenios.Count > 0) _Geral.Convenios.Add(7, Convenios);
                return Convenios;
            }



        }

        /// <summary>
        /// Var de sistema responsavel por fechar conexão do PBM
        /// </summary>
        /// <returns></returns>
        public bool Fechar()
        {
            try
            {
                string Texto;
                StreamWriter Arquivo = new StreamWriter(_Geral.DirRenriLio + @"\ENV\FECHA.txt");

                // The request is ContSeq with width argument 4, followed by the operation field
                // "1020".
                Arquivo.WriteLine(_Geral.FormatNumeric(ContSeq, 4) + "1020");
                Arquivo.Close();
                if (_Geral.AguardarResposta(_Geral.DirRenriLio + @"\REC\FECHA.txt"))
                {
                    StreamReader Retorno = new StreamReader(_Geral.DirRenriLio + @"\REC\FECHA.txt");

                    // Scans every line and returns true at the first one containing "OK"; without
                    // such a line the method returns false.
                    while ((Texto = Retorno.ReadLine()) != null)
                    {
                        if (Texto.Contains("OK"))
                        {
                            Retorno.Close();
                            return true;
                        }
                    }
                    Retorno.Close();
                    return false;
                }
                else
                {
                    // A missing response returns false. The finally block below still tries to
                    // delete REC\FECHA.txt.
                    return false;
                }
            }
            finally
            {
                _Geral.DeletaArquivo(_Geral.DirRenriLio + @"\REC\FECHA.txt");
            }
        }
    }
}
