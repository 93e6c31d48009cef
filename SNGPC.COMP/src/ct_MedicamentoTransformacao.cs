/*
 * Carries two quantities for one medicine lot: quantidadeMedicamento as a string with a
 * st_UnidadeMedidaMedicamento unit, and quantidadeInsumo as a decimal with a st_TipoUnidadeInsumo
 * unit. The two pairs are independent fields, and nothing here converts between them or checks
 * that they agree. It is the item type of
 * ct_EntradaMedicamentoTransformacao.medicamentoTransformacaoEntrada.
 */
namespace SNGPC.COMP {
    public class ct_MedicamentoTransformacao : EntityBase<ct_MedicamentoTransformacao> {
        
        private string registroMSMedicamentoField;
        
        private string numeroLoteMedicamentoField;
        
        /// <summary>
        /// Stays null until set, because the class has no constructor.
        /// </summary>
        private string quantidadeMedicamentoField;
        
        private st_UnidadeMedidaMedicamento unidadeMedidaMedicamentoField;
        
        /// <summary>
        /// Starts at 0. Setting the medicine quantity does not update it, so each quantity must be
        /// assigned on its own.
        /// </summary>
        private decimal quantidadeInsumoField;
        
        /// <summary>
        /// Applies to quantidadeInsumo only; unidadeMedidaMedicamento applies to the string
        /// quantity above.
        /// </summary>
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
