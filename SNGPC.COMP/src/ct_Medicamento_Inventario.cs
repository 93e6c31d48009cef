/*
 * Wraps a single ct_MedicamentoEntrada so it can be an entry of
 * ct_msgInventarioCorpo.medicamentos.
 */
namespace SNGPC.COMP {
    public class ct_Medicamento_Inventario : EntityBase<ct_Medicamento_Inventario> {
        
        private ct_MedicamentoEntrada medicamentoEntradaField;
        
        public ct_Medicamento_Inventario() {
            // Created eagerly so a new instance never returns null from medicamentoEntrada,
            // although that object's own string fields still start null.
            this.medicamentoEntradaField = new ct_MedicamentoEntrada();
        }
        
        public ct_MedicamentoEntrada medicamentoEntrada {
            get {
                return this.medicamentoEntradaField;
            }
            set {
                this.medicamentoEntradaField = value;
            }
        }
    }
}
