using System.Collections.Generic;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Compras
{
    /// <summary>
    /// Distribuidores de quem a rede compra (DETNEW..Distribuidores), cada um com a sua pessoa (fornecedor).
    /// </summary>
    public class Distribuidores
    {
        public int Codigo { get; set; }
        public string Nome { get; set; }
        public int CodPessoa { get; set; }

        public static List<Distribuidores> Listar()
        {
            return Gerenciador.ListT<Distribuidores>(CommandSql.Select("SELECT Codigo, Nome, CodPessoa FROM DETNEW..Distribuidores ORDER BY Nome"));
        }
    }
}
