using System.Xml.Serialization;

namespace NFCe.Classes.NFE.BaseNF.Informacoes.Detalhes.Tributacao
{
    /// <summary>
    /// Only the groups that are set are written, because null members are skipped. The PISQtd
    /// property name sets the element name.
    /// </summary>
    public class PIS
    {
        public PISAliq PISAliq { get; set; }
        public PISQtde PISQtd { get; set; }
        public PISNT PISNT { get; set; }
        public PISOutr PISOutr { get; set; }
    }
}
