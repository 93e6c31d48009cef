/*
 * Pairs one ct_Medicamento with a st_TipoMotivoPerda value and a dataPerdaMedicamento date.
 * ct_msgMovimentacaoCorpoMedicamentos keeps these objects in saidaMedicamentoPerda.
 */
namespace SNGPC.COMP {
    public class ct_SaidaMedicamentoPerda : EntityBase<ct_SaidaMedicamentoPerda> {
        
        private st_TipoMotivoPerda motivoPerdaMedicamentoField;
        
        /// <summary>
        /// Holds a single medicine, unlike the transfer record, which holds a list.
        /// </summary>
        private ct_Medicamento medicamentoPerdaField;
        
        private System.DateTime dataPerdaMedicamentoField;
        
        public ct_SaidaMedicamentoPerda() {
            // Only the medicine object is created here. The reason keeps its type's default, and
            // the date reads DateTime.MinValue until it is assigned.
            this.medicamentoPerdaField = new ct_Medicamento();
        }
        
        public st_TipoMotivoPerda motivoPerdaMedicamento {
            get {
                return this.motivoPerdaMedicamentoField;
            }
            set {
                this.motivoPerdaMedicamentoField = value;
            }
        }
        
        public ct_Medicamento medicamentoPerda {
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
