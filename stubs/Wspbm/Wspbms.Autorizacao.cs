// Stand-in for the system maker's PBM server (Wspbms.asmx): its exchange with the PBM operators
// (Orizon, Vidalink, ...). The operators' side is the store database's DETNEW..PbmAutorizacao, with
// its items in PbmAutorizacaoProd: the authorisations an operator granted (status A), which the
// counter consults by NSU and confirms (C). Transaction numbers come from PbmTransacao.
using System;
using System.Collections.Generic;
using System.Web.Services;

namespace Wspbm
{
    public partial class Service1
    {
        /// <summary>The next transaction number of the store's exchanges with the operators.</summary>
        [WebMethod]
        public long GetProxTrans()
        {
            using (var conexao = Abrir())
            using (var transacao = conexao.BeginTransaction())
            {
                Executar(conexao, transacao, "UPDATE DETNEW..PbmTransacao SET Ultima = Ultima + 1");
                long numero = Convert.ToInt64(Escalar(conexao, transacao, "SELECT Ultima FROM DETNEW..PbmTransacao"));
                transacao.Commit();
                return numero;
            }
        }

        /// <summary>
        /// The operator's authorisation of Autor.NSU: its card, patient and items, with the transaction
        /// recorded on it. False, with the reason in Mensagem, when there is none or it is cancelled.
        /// </summary>
        [WebMethod]
        public bool ConsultaAutorizacao(int Convenio, ref Autorizacao Autor)
        {
            using (var conexao = Abrir())
            {
                string status = Texto(Escalar(conexao, null, "SELECT Status FROM DETNEW..PbmAutorizacao WHERE CodPBM = @p0 AND NSU = @p1", Convenio, Autor.NSU ?? ""));
                if (!Valida(Autor, status, "A")) return false;
                Executar(conexao, null, "UPDATE DETNEW..PbmAutorizacao SET NumTransInter = @p2 WHERE CodPBM = @p0 AND NSU = @p1", Convenio, Autor.NSU, Autor.NumTransInter);
                using (var leitor = Comando(conexao, null, "SELECT NumCartao, NomePac FROM DETNEW..PbmAutorizacao WHERE CodPBM = @p0 AND NSU = @p1", Convenio, Autor.NSU).ExecuteReader())
                    if (leitor.Read())
                    {
                        Autor.NumCartao = Texto(leitor[0]);
                        Autor.NomePac = Texto(leitor[1]);
                    }
                var produtos = new List<ProdAutorizacao>();
                using (var leitor = Comando(conexao, null, "SELECT Ean, Descricao, QuantAut, PMaximo, ValorLiq, Desconto FROM DETNEW..PbmAutorizacaoProd WHERE CodPBM = @p0 AND NSU = @p1 ORDER BY Item", Convenio, Autor.NSU).ExecuteReader())
                    while (leitor.Read())
                        produtos.Add(new ProdAutorizacao
                        {
                            Ean = Texto(leitor[0]), Descricao = Texto(leitor[1]), QuantAut = Decimal(leitor[2]), Quantidade = Inteiro(leitor[2]),
                            PMaximo = Decimal(leitor[3]), ValorLiq = Decimal(leitor[4]), Desconto = Decimal(leitor[5])
                        });
                Autor.Produtos = produtos.ToArray();
                return true;
            }
        }

        /// <summary>Confirms the sale of an authorisation (status C), with its coupon and PDV.</summary>
        [WebMethod]
        public bool ConfirmaAutorizacao(int Convenio, ref Autorizacao Autor)
        {
            using (var conexao = Abrir())
            {
                string status = Texto(Escalar(conexao, null, "SELECT Status FROM DETNEW..PbmAutorizacao WHERE CodPBM = @p0 AND NSU = @p1", Convenio, Autor.NSU ?? ""));
                if (!Valida(Autor, status, "A")) return false;
                Executar(conexao, null, "UPDATE DETNEW..PbmAutorizacao SET Status = 'C', NumCupom = @p2, PDV = @p3 WHERE CodPBM = @p0 AND NSU = @p1", Convenio, Autor.NSU, Autor.NumCupom, Autor.PDV);
                return true;
            }
        }

        /// <summary>Whether the authorisation's status allows the step; if not, the reason goes in Mensagem.</summary>
        private static bool Valida(Autorizacao autor, string status, string aceito)
        {
            autor.Autorizada = status == aceito;
            autor.Mensagem = autor.Autorizada ? null : status == null ? "AUTORIZAÇÃO NÃO ENCONTRADA." : "AUTORIZAÇÃO JÁ CONFIRMADA.";
            return autor.Autorizada;
        }
    }
}
