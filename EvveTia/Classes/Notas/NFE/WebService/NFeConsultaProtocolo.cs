using NFeLib.NFE.BaseNF.Servicos.ConsSitNFe;

namespace EvveTia.Classes.Notas.NFE.WebService
{
    /// <summary>The answer to a query of a note's situation by its key.</summary>
    public class NFeConsultaProtocolo
    {
        public string GetErros { get; internal set; } = string.Empty;
        public retConsSitNFe RetornoSefaz { get; internal set; }
    }
}
