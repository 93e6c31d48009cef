namespace EvveTia.Classes.Gestao
{
    /// <summary>
    /// Meta e venda de um vendedor num dia do mês, geral, de medicamentos e de perfumaria (G1 e G2),
    /// como o acompanhamento de metas monta a partir das metas do mês e das vendas.
    /// </summary>
    public class VendedorMeta
    {
        public int CodVendedor { get; set; }
        public string NomeVendedor { get; set; }
        public int Dia { get; set; }
        public string NomeDia { get; set; }
        public decimal MetaGeral { get; set; }
        public decimal VendaGeral { get; set; }
        public decimal MetaMed { get; set; }
        public decimal VendaMed { get; set; }
        public decimal MetaMedG1 { get; set; }
        public decimal VendaMedG1 { get; set; }
        public decimal MetaMedG2 { get; set; }
        public decimal VendaMedG2 { get; set; }
        public decimal MetaPerf { get; set; }
        public decimal VendaPerf { get; set; }
        public decimal MetaPerfG1 { get; set; }
        public decimal VendaPerfG1 { get; set; }
        public decimal MetaPerfG2 { get; set; }
        public decimal VendaPerfG2 { get; set; }
        public decimal MetaOriginal { get; set; }
        public decimal MetaOriginalMed { get; set; }
        public decimal MetaOriginalMedG1 { get; set; }
        public decimal MetaOriginalMedG2 { get; set; }
        public decimal MetaOriginalPerf { get; set; }
        public decimal MetaOriginalPerfG1 { get; set; }
        public decimal MetaOriginalPerfG2 { get; set; }
    }
}
