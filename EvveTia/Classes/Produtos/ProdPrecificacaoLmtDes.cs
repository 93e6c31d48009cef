using System;
using System.Collections.Generic;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Produtos
{
    /// <summary>
    /// Crédito diário de desconto de cada loja (DETNEW..ProdPrecificacaoLmtDes): os descontos dados
    /// além da precificação consomem o crédito (Utilizado) até o Limite do dia; os devolvidos o
    /// liberam. O uso volta a zero no primeiro pedido de um novo dia.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class ProdPrecificacaoLmtDes : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodEmpresa { get; set; }
        public double Limite { get; set; }
        public double Utilizado { get; set; }
        public DateTime? Data { get; set; }

        /// <summary>
        /// Os limites de todas as lojas (as sem limite vêm com 0).
        /// </summary>
        public List<ProdPrecificacaoLmtDes> Buscar()
        {
            return ListT<ProdPrecificacaoLmtDes>(CommandSql.Select("SELECT EmpresaNf.CodEmpresa, COALESCE(ProdPrecificacaoLmtDes.Limite, 0) AS Limite, COALESCE(ProdPrecificacaoLmtDes.Utilizado, 0) AS Utilizado, ProdPrecificacaoLmtDes.Data FROM DETNEW..EmpresaNf LEFT JOIN DETNEW..ProdPrecificacaoLmtDes ON ProdPrecificacaoLmtDes.CodEmpresa = EmpresaNf.CodEmpresa ORDER BY EmpresaNf.CodEmpresa"));
        }

        public void Gravar(List<ProdPrecificacaoLmtDes> limites)
        {
            foreach (ProdPrecificacaoLmtDes limite in limites)
            {
                DAL.ExecuteNonQuery(ProdutoSql.Comando("DELETE FROM DETNEW..ProdPrecificacaoLmtDes WHERE CodEmpresa = @CodEmpresa", "@CodEmpresa", limite.CodEmpresa));
                if (limite.Limite > 0)
                    DAL.ExecuteNonQuery(ProdutoSql.Comando("INSERT INTO DETNEW..ProdPrecificacaoLmtDes (CodEmpresa, Limite, Utilizado, Data) VALUES (@CodEmpresa, @Limite, @Utilizado, @Data)",
                        "@CodEmpresa", limite.CodEmpresa, "@Limite", limite.Limite, "@Utilizado", limite.Utilizado, "@Data", limite.Data ?? DateTime.Today));
            }
        }

        /// <summary>
        /// A loja tem limite de desconto.
        /// </summary>
        public bool Existe(int codEmpresa)
        {
            return Convert.ToInt32(DAL.ExecuteScalar(ProdutoSql.Comando("SELECT COUNT(*) FROM DETNEW..ProdPrecificacaoLmtDes WHERE CodEmpresa = @CodEmpresa AND Limite > 0", "@CodEmpresa", codEmpresa))) > 0;
        }

        /// <summary>
        /// Consome (valor positivo) ou devolve (negativo) crédito de desconto da loja; falso, sem
        /// consumir nada, quando o valor passa do que resta no dia.
        /// </summary>
        public bool SolicitaCredito(int codEmpresa, double valor)
        {
            return DAL.ExecuteNonQuery(ProdutoSql.Comando("UPDATE DETNEW..ProdPrecificacaoLmtDes SET Utilizado = CASE WHEN Data < @Hoje THEN 0 ELSE Utilizado END + @Valor, Data = @Hoje WHERE CodEmpresa = @CodEmpresa AND (@Valor <= 0 OR CASE WHEN Data < @Hoje THEN 0 ELSE Utilizado END + @Valor <= Limite)",
                "@Hoje", DateTime.Today, "@Valor", valor, "@CodEmpresa", codEmpresa)) > 0;
        }

        public bool SolicitaCredito(int codEmpresa, decimal valor)
        {
            return SolicitaCredito(codEmpresa, (double)valor);
        }
    }
}
