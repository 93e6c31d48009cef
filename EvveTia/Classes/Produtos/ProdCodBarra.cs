using System;
using System.Collections.Generic;
using System.Linq;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Produtos
{
    /// <summary>
    /// Códigos de barras adicionais dos produtos (DETNEW..ProdCodBarra). ListaGeral guarda em memória
    /// todos os códigos (principais e adicionais), carregada por Carregar.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class ProdCodBarra : Gerenciador
    {
        public long CodProduto { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public string CodBarra { get; set; }

        public static List<ProdCodBarra> ListaGeral { get; private set; } = new List<ProdCodBarra>();

        public static void Carregar()
        {
            ListaGeral = Produto.GetListCodBarra();
        }

        /// <summary>
        /// Produto do código de barras (principal ou adicional); CodProduto 0 quando não existe.
        /// </summary>
        public static ProdCodBarra Buscar(string codBarra)
        {
            codBarra = (codBarra ?? string.Empty).Trim();
            return ListT<ProdCodBarra>(ProdutoSql.Comando("SELECT CodProduto, CodBarra FROM DETNEW..Produto WHERE CodBarra = @CodBarra UNION SELECT CodProduto, CodBarra FROM DETNEW..ProdCodBarra WHERE CodBarra = @CodBarra", "@CodBarra", codBarra)).FirstOrDefault()
                ?? new ProdCodBarra { CodBarra = codBarra };
        }

        /// <summary>
        /// Códigos adicionais do produto.
        /// </summary>
        public static List<ProdCodBarra> Buscar(long codProduto)
        {
            return ListT<ProdCodBarra>(ProdutoSql.Comando("SELECT CodProduto, CodBarra FROM DETNEW..ProdCodBarra WHERE CodProduto = @CodProduto ORDER BY CodBarra", "@CodProduto", codProduto));
        }

        /// <summary>
        /// Cadastros (principal ou adicional) que já usam o código de barras.
        /// </summary>
        public static List<ProdCodBarra> ListProdCodBarra(string codBarra)
        {
            return ListT<ProdCodBarra>(ProdutoSql.Comando("SELECT CodProduto, CodBarra FROM DETNEW..Produto WHERE CodBarra = @CodBarra UNION SELECT CodProduto, CodBarra FROM DETNEW..ProdCodBarra WHERE CodBarra = @CodBarra", "@CodBarra", codBarra ?? string.Empty));
        }

        internal static void Gravar(long codProduto, List<ProdCodBarra> codigos)
        {
            DAL.ExecuteNonQuery(ProdutoSql.Comando("DELETE FROM DETNEW..ProdCodBarra WHERE CodProduto = @CodProduto", "@CodProduto", codProduto));
            foreach (ProdCodBarra codigo in codigos ?? new List<ProdCodBarra>())
                DAL.ExecuteNonQuery(ProdutoSql.Comando("INSERT INTO DETNEW..ProdCodBarra (CodProduto, CodBarra) VALUES (@CodProduto, @CodBarra)", "@CodProduto", codProduto, "@CodBarra", codigo.CodBarra));
        }
    }
}
