namespace NFeLib.NFE.BaseNF.Informacoes.Destinatario
{
    /// <summary>Recipient. CPF or CNPJ, whichever is set; empty optional values are left out.</summary>
    public class dest
    {
        public string CNPJ { get; set; }
        public bool ShouldSerializeCNPJ()
        {
            return CNPJ != null;
        }
        public string CPF { get; set; }
        public bool ShouldSerializeCPF()
        {
            return CPF != null;
        }
        public string idEstrangeiro { get; set; }
        public string xNome { get; set; }
        public enderDest enderDest { get; set; }
        public string indIEDest { get; set; }
        public bool ShouldSerializeindIEDest()
        {
            return !string.IsNullOrEmpty(indIEDest);
        }
        public string IE { get; set; }
        public bool ShouldSerializeIE()
        {
            return !string.IsNullOrEmpty(IE);
        }
        public string email { get; set; }
        public bool ShouldSerializeemail()
        {
            return !string.IsNullOrEmpty(email);
        }
    }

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
