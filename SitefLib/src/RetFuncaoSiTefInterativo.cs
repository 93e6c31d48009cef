/*
 * Maps the int returned by the interactive SiTef functions to EnunRetFuncaoSiTefInterativo. It
 * first folds unrecognised values into two catch-all codes, so that each value that reaches
 * ObterItemEnum has a declared member.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace SitefLib
{
    internal class RetFuncaoSiTefInterativo
    {
        /// <summary>
        /// Example: 10000 is kept, 13 becomes 99999, -11 becomes -99999, and -43 is kept.
        /// </summary>
        public static EnunRetFuncaoSiTefInterativo Retorno(int retorno)
        {
            // Each negative code in this list has a matching enum member. Any other negative code
            // is folded into -99999.
            var listaRetornosEnum = new List<int> { -1, -2, -3, -4, -5, -6, -7, -8, -9, -10, -12, -15, -20, -21, -25, -30, -40, -41, -42, -43, -50, -100 };
            // Zero already fails the retorno > 0 test, so in practice only 10000 is exempt here.
            // Every other positive value becomes 99999.
            if (retorno > 0 && !new List<int> { 0, 10000 }.Contains(retorno))
            {
                retorno = 99999;
            }
            if (retorno < 0 && !listaRetornosEnum.Contains(retorno))
            {
                retorno = -99999;

            }

            // After the two rewrites, every possible input is 0, 10000, 99999, -99999 or a listed
            // negative code.
            return retorno.ObterItemEnum<EnunRetFuncaoSiTefInterativo>();

        }
    }

    /// <summary>
    /// The only non-negative members are 0, 10000 and 99999. The two catch-all members use 99999
    /// and -99999, values that the rewrites above produce.
    /// </summary>
    internal enum EnunRetFuncaoSiTefInterativo
    {
        [Description("Sucesso na execução da função.")]
        Valor0 = 0,
        /// <summary>
        /// 10000 means the interactive loop must call the continuation routine again, and is not a
        /// final result.
        /// </summary>
        [Description("Deve ser chamada a rotina de continuidade do processo.")]
        Valor10000 = 10000,
        [Description("Negada pelo autorizador.")]
        OutroValorPositivo = 99999,


        [Description("Módulo não inicializado. O PDV tentou chamar alguma rotina sem antes executar a função configura.")]
        ValorNegativo1 = -1,
        [Description("Operação cancelada pelo operador")]
        ValorNegativo2 = -2,
        [Description("O parâmetro função / modalidade é inválido")]
        ValorNegativo3 = -3,
        [Description("Falta de memória no PDV")]
        ValorNegativo4 = -4,
        [Description("Sem comunicação com o SiTef")]
        ValorNegativo5 = -5,
        [Description("Operação cancelada pelo usuário (no pinpad).")]
        ValorNegativo6 = -6,
        [Description("Reservado")]
        ValorNegativo7 = -7,
        [Description("A CliSiTef não possui a implementação da função necessária, provavelmente está desatualizada (a CliSiTefI é mais recente).")]
        ValorNegativo8 = -8,
        [Description("A automação chamou a rotina ContinuaFuncaoSiTefInterativo sem antes iniciar uma função iterativa.")]
        ValorNegativo9 = -9,
        [Description("Algum parâmetro obrigatório não foi passado pela automação comercial.")]
        ValorNegativo10 = -10,
        [Description("Erro na execução da rotina iterativa. Provavelmente o processo iterativo anterior não foi finalizado até o final (enquanto o retorno for igual a 10000).")]
        ValorNegativo12 = -12,
        [Description("Operação cancelada pela automação comercial.")]
        ValorNegativo15 = -15,
        [Description("Parâmetro inválido passado para a função.")]
        ValorNegativo20 = -20,
        [Description("Utilizada uma palavra proibida, por exemplo SENHA, para coletar dados em aberto no pinpad. Por exemplo na função ObtemDadoPinpadDiretoEx.")]
        ValorNegativo21 = -21,
        [Description("Erro no Correspondente bancário: Deve realizar sangria.")]
        ValorNegativo25 = -25,
        [Description("Erro de acesso ao arquivo. Certifique-se que o usuário que roda a aplicação tem direitos de leitura/escrita.")]
        ValorNegativo30 = -30,
        [Description("Transação negada pelo SiTef.")]
        ValorNegativo40 = -40,
        [Description("Dados inválidos.")]
        ValorNegativo41 = -41,
        [Description("Campo Reservado")]
        ValorNegativo42 = -42,
        [Description("Problema na execução de alguma das rotinas no pinpad.")]
        ValorNegativo43 = -43,
        [Description("Transação não segura.")]
        ValorNegativo50 = -50,
        [Description("Erro interno do módulo Sitef.")]
        ValorNegativo100 = -100,
        [Description("Erros detectados internamente pela rotina.")]
        OutroValorNegativo = -99999
    }
}
