/*
 * Identifies a medicine by registroMSMedicamento and lot, and records its quantity as a decimal
 * quantidadeInsumo with a st_TipoUnidadeInsumo unit rather than a medicine unit.
 * ct_SaidaMedicamentoTransformacaoPerda holds one of these as medicamentoPerda.
 */
namespace SNGPC.COMP {
    public class ct_MedicamentoSaidaTransformacao : EntityBase<ct_MedicamentoSaidaTransformacao> {
        
        private string registroMSMedicamentoField;
        
        private string numeroLoteMedicamentoField;
        
        /// <summary>
        /// The decimal default of 0 stands until set. This is the same field pair as in
        /// ct_MedicamentoTransformacao, without that class's string quantity and medicine unit.
        /// </summary>
        private decimal quantidadeInsumoField;
        
        private st_TipoUnidadeInsumo unidadeDeMedidaDoInsumoField;
        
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
        
        public decimal quantidadeInsumo {
            get {
                return this.quantidadeInsumoField;
            }
            set {
                this.quantidadeInsumoField = value;
            }
        }
        
        public st_TipoUnidadeInsumo unidadeDeMedidaDoInsumo {
            get {
                return this.unidadeDeMedidaDoInsumoField;
            }
            set {
                this.unidadeDeMedidaDoInsumoField = value;
            }
        }
    }
}
