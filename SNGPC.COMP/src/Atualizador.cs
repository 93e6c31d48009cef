namespace SNGPC.COMP
{
    /// <summary>
    /// Settings file C:\SOLDAREN\SitePBM.xml: the connection string, kept encrypted.
    /// </summary>
    public class Atualizador : EntityBase<Atualizador>
    {
        public string Conexao { get; set; }
    }
}
