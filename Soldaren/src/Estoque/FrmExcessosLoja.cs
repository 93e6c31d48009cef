using System;
using System.Data;

namespace Soldaren.Estoque
{
    /// <summary>
    /// Excessos da loja no período: os produtos cujo estoque (DETNEW..ProdEstoque) passa do que a loja
    /// vendeu no período (CAIXA..CupomFiscal, cupons finalizados), com o excesso, do maior ao menor.
    /// </summary>
    public class FrmExcessosLoja : Soldaren.Geral.FrmConsultaLojaPeriodo
    {
        private Janus.Windows.GridEX.GridEX gridExcessos;

        public FrmExcessosLoja() : base("FrmExcessosLoja", "Excessos por Período", "gridExcessos") { gridExcessos = grade; }

        protected override string Consulta
        {
            get
            {
                return "SELECT Produto.CodProduto, Produto.DescricaoProduto, Est.Estoque, COALESCE(Vend.Vendido, 0) AS Vendido, Est.Estoque - COALESCE(Vend.Vendido, 0) AS Excesso" +
                    " FROM (SELECT CodProduto, SUM(Quantidade) AS Estoque FROM DETNEW..ProdEstoque WHERE CodEmpresa = @CodEmpresa GROUP BY CodProduto) AS Est" +
                    " INNER JOIN DETNEW..Produto ON Produto.CodProduto = Est.CodProduto" +
                    " LEFT JOIN (SELECT CodProduto_cf, SUM(Quantidade_cf) AS Vendido FROM CAIXA..CupomFiscal WHERE CodEmpresa_cf = @CodEmpresa AND Status_cf IN ('F','N')" +
                    " AND DataHora_cf >= @DataInicial AND DataHora_cf < @DataFinal GROUP BY CodProduto_cf) AS Vend ON Vend.CodProduto_cf = Est.CodProduto" +
                    " WHERE Est.Estoque > COALESCE(Vend.Vendido, 0) ORDER BY Excesso DESC, Produto.DescricaoProduto";
            }
        }
    }
}
