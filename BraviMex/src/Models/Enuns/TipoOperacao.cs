/*
 * Subtracao is 0 and Adicao is 1, following declaration order.
 */
namespace BraviMex.Models.Enuns
{
    public enum TipoOperacao
    {
        Subtracao,
        Adicao
    }
}
