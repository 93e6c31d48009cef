namespace PBM
{
    /// <summary>
    /// A refusal reason an operator lists when it starts.
    /// </summary>
    public class Motivos
    {
        public string Codigo { get; set; }
        public string Descricao { get; set; }
    }
}
