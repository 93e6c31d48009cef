/*
 * Groups a ct_NotaFiscal, a list of ct_Medicamento items and a dataTransferenciaMedicamento date
 * behind get/set properties that have no checks. ct_msgMovimentacaoCorpoMedicamentos keeps these
 * objects in saidaMedicamentoTransferencia.
 */
namespace SNGPC.COMP {
    public class ct_SaidaMedicamentoTransferencia : EntityBase<ct_SaidaMedicamentoTransferencia> {
        
        private ct_NotaFiscal notaFiscalTransferenciaMedicamentoField;
        
        private System.Collections.Generic.List<ct_Medicamento> medicamentoTransferenciaField;
        
        private System.DateTime dataTransferenciaMedicamentoField;
        
        public ct_SaidaMedicamentoTransferencia() {
            // Both the list and the nota fiscal exist on a new instance, so items can be added
            // straight through the getter.
            this.medicamentoTransferenciaField = new System.Collections.Generic.List<ct_Medicamento>();
            this.notaFiscalTransferenciaMedicamentoField = new ct_NotaFiscal();
        }
        
        public ct_NotaFiscal notaFiscalTransferenciaMedicamento {
            get {
                return this.notaFiscalTransferenciaMedicamentoField;
            }
            set {
                this.notaFiscalTransferenciaMedicamentoField = value;
            }
        }
        
        public System.Collections.Generic.List<ct_Medicamento> medicamentoTransferencia {
            get {
                return this.medicamentoTransferenciaField;
            }
            // Replacing the list swaps the reference, so any list a caller still holds from the
            // getter stays detached from this object. Null is also accepted.
            set {
                this.medicamentoTransferenciaField = value;
            }
        }
        
        public System.DateTime dataTransferenciaMedicamento {
            get {
                return this.dataTransferenciaMedicamentoField;
            }
            set {
                this.dataTransferenciaMedicamentoField = value;
            }
        }
    }
}
