/*
 * Cancellation summary with exactly the fields inherited from resConsDest.
 */
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Servicos.DistribuicaoDFe
{
    public class resCanc : resConsDest
    {

    }
}
