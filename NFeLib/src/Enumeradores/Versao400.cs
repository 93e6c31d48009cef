/*
 * Each XmlEnum attribute makes XmlSerializer write and read the numeric code of an ICMS field
 * instead of the member's name. In every member shown, the integer value equals the code it
 * serializes to.
 */
using System.Xml.Serialization;

namespace NFeLib.Enumeradores.NFe.Versao400
{
    /// <summary>CST of the ICMS20 group.</summary>
    public enum CST_B00
    {
        /// <summary>
        /// With one member, only the code 20 can be written or read for this type.
        /// </summary>
        [XmlEnum("20")] Tributada_Com_Reducao_BC = 20
    }

    /// <summary>CST of the ICMS90 group.</summary>
    public enum CST_B02
    {
        [XmlEnum("90")] Outros = 90
    }

    /// <summary>modBC of the ICMS groups.</summary>
    public enum Modalidade_BC_ICMS
    {
        [XmlEnum("0")] MargemValorAgregado = 0,
        [XmlEnum("1")] Pauta = 1,
        [XmlEnum("2")] PrecoTabeladoMaximo = 2,
        [XmlEnum("3")] ValorOperacao = 3
    }

    /// <summary>
    /// Has the same members and codes as Modalidade_BC_ICMS, but it is a separate type, so a value
    /// of one needs a cast before it can be used as the other.
    /// </summary>
    public enum ModalidadeBC_ICMS
    {
        [XmlEnum("0")] MargemValorAgregado = 0,
        [XmlEnum("1")] Pauta = 1,
        [XmlEnum("2")] PrecoTabeladoMaximo = 2,
        [XmlEnum("3")] ValorOperacao = 3
    }

    /// <summary>modBCST of the ICMS groups.</summary>
    public enum ModalidadeBC_ICMS_ST
    {
        /// <summary>
        /// Codes run from 0 to 6. They do not line up with the modBC enums above, where
        /// MargemValorAgregado is 0 and not 4.
        /// </summary>
        [XmlEnum("0")] PrecoTabelado = 0,
        [XmlEnum("1")] ListaNegativa = 1,
        [XmlEnum("2")] ListaPositiva = 2,
        [XmlEnum("3")] ListaNeutra = 3,
        [XmlEnum("4")] MargemValorAgregado = 4,
        [XmlEnum("5")] Pauta = 5,
        [XmlEnum("6")] ValorOperacao = 6
    }

    /// <summary>motDesICMS: reason for the relieved ICMS.</summary>
    public enum MotDesICMS
    {
        /// <summary>
        /// The codes skip 2 and 13 to 15. An integer cast to this type that matches no member has
        /// no XmlEnum code, and XmlSerializer throws when it writes it.
        /// </summary>
        [XmlEnum("1")] Taxi = 1,
        [XmlEnum("3")] ProdutorAgropecuario = 3,
        [XmlEnum("4")] FrotistaLocadora = 4,
        [XmlEnum("5")] DiplomaticoConsular = 5,
        [XmlEnum("6")] UtilitariosMotocicletas = 6,
        [XmlEnum("7")] Suframa = 7,
        [XmlEnum("8")] VendaOrgaoPublico = 8,
        [XmlEnum("9")] Outros = 9,
        [XmlEnum("10")] DeficienteCondutor = 10,
        [XmlEnum("11")] DeficienteNaoCondutor = 11,
        [XmlEnum("12")] OrgaoFomento = 12,
        [XmlEnum("16")] OlimpiadasRio2016 = 16
    }
}
