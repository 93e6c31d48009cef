using System;
using System.ComponentModel;
using System.Globalization;

namespace SitefLib
{
    /// <summary>
    /// Description shown for an enum item; AtributoDescricao() reads it like [Description].
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class AtributoDescricaoAttribute : DescriptionAttribute
    {
        public AtributoDescricaoAttribute(string descricao) : base(descricao) { }
    }

    /// <summary>
    /// Conversions used on the values returned by CliSiTef.
    /// </summary>
    internal static class Extension
    {
        /// <summary>
        /// Enum item with the raw value; a value with no member is kept as it is.
        /// </summary>
        public static T ObterItemEnum<T>(this int valor) where T : struct
        {
            return (T)Enum.ToObject(typeof(T), valor);
        }

        /// <summary>
        /// Text of the item's [Description], or its name when it has none.
        /// </summary>
        public static string AtributoDescricao(this Enum item)
        {
            var campo = item.GetType().GetField(item.ToString());
            var atributo = campo == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(campo, typeof(DescriptionAttribute));
            return atributo == null ? item.ToString() : atributo.Description;
        }

        public static bool IsNumeric(string valor)
        {
            return decimal.TryParse(valor, NumberStyles.Number, CultureInfo.InvariantCulture, out _);
        }

        public static decimal ToDecimal(string valor)
        {
            return decimal.Parse(valor, NumberStyles.Number, CultureInfo.InvariantCulture);
        }

        public static long ToInt64(this string valor)
        {
            long.TryParse(valor, out var numero);
            return numero;
        }
    }
}
