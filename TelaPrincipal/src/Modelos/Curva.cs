/*
 * Holds a single curve class as a plain settable string property.
 */
using DalviZa.Db;

namespace TelaPrincipal.Modelos
{
    public class Curva
    {
        public string Classe { get; set; }
    }
}
