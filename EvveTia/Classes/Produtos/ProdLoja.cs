using System;
using System.Collections.Generic;
using System.Linq;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Produtos
{
    /// <summary>
    /// Dados do produto em cada loja (DETNEW..ProdLoja): precificação, classe, demanda, seção, status
    /// de compra e os limites de desconto.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class ProdLoja : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public long CodProduto { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodEmpresa { get; set; }
        public int CodPrecificacao { get; set; }
        public string Classe { get; set; }
        public float Demanda { get; set; }
        public bool DemandaFixa { get; set; }
        public string Status { get; set; }
        public string CodSecao { get; set; }
        public DateTime? DataUltEntrada { get; set; }
        public DateTime? DataUltSaida { get; set; }
        public float DescMax { get; set; }
        public float DescExtra { get; set; }
        public float MaxDesconto { get; set; }
        /// <summary>
        /// Observação do produto mostrada no balcão.
        /// </summary>
        public string Texto { get; set; }

        /// <summary>
        /// Grava o status de compra dos produtos em todas as lojas.
        /// </summary>
        public static void BloquearDesbloquearProd(List<long> codProdutos, string status)
        {
            foreach (long codProduto in codProdutos)
                DAL.ExecuteNonQuery(ProdutoSql.Comando("UPDATE DETNEW..ProdLoja SET Status = @Status WHERE CodProduto = @CodProduto", "@Status", status, "@CodProduto", codProduto));
        }

        /// <summary>
        /// Quantos produtos usam a precificação.
        /// </summary>
        public static int CountPrecificacao(int codPrecificacao)
        {
            return Convert.ToInt32(DAL.ExecuteScalar(ProdutoSql.Comando("SELECT COUNT(*) FROM DETNEW..ProdLoja WHERE CodPrecificacao = @Cod", "@Cod", codPrecificacao)));
        }
    }
}
