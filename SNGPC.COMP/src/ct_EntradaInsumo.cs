/*
 * Groups a ct_NotaFiscal, a list of ct_InsumoBasicoEntrada items and the dataRecebimentoInsumo
 * date, each in a private field behind a get/set property that has no checks.
 * ct_msgMovimentacaoCorpoInsumos keeps these objects in its entradaInsumos list.
 */
namespace SNGPC.COMP {
    public class ct_EntradaInsumo : EntityBase<ct_EntradaInsumo> {
        
        private ct_NotaFiscal notaFiscalEntradaInsumoField;
        
        private System.Collections.Generic.List<ct_InsumoBasicoEntrada> insumoEntradaField;
        
        private System.DateTime dataRecebimentoInsumoField;
        
        public ct_EntradaInsumo() {
            // Both references start non-null, so callers can add items or fill in the nota fiscal
            // right away. They become null only if a setter is given null.
            this.insumoEntradaField = new System.Collections.Generic.List<ct_InsumoBasicoEntrada>();
            this.notaFiscalEntradaInsumoField = new ct_NotaFiscal();
        }
        
        public ct_NotaFiscal notaFiscalEntradaInsumo {
            get {
                return this.notaFiscalEntradaInsumoField;
            }
            set {
                this.notaFiscalEntradaInsumoField = value;
            }
        }
        
        public System.Collections.Generic.List<ct_InsumoBasicoEntrada> insumoEntrada {
            get {
                return this.insumoEntradaField;
            }
            set {
                this.insumoEntradaField = value;
            }
        }
        
        /// <summary>
        /// The constructor does not set this, so it reads DateTime.MinValue until it is assigned.
        /// </summary>
        public System.DateTime dataRecebimentoInsumo {
            get {
                return this.dataRecebimentoInsumoField;
            }
            set {
                this.dataRecebimentoInsumoField = value;
            }
        }
    }
}
