namespace PBM
{
    /// <summary>
    /// A product of an authorisation: what was asked (Quantidade, ValorBase) and what the operator
    /// allowed (QuantAut, ValorSubs paid by the programme, ValorLiq left to the customer). A value
    /// type: the operators copy an item out of the list, change it and store it back.
    /// </summary>
    public struct ProdAutorizacao
    {
        public string Codigo { get; set; }
        public string Ean { get; set; }
        public string Descricao { get; set; }
        public string UN { get; set; }
        public int Quantidade { get; set; }
        public int QuantAut { get; set; }
        public int QuantEmb { get; set; }
        public int QuantPresc { get; set; }
        public decimal PMaximo { get; set; }
        public decimal ValorBase { get; set; }
        public decimal ValorLiq { get; set; }
        public decimal ValorSubs { get; set; }
        public decimal Desconto { get; set; }
        public string Mensagem { get; set; }
        public string Lote { get; set; }
        public decimal PrecoCad { get; set; }
        public int TipoPreco { get; set; }
        public string CodPrecificacao { get; set; }
    }
}
