namespace NFeLib.NFE.BaseNF.Informacoes.Totais
{
    /// <summary>
    /// Holds the totals group. A null group is not written, because XmlSerializer skips null
    /// reference members.
    /// </summary>
    public class total
    {
        public ICMSTot ICMSTot { get; set; }
    }
}
