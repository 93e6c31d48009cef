/*
 * Maps the int returned by ConfiguraIntSiTefInterativo to EnumRetConfigSitef, whose Description
 * texts ConfiguraSitef shows to the user.
 */
using System.ComponentModel;

namespace SitefLib
{
    internal class RetConfigSitef
    {
        /// <summary>
        /// The raw value goes straight to ObterItemEnum, with none of the normalising that
        /// RetFuncaoSiTefInterativo.Retorno applies first.
        /// </summary>
        public static EnumRetConfigSitef Retorno(int retorno)
        {
            return retorno.ObterItemEnum<EnumRetConfigSitef>();
        }

    }
    /// <summary>
    /// Zero is the only success value. Codes 4 and 5, and any code above 13, have no member here.
    /// </summary>
    internal enum EnumRetConfigSitef
    {
        [Description("Não ocorreu erro")]
        NaoOcorreuErro = 0,
        [Description("Endereco IP inválido ou não resolvido para o tef dedicado!")]
        EnderecoIpInvalido = 1,
        [Description("Código da loja inválido (Tef)")]
        CodigoLojaInvalido = 2,
        [Description("Código do terminal inválido (Tef)")]
        CodigoTerminalInvalido = 3,
        [Description("Erro na inicialização do TCP/IP (Tef)")]
        ErroInicializaçãoTcpIp = 6,
        [Description("Falta de memória (Tef)")]
        FaltaMemoria = 7,
        [Description("Não Encontrou a CliSiTef ou ela está com problemas (Tef)")]
        NaoEncontrouCliSiTef = 8,
        [Description("Configuração dos servidores SiTef foi excedida (Tef)")]
        ConfigServidorSiTefExcedida = 9,
        [Description("Erro de acesso na pasta CliSiTef(possível falta de permissão para escrita)(Tef)")]
        ErroAcessoPastaCliSiTef = 10,
        [Description("Dados inválidos passados pela automação. (Tef)")]
        DadosInvalidosPassadosAutomacao = 11,
        [Description("Modo seguro não ativo (possível falta de configuração no servidor SiTef do arquivo .cha) (Tef)")]
        ModoSeguroNaoAtivo = 12,

        [Description("Caminho DLL inválido (o Caminho completo das bibliotecas está muito grande) (Tef)")]
        CaminhoDllInvalido = 13
    }
}
