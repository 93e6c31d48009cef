/*
 * Lists five council codes; with no XmlEnum attributes, each serializes by its member name.
 */
namespace BraviMex.Serializadas
{
    public enum st_ConselhoProfissional
    {
        CRM,
        CRMV,
        CRO,
        COREN,
        CRF,
    }
}
