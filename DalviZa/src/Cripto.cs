/*
 * String extension methods for reversible RijndaelManaged encryption with a 256-bit key, plus SHA1
 * hashing. Encrypt turns UTF-8 text into Base64 ciphertext, and Decrypt reverses that. Both use
 * the embedded key and the shared bIV, so text only round-trips between these two methods.
 * TestaCriptografia runs the same steps in one direction and reports only whether they finish
 * without throwing. CriptoSHA1 is separate and uses no key.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace DalviZa
{
    public static class Cripto
    {
        /// <summary>
        /// Sixteen bytes, matching RijndaelManaged's default 128-bit block. Decryption only
        /// recovers the text when it uses the same IV that encryption used.
        /// </summary>
        private static readonly byte[] bIV = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
                                                         0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

        /// <summary>
        /// Decoded from Base64 on every call to get the key bytes passed to CreateEncryptor or
        /// CreateDecryptor.
        /// </summary>
        private const string cryptoKey = "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA=";

        public static string Encrypt(this string text)
        {
            try
            {
                //Se chegou até aqui com a string vazia, retorna null
                if (string.IsNullOrEmpty(text))
                    return null;

                byte[] key = Convert.FromBase64String(cryptoKey);
                byte[] bytes = new UTF8Encoding().GetBytes(text);

                Rijndael rjndl = new RijndaelManaged
                {
                    KeySize = 256
                };

                MemoryStream memoryStream = new MemoryStream();

                CryptoStream cs = new CryptoStream(memoryStream,
                rjndl.CreateEncryptor(key, bIV), CryptoStreamMode.Write);

                cs.Write(bytes, 0, bytes.Length);
                // Writes the padded final block, which is PKCS7 padding by default. For example, a
                // 5-byte input pads to one 16-byte block, which Base64 encodes as 24 characters.
                // Without this call the last block would be missing from memoryStream.
                cs.FlushFinalBlock();

                return Convert.ToBase64String(memoryStream.ToArray());
            }
            catch (Exception ex)
            {
                // Any failure is rethrown with the original exception kept as InnerException.
                throw new ApplicationException("Erro ao criptografar", ex);
            }
        }

        /// <summary>
        /// Returns false for null or empty text and for any exception. The produced plaintext or
        /// ciphertext is thrown away, so only success matters.
        /// </summary>
        public static bool TestaCriptografia(this string text, TipoTesteCriptografia tipoTesteCriptografia)
        {
            if (tipoTesteCriptografia == TipoTesteCriptografia.Decrypt)
            {
                try
                {
                    if (string.IsNullOrEmpty(text))
                        return false;

                    byte[] key = Convert.FromBase64String(cryptoKey);
                    // Input that is not Base64 throws here. Ciphertext whose length is not a
                    // multiple of 16 throws at FlushFinalBlock. Both end up as false.
                    byte[] bytes = Convert.FromBase64String(text);

                    Rijndael rjndl = new RijndaelManaged
                    {
                        KeySize = 256
                    };

                    MemoryStream memoryStream = new MemoryStream();

                    CryptoStream cs = new CryptoStream(memoryStream,
                    rjndl.CreateDecryptor(key, bIV), CryptoStreamMode.Write);

                    cs.Write(bytes, 0, bytes.Length);
                    cs.FlushFinalBlock();

                    UTF8Encoding utf8 = new UTF8Encoding();
                    utf8.GetString(memoryStream.ToArray());
                    return true;
                }
                catch
                {
                    return false;
                }
            }
            else
            {
                try
                {
                    if (string.IsNullOrEmpty(text))
                        return false;

                    byte[] key = Convert.FromBase64String(cryptoKey);
                    byte[] bytes = new UTF8Encoding().GetBytes(text);

                    Rijndael rjndl = new RijndaelManaged
                    {
                        KeySize = 256
                    };

                    MemoryStream memoryStream = new MemoryStream();

                    CryptoStream cs = new CryptoStream(memoryStream,
                    rjndl.CreateEncryptor(key, bIV), CryptoStreamMode.Write);

                    cs.Write(bytes, 0, bytes.Length);
                    cs.FlushFinalBlock();

                    Convert.ToBase64String(memoryStream.ToArray());
                    return true;

                }
                catch
                {
                    return false;
                }
            }
        }

        public static string Decrypt(this string text)
        {
            try
            {
                //Se chegou até aqui com a string vazia, retorna null
                if (string.IsNullOrEmpty(text))
                    return null;

                byte[] key = Convert.FromBase64String(cryptoKey);
                byte[] bytes = Convert.FromBase64String(text);

                Rijndael rjndl = new RijndaelManaged
                {
                    KeySize = 256
                };

                MemoryStream memoryStream = new MemoryStream();

                CryptoStream cs = new CryptoStream(memoryStream,
                rjndl.CreateDecryptor(key, bIV), CryptoStreamMode.Write);

                cs.Write(bytes, 0, bytes.Length);
                cs.FlushFinalBlock();

                UTF8Encoding utf8 = new UTF8Encoding();
                return utf8.GetString(memoryStream.ToArray());
            }
            catch
            {
                // When decryption fails, the input comes back unchanged, so text that was never
                // encrypted passes through as is.
                return text;
            }
        }

        public static string CriptoSHA1(this string Senha)
        {
            SHA1 hashCrypto = new SHA1Managed();
            byte[] _Senha = Encoding.UTF8.GetBytes(Senha);
            byte[] _HashSenha = hashCrypto.ComputeHash(_Senha);

            // Produces uppercase hex pairs joined by hyphens. The 20-byte hash gives 59
            // characters: 40 hex digits plus 19 hyphens.
            return BitConverter.ToString(_HashSenha);
        }
    }
}
