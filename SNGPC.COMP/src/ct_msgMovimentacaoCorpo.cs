/*
 * Splits the movement body into ct_msgMovimentacaoCorpoMedicamentos and
 * ct_msgMovimentacaoCorpoInsumos. The constructor builds both, so their lists are ready to fill on
 * a new instance.
 */
namespace SNGPC.COMP {
    public class ct_msgMovimentacaoCorpo : EntityBase<ct_msgMovimentacaoCorpo> {
        
        private ct_msgMovimentacaoCorpoMedicamentos medicamentosField;
        
        private ct_msgMovimentacaoCorpoInsumos insumosField;
        
        public ct_msgMovimentacaoCorpo() {
            // These are separate objects, so the order of the two assignments has no effect, and
            // either may later be replaced or set to null through its setter.
            this.insumosField = new ct_msgMovimentacaoCorpoInsumos();
            this.medicamentosField = new ct_msgMovimentacaoCorpoMedicamentos();
        }
        
        public ct_msgMovimentacaoCorpoMedicamentos medicamentos {
            get {
                return this.medicamentosField;
            }
            set {
                this.medicamentosField = value;
            }
        }
        
        public ct_msgMovimentacaoCorpoInsumos insumos {
            get {
                return this.insumosField;
            }
            set {
                this.insumosField = value;
            }
        }
    }
}
