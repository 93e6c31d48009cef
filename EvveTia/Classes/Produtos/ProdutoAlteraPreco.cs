namespace EvveTia.Classes.Produtos
{
    /// <summary>
    /// Linha de uma grade de alteração de preços: o produto e se a linha foi alterada; os campos de
    /// preço são lidos e gravados pelo nome da coluna editada.
    /// </summary>
    public class ProdutoAlteraPreco
    {
        public long CodProduto { get; set; }
        public bool Alterado { get; set; }
    }
}
