using System.Xml.Serialization;

namespace NFCe.Classes.NFE.BaseNF.Servicos.DistribuicaoDFe
{
    /// <summary>
    /// Shares every field of resConsDest; only the element name differs.
    /// </summary>
    public class resCanc : resConsDest
    {

    }
}
