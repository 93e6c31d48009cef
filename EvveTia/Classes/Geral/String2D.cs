namespace EvveTia.Classes.Geral
{
    /// <summary>
    /// A key with its value, as read from the first two columns of a query.
    /// </summary>
    public class String2D
    {
        public object Chave { get; set; }
        public object Valor1 { get; set; }
    }
}
