/*
 * Pairs a pricing code with its description as two settable properties.
 */
using DalviZa.Db;

namespace TelaPrincipal.Modelos
{
    public class Precificacao
    {
        public long CodPrecificacao { get; set; }
        public string DescricaoPrecificacao { get; set; }
    }
}
