using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Balcao
{
    /// <summary>
    /// Estado global do Balcão: a loja, o usuário habilitado no menu restrito e as telas abertas.
    /// </summary>
    public static class Geral
    {
        public static int Loja
        {
            get { return EvveTia.Classes.Geral.Geral.Loja; }
            set { EvveTia.Classes.Geral.Geral.Loja = value; }
        }

        public static int NumeroLoja
        {
            get { return EvveTia.Classes.Geral.Geral.NumeroLoja; }
            set { EvveTia.Classes.Geral.Geral.NumeroLoja = value; }
        }

        /// <summary>Login que liberou o menu restrito, farmacêutico ou da administração.</summary>
        public static string UsrHabilitado { get; set; } = string.Empty;

        /// <summary>As telas abertas pelo nome completo do tipo.</summary>
        public static Dictionary<string, Form> TelasAbertas { get; } = new Dictionary<string, Form>();

        /// <summary>Registra a tela entre as abertas (até ela ser fechada) e a devolve.</summary>
        public static Form AbrirForm(Form tela)
        {
            string nome = tela.GetType().FullName;
            TelasAbertas[nome] = tela;
            tela.FormClosed += (s, e) => { if (TelasAbertas.TryGetValue(nome, out Form f) && f == tela) TelasAbertas.Remove(nome); };
            return tela;
        }

        /// <summary>Só os dígitos do texto.</summary>
        public static string FiltrarNumeros(string texto)
        {
            return new string((texto ?? string.Empty).Where(char.IsDigit).ToArray());
        }
    }
}
