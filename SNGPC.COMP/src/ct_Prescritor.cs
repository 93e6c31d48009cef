/*
 * Declares no members of its own; everything comes from EntityBase<ct_Prescritor>.
 */
namespace SNGPC.COMP {
    public class ct_Prescritor : EntityBase<ct_Prescritor> {
    }
}
