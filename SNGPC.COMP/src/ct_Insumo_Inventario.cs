/*
 * Wraps a single ct_InsumoBasicoEntrada so it can be an entry of ct_msgInventarioCorpo.insumos.
 */
namespace SNGPC.COMP {
    public class ct_Insumo_Inventario : EntityBase<ct_Insumo_Inventario> {
        
        private ct_InsumoBasicoEntrada insumoEntradaField;
        
        public ct_Insumo_Inventario() {
            // Created eagerly so insumoEntrada is non-null on a new instance.
            this.insumoEntradaField = new ct_InsumoBasicoEntrada();
        }
        
        public ct_InsumoBasicoEntrada insumoEntrada {
            get {
                return this.insumoEntradaField;
            }
            set {
                this.insumoEntradaField = value;
            }
        }
    }
}
