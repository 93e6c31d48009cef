using System.IO;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace NFCe.Classes.Config
{
    public static class ConverterType
    {
        /// <summary>
        /// Converte o objeto para string em Json.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="source"></param>
        /// <returns></returns>
        public static string ToJson<T>(this T source) where T : class, new()
        {
            // The new() constraint is not needed for writing, but restricts T to types with a
            // public parameterless constructor.
            using (MemoryStream memory = new MemoryStream())
            {
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(T));
                serializer.WriteObject(memory, source);
                memory.Flush();
                // The stream is rewound after writing so the reader starts at the beginning of the
                // JSON.
                memory.Seek(0, SeekOrigin.Begin);
                using (var reader = new StreamReader(memory))
                {
                    return reader.ReadToEnd();
                }
            }
        }

        /// <summary>
        /// Converter a string em json para Objeto Tipo T.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="json"></param>
        /// <returns></returns>
        public static T FromJson<T>(this string json) where T : class, new()
        {
            MemoryStream memory = new MemoryStream();
            // StreamWriter uses UTF-8 without BOM by default, which the JSON serializer reads; the
            // stream and writer are never disposed.
            StreamWriter writer = new StreamWriter(memory);

            writer.Write(json);
            writer.Flush();
            // The position is reset so ReadObject reads from the first written byte.
            memory.Position = 0;

            var ser = new DataContractJsonSerializer(typeof(T));
            return (T)ser.ReadObject(memory);
        }

        /// <summary>
        /// Converte o objeto em um array de bytes
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static byte[] SerializeToByteArray(object obj)
        {
            if (obj == null)
            {
                return null;
            }

            // The serializer is built from the runtime type, so DeserializeToByteArray must use
            // that same type to read the bytes back.
            var serializer = new DataContractSerializer(obj.GetType());
            using (var ms = new MemoryStream())
            {
                serializer.WriteObject(ms, obj);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Converte o array de bytes em um Objeto Tipo T.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="byteArray"></param>
        /// <returns></returns>
        public static T DeserializeToByteArray<T>(byte[] byteArray) where T : class
        {
            if (byteArray == null)
            {
                return null;
            }

            using (var memStream = new MemoryStream())
            {
                var serializer = new DataContractSerializer(typeof(T));

                memStream.Write(byteArray, 0, byteArray.Length);

                memStream.Seek(0, SeekOrigin.Begin);

                var obj = (T)serializer.ReadObject(memStream);

                return obj;
            }
        }

        /// <summary>
        /// Cria um Tipo Lista do mesmo do objeto em parâmetro.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="type"></param>
        /// <returns></returns>
        public static List<T> CreateListT<T>(T type)
        {
            // The argument only drives type inference and is never read.
            return new List<T>();
        }

        /// <summary>
        /// Converte o texto passado como parâmetro em hexa.
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string ConvertToHexa(this string text)
        {
            StringBuilder sb = new StringBuilder();

            foreach (char c in text.ToCharArray())
            {
                // Each char is written in lowercase hex without padding, so "A\n" gives "41a"; the
                // result can't be split back into characters.
                sb.Append(((short)c).ToString("x"));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Cálcua o SHA1 da string passada como parâmetro.
        /// </summary>
        /// <param name="strAssinatura"></param>
        /// <returns></returns>
        public static string CalculateSha1(this string strAssinatura)
        {
            SHA1 shaM = new SHA1Managed();
            // ASCII encoding turns every non-ASCII char, such as accented letters, into '?', so
            // such strings hash the same as their '?' form.
            ASCIIEncoding encoder = new ASCIIEncoding();
            byte[] value = encoder.GetBytes(strAssinatura);

            value = shaM.ComputeHash(value);

            StringBuilder sb = new StringBuilder();
            // "x2" writes each of the 20 bytes as two lowercase hex digits, giving a 40-character
            // string.
            foreach (byte b in value)
                sb.Append(b.ToString("x2"));

            return sb.ToString();
        }
    }
}
