/*
 * Adds a byte SequenciaArquivo that starts at 1; a byte holds only 0 to 255.
 */
namespace PELayout
{
  public class ProcFitRemessa : Remessa<ProcFitRemessaCab, ProcFitRemessaItem>
  {
    public byte SequenciaArquivo { get; set; } = 1;
  }
}
