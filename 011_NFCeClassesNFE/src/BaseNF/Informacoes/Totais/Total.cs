namespace NFCe.Classes.NFE.BaseNF.Informacoes.Totais
{
    /// <summary>
    /// Holds the three totals groups. A null group is not written, because XmlSerializer skips null
    /// reference members.
    /// </summary>
    public class total
    {
        public ICMSTot ICMSTot { get; set; }
        public ISSQNtot ISSQNTot { get; set; }
        public retTrib RetTrib { get; set; }
    }
}
