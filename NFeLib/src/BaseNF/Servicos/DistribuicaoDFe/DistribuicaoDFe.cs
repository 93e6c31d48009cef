/*
 * Distribution query holders: one by NSU, one by access key.
 */
namespace NFeLib.NFE.BaseNF.Servicos.DistribuicaoDFe
{
    public class consNSU
    {
        public string NSU { get; set; }
    }

    public class consChNFe
    {
        public string chNFe { get; set; }
    }
}
