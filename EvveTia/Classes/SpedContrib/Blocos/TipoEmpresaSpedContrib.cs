using System.ComponentModel;

namespace EvveTia.Classes.SpedContrib.Blocos
{
    /// <summary>Regime de apuração da empresa no SPED Contribuições.</summary>
    public enum TipoEmpresaSpedContrib
    {
        [Description("LUCRO PRESUMIDO")]
        LUCROPRESUMIDO,
        [Description("LUCRO REAL")]
        LUCROREAL,
        [Description("SIMPLES NACIONAL")]
        SIMPLESNACIONAL
    }
}
