/*
 * Holds the orig and CST strings for the ICMS40 variant.
 */
namespace NFeLib.NFE.BaseNF.Informacoes.Detalhes.Tributacao
{
	public class ICMS40
	{
		public string orig { get; set; }
		public string CST { get; set; }

        private decimal? _vIcmsDeson;
    }
}
