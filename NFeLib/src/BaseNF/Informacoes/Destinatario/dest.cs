namespace NFeLib.NFE.BaseNF.Informacoes.Destinatario
{
    /// <summary>
    /// Identificação do Destinatário da Nota Fiscal eletrônica
    /// </summary>
    public class dest
    {
        #region CNPJ
        /// <summary>
        /// CNPJ
        /// </summary>        
        public string CNPJ { get; set; }

        /// <summary>
        /// The XML serializer calls ShouldSerializeCNPJ to decide whether to emit CNPJ; a null
        /// value omits the element, but an empty string is still written.
        /// </summary>
        public bool ShouldSerializeCNPJ()
        {
            return CNPJ != null;
        }
        #endregion
        #region CPF

        /// <summary>
        /// CPF
        /// </summary>        
        public string CPF { get; set; }

        /// <summary>
        /// Same rule as CNPJ: only null omits CPF, so a recipient can carry one of CNPJ or CPF by
        /// leaving the other null.
        /// </summary>
        public bool ShouldSerializeCPF()
        {
            return CPF != null;
        }

        #endregion
        #region XNome
        /// <summary>
        /// Razão Social ou Nome do Destinatário
        /// </summary>        
        public string xNome { get; set; }
        #endregion
        #region ISUF
        /// <summary>
        /// InscriçãoSuframa
        /// </summary>      
        public string ISUF { get; set; }
        #endregion
        #region Endereco
        /// <summary>
        /// Endereço do Destinatário
        /// </summary>       
        public enderDest enderDest { get; set; }
        #endregion
        #region IndIEDest
        /// <summary>
        /// Indicador da IE do Destinatário - Tabela B5
        /// </summary>        
        public string indIEDest { get; set; }

        /// <summary>
        /// Both null and empty omit indIEDest, unlike CNPJ and CPF where only null does.
        /// </summary>
        public bool ShouldSerializeindIEDest()
        {
            return ((indIEDest != null) && (indIEDest != string.Empty));
        }
        #endregion
        #region IE
        /// <summary>
        /// Inscrição Estadual do Destinatário
        /// </summary>
        /// <remarks>
        /// Informar apenas os dígitos, sem pontos ou hífens.
        /// </remarks>
        public string IE { get; set; }

        /// <summary>
        /// IE is left out when null or empty, so a recipient without a state registration produces
        /// no IE element.
        /// </summary>
        public bool ShouldSerializeIE()
        {
            return ((IE != null) && (IE != string.Empty));
        }
        #endregion
        #region Email
        /// <summary>
        /// The email element is written only when the address is non-null and non-empty.
        /// </summary>
        public bool ShouldSerializeemail()
        {
            return ((email != null) && (email != string.Empty));
        }
        /// <summary>
        /// informar o email do destinatario da nota fiscal, para que o mesmo possa
        /// visualizar e imprimir a nfe.
        /// </summary>
        public string email { get; set; }

        #endregion
    }
}
