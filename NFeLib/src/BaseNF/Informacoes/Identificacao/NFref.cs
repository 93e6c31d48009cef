namespace NFeLib.NFE.BaseNF.Informacoes.Identificacao
{
    /// <summary>
    /// Documentação de NF referenciada
    /// </summary>
    public class NFref
    {
        #region RefNFe
        /// <summary>
        /// Chave de acesso da NF-e referenciada
        /// </summary>
        public string refNFe { get; set; }
        #endregion
        #region refNF
        /// <summary>
        /// Número do documento fiscal de NF modelo 1/1A referenciada 
        /// </summary>        
        public refNF refNF { get; set; }
        #endregion
        #region refECF
        /// <summary>
        /// NF de venda a consumidor
        /// </summary>        
        public refECF refECF { get; set; }
        #endregion

    }

    /// <summary>
    /// NF de venda a consumidor
    /// </summary>
    public class refECF
    {
        #region Mod
        /// <summary>
        /// Modelo do documento fiscal
        /// </summary>       
        public string mod { get; set; }
        #endregion
        #region NumEcf
        /// <summary>
        /// Número de ordem seqüencial do ECF
        /// </summary>        
        public string nECF { get; set; }

        #endregion
        #region Número do Contador de Ordem de Operação - COO
        /// <summary>
        /// Número do Contador de Ordenção de Operação - COO
        /// </summary>
        public string nCOO { get; set; }

        #endregion

    }
}
