using System;
using System.Globalization;
using System.Reflection;
using DalviZa.Util;

namespace EvveTia.Classes.Config
{
    /// <summary>
    /// Funções gerais de formatação e de formulários.
    /// </summary>
    public static class Function
    {
        /// <summary>
        /// Números com ponto decimal, para SQL e arquivos: 12,5 vira "12.5".
        /// </summary>
        public static readonly NumberFormatInfo NumberFormat = CultureInfo.InvariantCulture.NumberFormat;

        public static string ComputerName
        {
            get { return Environment.MachineName; }
        }

        public static decimal ArredondarCasasDecimais(decimal valor, int casas)
        {
            return Math.Round(valor, casas, MidpointRounding.AwayFromZero);
        }

        public static bool IsDate(string texto)
        {
            return DateTime.TryParse(texto, new CultureInfo("pt-BR"), DateTimeStyles.None, out _);
        }

        public static string DecompressGZip(string textoBase64)
        {
            return Extensoes.DecompressGZip(textoBase64);
        }

        /// <summary>
        /// Desliga do evento do objeto o método (de qualquer visibilidade) do formulário que o tratava.
        /// </summary>
        public static void RemoveEvent(object objeto, object dono, string evento, string metodo)
        {
            EventInfo infoEvento = objeto.GetType().GetEvent(evento);
            Delegate tratador = Delegate.CreateDelegate(infoEvento.EventHandlerType, dono, metodo, false, true);
            infoEvento.GetRemoveMethod(true).Invoke(objeto, new object[] { tratador });
        }

        public static string DecompressGZip(byte[] bytes)
        {
            return Extensoes.DecompressGZip(bytes);
        }
    }
}
