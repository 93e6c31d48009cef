/*
 * Keeps seven lists for medicines. Four are entradaMedicamentos,
 * saidaMedicamentoVendaAoConsumidor, saidaMedicamentoTransferencia and saidaMedicamentoPerda for
 * plain medicines. The other three are entradaMedicamentoTransformacao,
 * saidaMedicamentoTransformacaoVendaAoConsumidor and saidaMedicamentoTransformacaoPerda for the
 * transformation variants. The constructor creates all seven empty, so records are added through
 * each getter without setup. Each record carries its own date, so one body can mix records of
 * different kinds and dates, and this object is the medicamentos member of
 * ct_msgMovimentacaoCorpo.
 */
namespace SNGPC.COMP {
    public class ct_msgMovimentacaoCorpoMedicamentos : EntityBase<ct_msgMovimentacaoCorpoMedicamentos> {
        
        private System.Collections.Generic.List<ct_EntradaMedicamento> entradaMedicamentosField;
        
        private System.Collections.Generic.List<ct_SaidaMedicamentoVendaAoConsumidor> saidaMedicamentoVendaAoConsumidorField;
        
        private System.Collections.Generic.List<ct_SaidaMedicamentoTransferencia> saidaMedicamentoTransferenciaField;
        
        private System.Collections.Generic.List<ct_SaidaMedicamentoPerda> saidaMedicamentoPerdaField;
        
        private System.Collections.Generic.List<ct_EntradaMedicamentoTransformacao> entradaMedicamentoTransformacaoField;
        
        private System.Collections.Generic.List<ct_SaidaMedicamentoTransformacaoVendaAoConsumidor> saidaMedicamentoTransformacaoVendaAoConsumidorField;
        
        private System.Collections.Generic.List<ct_SaidaMedicamentoTransformacaoPerda> saidaMedicamentoTransformacaoPerdaField;
        
        public ct_msgMovimentacaoCorpoMedicamentos() {
            // Each list is a new instance, so two bodies share a list only if a setter assigns the
            // same one to both. The order of assignment has no effect.
            this.saidaMedicamentoTransformacaoPerdaField = new System.Collections.Generic.List<ct_SaidaMedicamentoTransformacaoPerda>();
            this.saidaMedicamentoTransformacaoVendaAoConsumidorField = new System.Collections.Generic.List<ct_SaidaMedicamentoTransformacaoVendaAoConsumidor>();
            this.entradaMedicamentoTransformacaoField = new System.Collections.Generic.List<ct_EntradaMedicamentoTransformacao>();
            this.saidaMedicamentoPerdaField = new System.Collections.Generic.List<ct_SaidaMedicamentoPerda>();
            this.saidaMedicamentoTransferenciaField = new System.Collections.Generic.List<ct_SaidaMedicamentoTransferencia>();
            this.saidaMedicamentoVendaAoConsumidorField = new System.Collections.Generic.List<ct_SaidaMedicamentoVendaAoConsumidor>();
            this.entradaMedicamentosField = new System.Collections.Generic.List<ct_EntradaMedicamento>();
        }
        
        /// <summary>
        /// The items are ct_EntradaMedicamento, each with its own nota fiscal, list of
        /// ct_MedicamentoEntrada and receipt date.
        /// </summary>
        public System.Collections.Generic.List<ct_EntradaMedicamento> entradaMedicamentos {
            get {
                return this.entradaMedicamentosField;
            }
            set {
                this.entradaMedicamentosField = value;
            }
        }
        
        /// <summary>
        /// The items are ct_SaidaMedicamentoVendaAoConsumidor, whose medicine lines use string
        /// quantities.
        /// </summary>
        public System.Collections.Generic.List<ct_SaidaMedicamentoVendaAoConsumidor> saidaMedicamentoVendaAoConsumidor {
            get {
                return this.saidaMedicamentoVendaAoConsumidorField;
            }
            set {
                this.saidaMedicamentoVendaAoConsumidorField = value;
            }
        }
        
        /// <summary>
        /// Each item holds a ct_NotaFiscal and a list of ct_Medicamento.
        /// </summary>
        public System.Collections.Generic.List<ct_SaidaMedicamentoTransferencia> saidaMedicamentoTransferencia {
            get {
                return this.saidaMedicamentoTransferenciaField;
            }
            set {
                this.saidaMedicamentoTransferenciaField = value;
            }
        }
        
        /// <summary>
        /// Each item carries one ct_Medicamento, not a list.
        /// </summary>
        public System.Collections.Generic.List<ct_SaidaMedicamentoPerda> saidaMedicamentoPerda {
            get {
                return this.saidaMedicamentoPerdaField;
            }
            set {
                this.saidaMedicamentoPerdaField = value;
            }
        }
        
        /// <summary>
        /// The items carry ct_MedicamentoTransformacao lines, which have both a string medicine
        /// quantity and a decimal insumo quantity.
        /// </summary>
        public System.Collections.Generic.List<ct_EntradaMedicamentoTransformacao> entradaMedicamentoTransformacao {
            get {
                return this.entradaMedicamentoTransformacaoField;
            }
            set {
                this.entradaMedicamentoTransformacaoField = value;
            }
        }
        
        /// <summary>
        /// The items use ct_MedicamentoTransformacaoVenda lines, which have decimal quantities.
        /// </summary>
        public System.Collections.Generic.List<ct_SaidaMedicamentoTransformacaoVendaAoConsumidor> saidaMedicamentoTransformacaoVendaAoConsumidor {
            get {
                return this.saidaMedicamentoTransformacaoVendaAoConsumidorField;
            }
            set {
                this.saidaMedicamentoTransformacaoVendaAoConsumidorField = value;
            }
        }
        
        public System.Collections.Generic.List<ct_SaidaMedicamentoTransformacaoPerda> saidaMedicamentoTransformacaoPerda {
            get {
                return this.saidaMedicamentoTransformacaoPerdaField;
            }
            set {
                // As with every setter here, a null assignment makes later adds through the getter
                // throw NullReferenceException.
                this.saidaMedicamentoTransformacaoPerdaField = value;
            }
        }
    }
}
