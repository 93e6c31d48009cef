/*
 * Carries fuel data for a product. The CIDE group is created up front, so it is written unless a
 * caller sets it to null. qTemp is written even when zero.
 */
using NFeLib.NFE.BaseNF.Informacoes.Detalhes.Tributacao;

namespace NFeLib.NFE.BaseNF.Informacoes.Detalhes
{
    public class comb
    {
        public comb()
        {
            Cide = new CIDE();
        }

        public CIDE Cide { get; set; }

        public string cProdANP { get; set; }

        public string CODIF { get; set; }

        public decimal qTemp { get; set; }

    }
}
