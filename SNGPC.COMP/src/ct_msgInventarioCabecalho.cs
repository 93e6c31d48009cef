/*
 * Holds the header values of ct_msgInventario: cnpjEmissor and cpfTransmissor as strings, plus a
 * data date. There is no constructor, so both strings start null and data reads DateTime.MinValue
 * until set, and no format or digit check happens here.
 */
namespace SNGPC.COMP {
    public class ct_msgInventarioCabecalho : EntityBase<ct_msgInventarioCabecalho> {
        
        private string cnpjEmissorField;
        
        private string cpfTransmissorField;
        
        private System.DateTime dataField;
        
        public string cnpjEmissor {
            get {
                return this.cnpjEmissorField;
            }
            set {
                this.cnpjEmissorField = value;
            }
        }
        
        public string cpfTransmissor {
            get {
                return this.cpfTransmissorField;
            }
            set {
                this.cpfTransmissorField = value;
            }
        }
        
        public System.DateTime data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
    }
}
