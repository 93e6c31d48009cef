/*
 * Writes an exception's details to a text file in a Logs folder beside the executing assembly.
 * GerarLog is an extension on Exception. It builds a report of the message, source, inner
 * exception, stack trace and help link. It then appends the report to a file named from the
 * current day, month and year plus a GUID from Extensoes.GerarGuid, so each call normally gets a
 * file of its own. Every exception raised inside the method, including one from a null exception
 * argument, is caught and dropped.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace DalviZa.Util
{
    /// <summary>
    /// Classe de Log de erros em geral
    /// </summary>
    public static class Log
    {
        /// <summary>
        /// Shared by all callers and set anew on each call before it is used.
        /// </summary>
        private static string m_exePath = string.Empty;

        /// <summary>
        /// Salvar log
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="tela"></param>
        /// <param name="funcao"></param>
        public static void GerarLog(this Exception exception, string tela, string funcao)
        {
            try
            {
                m_exePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                // CreateDirectory does nothing when the folder already exists, so repeated calls
                // are harmless.
                Directory.CreateDirectory(m_exePath + "\\" + "Logs");

                StringBuilder stringBuilder = new StringBuilder();

                stringBuilder.AppendLine("LOG REFERENTE     => " + "LOCAL" + " (" + tela + "), " + "FUNÇÃO (" + funcao + ")");
                stringBuilder.AppendLine("  ");
                stringBuilder.AppendLine("HORA E DATA       => " + DateTime.Now.ToLongTimeString() + " " + DateTime.Now.ToLongDateString());
                stringBuilder.AppendLine("  ");
                stringBuilder.AppendLine("MENSAGEM          => " + exception.Message);
                stringBuilder.AppendLine("  ");
                stringBuilder.AppendLine("ORIGEM            => " + exception.Source);
                stringBuilder.AppendLine("  ");
                // Formatting the inner exception uses its ToString, and a null inner exception
                // leaves the field empty.
                stringBuilder.AppendLine(string.Format("EXCEÇÃO ANTERIOR  => {0}", exception.InnerException));
                stringBuilder.AppendLine("  ");
                stringBuilder.AppendLine("RASTREIO DE PILHA => " + exception.StackTrace);
                stringBuilder.AppendLine("  ");
                stringBuilder.AppendLine("LINK DE AJUDA     => " + exception.HelpLink);
                stringBuilder.AppendLine("  ");
                stringBuilder.AppendLine("-------------------------------");
                stringBuilder.AppendLine("  ");

                // The date parts have no zero padding, so day 5 of month 3 gives 5-3- followed by
                // the year. The GUID makes the name unique, so AppendAllText normally creates a
                // new file.
                File.AppendAllText(m_exePath + "\\" + "Logs\\" + $"{DateTime.Now.Date.Day}-{DateTime.Now.Date.Month}-{DateTime.Now.Date.Year} { Extensoes.GerarGuid()}.txt", stringBuilder.ToString());
            }
            catch (Exception)
            {
                //silence is gold...
            }
        }
    }
}
