/*
 * Holds a manufacturer code and name, plus a settable selection flag.
 */
using DalviZa.Db;

namespace TelaPrincipal.Modelos
{
    public class Fabricante
    {
        public long CodFabricante { get; set; }
        public string RazaoSocial { get; set; }
        public bool IsSelected { get; set; }
    }
}
