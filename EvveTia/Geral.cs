/*
 * Static shortcuts. The five properties read and write the static values in Classes.Geral.Geral,
 * so a change made through either name is seen through the other. Message.Show wraps
 * MessageBox.Show: it picks buttons and an icon from many enum values that mean the same thing. It
 * returns a RespostaMensagem that callers can compare as a byte, a Mensagem or a DialogResult.
 */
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
            // Null becomes an empty string instead of an exception. Accented letters are removed
            // too, because the pattern keeps only ASCII letters and digits.
            return Regex.Replace(texto ?? string.Empty, "[^0-9A-Za-z]", string.Empty);
        }

        /// <summary>
        /// Caixa de mensagem do sistema; devolve o botão escolhido (RespostaMensagem).
        /// </summary>
        public class Message
        {
            /// <summary>
            /// Show is static, so no instance is needed; the protected constructor still allows
            /// derived classes.
            /// </summary>
            protected Message()
            {
            }

            public static RespostaMensagem Show(string texto, TipoMensagem tipo = TipoMensagem.Informacao, Mensagem botoes = Mensagem.Ok)
            {
                // Five TipoMensagem values count as a question.
                bool pergunta = tipo == TipoMensagem.Pergunta || tipo == TipoMensagem.PERGUNTA || tipo == TipoMensagem.Question || tipo == TipoMensagem.Interrogacao || tipo == TipoMensagem.Confirmacao;
                // A question shown with the default Ok button gets Yes/No instead, so callers can
                // pass only the type.
                if (botoes == Mensagem.Ok && pergunta)
                    botoes = Mensagem.Sim_Nao;

                // Every Mensagem other than Ok and OkCancelar, including Sim, NaoSim and
                // ExcluirEditar, shows Yes/No. Example: Show("Excluir?", TipoMensagem.Pergunta)
                // becomes Sim_Nao, which gives Yes/No with the question icon.
                MessageBoxButtons mbBotoes = botoes == Mensagem.Ok ? MessageBoxButtons.OK : botoes == Mensagem.OkCancelar ? MessageBoxButtons.OKCancel : MessageBoxButtons.YesNo;
                MessageBoxIcon icone;
                switch (tipo)
                {
                    case TipoMensagem.Erro:
                    case TipoMensagem.ERRO:
                    case TipoMensagem.Erro_Invalido:
                    case TipoMensagem.Critica: icone = MessageBoxIcon.Error; break;
                    case TipoMensagem.Aviso:
                    case TipoMensagem.Atencao:
                    case TipoMensagem.Alerta:
                    case TipoMensagem.Warning:
                    case TipoMensagem.WARNING:
                    case TipoMensagem.Exclamacao: icone = MessageBoxIcon.Exclamation; break;
                    // Types not listed, such as Sucesso, get the question icon when they are
                    // questions and the information icon otherwise.
                    default: icone = pergunta ? MessageBoxIcon.Question : MessageBoxIcon.Information; break;
                }

                DialogResult resultado = MessageBox.Show(texto, Application.ProductName, mbBotoes, icone);
                ButoesMensagem botao;
                // BotaoSimNao and Botoes_SimNao answer with the button's position, Botao1 or
                // Botao2. Other Yes/No boxes answer Sim or Nao. OK and OK/Cancel boxes answer Ok,
                // or Cancelar for any other result.
                if (botoes == Mensagem.BotaoSimNao || botoes == Mensagem.Botoes_SimNao)
                    botao = resultado == DialogResult.Yes ? ButoesMensagem.Botao1 : ButoesMensagem.Botao2;
                else if (mbBotoes == MessageBoxButtons.YesNo)
                    botao = resultado == DialogResult.Yes ? ButoesMensagem.Sim : ButoesMensagem.Nao;
                else
                    botao = resultado == DialogResult.OK ? ButoesMensagem.Ok : ButoesMensagem.Cancelar;
                return new RespostaMensagem(botao, resultado);
            }
        }
    }

    /// <summary>
    /// Resposta de Message.Show: compara como o byte de ButoesMensagem (e como Mensagem.Sim) ou como
    /// o DialogResult da caixa.
    /// </summary>
    public struct RespostaMensagem
    {
        private readonly ButoesMensagem _botao;
        private readonly DialogResult _resultado;

        public RespostaMensagem(ButoesMensagem botao, DialogResult resultado)
        {
            _botao = botao;
            _resultado = resultado;
        }

        /// <summary>
        /// The byte is the ButoesMensagem number. The Mensagem conversion reuses that number, so a
        /// Yes answer (Sim, 2) equals Mensagem.Sim, which is also 2.
        /// </summary>
        public static implicit operator byte(RespostaMensagem resposta) { return (byte)resposta._botao; }
        public static implicit operator Mensagem(RespostaMensagem resposta) { return (Mensagem)resposta._botao; }
        /// <summary>
        /// Gives the raw MessageBox result for callers that do not need the button mapping.
        /// </summary>
        public static implicit operator DialogResult(RespostaMensagem resposta) { return resposta._resultado; }
    }

    /// <summary>
    /// Several names per kind; Show groups them into error, warning, question and information.
    /// </summary>
    public enum TipoMensagem
    {
        Informacao,
        INFORMACAO,
        Sucesso,
        Aviso,
        Atencao,
        Alerta,
        Warning,
        WARNING,
        Exclamacao,
        Erro,
        ERRO,
        Erro_Invalido,
        Critica,
        Pergunta,
        PERGUNTA,
        Question,
        Interrogacao,
        Confirmacao,
        // SelroVia's FrmListaSep's name for an error.
        Error = Erro
    }

    /// <summary>
    /// Botões da mensagem. Sim vale o mesmo que ButoesMensagem.Sim, a resposta "sim".
    /// </summary>
    public enum Mensagem
    {
        Ok = 0,
        /// <summary>
        /// Sim is fixed at 2 to match ButoesMensagem.Sim; the values after it count on from 3.
        /// </summary>
        Sim = 2,
        Sim_Nao,
        SimNao,
        SIM_NAO,
        YesNo,
        NaoSim,
        PerguntaSimNao,
        Pergunta,
        ExcluirEditar,
        /// <summary>
        /// These two are the only values for which Show answers with Botao1 or Botao2.
        /// </summary>
        BotaoSimNao,
        Botoes_SimNao,
        OkCancelar
    }

    /// <summary>
    /// Resposta da mensagem. Nas mensagens BotaoSimNao a resposta é a posição do botão (Botao1 "sim",
    /// Botao2 "não").
    /// </summary>
    public enum ButoesMensagem : byte
    {
        /// <summary>
        /// These numbers are what RespostaMensagem converts to byte. Sim must stay 2 to keep
        /// matching Mensagem.Sim.
        /// </summary>
        Nao = 1,
        Sim = 2,
        Cancelar = 3,
        Ok = 4,
        Botao1 = 5,
        Botao2 = 6,
        /// <summary>
        /// The English aliases share the numbers of the Portuguese names, so they compare equal.
        /// </summary>
        No = Nao,
        Yes = Sim,
        BotaoOK = Ok
    }
}
