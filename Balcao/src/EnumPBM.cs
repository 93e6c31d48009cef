namespace Balcao
{
    /// <summary>
    /// PBM ids of the pre-sale (Autorizacao.CodPBM) that open FrmOrizon.
    /// </summary>
    public enum EnumPBM
    {
        Orizon = 3,
        Vidalink = 5
    }
}
