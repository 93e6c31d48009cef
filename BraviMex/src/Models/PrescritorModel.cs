/*
 * Holds a prescriber's id, name, registration, state and council as plain properties, set one by
 * one or all at once through the full constructor.
 */
namespace BraviMex.Models
{
    public class PrescritorModel
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public string Registro { get; set; }
        public string Uf { get; set; }
        public string Conselho { get; set; }
        public PrescritorModel()
        {

        }
        public PrescritorModel(int id, string nome, string registro, string uf, string conselho)
        {
            Id = id;
            Nome = nome;
            Registro = registro;
            Uf = uf;
            Conselho = conselho;
        }
    }
}
