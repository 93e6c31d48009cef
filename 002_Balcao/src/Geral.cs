using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Balcao
{
    public static class Geral
    {
        // Pre-sale screens (FrmPreVenda and its user controls).

        /// <summary>Loja desta estação: o mesmo número de EvveTia.</summary>
        public static int Loja
        {
            get { return EvveTia.Classes.Geral.Geral.NumeroLoja; }
            set { EvveTia.Classes.Geral.Geral.NumeroLoja = value; }
        }

        public static bool AcessoADM { get; set; }

        /// <summary>Cliente identificado na venda em curso.</summary>
        public static EvveTia.Classes.Geral.Pessoa CliAtual { get; set; }

        /// <summary>Pré-venda trocada com as telas de PBM.</summary>
        public static ApiWsPbmBalcao.Autorizacao AutorAtual { get; set; }

        /// <summary>Receitas de controlados lançadas na venda em curso.</summary>
        public static List<BraviMex.Models.ReceitasModel> ReceitasPv { get; set; } = new List<BraviMex.Models.ReceitasModel>();

        /// <summary>Repassa a troca de cliente ao Televendas.</summary>
        public static Eventos Evento { get; set; } = new Eventos();

        /// <summary>Servidor de PBM; a Url vem do ini ou de quem abre o balcão.</summary>
        public static ApiWsPbmBalcao.Wspbms ApiWsPbm { get; set; } = new ApiWsPbmBalcao.Wspbms();

        /// <summary>Telas abertas na janela principal, pelo nome do tipo.</summary>
        public static Dictionary<string, Form> TelasAbertas { get; } = new Dictionary<string, Form>();

        public static string LimparCaracteres(string texto)
        {
            return EvveTia.Geral.LimparCaracteres(texto);
        }

        /// <summary>
        /// Abre a tela pelo nome do tipo dentro da janela principal; devolve null quando ela já
        /// está aberta (a aberta fica em TelasAbertas).
        /// </summary>
        public static Form AbrirForm(string nome)
        {
            if (TelasAbertas.TryGetValue(nome, out Form aberta) && !aberta.IsDisposed)
            {
                aberta.Activate();
                return null;
            }
            Type tipo = typeof(Geral).Assembly.GetType(nome);
            if (tipo == null) return null;
            return AbrirForm((Form)Activator.CreateInstance(tipo));
        }

        public static Form AbrirForm(Form tela)
        {
            string nome = tela.GetType().FullName;
            TelasAbertas[nome] = tela;
            tela.FormClosed += (s, e) => TelasAbertas.Remove(nome);
            tela.MdiParent = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.IsMdiContainer);
            tela.Show();
            return tela;
        }
    }
}
