using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;

namespace DalviZa.Util
{
    /// <summary>
    /// classe com todas as Extensions
    /// </summary>
    public static class Extensoes
    {

        /// <summary>
        /// Retorna a senha correspondente à senha informada
        /// </summary>
        /// <param name="senha"></param>
        /// <returns></returns>
        public static string GetSenha(this string senha)
        {
            // Only this one exact input returns a value; every other input, including null, gets
            // string.Empty.
            if (senha == "SENHA_ENTRADA_PLACEHOLDER")
                return "SENHA_RETORNO_PLACEHOLDER";
            return string.Empty;
        }

        /// <summary>
        /// Descompacta string para body
        /// </summary>
        /// <param name="textBase64"></param>
        /// <returns></returns>
        public static string DecompressGZip(this String textBase64)
        {
            // Expects Base64 of a GZip stream, as produced by CompresGZip; other text throws
            // FormatException here.
            byte[] conteudoCompactado = Convert.FromBase64String(textBase64);
            Byte[] conteudoDescompactado;
            using (MemoryStream fluxo = new MemoryStream())
            {
                // The write leaves the position at the end, so it is rewound below before reading.
                fluxo.Write(conteudoCompactado, 0, conteudoCompactado.Length);
                // leaveOpen is true so disposing the GZipStream does not close fluxo before its
                // own using block ends.
                using (GZipStream compressionStream = new GZipStream(fluxo, CompressionMode.Decompress, true))
                {
                    // Without this rewind the decompressor would start at the end of the buffer
                    // and read nothing.
                    fluxo.Position = 0;
                    conteudoDescompactado = ToByteArray(compressionStream);
                }
            }
            return Encoding.UTF8.GetString(conteudoDescompactado);
        }


        /// <summary>
        /// Same as the Base64 overload, but takes the raw GZip bytes directly.
        /// </summary>
        public static string DecompressGZip(this Byte[] bytes)
        {
            byte[] conteudoCompactado = bytes;
            Byte[] conteudoDescompactado;
            using (MemoryStream fluxo = new MemoryStream())
            {
                fluxo.Write(conteudoCompactado, 0, conteudoCompactado.Length);
                using (GZipStream compressionStream = new GZipStream(fluxo, CompressionMode.Decompress, true))
                {
                    fluxo.Position = 0;
                    conteudoDescompactado = ToByteArray(compressionStream);
                }
            }
            return Encoding.UTF8.GetString(conteudoDescompactado);
        }

        /// <summary>
        /// Compacta string pata body
        /// </summary>
        /// <param name="texto"></param>
        /// <returns></returns>
        public static string CompresGZip(string texto)
        {
            byte[] conteudoOriginal = Encoding.UTF8.GetBytes(texto);
            byte[] conteudoCompactado;
            using (MemoryStream fluxo = new MemoryStream())
            {
                // leaveOpen is true so fluxo can still be read after the GZipStream is disposed.
                using (GZipStream compressionStream = new GZipStream(fluxo, CompressionMode.Compress, true))
                {
                    // The GZip footer is only written when compressionStream is disposed, so fluxo
                    // is read after this block closes, never inside it.
                    compressionStream.Write(conteudoOriginal, 0, conteudoOriginal.Length);
                }

                // Rewind so ToByteArray reads the compressed bytes from the start.
                fluxo.Position = 0;
                conteudoCompactado = ToByteArray(fluxo);
            }
            return System.Convert.ToBase64String(conteudoCompactado);
        }

        /// <summary>
        /// Verificando se alguma das propriedades da classe esta nulas
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool VerificarPropriedadesNaoNulas<T>(T obj)
        {
            // A null object counts as having a null property and returns false.
            if (obj == null)
                return false;
            // Uses the compile-time type T, not the runtime type, so properties only on a derived
            // class are not checked. Value-type properties are never null. An indexer property
            // makes GetValue throw.
            return typeof(T).GetProperties().All(a => a.GetValue(obj) != null);
        }

        /// <summary>
        /// Reads until Read returns 0, in 128 KB chunks. Works for streams without a Length, such
        /// as GZipStream.
        /// </summary>
        private static byte[] ToByteArray(Stream stream)
        {
            int totalBytes = 0;
            List<byte> listaBytes = new List<byte>();
            byte[] buffer = new byte[128 * 1024];
            int readBytes;
            while ((readBytes = stream.Read(buffer, 0, 128 * 1024)) > 0)
            {
                totalBytes += readBytes;
                for (int i = 0; i < readBytes; i++)
                {
                    listaBytes.Add(buffer[i]);
                }
            }
            return listaBytes.ToArray();
        }


        /// <summary>
        /// retorna o total de pagina de uma lista
        /// </summary>
        /// <param name="lstT"></param>
        /// <param name="itensPagina"></param>
        /// <returns></returns>
        public static int NumeroPaginaLista<T>(this List<T> lstT, int itensPagina) where T : class
        {
            // Rounds up. For example, 25 items at 10 per page is 2.5, which becomes 3 pages. An
            // empty list gives 0. itensPagina of 0 throws DivideByZeroException.
            var paginacao = Convert.ToDecimal(lstT.Count) / Convert.ToDecimal(itensPagina);
            return paginacao.RoundDecimalToIntHigh();
        }

