namespace SelroVia.WsPbm {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProdAutorizacao", Namespace="http://tempuri.org/")]
    public class ProdAutorizacao : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodigoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoField;
        
        private double QuantidadeField;
        
        private double QuantAutField;
        
        private double QuantPrescField;
        
        private double ValorBaseField;
        
        private double ValorSubsField;
        
        private double ValorLiqField;
        
        private double PrecoFPField;
        
        private double PMaximoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MensagemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LoteField;
        
        private double TotalField;
        
        private double DescontoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UNField;
        
        private int QuantEmbField;
        
        private int QuantTotalField;
        
        private bool ControladoField;
        
        private int CodVendedorField;
        
        private int TipoPrecoField;
        
        private double PrecoCadField;
        
        private int CodPrecificacaoField;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Codigo {
            get {
                return this.CodigoField;
            }
            set {
                if ((object.ReferenceEquals(this.CodigoField, value) != true)) {
                    this.CodigoField = value;
                    this.RaisePropertyChanged("Codigo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Ean {
            get {
                return this.EanField;
            }
            set {
                if ((object.ReferenceEquals(this.EanField, value) != true)) {
                    this.EanField = value;
                    this.RaisePropertyChanged("Ean");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Descricao {
            get {
                return this.DescricaoField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoField, value) != true)) {
                    this.DescricaoField = value;
                    this.RaisePropertyChanged("Descricao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public double Quantidade {
            get {
                return this.QuantidadeField;
            }
            set {
                if ((this.QuantidadeField.Equals(value) != true)) {
                    this.QuantidadeField = value;
                    this.RaisePropertyChanged("Quantidade");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public double QuantAut {
            get {
                return this.QuantAutField;
            }
            set {
                if ((this.QuantAutField.Equals(value) != true)) {
                    this.QuantAutField = value;
                    this.RaisePropertyChanged("QuantAut");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public double QuantPresc {
            get {
                return this.QuantPrescField;
            }
            set {
                if ((this.QuantPrescField.Equals(value) != true)) {
                    this.QuantPrescField = value;
                    this.RaisePropertyChanged("QuantPresc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public double ValorBase {
            get {
                return this.ValorBaseField;
            }
            set {
                if ((this.ValorBaseField.Equals(value) != true)) {
                    this.ValorBaseField = value;
                    this.RaisePropertyChanged("ValorBase");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public double ValorSubs {
            get {
                return this.ValorSubsField;
            }
            set {
                if ((this.ValorSubsField.Equals(value) != true)) {
                    this.ValorSubsField = value;
                    this.RaisePropertyChanged("ValorSubs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public double ValorLiq {
            get {
                return this.ValorLiqField;
            }
            set {
                if ((this.ValorLiqField.Equals(value) != true)) {
                    this.ValorLiqField = value;
                    this.RaisePropertyChanged("ValorLiq");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
        public double PrecoFP {
            get {
                return this.PrecoFPField;
            }
            set {
                if ((this.PrecoFPField.Equals(value) != true)) {
                    this.PrecoFPField = value;
                    this.RaisePropertyChanged("PrecoFP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=10)]
        public double PMaximo {
            get {
                return this.PMaximoField;
            }
            set {
                if ((this.PMaximoField.Equals(value) != true)) {
                    this.PMaximoField = value;
                    this.RaisePropertyChanged("PMaximo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string Mensagem {
            get {
                return this.MensagemField;
            }
            set {
                if ((object.ReferenceEquals(this.MensagemField, value) != true)) {
                    this.MensagemField = value;
                    this.RaisePropertyChanged("Mensagem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string Lote {
            get {
                return this.LoteField;
            }
            set {
                if ((object.ReferenceEquals(this.LoteField, value) != true)) {
                    this.LoteField = value;
                    this.RaisePropertyChanged("Lote");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=13)]
        public double Total {
            get {
                return this.TotalField;
            }
            set {
                if ((this.TotalField.Equals(value) != true)) {
                    this.TotalField = value;
                    this.RaisePropertyChanged("Total");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=14)]
        public double Desconto {
            get {
                return this.DescontoField;
            }
            set {
                if ((this.DescontoField.Equals(value) != true)) {
                    this.DescontoField = value;
                    this.RaisePropertyChanged("Desconto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
        public string UN {
            get {
                return this.UNField;
            }
            set {
                if ((object.ReferenceEquals(this.UNField, value) != true)) {
                    this.UNField = value;
                    this.RaisePropertyChanged("UN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=16)]
        public int QuantEmb {
            get {
                return this.QuantEmbField;
            }
            set {
                if ((this.QuantEmbField.Equals(value) != true)) {
                    this.QuantEmbField = value;
                    this.RaisePropertyChanged("QuantEmb");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=17)]
        public int QuantTotal {
            get {
                return this.QuantTotalField;
            }
            set {
                if ((this.QuantTotalField.Equals(value) != true)) {
                    this.QuantTotalField = value;
                    this.RaisePropertyChanged("QuantTotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=18)]
        public bool Controlado {
            get {
                return this.ControladoField;
            }
            set {
                if ((this.ControladoField.Equals(value) != true)) {
                    this.ControladoField = value;
                    this.RaisePropertyChanged("Controlado");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=19)]
        public int CodVendedor {
            get {
                return this.CodVendedorField;
            }
            set {
                if ((this.CodVendedorField.Equals(value) != true)) {
                    this.CodVendedorField = value;
                    this.RaisePropertyChanged("CodVendedor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=20)]
        public int TipoPreco {
            get {
                return this.TipoPrecoField;
            }
            set {
                if ((this.TipoPrecoField.Equals(value) != true)) {
                    this.TipoPrecoField = value;
                    this.RaisePropertyChanged("TipoPreco");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=21)]
        public double PrecoCad {
            get {
                return this.PrecoCadField;
            }
            set {
                if ((this.PrecoCadField.Equals(value) != true)) {
                    this.PrecoCadField = value;
                    this.RaisePropertyChanged("PrecoCad");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=22)]
        public int CodPrecificacao {
            get {
                return this.CodPrecificacaoField;
            }
            set {
                if ((this.CodPrecificacaoField.Equals(value) != true)) {
                    this.CodPrecificacaoField = value;
                    this.RaisePropertyChanged("CodPrecificacao");
                }
            }
        }

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Autorizacao", Namespace="http://tempuri.org/")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ProdAutorizacao[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ProdAutorizacao))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Convenio))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DadosEntrega))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DadosDevolucao))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DadosFechamento[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DadosFechamento))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ArrayOfString))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Autorizacao[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Convenio[]))]
    public class Autorizacao : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private Convenio ConvenioField;
        
        private long NumeroField;
        
        private int NumCartaoPVField;
        
        private int NumVendedorPvField;
        
        private int CodCliPVField;
        
        private int NumConvenioField;
        
        private int NumCupomField;
        
        private int CodPBMField;
        
        private long NumTransInterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatusField;
        
        private int PDVField;
        
        private byte TipoCartaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumCartaoField;
        
        private System.DateTime DataReceitaField;
        
        private System.DateTime DataField;
        
        private int CrmField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UfCrmField;
        
        private int NumTransField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NSUField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomePacField;
        
        private double SaldoPacField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MensagemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object AuxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CupomField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodConvenioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ProdAutorizacao[] ProdutosField;
        
        private bool AutorizadaField;
        
        private byte TipoPrescritorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceitaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GerenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UsrAprovouField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumChaveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DadosEntrega EntregaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DadosDevolucao DevolucaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DadosFechamento[] FechamentoField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public Convenio Convenio {
            get {
                return this.ConvenioField;
            }
            set {
                if ((object.ReferenceEquals(this.ConvenioField, value) != true)) {
                    this.ConvenioField = value;
                    this.RaisePropertyChanged("Convenio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Numero {
            get {
                return this.NumeroField;
            }
            set {
                if ((this.NumeroField.Equals(value) != true)) {
                    this.NumeroField = value;
                    this.RaisePropertyChanged("Numero");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public int NumCartaoPV {
            get {
                return this.NumCartaoPVField;
            }
            set {
                if ((this.NumCartaoPVField.Equals(value) != true)) {
                    this.NumCartaoPVField = value;
                    this.RaisePropertyChanged("NumCartaoPV");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public int NumVendedorPv {
            get {
                return this.NumVendedorPvField;
            }
            set {
                if ((this.NumVendedorPvField.Equals(value) != true)) {
                    this.NumVendedorPvField = value;
                    this.RaisePropertyChanged("NumVendedorPv");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public int CodCliPV {
            get {
                return this.CodCliPVField;
            }
            set {
                if ((this.CodCliPVField.Equals(value) != true)) {
                    this.CodCliPVField = value;
                    this.RaisePropertyChanged("CodCliPV");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public int NumConvenio {
            get {
                return this.NumConvenioField;
            }
            set {
                if ((this.NumConvenioField.Equals(value) != true)) {
                    this.NumConvenioField = value;
                    this.RaisePropertyChanged("NumConvenio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public int NumCupom {
            get {
                return this.NumCupomField;
            }
            set {
                if ((this.NumCupomField.Equals(value) != true)) {
                    this.NumCupomField = value;
                    this.RaisePropertyChanged("NumCupom");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public int CodPBM {
            get {
                return this.CodPBMField;
            }
            set {
                if ((this.CodPBMField.Equals(value) != true)) {
                    this.CodPBMField = value;
                    this.RaisePropertyChanged("CodPBM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public long NumTransInter {
            get {
                return this.NumTransInterField;
            }
            set {
                if ((this.NumTransInterField.Equals(value) != true)) {
                    this.NumTransInterField = value;
                    this.RaisePropertyChanged("NumTransInter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string Status {
            get {
                return this.StatusField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusField, value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=10)]
        public int PDV {
            get {
                return this.PDVField;
            }
            set {
                if ((this.PDVField.Equals(value) != true)) {
                    this.PDVField = value;
                    this.RaisePropertyChanged("PDV");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=11)]
        public byte TipoCartao {
            get {
                return this.TipoCartaoField;
            }
            set {
                if ((this.TipoCartaoField.Equals(value) != true)) {
                    this.TipoCartaoField = value;
                    this.RaisePropertyChanged("TipoCartao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string NumCartao {
            get {
                return this.NumCartaoField;
            }
            set {
                if ((object.ReferenceEquals(this.NumCartaoField, value) != true)) {
                    this.NumCartaoField = value;
                    this.RaisePropertyChanged("NumCartao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=13)]
        public System.DateTime DataReceita {
            get {
                return this.DataReceitaField;
            }
            set {
                if ((this.DataReceitaField.Equals(value) != true)) {
                    this.DataReceitaField = value;
                    this.RaisePropertyChanged("DataReceita");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=14)]
        public System.DateTime Data {
            get {
                return this.DataField;
            }
            set {
                if ((this.DataField.Equals(value) != true)) {
                    this.DataField = value;
                    this.RaisePropertyChanged("Data");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=15)]
        public int Crm {
            get {
                return this.CrmField;
            }
            set {
                if ((this.CrmField.Equals(value) != true)) {
                    this.CrmField = value;
                    this.RaisePropertyChanged("Crm");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
        public string UfCrm {
            get {
                return this.UfCrmField;
            }
            set {
                if ((object.ReferenceEquals(this.UfCrmField, value) != true)) {
                    this.UfCrmField = value;
                    this.RaisePropertyChanged("UfCrm");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=17)]
        public int NumTrans {
            get {
                return this.NumTransField;
            }
            set {
                if ((this.NumTransField.Equals(value) != true)) {
                    this.NumTransField = value;
                    this.RaisePropertyChanged("NumTrans");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=18)]
        public string NSU {
            get {
                return this.NSUField;
            }
            set {
                if ((object.ReferenceEquals(this.NSUField, value) != true)) {
                    this.NSUField = value;
                    this.RaisePropertyChanged("NSU");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=19)]
        public string NomePac {
            get {
                return this.NomePacField;
            }
            set {
                if ((object.ReferenceEquals(this.NomePacField, value) != true)) {
                    this.NomePacField = value;
                    this.RaisePropertyChanged("NomePac");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=20)]
        public double SaldoPac {
            get {
                return this.SaldoPacField;
            }
            set {
                if ((this.SaldoPacField.Equals(value) != true)) {
                    this.SaldoPacField = value;
                    this.RaisePropertyChanged("SaldoPac");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=21)]
        public string Mensagem {
            get {
                return this.MensagemField;
            }
            set {
                if ((object.ReferenceEquals(this.MensagemField, value) != true)) {
                    this.MensagemField = value;
                    this.RaisePropertyChanged("Mensagem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=22)]
        public object Aux {
            get {
                return this.AuxField;
            }
            set {
                if ((object.ReferenceEquals(this.AuxField, value) != true)) {
                    this.AuxField = value;
                    this.RaisePropertyChanged("Aux");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=23)]
        public string Cupom {
            get {
                return this.CupomField;
            }
            set {
                if ((object.ReferenceEquals(this.CupomField, value) != true)) {
                    this.CupomField = value;
                    this.RaisePropertyChanged("Cupom");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=24)]
        public string CodConvenio {
            get {
                return this.CodConvenioField;
            }
            set {
                if ((object.ReferenceEquals(this.CodConvenioField, value) != true)) {
                    this.CodConvenioField = value;
                    this.RaisePropertyChanged("CodConvenio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=25)]
        public ProdAutorizacao[] Produtos {
            get {
                return this.ProdutosField;
            }
            set {
                if ((object.ReferenceEquals(this.ProdutosField, value) != true)) {
                    this.ProdutosField = value;
                    this.RaisePropertyChanged("Produtos");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=26)]
        public bool Autorizada {
            get {
                return this.AutorizadaField;
            }
            set {
                if ((this.AutorizadaField.Equals(value) != true)) {
                    this.AutorizadaField = value;
                    this.RaisePropertyChanged("Autorizada");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=27)]
        public byte TipoPrescritor {
            get {
                return this.TipoPrescritorField;
            }
            set {
                if ((this.TipoPrescritorField.Equals(value) != true)) {
                    this.TipoPrescritorField = value;
                    this.RaisePropertyChanged("TipoPrescritor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=28)]
        public string Receita {
            get {
                return this.ReceitaField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceitaField, value) != true)) {
                    this.ReceitaField = value;
                    this.RaisePropertyChanged("Receita");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=29)]
        public string Gerente {
            get {
                return this.GerenteField;
            }
            set {
                if ((object.ReferenceEquals(this.GerenteField, value) != true)) {
                    this.GerenteField = value;
                    this.RaisePropertyChanged("Gerente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=30)]
        public string UsrAprovou {
            get {
                return this.UsrAprovouField;
            }
            set {
                if ((object.ReferenceEquals(this.UsrAprovouField, value) != true)) {
                    this.UsrAprovouField = value;
                    this.RaisePropertyChanged("UsrAprovou");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=31)]
        public string NumChave {
            get {
                return this.NumChaveField;
            }
            set {
                if ((object.ReferenceEquals(this.NumChaveField, value) != true)) {
                    this.NumChaveField = value;
                    this.RaisePropertyChanged("NumChave");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=32)]
        public DadosEntrega Entrega {
            get {
                return this.EntregaField;
            }
            set {
                if ((object.ReferenceEquals(this.EntregaField, value) != true)) {
                    this.EntregaField = value;
                    this.RaisePropertyChanged("Entrega");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=33)]
        public DadosDevolucao Devolucao {
            get {
                return this.DevolucaoField;
            }
            set {
                if ((object.ReferenceEquals(this.DevolucaoField, value) != true)) {
                    this.DevolucaoField = value;
                    this.RaisePropertyChanged("Devolucao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=34)]
        public DadosFechamento[] Fechamento {
            get {
                return this.FechamentoField;
            }
            set {
                if ((object.ReferenceEquals(this.FechamentoField, value) != true)) {
                    this.FechamentoField = value;
                    this.RaisePropertyChanged("Fechamento");
                }
            }
        }

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Convenio", Namespace="http://tempuri.org/")]
    public class Convenio : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodigoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoField;
        
        private byte TipoField;
        
        private byte ExigeAutField;
        
        private int TipoPrcField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SenhaField;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Codigo {
            get {
                return this.CodigoField;
            }
            set {
                if ((object.ReferenceEquals(this.CodigoField, value) != true)) {
                    this.CodigoField = value;
                    this.RaisePropertyChanged("Codigo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Descricao {
            get {
                return this.DescricaoField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoField, value) != true)) {
                    this.DescricaoField = value;
                    this.RaisePropertyChanged("Descricao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public byte Tipo {
            get {
                return this.TipoField;
            }
            set {
                if ((this.TipoField.Equals(value) != true)) {
                    this.TipoField = value;
                    this.RaisePropertyChanged("Tipo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public byte ExigeAut {
            get {
                return this.ExigeAutField;
            }
            set {
                if ((this.ExigeAutField.Equals(value) != true)) {
                    this.ExigeAutField = value;
                    this.RaisePropertyChanged("ExigeAut");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public int TipoPrc {
            get {
                return this.TipoPrcField;
            }
            set {
                if ((this.TipoPrcField.Equals(value) != true)) {
                    this.TipoPrcField = value;
                    this.RaisePropertyChanged("TipoPrc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string Senha {
            get {
                return this.SenhaField;
            }
            set {
                if ((object.ReferenceEquals(this.SenhaField, value) != true)) {
                    this.SenhaField = value;
                    this.RaisePropertyChanged("Senha");
                }
            }
        }

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DadosEntrega", Namespace="http://tempuri.org/")]
    public class DadosEntrega : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContatoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TelefoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EnderecoField;
        
        private int CodFormaPagtoField;
        
        private float TaxaEntregaField;
        
        private float TrocoPField;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Contato {
            get {
                return this.ContatoField;
            }
            set {
                if ((object.ReferenceEquals(this.ContatoField, value) != true)) {
                    this.ContatoField = value;
                    this.RaisePropertyChanged("Contato");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Telefone {
            get {
                return this.TelefoneField;
            }
            set {
                if ((object.ReferenceEquals(this.TelefoneField, value) != true)) {
                    this.TelefoneField = value;
                    this.RaisePropertyChanged("Telefone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Endereco {
            get {
                return this.EnderecoField;
            }
            set {
                if ((object.ReferenceEquals(this.EnderecoField, value) != true)) {
                    this.EnderecoField = value;
                    this.RaisePropertyChanged("Endereco");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public int CodFormaPagto {
            get {
                return this.CodFormaPagtoField;
            }
            set {
                if ((this.CodFormaPagtoField.Equals(value) != true)) {
                    this.CodFormaPagtoField = value;
                    this.RaisePropertyChanged("CodFormaPagto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public float TaxaEntrega {
            get {
                return this.TaxaEntregaField;
            }
            set {
                if ((this.TaxaEntregaField.Equals(value) != true)) {
                    this.TaxaEntregaField = value;
                    this.RaisePropertyChanged("TaxaEntrega");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public float TrocoP {
            get {
                return this.TrocoPField;
            }
            set {
                if ((this.TrocoPField.Equals(value) != true)) {
                    this.TrocoPField = value;
                    this.RaisePropertyChanged("TrocoP");
                }
            }
        }

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
