/*
 * Plain data holder for a buyer: an integer id, a name and a document described by a byte type
 * code, number, issuing body and state, all stored without validation.
 */
namespace BraviMex.Models
{
    public class CompradorModel
    {
        public int Id{ get; set; }
        public string Nome { get; set; }
        public byte TipoDoc { get; set; }
        public string NumDoc { get; set; }
        public string OrgaoDoc { get; set; }
        public string UfDoc { get; set; }
        public CompradorModel()
        {

        }
        public CompradorModel(int id, string nome, byte tipoDoc, string numDoc, string orgaoDoc, string ufDoc)
        {
            Id = id;
            Nome = nome;
            TipoDoc = tipoDoc;
            NumDoc = numDoc;
            OrgaoDoc = orgaoDoc;
            UfDoc = ufDoc;
        }
    }
}
