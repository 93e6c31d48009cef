/*
 * Carries only a CST code string for the COFINSNT variant.
 */
namespace NFeLib.NFE.BaseNF.Informacoes.Detalhes.Tributacao
{
    public class COFINSNT
    {
        public string CST { get; set; }
    }
}
