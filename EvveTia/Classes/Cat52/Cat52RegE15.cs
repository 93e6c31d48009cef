namespace EvveTia.Classes.Cat52
{
    /// <summary>
    /// Registro E15 (item de cupom fiscal) dos arquivos Cat52; a importação só lê os registros E14.
    /// O SPED Contribuições usa os itens dos cupons do período somados por produto e CST.
    /// </summary>
    public class Cat52RegE15
    {
        public long CodProduto { get; set; }
        public decimal ValorLiquido { get; set; }
        public string CstPis { get; set; }
        public decimal PisBaseCalculo { get; set; }
        public decimal PisAliquota { get; set; }
        public decimal PisValor { get; set; }
        public string CstCofins { get; set; }
        public decimal CofinsBaseCalculo { get; set; }
        public decimal CofinsAliquota { get; set; }
        public decimal CofinsValor { get; set; }
    }
}
