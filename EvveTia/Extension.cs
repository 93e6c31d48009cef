using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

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

        /// <summary>O texto de um campo numérico formatado ("2,00") vale o número inteiro mais próximo; texto que não é número vale zero.</summary>
        public static int ToInt32(this object valor)
        {
            if (valor is string texto && !int.TryParse(texto, NumberStyles.Integer, Cultura, out _))
                return decimal.TryParse(texto, NumberStyles.Number, Cultura, out decimal numero) ? Convert.ToInt32(numero) : 0;
            return Vazio(valor) ? 0 : Convert.ToInt32(valor, Cultura);
        }

        public static short ToInt16(this object valor)
        {
            return Vazio(valor) ? (short)0 : Convert.ToInt16(valor, Cultura);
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
            return !Vazio(valor) && decimal.TryParse(Convert.ToString(valor, Cultura), NumberStyles.Number, Cultura, out _);
        }

        public static bool IsDate(this object valor)
        {
            return valor is DateTime || (!Vazio(valor) && DateTime.TryParse(Convert.ToString(valor, Cultura), Cultura, DateTimeStyles.None, out _));
        }

        public static decimal RoundDecimal(this decimal valor, int casas = 2)
        {
            return Math.Round(valor, casas, MidpointRounding.AwayFromZero);
        }

        public static float RoundFloat(this float valor, int casas = 2)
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

        /// <summary>
        /// Só os dígitos do texto: "12.345-6" vira "123456".
        /// </summary>
        public static string ValuesNumeric(this string texto)
        {
            return new string((texto ?? string.Empty).Where(char.IsDigit).ToArray());
        }

        /// <summary>
        /// Tira acentos e deixa só letras, números e espaços (e a pontuação comum, quando
        /// manterPontuacao), sem espaços nas pontas.
        /// </summary>
        public static string LimparTexto(this string texto, bool manterPontuacao = true)
        {
            string permitidos = manterPontuacao ? " .,-/()" : " ";
            return new string(RemoverAcentos(texto).Where(c => char.IsLetterOrDigit(c) || permitidos.IndexOf(c) >= 0).ToArray()).Trim();
        }

        /// <summary>Se o valor está entre os valores; uma lista única (int[], string[], List) vale pelos seus itens.</summary>
        public static bool IN(this object valor, params object[] valores)
        {
            if (valores.Length == 1 && valores[0] is System.Collections.IEnumerable lista && !(valores[0] is string))
                valores = lista.Cast<object>().ToArray();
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
            return DigitoEan(codigo.Substring(0, codigo.Length - 1)) == codigo[codigo.Length - 1] - '0';
        }

        private static int DigitoEan(string codigo)
        {
            int soma = 0;
            for (int i = codigo.Length - 1, peso = 3; i >= 0; i--, peso = 4 - peso)
                soma += (codigo[i] - '0') * peso;
            return (10 - soma % 10) % 10;
        }

        /// <summary>
        /// Código de barras EAN-13 do código do produto: o código com zeros à esquerda até 12 dígitos
        /// e o dígito verificador.
        /// </summary>
        public static string GerarCodBarraEAN13(this object codigo)
        {
            string base12 = ValuesNumeric(Convert.ToString(codigo, Cultura)).PadLeft(12, '0');
            return base12 + DigitoEan(base12);
        }

        /// <summary>
        /// A chave de acesso da nota (44 dígitos): os 43 primeiros com o dígito verificador (módulo 11).
        /// </summary>
        public static string ChaveNfe(this string chave43)
        {
            int soma = 0;
            for (int i = chave43.Length - 1, peso = 2; i >= 0; i--, peso = peso == 9 ? 2 : peso + 1)
                soma += (chave43[i] - '0') * peso;
            int digito = 11 - soma % 11;
            return chave43 + (digito >= 10 ? 0 : digito);
        }

        /// <summary>
        /// Dígito verificador módulo 10 de um campo da linha digitável do boleto.
        /// </summary>
        public static int DigitoModule10(this string numero)
        {
            int soma = 0;
            for (int i = numero.Length - 1, peso = 2; i >= 0; i--, peso = 3 - peso)
            {
                int produto = (numero[i] - '0') * peso;
                soma += produto / 10 + produto % 10;
            }
            return (10 - soma % 10) % 10;
        }

        /// <summary>
        /// Data de vencimento do boleto pelo fator de vencimento (dias desde 07/10/1997).
        /// </summary>
        /// <summary>
        /// Vencimento do fator do boleto: dias desde 07/10/1997; o fator voltou a 1000 em
        /// 22/02/2025 (FEBRABAN), e vale o ciclo mais perto de hoje.
        /// </summary>
        public static DateTime ConvertDateFatorVencBoleto(this int fator)
        {
            DateTime vencimento = new DateTime(1997, 10, 7).AddDays(fator);
            while (vencimento.AddDays(4500) < DateTime.Today) vencimento = vencimento.AddDays(9000);
            return vencimento;
        }

        public static bool ValidaEmail(this string email)
        {
            return !string.IsNullOrWhiteSpace(email) && Regex.IsMatch(email.Trim(), @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }

        public static string ToStringFile(this string caminho)
        {
            return File.ReadAllText(caminho);
        }

        public static void ApplicationVisualStyles(this Janus.Windows.GridEX.GridEX grade)
        {
            grade.ApplicationVisualStyles();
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

        /// <summary>
        /// Uma lista de TResult com as propriedades de mesmo nome e tipo copiadas de cada item.
        /// </summary>
        public static List<TResult> ListObjectDerived<TResult, TSource>(this List<TSource> lista) where TResult : new()
        {
            var propriedades = typeof(TResult).GetProperties().Where(p => p.CanWrite)
                .Select(p => new { Destino = p, Origem = typeof(TSource).GetProperty(p.Name) })
                .Where(p => p.Origem != null && p.Origem.CanRead && p.Destino.PropertyType.IsAssignableFrom(p.Origem.PropertyType)).ToList();
            return lista.Select(item =>
            {
                var novo = new TResult();
                propriedades.ForEach(p => p.Destino.SetValue(novo, p.Origem.GetValue(item)));
                return novo;
            }).ToList();
        }

        public static double RoundDouble(this double valor, int casas)
        {
            return Math.Round(valor, casas, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// O texto convertido no tipo; vazio dá o valor padrão do tipo.
        /// </summary>
        public static T ConvertTo<T>(this string texto)
        {
            return Vazio(texto) ? default(T) : (T)Convert.ChangeType(texto, typeof(T), Cultura);
        }

        /// <summary>O objeto como o tipo que o chamador sabe que ele tem.</summary>
        public static T As<T>(this object valor) { return (T)valor; }
        /// <summary>
        /// CNPJ válido: 14 dígitos (pontuação ignorada), não todos iguais, com os dois dígitos
        /// verificadores certos.
        /// </summary>
        public static bool ValidadeCnpj(this string cnpj)
        {
            return DigitosConferem(cnpj, 14, new[] { 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 });
        }

        /// <summary>
        /// CPF válido: 11 dígitos (pontuação ignorada), não todos iguais, com os dois dígitos
        /// verificadores certos.
        /// </summary>
        public static bool ValidadeCpf(this string cpf)
        {
            return DigitosConferem(cpf, 11, new[] { 11, 10, 9, 8, 7, 6, 5, 4, 3, 2 });
        }

        // Cada verificador é 11 menos o resto da soma ponderada por 11 (0 quando passa de 9); os pesos
        // do primeiro são os do segundo sem o primeiro peso.
        private static bool DigitosConferem(string texto, int tamanho, int[] pesos)
        {
            string digitos = texto.ValuesNumeric();
            if (digitos.Length != tamanho || digitos.Distinct().Count() == 1) return false;
            for (int verificador = 0; verificador < 2; verificador++)
            {
                int inicio = 1 - verificador, soma = 0;
                for (int i = 0; i < tamanho - 2 + verificador; i++)
                    soma += (digitos[i] - '0') * pesos[inicio + i];
                int resto = soma % 11;
                if (digitos[tamanho - 2 + verificador] - '0' != (resto < 2 ? 0 : 11 - resto)) return false;
            }
            return true;
        }

        /// <summary>
        /// Aplica a ação a cada item da lista que atende à condição.
        /// </summary>
        public static void UpdateAll<T>(this List<T> lista, Func<T, bool> condicao, Action<T> acao)
        {
            foreach (T item in lista.Where(condicao).ToList()) acao(item);
        }
    
        /// <summary>The text with each of its lines cut into pieces of at most tamanho characters, one a line.</summary>
        public static string QuebrarString(this string texto, int tamanho)
        {
            var linhas = new List<string>();
            foreach (string linha in (texto ?? string.Empty).Replace("\r\n", "\n").Split('\n'))
                for (int i = 0; i == 0 || i < linha.Length; i += tamanho)
                    linhas.Add(linha.Substring(i, Math.Min(tamanho, linha.Length - i)));
            return string.Join(Environment.NewLine, linhas);
        }

        /// <summary>Uma cópia independente do objeto (propriedades públicas, por XmlSerializer), como T.</summary>
        public static T CloneObj<T>(this object obj)
        {
            var serializador = new System.Xml.Serialization.XmlSerializer(typeof(T));
            using (var memoria = new MemoryStream())
            {
                serializador.Serialize(memoria, obj);
                memoria.Position = 0;
                return (T)serializador.Deserialize(memoria);
            }
        }
    }
}
