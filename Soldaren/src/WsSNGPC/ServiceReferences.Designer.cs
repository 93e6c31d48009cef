namespace Soldaren.WsSNGPC {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ArquivosSN {
        
        private System.DateTime dataIniField;
        
        private System.DateTime dataFimField;
        
        private int statusField;
        
        private string hashField;
        
        private string retornoField;
        
        private string aceitoField;
        
        public System.DateTime DataIni {
            get {
                return this.dataIniField;
            }
            set {
                this.dataIniField = value;
            }
        }
        
        public System.DateTime DataFim {
            get {
                return this.dataFimField;
            }
            set {
                this.dataFimField = value;
            }
        }
        
        public int Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public string Hash {
            get {
                return this.hashField;
            }
            set {
                this.hashField = value;
            }
        }
        
        public string Retorno {
            get {
                return this.retornoField;
            }
            set {
                this.retornoField = value;
            }
        }
        
        public string Aceito {
            get {
                return this.aceitoField;
            }
            set {
                this.aceitoField = value;
            }
        }
    }
}

namespace Soldaren.WsConv {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ComprasConvenio {
        private long autorizacaoField;
        private int codPessoaField;
        private int codEmpresaField;
        private decimal valorField;
        private int parcelaField;
        private int totParcField;
        private int lojaField;
        private System.DateTime dataField;
        private System.DateTime dataVencimentoField;
        private int terminalField;
        private string statusField;
        private ProdComprasConv[] produtosField;
        private string confStatusField;
        private string nomeField;
        private string obsField;
        private System.DateTime dataBaixaField;
        private string anteDuplicacaoField;
        
        public long Autorizacao {
            get {
                return this.autorizacaoField;
            }
            set {
                this.autorizacaoField = value;
            }
        }
        
        public int CodPessoa {
            get {
                return this.codPessoaField;
            }
            set {
                this.codPessoaField = value;
            }
        }
        
        public int CodEmpresa {
            get {
                return this.codEmpresaField;
            }
            set {
                this.codEmpresaField = value;
            }
        }
        
        public decimal Valor {
            get {
                return this.valorField;
            }
            set {
                this.valorField = value;
            }
        }
        
        public int Parcela {
            get {
                return this.parcelaField;
            }
            set {
                this.parcelaField = value;
            }
        }
        
        public int TotParc {
            get {
                return this.totParcField;
            }
            set {
                this.totParcField = value;
            }
        }
        
        public int Loja {
            get {
                return this.lojaField;
            }
            set {
                this.lojaField = value;
            }
        }
        
        public System.DateTime Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        public System.DateTime DataVencimento {
            get {
                return this.dataVencimentoField;
            }
            set {
                this.dataVencimentoField = value;
            }
        }
        
        public int Terminal {
            get {
                return this.terminalField;
            }
            set {
                this.terminalField = value;
            }
        }
        
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public ProdComprasConv[] Produtos {
            get {
                return this.produtosField;
            }
            set {
                this.produtosField = value;
            }
        }
        
        public string ConfStatus {
            get {
                return this.confStatusField;
            }
            set {
                this.confStatusField = value;
            }
        }
        
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        public string Obs {
            get {
                return this.obsField;
            }
            set {
                this.obsField = value;
            }
        }
        
        public System.DateTime DataBaixa {
            get {
                return this.dataBaixaField;
            }
            set {
                this.dataBaixaField = value;
            }
        }
        
        public string AnteDuplicacao {
            get {
                return this.anteDuplicacaoField;
            }
            set {
                this.anteDuplicacaoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ProdComprasConv {
        private long autorizacaoField;
        private int codPessoaField;
        private int codProdutoField;
        private string descricaoField;
        private float precoUnitarioField;
        private int quantField;
        private string anteDuplicacaoField;
        
        public long Autorizacao {
            get {
                return this.autorizacaoField;
            }
            set {
                this.autorizacaoField = value;
            }
        }
        
        public int CodPessoa {
            get {
                return this.codPessoaField;
            }
            set {
                this.codPessoaField = value;
            }
        }
        
        public int CodProduto {
            get {
                return this.codProdutoField;
            }
            set {
                this.codProdutoField = value;
            }
        }
        
        public string Descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
            }
        }
        
        public float PrecoUnitario {
            get {
                return this.precoUnitarioField;
            }
            set {
                this.precoUnitarioField = value;
            }
        }
        
        public int Quant {
            get {
                return this.quantField;
            }
            set {
                this.quantField = value;
            }
        }
        
        public string AnteDuplicacao {
            get {
                return this.anteDuplicacaoField;
            }
            set {
                this.anteDuplicacaoField = value;
            }
        }
    }
}
