using NFeLib.NFE.BaseNF.Servicos.Inutilizacao;

namespace EvveTia.Classes.Notas.NFE.WebService
{
    /// <summary>The answer to a request to void a range of note numbers.</summary>
    public class NFeInutilizacao
    {
        public string GetErros { get; internal set; } = string.Empty;
        public retInutNFe RetornoSefaz { get; internal set; }
    }
}
