/*
 * Generic extension methods that pass the receiver to the matching EvveTia.Extension helper, often
 * converting it first with Convert.ToString or a To* helper. The file also has AbrirFormulario,
 * which opens an MDI child window or reuses one that is already open. It finds the MDI container
 * from the given form and looks for an open child of exactly the requested type. It creates and
 * shows a new one only when none exists, then maximizes it, brings it to the front and activates
 * it.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace EvveTia.Classes.Config
{
    /// <summary>
    /// As mesmas funções de EvveTia.Extension para quem usa este namespace, e a abertura de telas.
    /// São genéricas para que, com os dois namespaces em uso, a chamada não fique ambígua.
    /// </summary>
    public static class Extension
    {
        /// <summary>
        /// Abre a tela do tipo dentro da janela principal do formulário informado; se ela já está
        /// aberta, só a traz para a frente. Devolve a tela.
        /// </summary>
        public static Form AbrirFormulario(Type tipo, ModoAberturaFormulario modo, Form formulario)
        {
            // A container form is used as it is; otherwise its MdiParent is used. A form with
            // neither falls back to itself, and since its MdiChildren is empty, every call opens a
            // new window.
            Form principal = formulario.IsMdiContainer ? formulario : formulario.MdiParent ?? formulario;
            // The match is on the exact runtime type, so an open subclass of tipo does not count
            // as already open.
            Form tela = principal.MdiChildren.FirstOrDefault(f => f.GetType() == tipo);
            if (tela == null)
            {
                // tipo must derive from Form and have a public parameterless constructor;
                // otherwise CreateInstance or the cast throws.
                tela = (Form)Activator.CreateInstance(tipo);
                // MdiParent is set before Show so the window opens inside the container rather
                // than as a separate top-level window.
                if (principal.IsMdiContainer) tela.MdiParent = principal;
                tela.Show();
            }
            // New and reused windows both end up maximized, so a child the user had restored is
            // maximized again.
            tela.WindowState = FormWindowState.Maximized;
            tela.BringToFront();
            tela.Activate();
            return tela;
        }

        public static int ToInt32<T>(this T valor) { return EvveTia.Extension.ToInt32(valor); }
        public static long ToInt64<T>(this T valor) { return EvveTia.Extension.ToInt64(valor); }
        public static float ToFloat<T>(this T valor) { return EvveTia.Extension.ToFloat(valor); }
        public static double ToDouble<T>(this T valor) { return EvveTia.Extension.ToDouble(valor); }
        public static decimal ToDecimal<T>(this T valor) { return EvveTia.Extension.ToDecimal(valor); }
        public static DateTime ToDateTime<T>(this T valor) { return EvveTia.Extension.ToDateTime(valor); }
        /// <summary>
        /// Drops the time part, so 10/05 14:30 becomes 10/05 00:00.
        /// </summary>
        public static DateTime ToDate(this DateTime valor) { return valor.Date; }
        public static bool IsNumeric<T>(this T valor) { return EvveTia.Extension.IsNumeric(valor); }
        public static bool IsDate<T>(this T valor) { return EvveTia.Extension.IsDate(valor); }
        /// <summary>
        /// True when valor equals any of the listed values under default equality: 3.IN(1, 2, 3) is
        /// true, and with no values it is false.
        /// </summary>
        public static bool IN<T>(this T valor, params T[] valores) { return valores.Contains(valor); }
        /// <summary>
        /// The receiver goes through ToDecimal before rounding, so text or boxed numbers can be
        /// rounded; casas defaults to 2.
        /// </summary>
        public static decimal RoundDecimal<T>(this T valor, int casas = 2) { return EvveTia.Extension.RoundDecimal(EvveTia.Extension.ToDecimal(valor), casas); }
        public static float RoundFloat<T>(this T valor, int casas = 2) { return EvveTia.Extension.RoundFloat(EvveTia.Extension.ToFloat(valor), casas); }
        /// <summary>
        /// Convert.ToString turns a null receiver into an empty string before the shared helper
        /// sees it. The other text helpers below do the same.
        /// </summary>
        public static string Left<T>(this T texto, int tamanho) { return EvveTia.Extension.Left(Convert.ToString(texto), tamanho); }
        public static string RemoverAcentos<T>(this T texto) { return EvveTia.Extension.RemoverAcentos(Convert.ToString(texto)); }
        public static string ValuesNumeric<T>(this T texto) { return EvveTia.Extension.ValuesNumeric(Convert.ToString(texto)); }
        public static string LimparTexto<T>(this T texto, bool manterPontuacao = true) { return EvveTia.Extension.LimparTexto(Convert.ToString(texto), manterPontuacao); }
        public static short ToInt16<T>(this T valor) { return EvveTia.Extension.ToInt16(valor); }
        public static bool ValidadeCodeEan<T>(this T codigo) { return EvveTia.Extension.ValidadeCodeEan(Convert.ToString(codigo)); }
        public static string GerarCodBarraEAN13<T>(this T codigo) { return EvveTia.Extension.GerarCodBarraEAN13(codigo); }
        public static string ChaveNfe<T>(this T chave43) { return EvveTia.Extension.ChaveNfe(Convert.ToString(chave43)); }
        public static int DigitoModule10<T>(this T numero) { return EvveTia.Extension.DigitoModule10(Convert.ToString(numero)); }
        /// <summary>
        /// The factor is first converted with ToInt32 and then turned into a date.
        /// </summary>
        public static DateTime ConvertDateFatorVencBoleto<T>(this T fator) { return EvveTia.Extension.ConvertDateFatorVencBoleto(EvveTia.Extension.ToInt32(fator)); }
        public static bool ValidaEmail<T>(this T email) { return EvveTia.Extension.ValidaEmail(Convert.ToString(email)); }
        public static string ToStringFile<T>(this T caminho) { return EvveTia.Extension.ToStringFile(Convert.ToString(caminho)); }
        public static string Right<T>(this T texto, int tamanho) { return EvveTia.Extension.Right(Convert.ToString(texto), tamanho); }
        public static double RoundDouble(this double valor, int casas) { return EvveTia.Extension.RoundDouble(valor, casas); }
        public static T ConvertTo<T>(this string texto) { return EvveTia.Extension.ConvertTo<T>(texto); }
        /// <summary>
        /// Does the same test as the params overload, but against an existing collection. Passing a
        /// null collection makes Contains throw ArgumentNullException.
        /// </summary>
        public static bool IN<T>(this T valor, System.Collections.Generic.IEnumerable<T> valores) { return valores.Contains(valor); }
        public static string QuebrarString<T>(this T texto, int tamanho) { return EvveTia.Extension.QuebrarString(Convert.ToString(texto), tamanho); }
    }
}
