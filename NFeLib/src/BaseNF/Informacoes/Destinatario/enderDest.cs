/*
 * Recipient address as plain text properties; XmlSerializer writes them as child elements in the
 * order declared, and any left null is omitted.
 */
namespace NFeLib.NFE.BaseNF.Informacoes.Destinatario
{
    public class enderDest
    {
        public string xLgr { get; set; }
        public string nro { get; set; }
        public string xCpl { get; set; }
        public string xBairro { get; set; }
        public string cMun { get; set; }
        public string xMun { get; set; }
        public string UF { get; set; }
        public string CEP { get; set; }
        public string cPais { get; set; }
        public string xPais { get; set; }
        public string fone { get; set; }
    }
}
