/*
 * Pairs one ct_MedicamentoSaidaTransformacao with a st_TipoMotivoPerda value and a
 * dataPerdaMedicamento date. ct_msgMovimentacaoCorpoMedicamentos keeps these objects in
 * saidaMedicamentoTransformacaoPerda.
 */
namespace SNGPC.COMP {
    public class ct_SaidaMedicamentoTransformacaoPerda : EntityBase<ct_SaidaMedicamentoTransformacaoPerda> {
        
        private st_TipoMotivoPerda motivoPerdaMedicamentoField;
        
        /// <summary>
        /// Has the same shape as ct_SaidaMedicamentoPerda except for this item type, which carries
        /// a decimal insumo quantity instead of a string medicine quantity.
        /// </summary>
        private ct_MedicamentoSaidaTransformacao medicamentoPerdaField;
        
        private System.DateTime dataPerdaMedicamentoField;
        
        public ct_SaidaMedicamentoTransformacaoPerda() {
            // Only this object is created here. The reason keeps its type's default, and the date
            // reads DateTime.MinValue until set.
            this.medicamentoPerdaField = new ct_MedicamentoSaidaTransformacao();
        }
        
        public st_TipoMotivoPerda motivoPerdaMedicamento {
            get {
                return this.motivoPerdaMedicamentoField;
            }
            set {
                this.motivoPerdaMedicamentoField = value;
            }
        }
        
        public ct_MedicamentoSaidaTransformacao medicamentoPerda {
            get {
                return this.medicamentoPerdaField;
            }
            set {
                this.medicamentoPerdaField = value;
            }
        }
        
        public System.DateTime dataPerdaMedicamento {
            get {
                return this.dataPerdaMedicamentoField;
            }
            set {
                this.dataPerdaMedicamentoField = value;
            }
        }
    }
}
