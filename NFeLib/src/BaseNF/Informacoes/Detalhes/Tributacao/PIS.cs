using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Informacoes.Detalhes.Tributacao
{
    /// <summary>
    /// Only the groups that are set are written, because null members are skipped.
    /// </summary>
    public class PIS
    {
        public PISAliq PISAliq { get; set; }
        public PISNT PISNT { get; set; }
    }
}
