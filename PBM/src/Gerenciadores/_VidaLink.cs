/*
 * Talks to an external process through text files under DirVidaLink. Requests go to Envio, and the
 * reply with the same name is read from Resposta once AguardarResposta reports it. Records are
 * fixed-width, so every field is read by character position. ConsultaAutorizacao fills the card
 * data and PreAuto.Produtos that ConfirmaAutorizacao later sends, and it may shorten NumTransInter
 * through ref, which changes the file names of later calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace PBM.Gerenciadores
{
  public class _VidaLink: PBM
  {
    /// <summary>
    /// Key 5; BuscaConvenios here does not use it.
    /// </summary>
    public static int CodigoConve
    {
      get
      {
        return 5;
      }
    }
    /// <summary>
    /// Incremented by Inicializar, ConsultaAutorizacao and ConfirmaAutorizacao, but written only
    /// into the activity-test header. It starts at 0 for each instance.
    /// </summary>
    private int ContSeq{get;set;}
    
    /// <summary>
    /// Activity test. It writes a header of ContSeq followed by 11 and returns true only if the
    /// first reply line contains OK. The reply file is not deleted here.
    /// </summary>
    public bool Inicializar()
    {
      StreamWriter Arq = new StreamWriter(_Geral.DirVidaLink+"\\Envio\\TesteDeAtividade.txt");
      Arq.WriteLine(_Geral.FormatNumeric(ContSeq,4)+"11");
      ContSeq++;
      Arq.Close();
      if(_Geral.AguardarResposta(_Geral.DirVidaLink+"\\Resposta\\TesteDeAtividade.txt",0))
      {
        StreamReader ArqResp = new StreamReader(_Geral.DirVidaLink+"\\Resposta\\TesteDeAtividade.txt");
        string Texto = ArqResp.ReadLine();
        if(Texto.Contains("OK"))
        {
          return true;
        }
        else
        {
          ArqResp.Close();
        }
      }
      return false;
    }

    public bool SolicitaAutorizacao(ref Autorizacao PreAuto, out string Mensagem)
    {
      Mensagem = "";
      return true;
    }

    public bool ConsultaAutorizacao(ref Autorizacao PreAuto, out string Mensagem)
    {
      try
      {
        int A = 0;
        bool ret = false;
        ProdAutorizacao Prod = new ProdAutorizacao();
        // Wraps the number below 10000. For 20005, 20005 / 9999 gives 2 and 20005 - 2 * 9998 = 9.
        // The new value is written back through ref.
        if(PreAuto.NumTransInter>9999)
        {
          int Num = Convert.ToInt32(PreAuto.NumTransInter/9999);
          PreAuto.NumTransInter = PreAuto.NumTransInter-(Num*9998);
        }
        StreamWriter Arq = new StreamWriter(_Geral.DirVidaLink+"\\Envio\\Consulta"+PreAuto.NumTransInter.ToString()+".txt");
        Arq.WriteLine(_Geral.FormatNumeric(PreAuto.NumTransInter,4)+"12"+_Geral.FormatNumeric(PreAuto.NSU,12));
        ContSeq++;
        Arq.Close();
        if(_Geral.AguardarResposta(_Geral.DirVidaLink+"\\Resposta\\Consulta"+PreAuto.NumTransInter.ToString()+".txt",0))
        {
          StreamReader Resp = new StreamReader(_Geral.DirVidaLink+"\\Resposta\\Consulta"+PreAuto.NumTransInter.ToString()+".txt");
          string Texto = Resp.ReadLine();
          // Characters 5 to 14 of the first reply line hold the result. On ER the message is
          // characters 20 to 59, and a shorter line makes Substring throw.
          if(Texto.Substring(5,10).Contains("ER"))
          {
            Mensagem = Texto.Substring(20,40);
            Resp.Close();
            return false;
          }
          else if (Texto.Substring(5,10).Contains("OK"))
          {
            // Card number, patient name and card type start at 82, 112 and 152. If any of them
            // cannot be read, defaults are stored and ret switches the product lines to a shorter
            // layout.
            try
            {
              PreAuto.NumCartao = Texto.Substring(82,30).Trim();
              PreAuto.NomePac = Texto.Substring(112,40).Trim();
              PreAuto.TipoCartao = Convert.ToByte(Texto.Substring(152,1).Trim());
            }
            catch
            {
              PreAuto.NumCartao = "0";
              PreAuto.NomePac = "";
              PreAuto.TipoCartao = 0;
              ret = true;
            }
            while ((Texto = Resp.ReadLine()) != null)
            {
              Prod = new ProdAutorizacao(){Ean = Texto.Substring(0,13),QuantAut = Convert.ToInt32(Texto.Substring(13,2))};
              Prod.Quantidade = Prod.QuantAut;
              Prod.PMaximo = Convert.ToDecimal(Texto.Substring(15,7))/100;
              // In the fallback layout, position 22 holds the net price and the subsidy is PMaximo
              // minus that price, so 50.00 and 35.00 give a ValorSubs of 15.00.
              if(ret)
              {
                Prod.ValorLiq = Convert.ToDecimal(Texto.Substring(22,7))/100;
                Prod.ValorBase = Prod.PMaximo;
                Prod.ValorSubs = Prod.PMaximo-Prod.ValorLiq;
              }
              else
              {
                Prod.ValorLiq = Convert.ToDecimal(Texto.Substring(29,7))/100;
                Prod.ValorBase = Convert.ToDecimal(Texto.Substring(22,7))/100;
                Prod.ValorSubs = Prod.ValorBase-Prod.ValorLiq;
                // When the net price is zero or less, the subsidy comes from position 43 and
                // ValorLiq is set to 0.01.
                if(Prod.ValorLiq<=0)
                {
                  Prod.ValorBase = Convert.ToDecimal(Texto.Substring(22,7))/100;
                  Prod.ValorSubs = Convert.ToDecimal(Texto.Substring(43,7))/100;
                  Prod.ValorLiq = Convert.ToDecimal(0.01);
                }
              }
              PreAuto.Produtos.Add(Prod);
            }
            Resp.Close();
            Mensagem = "";
            return true;
          }
          Resp.Close();
        }
        Mensagem = "";
        // Reached when the result is neither OK nor ER, or when no reply arrives.
        return false;
      }
      finally
      {
        _Geral.DeletaArquivo(_Geral.DirVidaLink+"\\Resposta\\Consulta"+PreAuto.NumTransInter.ToString()+".txt");
      }
    }

    public bool ConfirmaAutorizacao(ref Autorizacao PreAuto, out string Mensagem)
    {
      try
      {
        StreamWriter Arq = new StreamWriter(_Geral.DirVidaLink+"\\Envio\\Venda_" + PreAuto.NumTransInter.ToString() + ".txt");
        // The header holds NumTransInter, 13, PDV, NumCupom and NSU, followed by one line per
        // product with its EAN and Quantidade.
        Arq.WriteLine(_Geral.FormatNumeric(PreAuto.NumTransInter,4)+"13"+_Geral.FormatNumeric(PreAuto.PDV,4)+_Geral.FormatNumeric(PreAuto.NumCupom,6)+_Geral.FormatNumeric(PreAuto.NSU,12));
        ContSeq++;
        PreAuto.Mensagem = "";
        for(int I=0;I<PreAuto.Produtos.Count;I++)
        {
          Arq.WriteLine(_Geral.FormatNumeric(PreAuto.Produtos[I].Ean,13)+_Geral.FormatNumeric(PreAuto.Produtos[I].Quantidade,2));        
        }
        Arq.Close();
        if(_Geral.AguardarResposta(_Geral.DirVidaLink+"\\Resposta\\Venda_" + PreAuto.NumTransInter.ToString() + ".txt",0))
        {
          StreamReader Arq2 = new StreamReader(_Geral.DirVidaLink+"\\Resposta\\Venda_" + PreAuto.NumTransInter.ToString() + ".txt");
          string Texto = Arq2.ReadLine();
          if(Texto.Contains("OK"))
          {
            PreAuto.Cupom = Arq2.ReadLine();
            // Doubles the coupon text around @@, so ABC becomes ABC@@ABC.
            PreAuto.Cupom+= "@@"+PreAuto.Cupom;
          }
          if(string.IsNullOrEmpty(PreAuto.Cupom))
          {
            // Without a coupon, the message is the first reply line from index 6 on.
            PreAuto.Mensagem = Texto.Substring(6);
          }
          Arq2.Close();
        }
        // Returns true even when no reply or no coupon came back, so the outcome shows only in
        // Cupom and Mensagem.
        Mensagem = PreAuto.Mensagem;
        return true;
      }
      finally
      {
        _Geral.DeletaArquivo(_Geral.DirVidaLink+"\\Resposta\\Venda_" + PreAuto.NumTransInter.ToString() + ".txt");
      }
    }

    public bool ConfirmaImpressao(ref Autorizacao PreAuto, out string Mensagem)
    {
      Mensagem = PreAuto.Mensagem;
      return true;
    }

    /// <summary>
    /// Cancellation is not sent to the external process; it reports success with an empty message.
    /// </summary>
    public bool CancelaAutorizacao(ref Autorizacao PreAuto, out string Mensagem)
    {
      Mensagem = "";
      return true;
    }

    public List<Convenio> BuscaConvenios()
    {
      // Builds a new empty list on every call and leaves _Geral.Convenios untouched.
      return new List<Convenio>();
    }

    public bool Fechar()
    {
      return true;
    }
  }
}
