/*
 * Holds four COFINS variant objects side by side; each starts null, and any mix may be set.
 */
namespace NFeLib.NFE.BaseNF.Informacoes.Detalhes.Tributacao
{
    public class COFINS
    {
        public COFINSAliq COFINSAliq { get; set; }
        public COFINSQtde COFINSQtde { get; set; }
        public COFINSNT COFINSNT { get; set; }
        public COFINSOutr COFINSOutr { get; set; }
    }
}
