/*
 * Reads and writes the module settings file as INI-style text, with [Section] headers and
 * key=value lines. Each Get method parses one section into a case-insensitive dictionary and
 * copies chosen keys into a new PaginaWeb, so an instance holds either web-service addresses or
 * store data. AlterarChave rewrites the whole file to change one key in [Geral].
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace EvveTia.Classes.Geral
{
    /// <summary>
    /// Uma seção ("página") do arquivo de configuração dos módulos, Soldaren.ini, na pasta do programa:
    /// [WebServices] Logon (servidor de PBM, Wspbms.asmx) e Auxiliar (WsSNGPC.asmx);
    /// [Geral] Logon (loja), Password (terminal) e ValorGen (versão atual, chave VersaoAtual).
    /// </summary>
    public class PaginaWeb
    {
        /// <summary>
        /// Resolved once, next to the running executable, and used by every read and write in this
        /// class.
        /// </summary>
        public static string Arquivo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Soldaren.ini");

        public string Logon { get; set; }
        public string Password { get; set; }
        public string Auxiliar { get; set; }
        public string ValorGen { get; set; }

        public static PaginaWeb GetPageWebServices()
        {
            Dictionary<string, string> secao = LerSecao("WebServices");
            return new PaginaWeb { Logon = Valor(secao, "Logon"), Auxiliar = Valor(secao, "Auxiliar") };
        }

        public static PaginaWeb GetPageGeral()
        {
            Dictionary<string, string> secao = LerSecao("Geral");
            return new PaginaWeb { Logon = Valor(secao, "Loja"), Password = Valor(secao, "Terminal"), ValorGen = Valor(secao, "VersaoAtual") };
        }

        /// <summary>Grava chave=valor na seção [Geral], trocando o valor que a chave tinha.</summary>
        public static void AlterarChave(string chave, string valor)
        {
            List<string> linhas = File.Exists(Arquivo) ? File.ReadAllLines(Arquivo).ToList() : new List<string>();
            int inicio = linhas.FindIndex(l => l.Trim().Equals("[Geral]", StringComparison.OrdinalIgnoreCase));
            if (inicio < 0)
            {
                linhas.Add("[Geral]");
                inicio = linhas.Count - 1;
            }
            // The section ends at the next header or at the end of the file. For the lines
            // [Geral], Loja=1, [Outra], inicio is 0 and fim is 2, so a new key goes in at index 2,
            // still inside [Geral]. If the section is missing, it is first added at the end.
            int fim = linhas.FindIndex(inicio + 1, l => l.Trim().StartsWith("["));
            if (fim < 0) fim = linhas.Count;
            int existente = linhas.FindIndex(inicio + 1, fim - inicio - 1, l => l.Split('=')[0].Trim().Equals(chave, StringComparison.OrdinalIgnoreCase));
            if (existente >= 0) linhas[existente] = chave + "=" + valor;
            else linhas.Insert(fim, chave + "=" + valor);
            File.WriteAllLines(Arquivo, linhas);
        }

        private static Dictionary<string, string> LerSecao(string nome)
        {
            Dictionary<string, string> secao = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string atual = null;
            // Unlike AlterarChave, this does not check that the file exists. A line 'Loja = 12'
            // gives key Loja and value 12; the value is cut at the first '=', and a repeated key
            // keeps its last value.
            foreach (string linha in File.ReadAllLines(Arquivo).Select(l => l.Trim()))
            {
                if (linha.StartsWith("["))
                    atual = linha.Trim('[', ']');
                else if (nome.Equals(atual, StringComparison.OrdinalIgnoreCase) && linha.Contains("="))
                    secao[linha.Substring(0, linha.IndexOf('=')).Trim()] = linha.Substring(linha.IndexOf('=') + 1).Trim();
            }
            return secao;
        }

        private static string Valor(Dictionary<string, string> secao, string chave)
        {
            return secao.TryGetValue(chave, out string valor) ? valor : string.Empty;
        }
    }
}
