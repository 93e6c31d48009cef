using DalviZa;

namespace PBM.Gerenciadores
{
    /// <summary>
    /// The connection string in SitePBM.xml is stored encrypted with DalviZa's Cripto.
    /// </summary>
    public static class Criptografia
    {
        public static string DecryptPassword(string texto)
        {
            return Cripto.Decrypt(texto);
        }
    }
}
