/*
 * Keeps four lists for supplies: entradaInsumos of ct_EntradaInsumo, plus lists of
 * ct_SaidaInsumoVenda, ct_SaidaInsumoTransferencia and ct_SaidaInsumoPerda. The constructor
 * creates all four empty, so a caller adds records through each getter. This object sits as the
 * insumos member of ct_msgMovimentacaoCorpo.
 */
namespace SNGPC.COMP {
    public class ct_msgMovimentacaoCorpoInsumos : EntityBase<ct_msgMovimentacaoCorpoInsumos> {
        
        private System.Collections.Generic.List<ct_EntradaInsumo> entradaInsumosField;
        
        private System.Collections.Generic.List<ct_SaidaInsumoVenda> saidaInsumoVendaAoConsumidorField;
        
        private System.Collections.Generic.List<ct_SaidaInsumoTransferencia> saidaInsumoTransferenciaField;
        
        private System.Collections.Generic.List<ct_SaidaInsumoPerda> saidaInsumoPerdaField;
        
        public ct_msgMovimentacaoCorpoInsumos() {
            // These are four separate lists, none shared with another instance, and the assignment
            // order has no effect.
            this.saidaInsumoPerdaField = new System.Collections.Generic.List<ct_SaidaInsumoPerda>();
            this.saidaInsumoTransferenciaField = new System.Collections.Generic.List<ct_SaidaInsumoTransferencia>();
            this.saidaInsumoVendaAoConsumidorField = new System.Collections.Generic.List<ct_SaidaInsumoVenda>();
            this.entradaInsumosField = new System.Collections.Generic.List<ct_EntradaInsumo>();
        }
        
        public System.Collections.Generic.List<ct_EntradaInsumo> entradaInsumos {
            get {
                return this.entradaInsumosField;
            }
            set {
                // Swaps the whole list, so records added earlier to the old list are not carried
                // over. Null is accepted.
                this.entradaInsumosField = value;
            }
        }
        
        public System.Collections.Generic.List<ct_SaidaInsumoVenda> saidaInsumoVendaAoConsumidor {
            get {
                return this.saidaInsumoVendaAoConsumidorField;
            }
            set {
                this.saidaInsumoVendaAoConsumidorField = value;
            }
        }
        
        public System.Collections.Generic.List<ct_SaidaInsumoTransferencia> saidaInsumoTransferencia {
            get {
                return this.saidaInsumoTransferenciaField;
            }
            set {
                // A null here makes later adds through the getter throw NullReferenceException.
                this.saidaInsumoTransferenciaField = value;
            }
        }
        
        public System.Collections.Generic.List<ct_SaidaInsumoPerda> saidaInsumoPerda {
            get {
                return this.saidaInsumoPerdaField;
            }
            set {
                this.saidaInsumoPerdaField = value;
            }
        }
    }
}
