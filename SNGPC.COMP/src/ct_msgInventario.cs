/*
 * Forms the top level of the inventory message: a ct_msgInventarioCabecalho and a
 * ct_msgInventarioCorpo. The constructor builds both, so a new instance can be filled without
 * creating either part, and the setters accept replacements, including null.
 */
namespace SNGPC.COMP {
    public class ct_msgInventario : EntityBase<ct_msgInventario> {
        
        private ct_msgInventarioCabecalho cabecalhoField;
        
        private ct_msgInventarioCorpo corpoField;
        
        public ct_msgInventario() {
            // The two objects are independent, so the order of creation has no effect.
            this.corpoField = new ct_msgInventarioCorpo();
            this.cabecalhoField = new ct_msgInventarioCabecalho();
        }
        
        public ct_msgInventarioCabecalho cabecalho {
            get {
                return this.cabecalhoField;
            }
            set {
                this.cabecalhoField = value;
            }
        }
        
        public ct_msgInventarioCorpo corpo {
            get {
                return this.corpoField;
            }
            set {
                this.corpoField = value;
            }
        }
    }
}
