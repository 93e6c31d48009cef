/*
 * Declares no members of its own; everything comes from EntityBase<ct_Comprador>.
 */
namespace SNGPC.COMP {
    public class ct_Comprador : EntityBase<ct_Comprador> {
    }
}
