using DalviZa;

namespace EvveTia
{
    /// <summary>
    /// As senhas guardadas (a do vendedor, por exemplo) são cifradas com o Cripto do DalviZa.
    /// </summary>
    public static class Criptografia
    {
        public static string DecryptPassword(string texto)
        {
            return Cripto.Decrypt(texto);
        }
    }
}
