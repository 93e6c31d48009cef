namespace EvveTia.Classes.Convenio
{
    /// <summary>
    /// Uma compra de um pagamento de convênio: as compras pagas juntas têm o mesmo CodPagamento e
    /// PagamentoAgrupado diz quantas são.
    /// </summary>
    public class ComprasConvenioPagamentoDetalhe
    {
        public int Autorizacao { get; set; }
        public int CodEmpresa { get; set; }
        public string CodPagamento { get; set; }
        public int CodPessoa { get; set; }
        public int PagamentoAgrupado { get; set; }
        public int Operador { get; set; }
        public int Terminal { get; set; }
        public double Valor { get; set; }
        public double ValorAgrupado { get; set; }
        public double TotalBruto { get; set; }
        public int Registro { get; set; }
        public string FpUsado { get; set; }
    }
}
