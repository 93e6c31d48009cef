using System;
using System.Linq;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Produtos
{
    /// <summary>
    /// O produto numa linha só, como os itens de cupom, nota e SPED o usam: cadastro, preço e
    /// tributação da loja, e a quantidade e os valores do item quando ele está numa venda.
    /// </summary>
    public class ProdutoGeral2
    {
        public long CodProduto { get; set; }
        public string DescricaoProduto { get; set; }
        public string CodBarra { get; set; }
        public string CodNCM { get; set; }
        public string CodCEST { get; set; }
        public string ListNegPos { get; set; }
        public string PisCofins { get; set; }
        public string EmbVendaTipo { get; set; }
        public string UniComer { get; set; }
        public string Tributacao { get; set; }
        public string CstIcms { get; set; }
        public decimal AliquotaIcms { get; set; }
        public decimal PercImposto { get; set; }
        public float PrecoVenda { get; set; }
        public int CodComissao { get; set; }
        public float Quantidade { get; set; }
        public decimal PrecoCad { get; set; }
        public decimal PrecoLiquido { get; set; }
        public decimal PrecoTotal { get; set; }

        /// <summary>
        /// O produto com o preço e a tributação da loja; CodProduto 0 quando não existe.
        /// </summary>
        public static ProdutoGeral2 Buscar(long codProduto, int codEmpresa)
        {
            return Gerenciador.ListT<ProdutoGeral2>(ProdutoSql.Comando("SELECT Produto.CodProduto, Produto.DescricaoProduto, Produto.CodBarra, Produto.CodNCM, Produto.CodCEST, Produto.ListNegPos, Produto.PisCofins, Produto.EmbVendaTipo, Produto.EmbVendaTipo AS UniComer, ProdTributacao.Tributacao, ProdTributacao.CstIcms, ProdTributacao.AliquotaIcms, ProdPreco.PrecoVenda FROM DETNEW..Produto LEFT JOIN DETNEW..ProdPreco ON ProdPreco.CodProduto = Produto.CodProduto AND ProdPreco.CodEmpresa = @CodEmpresa LEFT JOIN DETNEW..ProdTributacao ON ProdTributacao.CodProduto = Produto.CodProduto AND ProdTributacao.CodEmpresa = @CodEmpresa WHERE Produto.CodProduto = @CodProduto",
                "@CodProduto", codProduto, "@CodEmpresa", codEmpresa)).FirstOrDefault() ?? new ProdutoGeral2();
        }
    }
}
