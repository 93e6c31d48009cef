using System;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Caixa
{
    /// <summary>
    /// O que o caixa (PDV) registra de uma pré-venda do balcão: o fechamento em andamento ou
    /// concluído (CAIXA..PDV_RetornoPreVendas, status A ou B) e a autorização do Farmácia Popular
    /// ainda não impressa (CAIXA..PDV_FarmaPopAutorizacao).
    /// </summary>
    public static class Pdv
    {
        public static bool BuscaRetornoPreVendasAndamento(long numPrevenda, int codEmpresa)
        {
            return Retorno(numPrevenda, codEmpresa, "A");
        }

        public static bool BuscaRetornoPreVendasBaixada(long numPrevenda, int codEmpresa)
        {
            return Retorno(numPrevenda, codEmpresa, "B");
        }

        public static bool FarmPopAutorizadaAnteriormente(long numPrevenda, int codEmpresa)
        {
            return Convert.ToInt32(DAL.ExecuteScalar(ProdutoSql.Comando("SELECT COUNT(*) FROM CAIXA..PDV_FarmaPopAutorizacao WHERE NumPrevenda = @NumPrevenda AND CodEmpresa = @CodEmpresa AND Impresso = 0",
                "@NumPrevenda", numPrevenda, "@CodEmpresa", codEmpresa))) > 0;
        }

        private static bool Retorno(long numPrevenda, int codEmpresa, string status)
        {
            return Convert.ToInt32(DAL.ExecuteScalar(ProdutoSql.Comando("SELECT COUNT(*) FROM CAIXA..PDV_RetornoPreVendas WHERE NumPrevenda = @NumPrevenda AND CodEmpresa = @CodEmpresa AND Status = @Status",
                "@NumPrevenda", numPrevenda, "@CodEmpresa", codEmpresa, "@Status", status))) > 0;
        }
    }
}
