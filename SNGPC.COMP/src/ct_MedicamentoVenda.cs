/*
 * Holds one item of ct_SaidaMedicamentoVendaAoConsumidor.medicamentoVenda. It has usoProlongado
 * plus the same registroMSMedicamento, lot, string quantity and st_UnidadeMedidaMedicamento unit
 * as ct_Medicamento, each in a plain get/set property.
 */
namespace SNGPC.COMP {
    public class ct_MedicamentoVenda : EntityBase<ct_MedicamentoVenda> {
        
        /// <summary>
        /// This is the only field that ct_Medicamento lacks. The class assigns it nothing, so it
        /// keeps its type's default until set.
        /// </summary>
        private st_SimNaoNull usoProlongadoField;
        
        private string registroMSMedicamentoField;
        
        private string numeroLoteMedicamentoField;
        
        /// <summary>
        /// Kept as text, so a sale quantity is not parsed or range-checked here. Callers convert it
        /// when they need a number.
        /// </summary>
        private string quantidadeMedicamentoField;
        
        private st_UnidadeMedidaMedicamento unidadeMedidaMedicamentoField;
        
        public st_SimNaoNull usoProlongado {
            get {
                return this.usoProlongadoField;
            }
            set {
                this.usoProlongadoField = value;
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
