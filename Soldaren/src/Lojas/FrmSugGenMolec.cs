namespace Sag.Desktop.Lojas
{
    /// <summary>
    /// Compra por molécula: para a loja, a demanda e o estoque somados de todos os produtos de cada
    /// molécula (DETNEW..Produto.CodMolecula), e a sugestão comprada como o genérico preferido da
    /// molécula (DETNEW..PreferenciaGenericos). Gravar faz o pedido ao distribuidor em
    /// DETNEW..PedidoRetornos, anotado com o usuário que o fez.
    /// </summary>
    public class FrmSugGenMolec : EvveTiaras.FrmSugestao
    {
        /// <summary>
        /// O usuário logado na janela principal, que o pedido guarda nas suas notas.
        /// </summary>
        public int _CodUsuario;

        public FrmSugGenMolec()
        {
            Name = "FrmSugGenMolec";
            Text = "Compra por Molécula";
        }

        protected override string Consulta
        {
            get
            {
                return "SELECT PreferenciaGenericos.CodProduto, ProdMoleculas.Descricao AS Molecula, Preferido.DescricaoProduto, Mol.Demanda, Mol.Estoque," +
                    " CAST(CEILING(Mol.Demanda - Mol.Estoque) AS int) AS Sugestao FROM (" +
                    " SELECT Produto.CodMolecula, SUM(ProdLoja.Demanda) AS Demanda, SUM(COALESCE(Est.Estoque, 0)) AS Estoque FROM DETNEW..ProdLoja" +
                    " INNER JOIN DETNEW..Produto ON Produto.CodProduto = ProdLoja.CodProduto" +
                    " LEFT JOIN (SELECT CodProduto, SUM(Quantidade) AS Estoque FROM DETNEW..ProdEstoque WHERE CodEmpresa = @CodEmpresa GROUP BY CodProduto) AS Est ON Est.CodProduto = ProdLoja.CodProduto" +
                    " WHERE ProdLoja.CodEmpresa = @CodEmpresa AND Produto.CodMolecula IS NOT NULL GROUP BY Produto.CodMolecula) AS Mol" +
                    " INNER JOIN DETNEW..PreferenciaGenericos ON PreferenciaGenericos.CodMolecula = Mol.CodMolecula" +
                    " INNER JOIN DETNEW..ProdMoleculas ON ProdMoleculas.CodMolecula = Mol.CodMolecula" +
                    " INNER JOIN DETNEW..Produto AS Preferido ON Preferido.CodProduto = PreferenciaGenericos.CodProduto" +
                    " WHERE Mol.Demanda > Mol.Estoque ORDER BY ProdMoleculas.Descricao";
            }
        }

        protected override string NotasPedido { get { return "COMPRA POR MOLECULA - USUARIO " + _CodUsuario; } }
    }
}
