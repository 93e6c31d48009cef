/*
 * Wraps a message and an optional payload of type T. RetornoDados stays null unless it is passed
 * to the constructor or set afterwards.
 */
namespace PELayout
{
    public class ObjetoRetorno<T> where T : class, new()
    {
        public ObjetoRetorno(string mensagem, T retornoDados = null)
        {
            this.Mensagem = mensagem;
            RetornoDados = retornoDados;
        }
        public ObjetoRetorno() { }
        
        public string Mensagem { get; set; }               
        public T RetornoDados { get; set; }
    }
}
