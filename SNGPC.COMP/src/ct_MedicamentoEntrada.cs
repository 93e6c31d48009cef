/*
 * Has the same fields as ct_Medicamento plus a st_classeTerapeutica, each in a plain get/set
 * property. It is the item type of ct_EntradaMedicamento.medicamentoEntrada and the single object
 * wrapped by ct_Medicamento_Inventario, so the entry and inventory messages share one shape.
 */
namespace SNGPC.COMP {
    public class ct_MedicamentoEntrada : EntityBase<ct_MedicamentoEntrada> {
        
        /// <summary>
        /// No field in this class is initialized, so the three string fields start null and are
        /// stored exactly as assigned.
        /// </summary>
        private st_classeTerapeutica classeTerapeuticaField;
        
        private string registroMSMedicamentoField;
        
        private string numeroLoteMedicamentoField;
        
        /// <summary>
        /// This is text, not a decimal, so values such as "10" and "10.0" stay as different strings
        /// because nothing normalizes them.
        /// </summary>
        private string quantidadeMedicamentoField;
        
        private st_UnidadeMedidaMedicamento unidadeMedidaMedicamentoField;
        
        public st_classeTerapeutica classeTerapeutica {
            get {
                return this.classeTerapeuticaField;
            }
            set {
                this.classeTerapeuticaField = value;
            }
        }
        
        public string registroMSMedicamento {
            get {
                return this.registroMSMedicamentoField;
            }
            set {
                this.registroMSMedicamentoField = value;
            }
        }
        
        public string numeroLoteMedicamento {
            get {
                return this.numeroLoteMedicamentoField;
            }
            set {
                this.numeroLoteMedicamentoField = value;
            }
        }
        
        public string quantidadeMedicamento {
            get {
                return this.quantidadeMedicamentoField;
            }
            set {
                this.quantidadeMedicamentoField = value;
            }
        }
        
        public st_UnidadeMedidaMedicamento unidadeMedidaMedicamento {
            get {
                return this.unidadeMedidaMedicamentoField;
            }
            set {
                this.unidadeMedidaMedicamentoField = value;
            }
        }
    }
}
