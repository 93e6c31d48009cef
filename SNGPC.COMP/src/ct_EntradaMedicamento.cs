/*
 * Groups a ct_NotaFiscal, a list of ct_MedicamentoEntrada items and the dataRecebimentoMedicamento
 * date behind get/set properties that have no checks. ct_msgMovimentacaoCorpoMedicamentos holds
 * these objects in its entradaMedicamentos list.
 */
namespace SNGPC.COMP {
    public class ct_EntradaMedicamento : EntityBase<ct_EntradaMedicamento> {
        
        private ct_NotaFiscal notaFiscalEntradaMedicamentoField;
        
        private System.Collections.Generic.List<ct_MedicamentoEntrada> medicamentoEntradaField;
        
        private System.DateTime dataRecebimentoMedicamentoField;
        
        public ct_EntradaMedicamento() {
            // Both objects are created here so the getters return usable objects on a new
            // instance. The order of the two assignments has no effect.
            this.medicamentoEntradaField = new System.Collections.Generic.List<ct_MedicamentoEntrada>();
            this.notaFiscalEntradaMedicamentoField = new ct_NotaFiscal();
        }
        
        public ct_NotaFiscal notaFiscalEntradaMedicamento {
            get {
                return this.notaFiscalEntradaMedicamentoField;
            }
            set {
                this.notaFiscalEntradaMedicamentoField = value;
            }
        }
        
        public System.Collections.Generic.List<ct_MedicamentoEntrada> medicamentoEntrada {
            get {
                return this.medicamentoEntradaField;
            }
            // This replaces the list reference itself, so a list taken earlier from the getter no
            // longer reflects this object's contents.
            set {
                this.medicamentoEntradaField = value;
            }
        }
        
        public System.DateTime dataRecebimentoMedicamento {
            get {
                return this.dataRecebimentoMedicamentoField;
            }
            set {
                this.dataRecebimentoMedicamentoField = value;
            }
        }
    }
}
