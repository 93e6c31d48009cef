/*
 * NSU fields for the distribution query. Each of the three is left out when null or empty, so only
 * the fields a caller sets are sent.
 */
namespace NFeLib.NFE.BaseNF.Servicos.DistribuicaoDFe
{
    public class distNSU
    {

        public bool ShouldSerializeultNSU()
        {
            return ultNSU != null && ultNSU != string.Empty;
        }
        public string ultNSU { get; set; }

        public bool ShouldSerializeconsNSU()
        {
            return consNSU != null && consNSU != string.Empty;
        }
        public string consNSU { get; set; }

        public bool ShouldSerializeNSU()
        {
            return NSU != null && NSU != string.Empty;
        }
        public string NSU { get; set; }

    }
}
