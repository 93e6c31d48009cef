/*
 * Gathers the codes shared by the web-service layer: service keys, layout versions, document
 * models, environment and emission codes, authority names and the IBGE codes of the states. Most
 * values are strings because they go into XML text or table keys as they are. Estado is an enum,
 * so it gives a name through ToString and a code through a cast.
 */
namespace NFeLib.NFE.WebServices
{
    /// <summary>
    /// Service keys of the URL table. Each value is the name of the TipoServico member that
    /// ConfigWsUrls.ConfigServico looks up with ToString().
    /// </summary>
    public static class Servicos
    {
        public const string NFeAutorizacao = "NFeAutorizacao";
        public const string NFeRetAutorizacao = "NFeRetAutorizacao";
        /// <summary>
        /// The constant's name differs from its value. Only the value has to match the TipoServico
        /// member.
        /// </summary>
        public const string ConsulaProtocolo = "NFeConsultaProtocolo";
        public const string RecepcaoEvento = "NFeRecepcaoEvento";
        public const string Inutilizacao = "NFeInutilizacao";
        public const string StatusServico = "NFeStatusServico";
        public const string NFeDistribuicaoDFe = "NFeDistribuicaoDFe";
        public const string ConsultaCadastro = "NFeConsultaCadastro";
    }

    public static class Versao
    {
        public const string Versao100 = "1.00";
        public const string Versao200 = "2.00";
        /// <summary>
        /// These are the text of the versao attribute, so they must keep the dotted two-decimal
        /// form.
        /// </summary>
        public const string Versao400 = "4.00";
    }

    public static class ModeloDocumento
    {
        /// <summary>
        /// The model codes as text: 55 for NF-e and 65 for NFC-e.
        /// </summary>
        public const string NFe = "55";
        public const string NFCe = "65";
    }

    public static class TipoAmbiente
    {
        /// <summary>
        /// The values are the codes, not the names. Code that needs Producao or Homologacao as a
        /// word cannot use these constants.
        /// </summary>
        public const string Producao = "1";
        public const string Homologacao = "2";
    }

    public static class TipoEmissao
    {
        /// <summary>
        /// Only the normal emission code is defined here.
        /// </summary>
        public const string Normal = "1";
    }

    public static class UFBrasil
    {
        /// <summary>
        /// The same text as SefazAutorizadorWs.AN and the name of Estado.AN, so the three agree
        /// when compared as strings.
        /// </summary>
        public const string AN = "AN";
    }

    /// <summary>Authorities that own the URL table's entries: a state or a shared authority.</summary>
    public static class SefazAutorizadorWs
    {
        public const string AM = "AM";
        public const string BA = "BA";
        public const string CE = "CE";
        public const string GO = "GO";
        public const string MG = "MG";
        public const string MS = "MS";
        public const string MT = "MT";
        public const string PE = "PE";
        public const string PR = "PR";
        public const string RS = "RS";
        public const string SP = "SP";
        public const string AN = "AN";
        /// <summary>
        /// Entries for the shared authorities. Their keys are plain strings, so an underscore or
        /// any other character must match exactly.
        /// </summary>
        public const string SVAN = "SVAN";
        public const string SVRS = "SVRS";
        public const string SVC_AN = "SVC_AN";
        public const string SVC_RS = "SVC_RS";
    }

    /// <summary>IBGE code of each state; AN is the national environment.</summary>
    public enum Estado
    {
        /// <summary>
        /// Values are IBGE codes. For example, (int)Estado.SP is 35 and Estado.SP.ToString() is SP.
        /// The first digit follows the IBGE region, from 1 to 5.
        /// </summary>
        RO = 11, AC = 12, AM = 13, RR = 14, PA = 15, AP = 16, TO = 17,
        MA = 21, PI = 22, CE = 23, RN = 24, PB = 25, PE = 26, AL = 27, SE = 28, BA = 29,
        MG = 31, ES = 32, RJ = 33, SP = 35,
        PR = 41, SC = 42, RS = 43,
        MS = 50, MT = 51, GO = 52, DF = 53,
        AN = 91
    }
}
