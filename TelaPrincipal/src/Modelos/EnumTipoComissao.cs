/*
 * Six named options, implicitly numbered 0 through 5 in the order they are declared.
 */
namespace TelaPrincipal.Modelos
{
    public enum EnumTipoComissao
    {
        /// <summary>
        /// As the zero value, this is also what an unset field of this type holds.
        /// </summary>
        Precificacao,
        GrupoComissao,
        Lucratividade,
        ComPrecificacaoDataRecUltSessentaDias,
        ComPrecificacaoDataRecConv,
        GrupoComissaoConvRecebido
    }
}
