/*
 * Confirmation flag; FinalizarTransacaoSiTef passes its value (0 or 1) as a short.
 */
namespace SitefLib
{
    public enum ConfirmaTransacaoTef
    {
        Nao = 0,
        Sim = 1
    }
}
