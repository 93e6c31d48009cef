/*
 * Holds the two lists of ct_msgInventario's body, both created by the constructor. Each list item
 * wraps one medicine entry or one supply entry.
 */
namespace SNGPC.COMP {
    public class ct_msgInventarioCorpo : EntityBase<ct_msgInventarioCorpo> {
        
        private System.Collections.Generic.List<ct_Medicamento_Inventario> medicamentosField;
        
        private System.Collections.Generic.List<ct_Insumo_Inventario> insumosField;
        
        public ct_msgInventarioCorpo() {
            this.insumosField = new System.Collections.Generic.List<ct_Insumo_Inventario>();
            this.medicamentosField = new System.Collections.Generic.List<ct_Medicamento_Inventario>();
        }
        
        /// <summary>
        /// With XmlSerializer, Order=0 writes this list first, and each item is written as an
        /// entradaMedicamentos element. IsNullable=false means null items are skipped rather than
        /// written as nil elements, and any further serialized member also needs an Order.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("entradaMedicamentos", IsNullable=false)]
        public System.Collections.Generic.List<ct_Medicamento_Inventario> medicamentos {
            get {
                return this.medicamentosField;
            }
            set {
                this.medicamentosField = value;
            }
        }
        
        /// <summary>
        /// Order=1 places this list second, and each item is written as an entradaInsumos element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("entradaInsumos", IsNullable=false)]
        public System.Collections.Generic.List<ct_Insumo_Inventario> insumos {
            get {
                return this.insumosField;
            }
            set {
                this.insumosField = value;
            }
        }
    }
}
