namespace EvveTia.Classes.Compras
{
    /// <summary>
    /// Pedido de compra (item de um fornecedor) vinculado a uma conta gerada pela crítica dos pedidos
    /// (DETNEW..ContasVinculadas, que as telas de crítica consultam com a sua própria SQL).
    /// </summary>
    public class ContasVinculadas
    {
        public int CodConta { get; set; }
        public int CodFornecedor { get; set; }
        public long CodPedido { get; set; }
        public long CodProduto { get; set; }
        public int CodEmpresa { get; set; }
    }
}
