namespace SNGPC.COMP
{
    using DalviZa;

    /// <summary>
    /// The stored connection strings (SitePBM.xml, Replic\Conexoes.xml) are encrypted with
    /// DalviZa's Cripto.
    /// </summary>
    public static class Criptografia
    {
        public static string DecryptPassword(string texto)
        {
            return Cripto.Decrypt(texto);
        }

        public static string EncryptPassword(string texto)
        {
            return Cripto.Encrypt(texto);
        }
    }
}
