/*
 * Describes one supply line: classeTerapeutica, codigoInsumo, numeroLoteInsumo,
 * insumoCNPJFornecedor, a decimal quantidadeInsumo and its st_TipoUnidadeInsumo unit, all as plain
 * get/set properties. It is the item type of ct_EntradaInsumo.insumoEntrada and the object wrapped
 * by ct_Insumo_Inventario.
 */
namespace SNGPC.COMP {
    public class ct_InsumoBasicoEntrada : EntityBase<ct_InsumoBasicoEntrada> {
        
        private st_classeTerapeutica classeTerapeuticaField;
        
        /// <summary>
        /// There is no constructor, so the three string fields start null. Nothing here checks
        /// their format or length when they are set.
        /// </summary>
        private string codigoInsumoField;
        
        private string numeroLoteInsumoField;
        
        private string insumoCNPJFornecedorField;
        
        /// <summary>
        /// Stored as a decimal, unlike the string quantidadeMedicamento in the medicine classes. It
        /// starts at 0, and negative values are not rejected here.
        /// </summary>
        private decimal quantidadeInsumoField;
        
        private st_TipoUnidadeInsumo tipoUnidadeField;
        
        public st_classeTerapeutica classeTerapeutica {
            get {
                return this.classeTerapeuticaField;
            }
            set {
                this.classeTerapeuticaField = value;
            }
        }
        
        public string codigoInsumo {
            get {
                return this.codigoInsumoField;
            }
            set {
                this.codigoInsumoField = value;
            }
        }
        
        public string numeroLoteInsumo {
            get {
                return this.numeroLoteInsumoField;
            }
            set {
                this.numeroLoteInsumoField = value;
            }
        }
        
        public string insumoCNPJFornecedor {
            get {
                return this.insumoCNPJFornecedorField;
            }
            set {
                this.insumoCNPJFornecedorField = value;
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
        
        public st_TipoUnidadeInsumo tipoUnidade {
            get {
                return this.tipoUnidadeField;
            }
            set {
                this.tipoUnidadeField = value;
            }
        }
    }
}
