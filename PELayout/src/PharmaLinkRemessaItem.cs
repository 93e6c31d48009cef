namespace PELayout
{
    public class PharmaLinkRemessaItem
    {
        /// <summary>
        /// Filled from the product description, not a code.
        /// </summary>
        public string CodigoProdutoPLK { get; set; } = string.Empty; //I.Descricao_produto_pedido
        public string CodigoBarra { get; set; } //I.Ean_produto_pedido
        public string CodigoProdutoDist { get; set; }  //I.Cod_distribuidor
        public string TipoEmbalagem { get; set; } = string.Empty; //PLK buscar dados do produto para preencher o campo
        public long QuantidePedida { get; set; } //I.Quantidade
        /// <summary>
        /// Order-wide discount type and value repeated on each item.
        /// </summary>
        public PharmaLinkTipoDesconto TipoDesconto { get; set; } //P.DescontoGeralTipo
        public decimal Desconto { get; set; } //P.DescontoGeralValor
        public decimal ValorBrutoUnit { get; set; } //I.Preco
        /// <summary>
        /// Gross minus net, e.g. 10.00 - 8.50 = 1.50 per unit.
        /// </summary>
        public decimal ValorDescUnit { get; set; } //I.Preco_Bruto_Original_Item - I.Preco_Liquido_Sem_Impostos
        public decimal ValorLiquidoUnit { get; set; } //I.Preco_Liquido_Sem_Impostos
    }
}
