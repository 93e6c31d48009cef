/*
 * Groups a list of ct_MedicamentoTransformacao items with a dataTransformacaoEntrada date.
 * ct_msgMovimentacaoCorpoMedicamentos keeps these objects in its entradaMedicamentoTransformacao
 * list.
 */
namespace SNGPC.COMP {
    public class ct_EntradaMedicamentoTransformacao : EntityBase<ct_EntradaMedicamentoTransformacao> {
        
        private System.Collections.Generic.List<ct_MedicamentoTransformacao> medicamentoTransformacaoEntradaField;
        
        private System.DateTime dataTransformacaoEntradaField;
        
        public ct_EntradaMedicamentoTransformacao() {
            // Only the list is created here, and this class has no nota fiscal, unlike
            // ct_EntradaMedicamento.
            this.medicamentoTransformacaoEntradaField = new System.Collections.Generic.List<ct_MedicamentoTransformacao>();
        }
        
        public System.Collections.Generic.List<ct_MedicamentoTransformacao> medicamentoTransformacaoEntrada {
            get {
                return this.medicamentoTransformacaoEntradaField;
            }
            // The setter accepts null, after which callers that add to the list through the getter
            // throw NullReferenceException.
            set {
                this.medicamentoTransformacaoEntradaField = value;
            }
        }
        
        /// <summary>
        /// Reads DateTime.MinValue until it is assigned.
        /// </summary>
        public System.DateTime dataTransformacaoEntrada {
            get {
                return this.dataTransformacaoEntradaField;
            }
            set {
                this.dataTransformacaoEntradaField = value;
            }
        }
    }
}
