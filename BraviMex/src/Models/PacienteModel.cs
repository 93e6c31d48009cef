/*
 * Holds patient data: name, an integer age paired with the byte TipoIdade, a byte sex code and CID
 * text, stored with no validation.
 */
namespace BraviMex.Models
{
    public class PacienteModel
    {
        public string Nome { get; set; }
        public int Idade { get; set; }
        public byte TipoIdade { get; set; }
        public byte Sexo { get; set; }
        public string CID { get; set; }
        public PacienteModel()
        {

        }
        public PacienteModel(string nome, int idade, byte tipoIdade, byte sexo, string cID)
        {
            Nome = nome;
            Idade = idade;
            TipoIdade = tipoIdade;
            Sexo = sexo;
            CID = cID;
        }
    }
}
