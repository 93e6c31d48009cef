/*
 * Declares no members of its own; everything comes from EntityBase<ct_paciente>.
 */
namespace SNGPC.COMP {
    public class ct_paciente : EntityBase<ct_paciente> {
    }
}