        /// <summary>
        /// retorna o total de pagina de uma lista
        /// </summary>
        /// <param name="lstPagina"></param>
        /// <param name="itensPagina"></param>
        /// <returns></returns>
        public static int NumeroPaginaLista<T>(this IEnumerable<T> lstPagina, int itensPagina)
        {
            // Count() enumerates the whole sequence once. For a deferred query, this runs it.
            var paginacao = (decimal)lstPagina.Count() / itensPagina;
            return (paginacao.RoundDecimalToIntHigh());
        }


        /// <summary>
        /// retorna a paginacao da lista
        /// </summary>
        /// <param name="lstT"></param>
        /// <param name="page"></param>
        /// <param name="itensPagina"></param>
        /// <returns></returns>
        public static List<T> PaginacaoLista<T>(this List<T> lstT, int itensPagina, int page) where T : class
        {
            // page is 1-based. Page 2 at 10 per page skips 10 and takes items 11 to 20. A page
            // past the end returns an empty list.
            return lstT.Skip((page - 1) * itensPagina).Take(itensPagina).ToList();
        }

        public static Guid GerarGuid()
        {
            // Starts from a random Guid and overwrites its last 6 bytes with a timestamp.
            byte[] guidArray = System.Guid.NewGuid().ToByteArray();
            // The day count is taken from 1900-01-01 using local time.
            DateTime baseDate = new DateTime(1900, 1, 1);
            DateTime now = DateTime.Now;
            TimeSpan days = new TimeSpan(now.Ticks - baseDate.Ticks);
            TimeSpan msecs = now.TimeOfDay;
            byte[] daysArray = BitConverter.GetBytes(days.Days);
            // Time of day in units of about 3.33 ms. For example, noon is 43,200,000 ms, which
            // gives about 12,960,001 units.
            byte[] msecsArray = BitConverter.GetBytes((long)(msecs.TotalMilliseconds / 3.333333));
            // BitConverter is little-endian on this platform. Reversing makes the trailing bytes
            // the low-order ones, in big-endian order.
            Array.Reverse(daysArray);
            Array.Reverse(msecsArray);
            // The low 2 bytes of the day count go to bytes 10 and 11 of the Guid.
            Array.Copy(daysArray, daysArray.Length - 2, guidArray, guidArray.Length - 6, 2);
            // The low 4 bytes of the time units go to bytes 12 to 15.
            Array.Copy(msecsArray, msecsArray.Length - 4, guidArray, guidArray.Length - 4, 4);
            return new System.Guid(guidArray);
        }

        /// <summary>
        /// retorna a paginacao da lista
        /// </summary>
        /// <param name="lstPagina"></param>
        /// <param name="page"></param>
        /// <param name="itensPagina"></param>
        /// <returns></returns>
        public static List<T> PaginacaoLista<T>(this IEnumerable<T> lstPagina, int itensPagina, int page)
        {
            // Same 1-based paging as the List overload. A deferred query runs once in ToList.
            return lstPagina.Skip((page - 1) * itensPagina).Take(itensPagina).ToList();
        }

        /// <summary>
        /// Retorna a descrição do Enum
        /// </summary>
        /// <param name="item">Enum</param>
        /// <returns></returns>
        public static string GetDescription(this Enum item)
        {
            // For a value with no single named field, such as a combined flags value or an
            // undefined number, GetField returns null and the ToString text is returned.
            FieldInfo field = item.GetType().GetField(item.ToString());
            string item1 = item.ToString();
            if (field != null)
            {
                object[] customAttributes = field.GetCustomAttributes(typeof(DescriptionAttribute), true);
                if (customAttributes.Length != 0)
                    item1 = ((DescriptionAttribute)customAttributes[0]).Description;
            }
            return item1;
        }

        /// <summary>
        /// Troca o , por . em montagem de sql afim de evitar erros
        /// </summary>
        /// <param name="Preco"></param>
        /// <returns></returns>
        public static string LimpaPrecoSql(this string Preco)
        {
            // Only swaps commas for dots. Thousands separators or other characters pass through
            // unchanged.
            return Preco.Replace(",", ".");
        }

        /// <summary>
        /// Arredonda valor para cima
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static int RoundDecimalToIntHigh(this decimal value)
        {
            // Values above int.MaxValue after rounding up throw OverflowException.
            return (int)Math.Ceiling(value);
        }

        /// <summary>
        /// Verifica se existe no array a String
        /// </summary>
        /// <param name="Obj"></param>
        /// <param name="Valores"></param>
        /// <returns></returns>
        public static bool IN(this String Obj, params string[] Valores)
        {
            bool Retorno = false;
            // Scans the whole array even after a match. A null array throws.
            foreach (string i in Valores)
                if (Obj == i)
                    Retorno = true;
            return Retorno;
        }

        /// <summary>
        /// Verifica se existe no array o Int
        /// </summary>
        /// <param name="Obj"></param>
        /// <param name="Valores"></param>
        /// <returns></returns>
        public static bool IN(this int Obj, params int[] Valores)
        {
            bool Retorno = false;
            foreach (int i in Valores)
                if (Obj == i)
                    Retorno = true;
            return Retorno;
        }

        /// <summary>Aplica a ação a cada item da lista que passa no filtro.</summary>
        public static void UpdateAll<T>(this List<T> lista, Func<T, bool> filtro, Action<T> acao)
        {
            foreach (T item in lista.Where(filtro))
                acao(item);
        }
    }
}
