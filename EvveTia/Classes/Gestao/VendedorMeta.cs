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
        public double MetaGeral { get; set; }
        public double VendaGeral { get; set; }
        public double MetaMed { get; set; }
        public double VendaMed { get; set; }
        public double MetaMedG1 { get; set; }
        public double VendaMedG1 { get; set; }
        public double MetaMedG2 { get; set; }
        public double VendaMedG2 { get; set; }
        public double MetaPerf { get; set; }
        public double VendaPerf { get; set; }
        public double MetaPerfG1 { get; set; }
        public double VendaPerfG1 { get; set; }
        public double MetaPerfG2 { get; set; }
        public double VendaPerfG2 { get; set; }
        public double MetaOriginal { get; set; }
        public double MetaOriginalMed { get; set; }
        public double MetaOriginalMedG1 { get; set; }
        public double MetaOriginalMedG2 { get; set; }
        public double MetaOriginalPerf { get; set; }
        public double MetaOriginalPerfG1 { get; set; }
        public double MetaOriginalPerfG2 { get; set; }
    }
}
