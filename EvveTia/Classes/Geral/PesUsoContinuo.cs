using System;
using System.Collections.Generic;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Geral
{
    /// <summary>
    /// Produto de uso contínuo de um cliente (DETNEW..PesUsoContinuo), com a última compra.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class PesUsoContinuo : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodPessoa { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public long CodProduto { get; set; }
        [Coluna(NAO_MAPEADA = true)]
        public string DescricaoProduto { get; set; }
        public int QtdUltCompra { get; set; }
        public DateTime DataUltCompra { get; set; }
        public int CodEmpresa { get; set; }
        public long NumUltPrevenda { get; set; }
        /// <summary>Caixas por mês que o cliente usa.</summary>
        public int QtdCxMes { get; set; }

        /// <summary>Os produtos de uso contínuo do cliente, com a descrição.</summary>
        public static List<PesUsoContinuo> Buscar(int codPessoa)
        {
            return ListT<PesUsoContinuo>(ProdutoSql.Comando("SELECT u.*, p.DescricaoProduto FROM DETNEW..PesUsoContinuo u LEFT JOIN DETNEW..Produto p ON p.CodProduto = u.CodProduto WHERE u.CodPessoa = @CodPessoa ORDER BY p.DescricaoProduto", "@CodPessoa", codPessoa));
        }

        /// <summary>Grava o produto do cliente, no lugar do que já havia para ele.</summary>
        public static void Gravar(PesUsoContinuo uso)
        {
            ProdutoSql.Salvar(uso);
        }

        /// <summary>
        /// Liga à pré-venda gravada os produtos do cliente que a confirmação do uso contínuo deixou
        /// sem pré-venda (NumUltPrevenda 0) nesta loja.
        /// </summary>
        public static void SetarNumPrevenda(int codEmpresa, int codPessoa, long numPrevenda)
        {
            DAL.ExecuteNonQuery(ProdutoSql.Comando("UPDATE DETNEW..PesUsoContinuo SET NumUltPrevenda = @NumPrevenda WHERE CodPessoa = @CodPessoa AND CodEmpresa = @CodEmpresa AND NumUltPrevenda = 0",
                "@NumPrevenda", numPrevenda, "@CodPessoa", codPessoa, "@CodEmpresa", codEmpresa));
        }

        /// <summary>Tira o produto do uso contínuo do cliente.</summary>
        public static void Excluir(int codPessoa, long codProduto)
        {
            DAL.ExecuteNonQuery(ProdutoSql.Comando("DELETE FROM DETNEW..PesUsoContinuo WHERE CodPessoa = @CodPessoa AND CodProduto = @CodProduto", "@CodPessoa", codPessoa, "@CodProduto", codProduto));
        }
    }
}
