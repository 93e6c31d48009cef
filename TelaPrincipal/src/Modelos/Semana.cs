namespace TelaPrincipal.Modelos
{
    /// <summary>
    /// Plain record for one weekday in the weekday filter (CodDia 1 = Sunday, 0 = every day).
    /// </summary>
    public class Semana
    {
        public int CodDia { get; set; }
        public string DiaSemana { get; set; }
    }
}
