/*
 * Members are numbered 1 to 4 and match the type codes the stock card query labels; Description
 * holds each display text.
 */
using System.ComponentModel;

namespace BraviMex.Models.Enuns
{
    public enum TipoMov
    {
        [Description("ENTRADAS")]
        Entrada =1,
        [Description("SAIDA/RECEITAS")]
        Saida,
        [Description("MOV. INVENTARIO/OUTRAS SAIDAS")]
        Inventario,
        [Description("NOTAS DE SAIDA")]
        NotaSaida
    }
}
