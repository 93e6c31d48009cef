/*
 * Declares no members of its own; everything comes from EntityBase<ct_NotaFiscal>.
 */
namespace SNGPC.COMP {
    public class ct_NotaFiscal : EntityBase<ct_NotaFiscal> {
    }
}
