/*
 * Holds a medicine's registroMSMedicamento, lot number, quantity and st_UnidadeMedidaMedicamento
 * unit in plain get/set properties. ct_SaidaMedicamentoPerda and ct_SaidaMedicamentoTransferencia
 * use it for the items they hold.
 */
namespace SNGPC.COMP {
    public class ct_Medicamento : EntityBase<ct_Medicamento> {
        
        /// <summary>
        /// No constructor runs any setup, so every string field starts null.
        /// </summary>
        private string registroMSMedicamentoField;
        
        private string numeroLoteMedicamentoField;
        
        /// <summary>
        /// The quantity is kept as a string, so no numeric parsing or range check happens here.
        /// Callers must convert it themselves before doing arithmetic.
        /// </summary>
        private string quantidadeMedicamentoField;
        
        private st_UnidadeMedidaMedicamento unidadeMedidaMedicamentoField;
        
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
