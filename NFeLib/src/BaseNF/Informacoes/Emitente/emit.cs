/*
 * Issuer of the note with its address. CNPJ and CPF are each written only when they hold text, so
 * filling one of them writes only that one; the remaining text fields are omitted only when null.
 */
namespace NFeLib.NFE.BaseNF.Informacoes.Emitente
{
    /// <summary>Issuer of the note.</summary>
    public class emit
    {
        public string CNPJ { get; set; }
        /// <summary>
        /// IsNullOrEmpty also drops an empty string, which XmlSerializer would otherwise write as
        /// an empty CNPJ element.
        /// </summary>
        public bool ShouldSerializeCNPJ()
        {
            return !string.IsNullOrEmpty(CNPJ);
        }
        public string CPF { get; set; }
        public bool ShouldSerializeCPF()
        {
            return !string.IsNullOrEmpty(CPF);
        }
        public string xNome { get; set; }
        public string xFant { get; set; }
        public enderEmit enderEmit { get; set; }
        public string IE { get; set; }
        public string IEST { get; set; }
        public string CRT { get; set; }
    }

    /// <summary>
    /// Same fields as the recipient's address in a separate type. The element name comes from the
    /// enderEmit property, not from this class.
    /// </summary>
    public class enderEmit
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
