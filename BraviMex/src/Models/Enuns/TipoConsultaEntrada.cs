/*
 * Lists the three lookup modes, numbered 0 to 2 by declaration order.
 */
namespace BraviMex.Models.Enuns
{
    public enum TipoConsultaEntrada
    {
        PorChaveNota,
        PorIdNota,
        PorIdNotaExterno
    }
}
