namespace NFeLib.NFE.BaseNF.Informacoes.Detalhes.Tributacao
{
    /// <summary>PIS of the item: one of its groups is set, the others stay null.</summary>
    public class PIS
    {
        public PISAliq PISAliq { get; set; }
        public PISNT PISNT { get; set; }
    }

    public class PISAliq
    {
        public string CST { get; set; }
        public decimal vBC { get; set; }
        public decimal pPIS { get; set; }
        public decimal vPIS { get; set; }
    }

    public class PISNT
    {
        public string CST { get; set; }
    }

    public class COFINSAliq
    {
        public string CST { get; set; }
        public decimal vBC { get; set; }
        public decimal pCOFINS { get; set; }
        public decimal vCOFINS { get; set; }
    }

    public class COFINSQtde
    {
        public string CST { get; set; }
        public decimal qBCProd { get; set; }
        public decimal vAliqProd { get; set; }
        public decimal vCOFINS { get; set; }
    }

    /// <summary>IPI of the item with its legal framework code.</summary>
    public class IPI
    {
        public string cEnq { get; set; }
        public IPITrib IPITrib { get; set; }
    }

    public class IPITrib
    {
        public string CST { get; set; }
        public decimal? vBC { get; set; }
        public bool ShouldSerializevBC() { return vBC != null; }
        public decimal? pIPI { get; set; }
        public bool ShouldSerializepIPI() { return pIPI != null; }
        public decimal? qUnid { get; set; }
        public bool ShouldSerializeqUnid() { return qUnid != null; }
        public decimal? vUnid { get; set; }
        public bool ShouldSerializevUnid() { return vUnid != null; }
        public decimal vIPI { get; set; }
    }
}
