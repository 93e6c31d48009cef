namespace PELayout
{
    public class DSiLogRemessaItem
    {
        /// <summary>
        /// Sequence of the item within the order, set when the order is built.
        /// </summary>
        public int SequenciaItem { get; set; }
        public string CodigoBarra { get; set; }//I.CodigoBarras
        public string NomeProduto { get; set; }//I.Descricao_produto_pedido
        public int Quantidade { get; set; }//P.Quantidade
        /// <summary>
        /// As the existing note says, the price comes in with discounts made negative.
        /// </summary>
        public decimal PrecoUnitario { get; set; }//I.Preco descontos negativados
        /// <summary>
        /// Three extra discounts plus a financial discount, each kept apart.
        /// </summary>
        public decimal Desconto1 { get; set; }//I.Descontocomplementar1.
        public decimal Desconto2 { get; set; }//I.Descontocomplementar2.
        public decimal Desconto3 { get; set; }//I.Descontocomplementar3.
        public decimal DescontoFinanceiro { get; set; }//I.Descontofinanceiro.
    }
}
