/*
 * Empty subclass of EntityBase, passing itself as the type argument.
 */
namespace SNGPC.COMP {
    public class ct_SaidaInsumoTransferencia : EntityBase<ct_SaidaInsumoTransferencia> {
    }
}
