/*
 * Holds a responsible person's CPF, email and Senha with the store's CNPJ and integer store
 * number, all plain settable properties.
 */
namespace BraviMex.Models
{
    public class ResponsavelModel
    {
        public string CPF { get; set; }
        public string Email { get; set; }
        public string Senha { get; set; }
        public string CNPJ { get; set; }
        public int Loja { get; set; }
        public ResponsavelModel()
        {

        }
        public ResponsavelModel(string cPF, string email, string senha, string cNPJ, int loja)
        {
            CPF = cPF;
            Email = email;
            Senha = senha;
            CNPJ = cNPJ;
            Loja = loja;
        }
    }
}
