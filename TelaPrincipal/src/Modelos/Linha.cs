namespace TelaPrincipal.Modelos
{
    /// <summary>
    /// Plain record for one product line with its ABC-curve review windows.
    /// </summary>
    public class Linha
    {
        public long CodLinha { get; set; }
        public string Descricao { get; set; }
        public int RevisaoA { get; set; }
        public int RevisaoB { get; set; }
        public int RevisaoC { get; set; }
    }
}
