/*
 * Return item with three product codes, served and unserved quantities as long, and three text
 * fields; it does not derive from RetornoItem. Only CodigoProdutoPLK starts empty, and the other
 * strings start null.
 */
namespace PELayout
{
   public class PharmaLinkRetornoItem
   {
        public string CodigoProdutoPLK { get; set; } = string.Empty; //RPI.CodigoProdutoPLK
        public string CodigoBarra { get; set; } // RPI.CodigoBarra
        public string CodigoProdutoDist { get; set; } //RPI.CodigoProdutoDist
        public long QuantidadeAtendida { get; set; } ////RPI.QuantidadeAtendida
        public long QuantidadeNaoAtendida { get; set; } ////RPI.QuantidadeNaoAtendida
        public string TipoEmbalagem { get; set; } //RPI.TipoEmbalagem
        public string MotivoRecusa { get; set; } ////RPI.MotivoRecusa
        public string StatusItem { get; set; } ////RPI.StatusItem
   }
}
