/*
 * Exchanges authorization requests with an external process through files. Each method writes key
 * = value lines to a .tmp file under DirTrn\Req, copies it to a .001 name, deletes the .tmp, then
 * waits for a reply with the same name under DirTrn\Resp. It reads that reply line by line, keyed
 * by its first three characters. All state travels in the Autorizacao passed by ref, so call order
 * matters: SolicitaAutorizacao runs ConsultaCartao to get NSU and Status, later requests send that
 * NSU back, and ConfirmaImpressao sends only after ConfirmaAutorizacao has filled Cupom.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace PBM.Gerenciadores
{
  public class _TrnCentre: PBM
  {
    /// <summary>
    /// Key under which BuscaConvenios caches its list in _Geral.Convenios.
    /// </summary>
    public static int CodigoConve
    {
      get
      {
        return 6;
      }
    }

    /// <summary>
    /// No setup is needed for this exchange, so it always reports success.
    /// </summary>
    public bool Inicializar()
    {
      return true;
    }

    /// <summary>
    /// Card lookup, used only by SolicitaAutorizacao. It sends the card number and sets NSU, Status
    /// and Mensagem from the reply. If AguardarResposta reports no reply, PreAuto is left
    /// unchanged.
    /// </summary>
    private void ConsultaCartao(ref Autorizacao PreAuto)
    {
      try
      {
        string Texto = "";
        StreamWriter Arq = new StreamWriter(_Geral.DirTrn+"\\Req\\CONS_" + PreAuto.NumTransInter.ToString() + ".tmp");
        Arq.WriteLine("000-000 = 0100");
        Arq.WriteLine("011-000 = 800000");
        Arq.WriteLine("001-000 = "+_Geral.FormatNumeric(PreAuto.NumTransInter, 6));
        Arq.WriteLine("040-000 = "+PreAuto.Convenio.Descricao); 
        Arq.WriteLine("940-000 = 003");
        Arq.WriteLine("942-000 = "+_Geral.CNPJ);
        Arq.WriteLine("941-000 = 00000001");
        Arq.WriteLine("023-000 = "+DateTime.Now.ToString("HHmmss"));
        Arq.WriteLine("022-000 = "+DateTime.Now.ToString("MMdd"));
        Arq.WriteLine("953-000 = " + PreAuto.NumCartao);
        Arq.WriteLine("004-000 = REA");
        Arq.Close();
        // The request appears under its .001 name only after the .tmp has been fully written and
        // closed. Copy with overwrite true replaces any .001 left by an earlier request with the
        // same NumTransInter.
        File.Copy(_Geral.DirTrn+"\\Req\\CONS_" + PreAuto.NumTransInter.ToString() + ".tmp", _Geral.DirTrn+"\\Req\\CONS_" + PreAuto.NumTransInter.ToString() + ".001",true);
        File.Delete(_Geral.DirTrn+"\\Req\\CONS_" + PreAuto.NumTransInter.ToString() + ".tmp");
        if(_Geral.AguardarResposta(_Geral.DirTrn+"\\Resp\\CONS_" + PreAuto.NumTransInter.ToString() + ".001",0))
        {
          StreamReader ArqResp = new StreamReader(_Geral.DirTrn+"\\Resp\\CONS_" + PreAuto.NumTransInter.ToString() + ".001");
          while ((Texto = ArqResp.ReadLine()) != null)
          {
            // Each reply line is keyed by its first three characters, and its value is everything
            // from index 9 on. A line shorter than three characters makes Substring throw, and the
            // finally block still removes the reply.
            if(Texto.Substring(0,3)=="012")
            {
              // Round-trips the value through Int64 to drop leading zeros, so 000000012345 becomes
              // 12345. A non-numeric value throws FormatException.
              PreAuto.NSU = Convert.ToInt64(Texto.Substring(9)).ToString();
            }
            else if(Texto.Substring(0,3)=="009")
            {
              PreAuto.Status = Texto.Substring(9);
            }
            else if(Texto.Substring(0,3)=="030")
            {
              PreAuto.Mensagem = Texto.Substring(9);
            }
          }
          ArqResp.Close();
        }
      }
      finally
      {
        // Runs even when parsing throws, so the reply is not left behind for a later request with
        // the same NumTransInter.
        _Geral.DeletaArquivo(_Geral.DirTrn+"\\Resp\\CONS_" + PreAuto.NumTransInter.ToString() + ".001");
      }
    }

    /// <summary>
    /// Pre-authorizes the products. After the card lookup, it sends one request per product, each
    /// carrying the NSU from the lookup, and merges each reply into the matching entry of
    /// PreAuto.Produtos. It returns false with the lookup message when the lookup Status is 1.
    /// Otherwise it returns true with an empty message, even when a reply never arrives.
    /// </summary>
    public bool SolicitaAutorizacao(ref Autorizacao PreAuto, out string Mensagem)
    {
      try
      {
        string Texto = "";
        int A = 0;
        ConsultaCartao(ref PreAuto);
        // Convert.ToInt32 throws on a non-numeric Status, while a null Status converts to 0 and
        // lets the flow continue.
        if(Convert.ToInt32(PreAuto.Status)==1)
        {
          Mensagem = PreAuto.Mensagem;
          return false;
        }
        // Holds the product being filled between a 902 line and its closing 909 line, and it keeps
        // its value across loop passes.
        ProdAutorizacao Prod = new ProdAutorizacao();

        // Runs Count + 1 passes. With three products, passes 0 to 2 each send one product with 900
        // = 1, and pass 3 sends 900 = 0 and 901 = 00 with no product. With one product, pass 0
        // sends it with 900 = 0 and pass 1 is skipped. With no products, the single pass sends
        // only 900 = 0 and 901 = 00.
        for(int I = 0;I<=PreAuto.Produtos.Count;I++)
        {
          if (PreAuto.Produtos.Count == 1 & I == 1)
          {
            continue;
          }
          StreamWriter Arq = new StreamWriter(_Geral.DirTrn+"\\Req\\PREAUTOR_" + PreAuto.NumTransInter.ToString() + ".tmp");
          Arq.WriteLine("000-000 = 0100");
          Arq.WriteLine("011-000 = 800200");
          Arq.WriteLine("001-000 = " + _Geral.FormatNumeric(PreAuto.NumTransInter, 6));
          Arq.WriteLine("040-000 = "+PreAuto.Convenio.Descricao);
          Arq.WriteLine("012-000 = " + _Geral.FormatNumeric(PreAuto.NSU, 12));
          Arq.WriteLine("940-000 = 003");
          Arq.WriteLine("942-000 = "+_Geral.CNPJ);
          Arq.WriteLine("941-000 = 00000001");
          Arq.WriteLine("023-000 = "+DateTime.Now.ToString("HHmmss"));
          Arq.WriteLine("022-000 = "+DateTime.Now.ToString("MMdd"));
          Arq.WriteLine("953-000 = " + PreAuto.NumCartao);
          if (PreAuto.Produtos.Count > 1 & I < PreAuto.Produtos.Count)
          {
            Arq.WriteLine("900-000 = 1");
          }
          else
          {
            Arq.WriteLine("900-000 = 0");
          }
          if (I < PreAuto.Produtos.Count)
          {
            Arq.WriteLine("901-000 = 01");
            Arq.WriteLine("902-000 = "+_Geral.FormatNumeric(PreAuto.Produtos[I].Ean,13));
            Arq.WriteLine("906-000 = U");
            Arq.WriteLine("905-000 = "+_Geral.FormatNumeric(PreAuto.Produtos[I].Quantidade,3));
            // ToString("F") gives two decimals using the current culture's separator, so 12.5
            // becomes 12.50 or 12,50 before LimparCaracteres receives it.
            Arq.WriteLine("910-000 = "+_Geral.FormatNumeric(_Geral.LimparCaracteres(PreAuto.Produtos[I].PMaximo.ToString("F")),7));
            Arq.WriteLine("911-000 = "+_Geral.FormatNumeric(_Geral.LimparCaracteres(PreAuto.Produtos[I].ValorLiq.ToString("F")),7));
          }
          else
          {
            Arq.WriteLine("901-000 = 00");
          }
          Arq.Close();
          File.Copy(_Geral.DirTrn+"\\Req\\PREAUTOR_" + PreAuto.NumTransInter.ToString() + ".tmp", _Geral.DirTrn+"\\Req\\PREAUTOR_" + PreAuto.NumTransInter.ToString() + ".001",true);
          File.Delete(_Geral.DirTrn+"\\Req\\PREAUTOR_" + PreAuto.NumTransInter.ToString() + ".tmp");
          // Every pass reuses the same file names, so one product's reply is read and deleted
          // before the next request is written.
          if(_Geral.AguardarResposta(_Geral.DirTrn+"\\Resp\\PREAUTOR_" + PreAuto.NumTransInter.ToString() + ".001",0))
          {
            StreamReader ArqResp = new StreamReader(_Geral.DirTrn+"\\Resp\\PREAUTOR_" + PreAuto.NumTransInter.ToString() + ".001");
            while ((Texto = ArqResp.ReadLine()) != null)
            {
              switch(Texto.Substring(0,3))
              {
                case "009":
                {
                  PreAuto.Status = Texto.Substring(9);
                  break;
                }
                case "030":
                {
                  PreAuto.Mensagem = Texto.Substring(9);
                  break;
                }
                              
                case "902":
                {
                  // Matches the returned EAN after trimming it. When no product matches, Prod
                  // keeps the product from the previous match.
                  A = PreAuto.Produtos.FindIndex(B => B.Ean == Texto.Substring(9).Trim());
                  if(A>=0)
                  {
                    Prod = PreAuto.Produtos[A];
                  }                  
                  break;
                }
                case "905":
                {
                  Prod.QuantAut = Convert.ToInt32(Texto.Substring(9));
                  break;
                }
                case "910":
                {
                  // Reply amounts are in hundredths, so 0001990 becomes 19.90.
                  Prod.ValorBase = Convert.ToDecimal(Texto.Substring(9))/100;
                  break;
                }
                case "912":
                {
                  Prod.ValorLiq = Convert.ToDecimal(Texto.Substring(9))/100;
                  break;
                }
                // A 909 line closes a product block. Desconto also arrives in hundredths, so 2500
                // gives 25; with a ValorBase of 40.00, ValorSubs becomes 40.00 * 0.25 = 10.00. The
                // product is then written back at A, the index from the latest 902 lookup.
                case "909":
                {
                  Prod.Mensagem = PreAuto.Mensagem;
                  Prod.Desconto = Convert.ToDecimal(Texto.Substring(9))/100;
                  if(Prod.Desconto>0)
                  {
                    Prod.ValorSubs = Prod.ValorBase*(Prod.Desconto/100);
                  }
                  else
                  {
                    Prod.ValorSubs = 0;
                  }
                  PreAuto.Produtos[A] = Prod;
                  break;
                }
              }
            }
            ArqResp.Close();
          _Geral.DeletaArquivo(_Geral.DirTrn+"\\Resp\\PREAUTOR_" + PreAuto.NumTransInter.ToString() + ".001");
          }
        }
        Mensagem = "";
        return true;
      }
      finally
      {
        // Removes the reply if a pass threw before its own deletion ran.
        _Geral.DeletaArquivo(_Geral.DirTrn+"\\Resp\\PREAUTOR_" + PreAuto.NumTransInter.ToString() + ".001");
      }
    }

    /// <summary>
    /// Queries an existing authorization for the card. It appends one ProdAutorizacao per product
    /// block of the reply to PreAuto.Produtos without clearing entries already there. It also
    /// overwrites Status, Mensagem and NSU, keeping NSU as the raw text. It returns true with an
    /// empty message whether or not a reply arrives.
    /// </summary>
    public bool ConsultaAutorizacao(ref Autorizacao PreAuto, out string Mensagem)
    {
      try
      {
        string Texto = "";
        int I = 0;
        ProdAutorizacao Prod = new ProdAutorizacao();
        StreamWriter Arq = new StreamWriter(_Geral.DirTrn+"\\Req\\CONSULTA_" + PreAuto.NumTransInter.ToString() + ".tmp");
        Arq.WriteLine("000-000 = 0100");
        Arq.WriteLine("011-000 = 800500");
        Arq.WriteLine("001-000 = " + _Geral.FormatNumeric(PreAuto.NumTransInter, 6));
        Arq.WriteLine("040-000 = "+PreAuto.Convenio.Descricao);
        Arq.WriteLine("940-000 = 003");
        Arq.WriteLine("942-000 = "+_Geral.CNPJ);
        Arq.WriteLine("941-000 = 00000001");
        Arq.WriteLine("023-000 = "+DateTime.Now.ToString("HHmmss"));
        Arq.WriteLine("022-000 = "+DateTime.Now.ToString("MMdd"));
        Arq.WriteLine("953-000 = " + PreAuto.NumCartao);
        Arq.WriteLine("004-000 = REA");
        Arq.Close();
        File.Copy(_Geral.DirTrn+"\\Req\\CONSULTA_" + PreAuto.NumTransInter.ToString() + ".tmp", _Geral.DirTrn+"\\Req\\CONSULTA_" + PreAuto.NumTransInter.ToString() + ".001",true);
        File.Delete(_Geral.DirTrn+"\\Req\\CONSULTA_" + PreAuto.NumTransInter.ToString() + ".tmp");
        if(_Geral.AguardarResposta(_Geral.DirTrn+"\\Resp\\CONSULTA_" + PreAuto.NumTransInter.ToString() + ".001",0))
        {
          StreamReader ArqResp = new StreamReader(_Geral.DirTrn+"\\Resp\\CONSULTA_" + PreAuto.NumTransInter.ToString() + ".001");
          while ((Texto = ArqResp.ReadLine()) != null)
          {
            switch(Texto.Substring(0,3))
            {
              case "009":
              {
                PreAuto.Status = Texto.Substring(9);
                break;
              }
              case "012":
              {
                PreAuto.NSU = Texto.Substring(9);
                break;
              }
              case "030":
              {
                PreAuto.Mensagem = Texto.Substring(9);
                break;
              }
              case "902":
              {
                // A 902 line starts a new product, the 905, 910 and 912 lines that follow fill it,
                // and 909 adds it to the list. A block without a 909 line is therefore never
                // added.
                Prod = new ProdAutorizacao(){Ean = Texto.Substring(9).Trim()};
                break;
              }
              case "905":
              {
                Prod.QuantAut = Convert.ToInt32(Texto.Substring(9));
                break;
              }
              case "910":
              {
                // Here key 910 fills PMaximo, whereas SolicitaAutorizacao stores the same key in
                // ValorBase.
                Prod.PMaximo = Convert.ToDecimal(Texto.Substring(9))/100;
                break;
              }
              case "912":
              {
                Prod.ValorLiq = Convert.ToDecimal(Texto.Substring(9))/100;
                break;
              }
              case "909":
              {
                Prod.Desconto = Convert.ToDecimal(Texto.Substring(9))/100;
                PreAuto.Produtos.Add(Prod);
                break;
              }
            }
          }
          ArqResp.Close();
          Mensagem = "";
          return true;
        }
        Mensagem = "";
        return true;
      }
    finally
    {
      _Geral.DeletaArquivo(_Geral.DirTrn+"\\Resp\\CONSULTA_" + PreAuto.NumTransInter.ToString() + ".001");
    }
    }

    /// <summary>
    /// Confirms the sale for NumCupom. It sends every product whose ValorLiq is above 0.01 in a
    /// single request, then updates the matching products, NumTrans, Mensagem and Cupom from the
    /// reply. It returns true only when Cupom is non-empty afterwards, which is also the condition
    /// ConfirmaImpressao checks before sending.
    /// </summary>
    public bool ConfirmaAutorizacao(ref Autorizacao PreAuto, out string Mensagem)
    {
      try
      {
        string Texto = "";
        int A = 0;
        ProdAutorizacao Prod = new ProdAutorizacao();
        List<ProdAutorizacao> ProdAux = new List<ProdAutorizacao>();
        StreamWriter Arq = new StreamWriter(_Geral.DirTrn+"\\Req\\CONFIRMA_" + PreAuto.NumTransInter.ToString() + ".tmp");
        Arq.WriteLine("000-000 = 0200");
        Arq.WriteLine("011-000 = 800300");
        Arq.WriteLine("001-000 = "+_Geral.FormatNumeric(PreAuto.NumTransInter, 6));
        Arq.WriteLine("040-000 = "+PreAuto.Convenio.Descricao); 
        Arq.WriteLine("012-000 = " + _Geral.FormatNumeric(PreAuto.NSU, 12));
        Arq.WriteLine("940-000 = 003");
        Arq.WriteLine("942-000 = "+_Geral.CNPJ);
        Arq.WriteLine("941-000 = 00000001");
        Arq.WriteLine("023-000 = "+DateTime.Now.ToString("HHmmss"));
        Arq.WriteLine("022-000 = "+DateTime.Now.ToString("MMdd"));
        Arq.WriteLine("953-000 = " + PreAuto.NumCartao);
        Arq.WriteLine("002-000 = "+PreAuto.NumCupom.ToString());
        // Products at 0.01 or below are left out of both the 901 count and the item lines.
        ProdAux.AddRange(PreAuto.Produtos.FindAll(I => I.ValorLiq > Convert.ToDecimal(0.01)));
        Arq.WriteLine("900-000 = 0");
        Arq.WriteLine("901-000 = "+_Geral.FormatNumeric(ProdAux.Count,2));
        for(int Y=0;Y<ProdAux.Count;Y++)
        {
          Prod = ProdAux[Y];
          // Item keys carry the index Y in their suffix, unlike the fixed 000 suffix used by the
          // single-product requests.
          Arq.WriteLine("902-0"+_Geral.FormatNumeric(Y,2)+" = " + _Geral.FormatNumeric(ProdAux[Y].Ean,13));
          Arq.WriteLine("906-0"+_Geral.FormatNumeric(Y,2)+" = U");
          // Sends QuantAut, and ValorBase in both 910 and 911, as filled by SolicitaAutorizacao,
          // rather than Quantidade and ValorLiq.
          Arq.WriteLine("905-0"+_Geral.FormatNumeric(Y,2)+" = "+_Geral.FormatNumeric(ProdAux[Y].QuantAut,3));
          Arq.WriteLine("910-0"+_Geral.FormatNumeric(Y,2)+" = "+_Geral.FormatNumeric(_Geral.LimparCaracteres(Prod.ValorBase.ToString("F")),7));
          Arq.WriteLine("911-0"+_Geral.FormatNumeric(Y,2)+" = "+_Geral.FormatNumeric(_Geral.LimparCaracteres(Prod.ValorBase.ToString("F")),7));
        }
        Arq.Close();
        File.Copy(_Geral.DirTrn+"\\Req\\CONFIRMA_" + PreAuto.NumTransInter.ToString() + ".tmp", _Geral.DirTrn+"\\Req\\CONFIRMA_" + PreAuto.NumTransInter.ToString() + ".001",true);
        File.Delete(_Geral.DirTrn+"\\Req\\CONFIRMA_" + PreAuto.NumTransInter.ToString() + ".tmp");
        if(_Geral.AguardarResposta(_Geral.DirTrn+"\\Resp\\CONFIRMA_" + PreAuto.NumTransInter.ToString() + ".001",0))
        {
          StreamReader ArqResp = new StreamReader(_Geral.DirTrn+"\\Resp\\CONFIRMA_" + PreAuto.NumTransInter.ToString() + ".001");
          while ((Texto = ArqResp.ReadLine()) != null)
          {
            switch(Texto.Substring(0,3))
            {
              // The 009 line is read but ignored here, so Status keeps its value from the earlier
              // steps.
              case "009":
              {
                break;
              }
              case "030":
              {
                PreAuto.Mensagem = Texto.Substring(9);
                break;
              }
              case "013":
              {
                PreAuto.NumTrans = Convert.ToInt32(Texto.Substring(9));
                break;
              }
              case "902":
              {
                A = PreAuto.Produtos.FindIndex(I => I.Ean == Texto.Substring(9).Trim());
                if(A>=0)
                {
                  Prod = PreAuto.Produtos[A];
                }
                break;
              }
              case "905":
              {
                Prod.QuantAut = Convert.ToInt32(Texto.Substring(9));
                break;
              }
              case "912":
              {
                Prod.ValorSubs = Convert.ToDecimal(Texto.Substring(9))/100;
                break;
              }
              case "911":
              {
                // A 911 line can only lower ValorLiq. With ValorLiq at 12.00, a reply of 0001000
                // sets it to 10.00, while 0001500 leaves it at 12.00.
                if(Prod.ValorLiq>(Convert.ToDecimal(Texto.Substring(9))/100))
                {
                  Prod.ValorLiq = Convert.ToDecimal(Texto.Substring(9))/100;
                }
                break;
              }
              case "909":
              {
                Prod.Desconto = Convert.ToDecimal(Texto.Substring(9))/100;
                PreAuto.Produtos[A] = Prod;
                break;
              }
              case "029":
              {
                // Each 029 line is appended with a carriage return (char 13) after it, added to
                // whatever Cupom already held.
                PreAuto.Cupom += Texto.Substring(9)+Convert.ToChar(13);
                break;
              }
            }
          }
          ArqResp.Close();
        }
        Mensagem = PreAuto.Mensagem;
        return !string.IsNullOrEmpty(PreAuto.Cupom);
      }
      finally
      {
        _Geral.DeletaArquivo(_Geral.DirTrn+"\\Resp\\CONFIRMA_" + PreAuto.NumTransInter.ToString() + ".001");
      }
    }

    /// <summary>
    /// Sends the print confirmation only when a coupon exists, and never waits for or reads a
    /// reply. With an empty Cupom it returns true and sends nothing.
    /// </summary>
    public bool ConfirmaImpressao(ref Autorizacao PreAuto, out string Mensagem)
    {
      if (string.IsNullOrEmpty(PreAuto.Cupom))
      {
        Mensagem = PreAuto.Mensagem;
        return true;
      }
      StreamWriter Arq = new StreamWriter(_Geral.DirTrn+"\\Req\\CONFIRMAIMP_" + PreAuto.NumTransInter.ToString() + ".tmp");
      // Uses type 0202 with the same 800300 code as ConfirmaAutorizacao, plus the NSU, but sends
      // no card or products.
      Arq.WriteLine("000-000 = 0202");
      Arq.WriteLine("011-000 = 800300");
      Arq.WriteLine("001-000 = "+_Geral.FormatNumeric(PreAuto.NumTransInter, 6));
      Arq.WriteLine("040-000 = "+PreAuto.Convenio.Descricao); 
      Arq.WriteLine("012-000 = " + _Geral.FormatNumeric(PreAuto.NSU, 12));
      Arq.WriteLine("940-000 = 003");
      Arq.WriteLine("942-000 = "+_Geral.CNPJ);
      Arq.WriteLine("941-000 = 00000001");
      Arq.WriteLine("023-000 = "+DateTime.Now.ToString("HHmmss"));
      Arq.WriteLine("022-000 = "+DateTime.Now.ToString("MMdd"));
      Arq.Close();
      File.Copy(_Geral.DirTrn+"\\Req\\CONFIRMAIMP_" + PreAuto.NumTransInter.ToString() + ".tmp", _Geral.DirTrn+"\\Req\\CONFIRMAIMP_" + PreAuto.NumTransInter.ToString() + ".001",true);
      File.Delete(_Geral.DirTrn+"\\Req\\CONFIRMAIMP_" + PreAuto.NumTransInter.ToString() + ".tmp");
      Mensagem = PreAuto.Mensagem;
      return true;
    }

    /// <summary>
    /// Reverses the authorization identified by NSU in two steps: a 0200 request whose reply sets
    /// Status and Mensagem, then a 0202 follow-up. It returns true only when a reply arrives and
    /// Status parses to 0. With no reply it returns false and sends no follow-up.
    /// </summary>
    public bool CancelaAutorizacao(ref Autorizacao PreAuto, out string Mensagem)
    {
      try
      {
        string Texto = "";
        StreamWriter Arq = new StreamWriter(_Geral.DirTrn+"\\Req\\CANC_" + PreAuto.NumTransInter.ToString() + ".tmp");
        Arq.WriteLine("000-000 = 0200");
        Arq.WriteLine("011-000 = 800400");
        Arq.WriteLine("001-000 = "+_Geral.FormatNumeric(PreAuto.NumTransInter, 6));
        Arq.WriteLine("040-000 = "+PreAuto.Convenio.Descricao); 
        Arq.WriteLine("012-000 = " + _Geral.FormatNumeric(PreAuto.NSU, 12));
        Arq.WriteLine("940-000 = 003");
        Arq.WriteLine("942-000 = "+_Geral.CNPJ);
        Arq.WriteLine("941-000 = 00000001");
        Arq.WriteLine("023-000 = "+DateTime.Now.ToString("HHmmss"));
        Arq.WriteLine("022-000 = "+DateTime.Now.ToString("MMdd"));
        Arq.WriteLine("900-000 = 0");
        Arq.WriteLine("901-000 = 00");
        Arq.Close();
        File.Copy(_Geral.DirTrn+"\\Req\\CANC_" + PreAuto.NumTransInter.ToString() + ".tmp", _Geral.DirTrn+"\\Req\\CANC_" + PreAuto.NumTransInter.ToString() + ".001",true);
        File.Delete(_Geral.DirTrn+"\\Req\\CANC_" + PreAuto.NumTransInter.ToString() + ".tmp");
        if(_Geral.AguardarResposta(_Geral.DirTrn+"\\Resp\\CANC_" + PreAuto.NumTransInter.ToString() + ".001",0))
        {
          StreamReader ArqResp = new StreamReader(_Geral.DirTrn+"\\Resp\\CANC_" + PreAuto.NumTransInter.ToString() + ".001");
          while ((Texto = ArqResp.ReadLine()) != null)
          {
            switch(Texto.Substring(0,3))
            {
              case "009":
              {
                PreAuto.Status = Texto.Substring(9);
                break;
              }
              case "030":
              {
                PreAuto.Mensagem = Texto.Substring(9);
                if(string.IsNullOrEmpty(PreAuto.Mensagem))
                {
                  // An empty 030 value is replaced by a default success text.
                  PreAuto.Mensagem = "Estorno Autorizado!";
                }
                break;
              }
            }
          }
          ArqResp.Close();
          _Geral.DeletaArquivo(_Geral.DirTrn+"\\Resp\\CANC_" + PreAuto.NumTransInter.ToString() + ".001");
          Mensagem = PreAuto.Mensagem;
          Arq = new StreamWriter(_Geral.DirTrn+"\\Req\\CONFCANC_" + PreAuto.NumTransInter.ToString() + ".tmp");
          Arq.WriteLine("000-000 = 0202");
          Arq.WriteLine("011-000 = 800400");
          Arq.WriteLine("001-000 = "+_Geral.FormatNumeric(PreAuto.NumTransInter, 6));
          Arq.WriteLine("040-000 = "+PreAuto.Convenio.Descricao); 
          Arq.WriteLine("012-000 = " + _Geral.FormatNumeric(PreAuto.NSU, 12));
          Arq.WriteLine("940-000 = 003");
          Arq.WriteLine("942-000 = "+_Geral.CNPJ);
          Arq.WriteLine("941-000 = 00000001");
          Arq.WriteLine("023-000 = "+DateTime.Now.ToString("HHmmss"));
          Arq.WriteLine("022-000 = "+DateTime.Now.ToString("MMdd"));
          Arq.Close();
          // The follow-up is built as CONFCANC_*.tmp but published under the CANC_*.001 request
          // name, overwriting that file if it still exists.
          File.Copy(_Geral.DirTrn+"\\Req\\CONFCANC_" + PreAuto.NumTransInter.ToString() + ".tmp", _Geral.DirTrn+"\\Req\\CANC_" + PreAuto.NumTransInter.ToString() + ".001",true);
          File.Delete(_Geral.DirTrn+"\\Req\\CONFCANC_" + PreAuto.NumTransInter.ToString() + ".tmp");
          return Convert.ToInt32(PreAuto.Status)==0;
        }
        Mensagem = PreAuto.Mensagem;
        return false;
      }
    finally
    {
      _Geral.DeletaArquivo(_Geral.DirTrn+"\\Resp\\PREAUTOR_" + PreAuto.NumTransInter.ToString() + ".001");
    }
    }

    /// <summary>
    /// Returns the list cached under key 6 in _Geral.Convenios. On the first call it builds the
    /// fixed two-entry list, stores it and returns that same instance, so later changes to the
    /// returned list are seen by every caller.
    /// </summary>
    public List<Convenio> BuscaConvenios()
    {
      if(_Geral.Convenios.ContainsKey(CodigoConve))
      {
        return _Geral.Convenios[CodigoConve];
      }
      else
      {
        List<Convenio> Conve = new List<Convenio>();
        Convenio Ativo = new Convenio(){Codigo = "VMS", Descricao = "VMS", Tipo = 0};
        Conve.Add(Ativo);
        Ativo = new Convenio(){Codigo = "LGX", Descricao = "LOGIXPHARMA", Tipo = 0};
        Conve.Add(Ativo);
        _Geral.Convenios.Add(CodigoConve,Conve);
        return Conve;
      }
    }

    /// <summary>
    /// Nothing needs releasing, so it always returns true.
    /// </summary>
    public bool Fechar()
    {
      return true;
    }
  }
}
