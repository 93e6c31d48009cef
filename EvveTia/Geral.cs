using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace EvveTia
{
    /// <summary>
    /// Acesso curto ao estado global de EvveTia.Classes.Geral.Geral (mesmos valores) e às mensagens.
    /// </summary>
    public static class Geral
    {
        public static int NumeroLoja
        {
            get { return Classes.Geral.Geral.NumeroLoja; }
            set { Classes.Geral.Geral.NumeroLoja = value; }
        }

        public static string UfPadrao
        {
            get { return Classes.Geral.Geral.UfPadrao; }
            set { Classes.Geral.Geral.UfPadrao = value; }
        }

        public static bool Televendas
        {
            get { return Classes.Geral.Geral.Televendas; }
            set { Classes.Geral.Geral.Televendas = value; }
        }

        public static bool ReplicCli
        {
            get { return Classes.Geral.Geral.ReplicCli; }
            set { Classes.Geral.Geral.ReplicCli = value; }
        }

        public static bool UsaReplicSiteConv
        {
            get { return Classes.Geral.Geral.UsaReplicSiteConv; }
            set { Classes.Geral.Geral.UsaReplicSiteConv = value; }
        }

        public static void VerificaAlteracao()
        {
            Classes.Geral.Geral.VerificarAlteracaoBanco();
        }

        /// <summary>
        /// Deixa só letras e números: "123.456.789-09" vira "12345678909".
        /// </summary>
        public static string LimparCaracteres(string texto)
        {
            return Regex.Replace(texto ?? string.Empty, "[^0-9A-Za-z]", string.Empty);
        }

        /// <summary>
        /// Caixa de mensagem do sistema; devolve o botão escolhido como byte de ButoesMensagem.
        /// </summary>
        public class Message
        {
            protected Message()
            {
            }

            public static byte Show(string texto, TipoMensagem tipo = TipoMensagem.Informacao, Mensagem botoes = Mensagem.Ok)
            {
                if (botoes == Mensagem.Ok && (tipo == TipoMensagem.Pergunta || tipo == TipoMensagem.Question))
                    botoes = Mensagem.Sim_Nao;

                MessageBoxButtons mbBotoes = botoes == Mensagem.Ok ? MessageBoxButtons.OK : botoes == Mensagem.OkCancelar ? MessageBoxButtons.OKCancel : MessageBoxButtons.YesNo;
                MessageBoxIcon icone;
                switch (tipo)
                {
                    case TipoMensagem.Erro: icone = MessageBoxIcon.Error; break;
                    case TipoMensagem.Aviso:
                    case TipoMensagem.Atencao:
                    case TipoMensagem.Alerta:
                    case TipoMensagem.Warning:
                    case TipoMensagem.Exclamacao: icone = MessageBoxIcon.Exclamation; break;
                    case TipoMensagem.Pergunta:
                    case TipoMensagem.Question: icone = MessageBoxIcon.Question; break;
                    default: icone = MessageBoxIcon.Information; break;
                }

                DialogResult resultado = MessageBox.Show(texto, Application.ProductName, mbBotoes, icone);
                return (byte)(resultado == DialogResult.OK || resultado == DialogResult.Yes ? ButoesMensagem.Botao1 : ButoesMensagem.Botao2);
            }
        }
    }

    public enum TipoMensagem
    {
        Informacao,
        Aviso,
        Atencao,
        Alerta,
        Warning,
        Exclamacao,
        Erro,
        Pergunta,
        Question,
        Sucesso
    }

    /// <summary>
    /// Botões da mensagem.
    /// </summary>
    public enum Mensagem
    {
        Ok,
        OkCancelar,
        Sim_Nao,
        SimNao,
        BotaoSimNao,
        ExcluirEditar,
        Pergunta
    }

    /// <summary>
    /// Botão escolhido: o primeiro (Ok/Sim) ou o segundo (Cancelar/Não).
    /// </summary>
    public enum ButoesMensagem : byte
    {
        Botao1 = 1,
        Botao2 = 2,
        Sim = Botao1,
        Yes = Botao1,
        BotaoOK = Botao1,
        Nao = Botao2,
        No = Botao2,
        Cancelar = Botao2
    }
}
