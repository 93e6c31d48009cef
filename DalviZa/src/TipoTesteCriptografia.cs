/*
 * Lists the two modes a cryptography test runs in: decrypt or encrypt.
 */
using System.Security.Cryptography;

namespace DalviZa
{
    public enum TipoTesteCriptografia
    {
        Decrypt,
        Encrypt
    }
}
