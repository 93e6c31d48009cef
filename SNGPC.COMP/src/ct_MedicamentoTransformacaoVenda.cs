/*
 * Holds one item of ct_SaidaMedicamentoTransformacaoVendaAoConsumidor.medicamentoVenda. It carries
 * usoProlongado, the registroMSMedicamento and lot, a decimal amount per pharmacotechnical unit
 * with its st_TipoUnidadeInsumo, the st_TipoUnidadeFarmacotecnica, and a decimal count of those
 * units.
 */
namespace SNGPC.COMP {
    public class ct_MedicamentoTransformacaoVenda : EntityBase<ct_MedicamentoTransformacaoVenda> {
        
        /// <summary>
        /// Also present in ct_MedicamentoVenda. This class assigns it no default.
        /// </summary>
        private st_SimNaoNull usoProlongadoField;
        
        private string registroMSMedicamentoField;
        
        private string numeroLoteMedicamentoField;
        
        /// <summary>
        /// The two decimals are stored separately, and nothing here derives a total. With 2.5 in
        /// this field and 30 in quantidadeDeUnidadesFarmacotecnicas, both keep those values, and 75
        /// appears nowhere unless a caller multiplies them.
        /// </summary>
        private decimal quantidadeDeInsumoPorUnidadeFarmacotecnicaField;
        
        private st_TipoUnidadeInsumo unidadeDeMedidaDoInsumoField;
        
        /// <summary>
        /// Names the unit counted by quantidadeDeUnidadesFarmacotecnicas, while
        /// unidadeDeMedidaDoInsumo names the unit of the per-unit amount.
        /// </summary>
        private st_TipoUnidadeFarmacotecnica unidadeFarmacotecnicaField;
        
        private decimal quantidadeDeUnidadesFarmacotecnicasField;
        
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
        
        public decimal quantidadeDeInsumoPorUnidadeFarmacotecnica {
            get {
                return this.quantidadeDeInsumoPorUnidadeFarmacotecnicaField;
            }
            set {
                this.quantidadeDeInsumoPorUnidadeFarmacotecnicaField = value;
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
        
        public st_TipoUnidadeFarmacotecnica unidadeFarmacotecnica {
            get {
                return this.unidadeFarmacotecnicaField;
            }
            set {
                this.unidadeFarmacotecnicaField = value;
            }
        }
        
        public decimal quantidadeDeUnidadesFarmacotecnicas {
            get {
                return this.quantidadeDeUnidadesFarmacotecnicasField;
            }
            set {
                this.quantidadeDeUnidadesFarmacotecnicasField = value;
            }
        }
    }
}
