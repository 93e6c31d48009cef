using System.Collections.Generic;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Notas
{
    /// <summary>
    /// Os produtos de uma nota de entrada cujos preços já foram alterados pela nota
    /// (DETNEW..NfeModificada); a alteração de preços por entrada os mostra como Modificado.
    /// </summary>
    public class NfeModificada
    {
        public long CodProduto { get; set; }
        public string Chave { get; set; }
        public bool Modificado { get; set; }

        /// <summary>
        /// Grava as marcas, uma por produto e chave.
        /// </summary>
        public static void Inserir(List<NfeModificada> modificadas)
        {
            foreach (NfeModificada modificada in modificadas)
            {
                DAL.ExecuteNonQuery(ProdutoSql.Comando("DELETE FROM DETNEW..NfeModificada WHERE CodProduto = @CodProduto AND Chave = @Chave", "@CodProduto", modificada.CodProduto, "@Chave", modificada.Chave ?? string.Empty));
                DAL.ExecuteNonQuery(ProdutoSql.Comando("INSERT INTO DETNEW..NfeModificada (CodProduto, Chave, Modificado) VALUES (@CodProduto, @Chave, @Modificado)",
                    "@CodProduto", modificada.CodProduto, "@Chave", modificada.Chave ?? string.Empty, "@Modificado", modificada.Modificado));
            }
        }
    }
}
