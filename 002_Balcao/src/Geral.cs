using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Balcao
{
    /// <summary>
    /// Shared state of the counter program: the store, the open screens and the current customer.
    /// </summary>
    public static class Geral
    {
        public static int Loja
        {
            get => EvveTia.Classes.Geral.Geral.NumeroLoja;
            set => EvveTia.Classes.Geral.Geral.NumeroLoja = value;
        }

        public static bool AcessoADM
        {
            get => EvveTia.Classes.Geral.Geral.AcessoADM;
            set => EvveTia.Classes.Geral.Geral.AcessoADM = value;
        }

        public static EvveTia.Classes.Geral.Pessoa CliAtual { get; set; }

        /// <summary>Open screens by full type name; one instance of each.</summary>
        public static Dictionary<string, Form> TelasAbertas { get; } = new Dictionary<string, Form>();

        /// <summary>
        /// Opens the screen named by its full type name (or brings up the open one) and returns it.
        /// </summary>
        public static Form AbrirForm(string Nome)
        {
            if (TelasAbertas.TryGetValue(Nome, out Form aberta))
            {
                aberta.BringToFront();
                aberta.Focus();
                return aberta;
            }
            Type tipo = typeof(Geral).Assembly.GetType(Nome, true);
            Form tela = (Form)Activator.CreateInstance(tipo);
            TelasAbertas.Add(Nome, tela);
            tela.FormClosed += (s, e) => TelasAbertas.Remove(Nome);
            tela.Show();
            return tela;
        }
    }
}
