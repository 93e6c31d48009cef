/*
 * Gathers the data for one entry of
 * ct_msgMovimentacaoCorpoMedicamentos.saidaMedicamentoTransformacaoVendaAoConsumidor. That covers
 * receituario type, notification number, prescription and sale dates, the ct_Prescritor,
 * ct_Comprador and ct_paciente objects, a st_TipoUsoMedicamento value and a list of
 * ct_MedicamentoTransformacaoVenda items. The constructor builds the list and the three nested
 * objects so callers can fill them in place. Its members match
 * ct_SaidaMedicamentoVendaAoConsumidor except for the list's item type.
 */
namespace SNGPC.COMP {
    public class ct_SaidaMedicamentoTransformacaoVendaAoConsumidor : EntityBase<ct_SaidaMedicamentoTransformacaoVendaAoConsumidor> {
        
        private st_TipoReceituario tipoReceituarioMedicamentoField;
        
        /// <summary>
        /// This string has no constructor default, so it is null until set, and its format is not
        /// checked here.
        /// </summary>
        private string numeroNotificacaoMedicamentoField;
        
        /// <summary>
        /// This date and dataVendaMedicamento both read DateTime.MinValue until assigned. Nothing
        /// here checks that the prescription date falls before the sale date.
        /// </summary>
        private System.DateTime dataPrescricaoMedicamentoField;
        
        private ct_Prescritor prescritorMedicamentoField;
        
        private st_TipoUsoMedicamento usoMedicamentoField;
        
        private ct_Comprador compradorMedicamentoField;
        
        private ct_paciente pacienteMedicamentoField;
        
        /// <summary>
        /// The item type is ct_MedicamentoTransformacaoVenda, whose quantities are decimals.
        /// </summary>
        private System.Collections.Generic.List<ct_MedicamentoTransformacaoVenda> medicamentoVendaField;
        
        private System.DateTime dataVendaMedicamentoField;
        
        public ct_SaidaMedicamentoTransformacaoVendaAoConsumidor() {
            // The order of these four assignments does not matter. Each creates a separate object,
            // so two sale records share a nested object only if a setter puts the same one into
            // both.
            this.medicamentoVendaField = new System.Collections.Generic.List<ct_MedicamentoTransformacaoVenda>();
            this.pacienteMedicamentoField = new ct_paciente();
            this.compradorMedicamentoField = new ct_Comprador();
            this.prescritorMedicamentoField = new ct_Prescritor();
        }
        
        public st_TipoReceituario tipoReceituarioMedicamento {
            get {
                return this.tipoReceituarioMedicamentoField;
            }
            set {
                this.tipoReceituarioMedicamentoField = value;
            }
        }
        
        public string numeroNotificacaoMedicamento {
            get {
                return this.numeroNotificacaoMedicamentoField;
            }
            set {
                this.numeroNotificacaoMedicamentoField = value;
            }
        }
        
        public System.DateTime dataPrescricaoMedicamento {
            get {
                return this.dataPrescricaoMedicamentoField;
            }
            set {
                this.dataPrescricaoMedicamentoField = value;
            }
        }
        
        public ct_Prescritor prescritorMedicamento {
            get {
                return this.prescritorMedicamentoField;
            }
            set {
                this.prescritorMedicamentoField = value;
            }
        }
        
        public st_TipoUsoMedicamento usoMedicamento {
            get {
                return this.usoMedicamentoField;
            }
            set {
                this.usoMedicamentoField = value;
            }
        }
        
        public ct_Comprador compradorMedicamento {
            get {
                return this.compradorMedicamentoField;
            }
            set {
                this.compradorMedicamentoField = value;
            }
        }
        
        public ct_paciente pacienteMedicamento {
            get {
                return this.pacienteMedicamentoField;
            }
            set {
                this.pacienteMedicamentoField = value;
            }
        }
        
        public System.Collections.Generic.List<ct_MedicamentoTransformacaoVenda> medicamentoVenda {
            get {
                return this.medicamentoVendaField;
            }
            set {
                // Accepts any list, including null; after a null, adding through the getter throws
                // NullReferenceException.
                this.medicamentoVendaField = value;
            }
        }
        
        public System.DateTime dataVendaMedicamento {
            get {
                return this.dataVendaMedicamentoField;
            }
            set {
                this.dataVendaMedicamentoField = value;
            }
        }
    }
}
