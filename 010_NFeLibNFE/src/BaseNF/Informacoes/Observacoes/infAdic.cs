namespace NFeLib.NFE.BaseNF.Informacoes.Observacoes
{
    /// <summary>Additional information; blank texts are not written.</summary>
    public class infAdic
    {
        public string infAdFisco { get; set; }
        public bool ShouldSerializeinfAdFisco()
        {
            return !string.IsNullOrWhiteSpace(infAdFisco);
        }
        public string infCpl { get; set; }
        public bool ShouldSerializeinfCpl()
        {
            return !string.IsNullOrWhiteSpace(infCpl);
        }
    }
}
