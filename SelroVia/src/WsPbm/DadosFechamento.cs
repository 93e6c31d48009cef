/*
 * Data contract for one closing payment sent to the PBM service: store code and pre-sale number
 * identify the pre-sale, and the other members give the payment method, its description and the
 * amount.
 */
using System.Runtime.Serialization;

namespace SelroVia.WsPbm
{
    /// <summary>
    /// One payment of a PBM pre-sale's closing.
    /// </summary>
    [DataContract(Name = "DadosFechamento", Namespace = "http://tempuri.org/")]
    public class DadosFechamento
    {
        [DataMember] public int CodLoja { get; set; }
        [DataMember] public long NumPrevenda { get; set; }
        [DataMember] public int CodFormaPagto { get; set; }
        [DataMember] public string Descricao { get; set; }
        [DataMember] public double Valor { get; set; }
    }
}
