using System.Runtime.Serialization;

namespace SelroVia.WsPbm
{
    /// <summary>
    /// The return of a PBM pre-sale: the pre-sale and the one that gives it back.
    /// </summary>
    [DataContract(Name = "DadosDevolucao", Namespace = "http://tempuri.org/")]
    public class DadosDevolucao
    {
        [DataMember] public int CodLoja { get; set; }
        [DataMember] public long NumPrevenda { get; set; }
        [DataMember] public long NumPrevendaDevolucao { get; set; }
        [DataMember] public bool IsDevolucao { get; set; }
    }
}
