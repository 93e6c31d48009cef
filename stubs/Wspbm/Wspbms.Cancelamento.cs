// Stand-in for the system maker's PBM server (Wspbms.asmx): a product looked up by its barcode, and
// the cancellation of an authorisation, which here is the pre-sale that GravaPreVendas kept.
using System;
using System.Web.Services;

namespace Wspbm
{
    public partial class Service1
    {
        /// <summary>
        /// The product of the barcode (its own or one of DETNEW..ProdCodBarra) with the store's
        /// prices; an empty item (no Codigo) when there is none.
        /// </summary>
        [WebMethod]
        public ProdAutorizacao BuscaProduto(string Ean)
        {
            using (var conexao = Abrir())
            using (var leitor = Comando(conexao, null, "SELECT Produto.CodProduto, Produto.DescricaoProduto, ProdPreco.PrecoMaximo, ProdPreco.PrecoVenda FROM DETNEW..Produto " +
                "LEFT JOIN DETNEW..ProdPreco ON ProdPreco.CodProduto = Produto.CodProduto AND ProdPreco.CodEmpresa = @p1 " +
                "WHERE Produto.CodBarra = @p0 OR Produto.CodProduto IN (SELECT CodProduto FROM DETNEW..ProdCodBarra WHERE CodBarra = @p0)", Ean, Loja).ExecuteReader())
            {
                if (!leitor.Read()) return new ProdAutorizacao { Ean = Ean };
                return new ProdAutorizacao
                {
                    Codigo = Convert.ToString(leitor[0]), Ean = Ean, Descricao = Texto(leitor[1]),
                    ValorBase = Decimal(leitor[2]), PMaximo = Decimal(leitor[2]), ValorLiq = Decimal(leitor[3])
                };
            }
        }

        /// <summary>
        /// Cancels the authorisation: the pre-sale of Numero, or without it the one of the NSU,
        /// gets Status "C". Refused, with the reason in Mensagem, when there is none or it was
        /// already cancelled.
        /// </summary>
        [WebMethod]
        public bool CancelaAutorizacao(int Convenio, ref Autorizacao Autor)
        {
            using (var conexao = Abrir())
            {
                object numero = Autor.Numero > 0
                    ? Escalar(conexao, null, "SELECT NumPreVenda FROM DETNEW..PREVENDA WHERE CodEmpresa = @p0 AND NumPreVenda = @p1 AND COALESCE(Status, '') <> 'C'", Loja, Autor.Numero)
                    : Escalar(conexao, null, "SELECT MAX(NumPreVenda) FROM DETNEW..PREVENDA WHERE CodEmpresa = @p0 AND NSU = @p1 AND COALESCE(Status, '') <> 'C'", Loja, Autor.NSU ?? string.Empty);
                if (numero == null || numero is DBNull)
                {
                    Autor.Mensagem = "AUTORIZAÇÃO NÃO ENCONTRADA OU JÁ CANCELADA";
                    return false;
                }
                Executar(conexao, null, "UPDATE DETNEW..PREVENDA SET Status = 'C' WHERE CodEmpresa = @p0 AND NumPreVenda = @p1", Loja, Convert.ToInt64(numero));
                Autor.Numero = Convert.ToInt64(numero);
                Autor.Status = "C";
                Autor.Autorizada = false;
                Autor.Mensagem = "AUTORIZAÇÃO CANCELADA";
                return true;
            }
        }
    }
}
