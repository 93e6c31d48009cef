using System;
using System.Collections.Generic;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Gestao
{
    /// <summary>
    /// Unidades próximas ao vencimento lançadas pela loja (DETNEW..ProdProxVencimento). QuantAtual é o
    /// que ainda resta; QuantAtualOrg o que restava quando o registro foi lido.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class ProdProxVencimento : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int Id { get; set; }
        public int CodEmpresa { get; set; }
        public long CodProduto { get; set; }
        public string DescricaoProduto { get; set; }
        public DateTime DataVencimento { get; set; }
        public int Quantidade { get; set; }
        public int QuantAtual { get; set; }

        [Coluna(NAO_MAPEADA = true)]
        public int QuantAtualOrg { get; set; }

        /// <summary>
        /// Lançamentos da loja; todos quando pedido, senão só os que ainda têm quantidade.
        /// </summary>
        public static List<ProdProxVencimento> Buscar(int codEmpresa, bool todos)
        {
            List<ProdProxVencimento> lista = ListT<ProdProxVencimento>(ProdutoSql.Comando("SELECT * FROM DETNEW..ProdProxVencimento WHERE CodEmpresa = @CodEmpresa" + (todos ? string.Empty : " AND QuantAtual > 0") + " ORDER BY DataVencimento", "@CodEmpresa", codEmpresa));
            lista.ForEach(p => p.QuantAtualOrg = p.QuantAtual);
            return lista;
        }

        /// <summary>
        /// Inclui o lançamento com o código seguinte; um já gravado (com Id) é alterado.
        /// </summary>
        public static void Gravar(ref ProdProxVencimento lancamento)
        {
            if (lancamento.Id > 0)
            {
                Update(lancamento);
                return;
            }
            lancamento.Id = Convert.ToInt32(DAL.ExecuteScalar(CommandSql.Select("SELECT COALESCE(MAX(Id), 0) + 1 FROM DETNEW..ProdProxVencimento")));
            DAL.ExecuteNonQuery(ProdutoSql.Comando("INSERT INTO DETNEW..ProdProxVencimento (Id, CodEmpresa, CodProduto, DescricaoProduto, DataVencimento, Quantidade, QuantAtual) VALUES (@Id, @CodEmpresa, @CodProduto, @DescricaoProduto, @DataVencimento, @Quantidade, @QuantAtual)",
                "@Id", lancamento.Id, "@CodEmpresa", lancamento.CodEmpresa, "@CodProduto", lancamento.CodProduto, "@DescricaoProduto", lancamento.DescricaoProduto, "@DataVencimento", lancamento.DataVencimento, "@Quantidade", lancamento.Quantidade, "@QuantAtual", lancamento.QuantAtual));
        }

        public static void AlterarQuant(ProdProxVencimento lancamento)
        {
            DAL.ExecuteNonQuery(ProdutoSql.Comando("UPDATE DETNEW..ProdProxVencimento SET QuantAtual = @QuantAtual WHERE Id = @Id", "@QuantAtual", lancamento.QuantAtual, "@Id", lancamento.Id));
        }

        public static void Deletar(ProdProxVencimento lancamento)
        {
            DAL.ExecuteNonQuery(ProdutoSql.Comando("DELETE FROM DETNEW..ProdProxVencimento WHERE Id = @Id", "@Id", lancamento.Id));
        }
    }
}
