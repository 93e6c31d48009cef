using System;
using System.Collections.Generic;
using System.Linq;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Produtos
{
    /// <summary>
    /// Correlação entre o código de barras e o código do produto de cada fornecedor e o produto da loja
    /// (DETNEW..ProdCorrelCodBarra), com a embalagem de compra; usada na entrada das notas.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class ProdCorrelCodBarra : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodPessoa { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public string CodBarra { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public string CodProdForn { get; set; }
        public long CodProduto { get; set; }
        public int QtdEmbCompra { get; set; }

        [Coluna(NAO_MAPEADA = true)]
        public string DescricaoProduto { get; set; }
        [Coluna(NAO_MAPEADA = true)]
        public string NomeFornecedor { get; set; }

        private const string SqlLista = "SELECT ProdCorrelCodBarra.*, Produto.DescricaoProduto, Pessoa.Nome AS NomeFornecedor FROM DETNEW..ProdCorrelCodBarra LEFT JOIN DETNEW..Produto ON Produto.CodProduto = ProdCorrelCodBarra.CodProduto LEFT JOIN DETNEW..Pessoa ON Pessoa.CodPessoa = ProdCorrelCodBarra.CodPessoa ";

        private object[] Chave()
        {
            return new object[] { "@CodPessoa", CodPessoa, "@CodBarra", CodBarra ?? string.Empty, "@CodProdForn", CodProdForn ?? string.Empty, "@CodProduto", CodProduto, "@QtdEmbCompra", QtdEmbCompra };
        }

        public static List<ProdCorrelCodBarra> SelectAll()
        {
            return ListT<ProdCorrelCodBarra>(CommandSql.Select(SqlLista + "ORDER BY Pessoa.Nome, Produto.DescricaoProduto"));
        }

        public static List<ProdCorrelCodBarra> BuscaRelacoesCodProduto(long codProduto)
        {
            return ListT<ProdCorrelCodBarra>(ProdutoSql.Comando(SqlLista + "WHERE ProdCorrelCodBarra.CodProduto = @CodProduto ORDER BY Pessoa.Nome", "@CodProduto", codProduto));
        }

        /// <summary>
        /// Já há correlação do fornecedor para o mesmo produto e código de barras.
        /// </summary>
        public static bool ExistCorrelacao(ProdCorrelCodBarra correlacao)
        {
            return Convert.ToInt32(DAL.ExecuteScalar(ProdutoSql.Comando("SELECT COUNT(*) FROM DETNEW..ProdCorrelCodBarra WHERE CodPessoa = @CodPessoa AND CodBarra = @CodBarra AND CodProduto = @CodProduto", correlacao.Chave()))) > 0;
        }

        public static void AddNew(ProdCorrelCodBarra correlacao)
        {
            DAL.ExecuteNonQuery(ProdutoSql.Comando("INSERT INTO DETNEW..ProdCorrelCodBarra (CodPessoa, CodBarra, CodProdForn, CodProduto, QtdEmbCompra) VALUES (@CodPessoa, @CodBarra, @CodProdForn, @CodProduto, @QtdEmbCompra)", correlacao.Chave()));
        }

        public static void Update(ProdCorrelCodBarra correlacao)
        {
            DAL.ExecuteNonQuery(ProdutoSql.Comando("UPDATE DETNEW..ProdCorrelCodBarra SET CodProduto = @CodProduto, QtdEmbCompra = @QtdEmbCompra WHERE CodPessoa = @CodPessoa AND CodBarra = @CodBarra AND CodProdForn = @CodProdForn", correlacao.Chave()));
        }

        public static void Delete(ProdCorrelCodBarra correlacao)
        {
            DAL.ExecuteNonQuery(ProdutoSql.Comando("DELETE FROM DETNEW..ProdCorrelCodBarra WHERE CodPessoa = @CodPessoa AND CodBarra = @CodBarra AND CodProdForn = @CodProdForn", correlacao.Chave()));
        }

        public static void DeleteCorrelacoes(List<ProdCorrelCodBarra> correlacoes)
        {
            correlacoes.ForEach(Delete);
        }

        /// <summary>
        /// Grava a correlação do fornecedor para cada item ligado a um produto (código de barras e
        /// código do fornecedor do item), e o produto no próprio item da nota.
        /// </summary>
        public static void SetCorrelacionarProdNF(List<Notas.NfEntradaItens> itens, int codPessoa)
        {
            foreach (Notas.NfEntradaItens item in itens.Where(i => i.CodProduto > 0))
            {
                AlterarCorrelacao(item, codPessoa);
                Notas.NfEntradaItens.UpdateItemNfe(item);
            }
        }

        /// <summary>
        /// Liga o código de barras e o código do fornecedor do item ao produto do item: altera a
        /// correlação que já existe ou inclui uma nova.
        /// </summary>
        public static void AlterarCorrelacao(Notas.NfEntradaItens item, int codPessoa)
        {
            var correlacao = new ProdCorrelCodBarra { CodPessoa = codPessoa, CodBarra = item.CodBarra ?? string.Empty, CodProdForn = item.CodProdFornec ?? string.Empty, CodProduto = item.CodProduto, QtdEmbCompra = Math.Max(item.QtdEmbCompra, 1) };
            bool existe = Convert.ToInt32(DAL.ExecuteScalar(ProdutoSql.Comando("SELECT COUNT(*) FROM DETNEW..ProdCorrelCodBarra WHERE CodPessoa = @CodPessoa AND CodBarra = @CodBarra AND CodProdForn = @CodProdForn", correlacao.Chave()))) > 0;
            if (existe) Update(correlacao);
            else AddNew(correlacao);
        }
    }
}
