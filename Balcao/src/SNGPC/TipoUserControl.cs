/*
 * Enumerates two user-control kinds, each value named after a control.
 */
namespace Balcao.SNGPC
{
    public enum TipoUserControl
    {
        UcCadastroReceita,
        UcGridReceitaSngpc
    }
}
