/*
 * Return item with barcode, sequence, served quantity and two position texts. It does not derive
 * from RetornoItem, so its quantity is an int rather than a decimal.
 */
namespace PELayout
{
    public class DSiLogRetornoItem
    {
        public string CodigoBarra { get; set; }=string.Empty;//RPI.CodigoBarra
        public int SequenciaItem { get; set; }                //RPI.SequenciaItem   
        public int QuantidadeAtendida { get; set; }//RPI.QuantidadeAtendida
        public string PosicaoItem { get; set; } = string.Empty; //RPI.PosicaoItem
        public string CodigoPosicao { get; set; } = string.Empty;//RPI.CodigoPosicao
    }
}
