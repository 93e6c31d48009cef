/*
 * Holds the ICMS values for one item as plain settable properties, with no rounding and no
 * serialization guards. The three nullable FCP fields let callers leave those values unset.
 */
using DalviZa.IntegracaoXML.Serial;
using NFeLib.Enumeradores.NFe.Versao400;
using NFeLib.NFE.Utils;

namespace NFeLib.NFE.BaseNF.Informacoes.Detalhes.Tributacao
{
    public class ICMS50
    {
        public string orig { get; set; }
        public string CST { get; set; }
        public decimal vICMSOp { get; set; }
        public decimal pDif { get; set; }
        public decimal vICMSDif { get; set; }
        public decimal vICMS { get; set; }
        public decimal? vBCFCP { get; set; }
        public decimal? pFCP { get; set; }
        public decimal? vFCP { get; set; }
    }
}
