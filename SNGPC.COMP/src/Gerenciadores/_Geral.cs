/*
 * Shared helpers: one shared instance each of _Compradores, _Prescritores and _Produto, an
 * Atualizador loaded from a fixed XML path, enumerator lookups, fixed-width text formatting, quote
 * escaping for SQL literals and quiet file deletion.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Web.Services;
using System.Xml.Serialization;
using System.Text.RegularExpressions;

namespace SNGPC.COMP.Gerenciadores
{
    public static class _Geral
    {

        
      public static _Compradores Comp;
      public static _Prescritores Presc;
      public static _Produto Prod;
      public static Atualizador ConfiguraWS;

        /// <summary>
        /// Runs once, before the first use of any member; if LoadFromFile throws, the type cannot
        /// initialize and each later use of _Geral fails.
        /// </summary>
        static _Geral()
        {
            Comp = new _Compradores();
            Presc = new _Prescritores();
            Prod = new _Produto();
            ConfiguraWS = Atualizador.LoadFromFile("C:\\SOLDAREN\\SitePBM.xml");
        }

        public static DataTable ListaEnum(int Codigo) 
        {
            DataTable DadosData = new DataTable("Enum");
            OleDbDataReader OBj = _Persistencia.ExeculteReader("SELECT CodEnum,Descricao  FROM DETNEW..Enumeradores where numero =" + Codigo.ToString() + " ORDER by Descricao");
            DadosData.Load(OBj);      
            return DadosData;
        }

        /// <summary>
        /// Each part is parsed and rewritten as an integer, so " 3, 07" becomes "3,7"; an empty or
        /// non-numeric part throws FormatException.
        /// </summary>
        public static DataTable ListaEnum(String Codigos)
        {
            DataTable DadosData = new DataTable("Enum");
            string[] partes = Codigos.Split(',');
            for (int i = 0; i < partes.Length; i++)
            {
                partes[i] = int.Parse(partes[i].Trim()).ToString();
            }
            OleDbDataReader OBj = _Persistencia.ExeculteReader("SELECT CodEnum,Descricao,numero  FROM DETNEW..Enumeradores where numero in(" + string.Join(",", partes) + ") ORDER by numero,Descricao");
            DadosData.Load(OBj);
            return DadosData;
        }

        /// <summary>
        /// Keeps only digits: "12.345-6" gives "123456".
        /// </summary>
        public static string LimparCaracteres(string texto)
        {
            return Regex.Replace(texto, "[^0-9]", "");
        }

        /// <summary>
        /// Doubles each single quote, so a'b becomes a''b; null stays null.
        /// </summary>
        public static string EscaparSql(string valor)
        {
            if (valor == null) return null;
            return valor.Replace("'", "''");
        }

        /// <summary>
        /// Null counts as 0; Aling 0 pads zeros on the left, any other value on the right: 42 to 5
        /// places gives 00042 or 42000.
        /// </summary>
        public static string FormatNumeric(object Numero, int QuantCasas, byte Aling)
        {
            if (Numero == null) Numero = 0;
            if (Aling == 0)
                return Numero.ToString().PadLeft(QuantCasas, Convert.ToChar("0"));
            else
                return Numero.ToString().PadRight(QuantCasas, Convert.ToChar("0"));
        }

        /// <summary>
        /// Null counts as empty; pads spaces on the right, so "AB" to 4 gives "AB  ".
        /// </summary>
        public static string FormatString(string texto ,int Tamanho)
        {
            if (texto == null) texto = "";
            if (texto.Length > Tamanho )
            {
                texto = texto.Substring(0, Tamanho - 1);
            }
            return texto.PadRight(Tamanho, Convert.ToChar(" "));
        }

        public static string FormatString2(string texto, int Tamanho)
        {
            if (texto == null) texto = "";
            if (texto.Length > Tamanho)
            {
                texto = texto.Substring(0, Tamanho - 1);
            }
            return texto.PadLeft(Tamanho, Convert.ToChar(" "));
        }

        /// <summary>
        /// All exceptions are swallowed, so a failed delete is silent.
        /// </summary>
        public static void DeletaArquivo(string NomeArq)
        {
            try
            {
                if (File.Exists(NomeArq))
                {
                    File.Delete(NomeArq);
                }
            }
            catch
            { 
            }
        }
    }
}
