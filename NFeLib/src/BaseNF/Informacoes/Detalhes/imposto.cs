using NFeLib.NFE.BaseNF.Informacoes.Detalhes.Tributacao;

namespace NFeLib.NFE.BaseNF.Informacoes.Detalhes
{
    /// <summary>
    /// Taxes of an item. ICMS starts empty so a caller sets the one group that applies; PIS,
    /// COFINS and IPI are written only when set.
    /// </summary>
    public class imposto
    {
        public decimal vTotTrib { get; set; }
        public bool ShouldSerializevTotTrib()
        {
            return vTotTrib > 0;
        }
        public ICMS ICMS { get; set; }
        public IPI IPI { get; set; }
        public PIS PIS { get; set; }
        public COFINS COFINS { get; set; }

        public imposto()
        {
            ICMS = new ICMS();
        }
    }

    /// <summary>Batch of the item: number, quantity, manufacture and expiry dates.</summary>
    public class rastro
    {
        public string nLote { get; set; }
        public decimal qLote { get; set; }
        public string dFab { get; set; }
        public string dVal { get; set; }
    }

    /// <summary>Import declaration.</summary>
    public class DI
    {
        public string nDI { get; set; }
        public string dDI { get; set; }
        public string xLocDesemb { get; set; }
        public string UFDesemb { get; set; }
        public string dDesemb { get; set; }
        public string cExportador { get; set; }
    }

    /// <summary>Export data of the item.</summary>
    public class detExport
    {
        public string nDraw { get; set; }
    }

    public class veicProd
    {
        public string chassi { get; set; }
    }

    public class arma
    {
        public string tpArma { get; set; }
        public string nSerie { get; set; }
        public string nCano { get; set; }
        public string descr { get; set; }
    }
}
