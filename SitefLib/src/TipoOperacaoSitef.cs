/*
 * Operation kind; only Venda gets its own log folder name.
 */
namespace SitefLib
{
    public enum TipoOperacaoSitef
    {
        Venda = 1,
        Cancelamento = 2,
        Reimpressao = 3
    }
}
