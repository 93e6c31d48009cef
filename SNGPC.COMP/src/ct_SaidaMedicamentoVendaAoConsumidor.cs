/*
 * Gathers the data for one entry of
 * ct_msgMovimentacaoCorpoMedicamentos.saidaMedicamentoVendaAoConsumidor. That covers receituario
 * type, notification number, prescription and sale dates, the ct_Prescritor, ct_Comprador and
 * ct_paciente objects, a st_TipoUsoMedicamento value and a list of ct_MedicamentoVenda items. Its
 * members match ct_SaidaMedicamentoTransformacaoVendaAoConsumidor one for one, apart from that
 * list's item type.
 */
namespace SNGPC.COMP {
    public class ct_SaidaMedicamentoVendaAoConsumidor : EntityBase<ct_SaidaMedicamentoVendaAoConsumidor> {
        
        private st_TipoReceituario tipoReceituarioMedicamentoField;
        
        /// <summary>
        /// Null until set, because the constructor does not touch it.
        /// </summary>
        private string numeroNotificacaoMedicamentoField;
        
        /// <summary>
        /// Reads DateTime.MinValue until set, as does dataVendaMedicamento, and no order between
        /// the two dates is enforced here.
        /// </summary>
        private System.DateTime dataPrescricaoMedicamentoField;
        
        private ct_Prescritor prescritorMedicamentoField;
        
        private st_TipoUsoMedicamento usoMedicamentoField;
        
        private ct_Comprador compradorMedicamentoField;
        
        private ct_paciente pacienteMedicamentoField;
        
        /// <summary>
        /// The item type is ct_MedicamentoVenda, whose quantity is a string.
        /// </summary>
        private System.Collections.Generic.List<ct_MedicamentoVenda> medicamentoVendaField;
        
        private System.DateTime dataVendaMedicamentoField;
        
        public ct_SaidaMedicamentoVendaAoConsumidor() {
            // The list and the three nested objects exist from construction. Callers can therefore
            // fill prescritorMedicamento, compradorMedicamento and pacienteMedicamento in place
            // instead of assigning new ones.
            this.medicamentoVendaField = new System.Collections.Generic.List<ct_MedicamentoVenda>();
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
                // Replacing the prescritor swaps the reference, so an object obtained earlier from
                // the getter is no longer the one this record holds. Null is accepted.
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
        
        public System.Collections.Generic.List<ct_MedicamentoVenda> medicamentoVenda {
            get {
                return this.medicamentoVendaField;
            }
            set {
                // After a null assignment, code that adds items through the getter throws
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
