using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;

namespace EvveTia
{
    /// <summary>
    /// Conversões e funções de texto usadas pelas telas. Vazio, null e DBNull valem zero; datas e
    /// números em texto seguem o formato brasileiro (dd/MM/yyyy, vírgula decimal).
    /// </summary>
    public static class Extension
    {
        public static readonly CultureInfo Cultura = new CultureInfo("pt-BR");

        private static bool Vazio(object valor)
        {
            return valor == null || valor == DBNull.Value || (valor is string && string.IsNullOrWhiteSpace((string)valor));
        }

        public static int ToInt32(this object valor)
        {
            return Vazio(valor) ? 0 : Convert.ToInt32(valor, Cultura);
        }

        public static long ToInt64(this object valor)
        {
            return Vazio(valor) ? 0 : Convert.ToInt64(valor, Cultura);
        }

        public static float ToFloat(this object valor)
        {
            return Vazio(valor) ? 0 : Convert.ToSingle(valor, Cultura);
        }

        public static double ToDouble(this object valor)
        {
            return Vazio(valor) ? 0 : Convert.ToDouble(valor, Cultura);
        }

        public static decimal ToDecimal(this object valor)
        {
            return Vazio(valor) ? 0 : Convert.ToDecimal(valor, Cultura);
        }

        public static float ToDecimalFloat(this decimal valor)
        {
            return (float)valor;
        }

        public static DateTime ToDateTime(this object valor)
        {
            return Vazio(valor) ? DateTime.MinValue : Convert.ToDateTime(valor, Cultura);
        }

        public static bool IsNumeric(this object valor)
        {
            decimal numero;
            return !Vazio(valor) && decimal.TryParse(Convert.ToString(valor, Cultura), NumberStyles.Number, Cultura, out numero);
        }

        public static bool IsDate(this object valor)
        {
            DateTime data;
            return valor is DateTime || (!Vazio(valor) && DateTime.TryParse(Convert.ToString(valor, Cultura), Cultura, DateTimeStyles.None, out data));
        }

        public static decimal RoundDecimal(this decimal valor, int casas)
        {
            return Math.Round(valor, casas, MidpointRounding.AwayFromZero);
        }

        public static float RoundFloat(this float valor, int casas)
        {
            return (float)Math.Round((decimal)valor, casas, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Os primeiros caracteres, ou o texto todo quando é mais curto.
        /// </summary>
        public static string Left(this string texto, int tamanho)
        {
            texto = texto ?? string.Empty;
            return texto.Length <= tamanho ? texto : texto.Substring(0, tamanho);
        }

        public static string Right(this string texto, int tamanho)
        {
            texto = texto ?? string.Empty;
            return texto.Length <= tamanho ? texto : texto.Substring(texto.Length - tamanho);
        }

        public static string RemoverAcentos(this string texto)
        {
            StringBuilder semAcento = new StringBuilder();
            foreach (char letra in (texto ?? string.Empty).Normalize(NormalizationForm.FormD))
                if (CharUnicodeInfo.GetUnicodeCategory(letra) != UnicodeCategory.NonSpacingMark)
                    semAcento.Append(letra);
            return semAcento.ToString().Normalize(NormalizationForm.FormC);
        }

        public static bool IN(this object valor, params object[] valores)
        {
            return valores.Any(v => Equals(v, valor));
        }

        public static string PadLeftT<T>(this T valor, int tamanho, char caractere)
        {
            return Convert.ToString(valor, Cultura).PadLeft(tamanho, caractere);
        }

        /// <summary>
        /// Confere o dígito verificador de um código de barras EAN-8, EAN-12, EAN-13 ou EAN-14.
        /// </summary>
        public static bool ValidadeCodeEan(this string codigo)
        {
            if (string.IsNullOrEmpty(codigo) || !codigo.All(char.IsDigit) || !new[] { 8, 12, 13, 14 }.Contains(codigo.Length))
                return false;
            int soma = 0;
            for (int i = codigo.Length - 2, peso = 3; i >= 0; i--, peso = 4 - peso)
                soma += (codigo[i] - '0') * peso;
            return (10 - soma % 10) % 10 == codigo[codigo.Length - 1] - '0';
        }

        /// <summary>
        /// A primeira coluna de cada linha, como texto.
        /// </summary>
        public static List<string> ToStringList(this DataTable tabela)
        {
            return tabela.Rows.Cast<DataRow>().Select(l => Convert.ToString(l[0], Cultura)).ToList();
        }

        /// <summary>
        /// Quantas páginas de tamanhoPagina itens a lista tem.
        /// </summary>
        public static int NumberPagesListT<T>(this List<T> lista, int tamanhoPagina)
        {
            return (lista.Count + tamanhoPagina - 1) / tamanhoPagina;
        }

        /// <summary>
        /// Os itens da página (a partir de 1).
        /// </summary>
        public static List<T> PagesListT<T>(this List<T> lista, int tamanhoPagina, int pagina)
        {
            return lista.Skip((pagina - 1) * tamanhoPagina).Take(tamanhoPagina).ToList();
        }
    }
}
