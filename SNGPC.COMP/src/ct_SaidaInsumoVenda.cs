/*
 * Empty subclass of EntityBase, passing itself as the type argument.
 */
namespace SNGPC.COMP {
    public class ct_SaidaInsumoVenda : EntityBase<ct_SaidaInsumoVenda> {
    }
}
