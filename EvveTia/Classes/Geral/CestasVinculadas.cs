using System;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Geral
{
    /// <summary>
    /// Cesta (caixa numerada do balcão) ligada a uma pré-venda da loja (DETNEW..CestasVinculadas).
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class CestasVinculadas : Gerenciador
    {
        /// <summary>A pré-venda ligada à cesta nesta loja; 0 quando a cesta está livre.</summary>
        public static long BuscarPrevendaVinculada(string numCesta)
        {
            return Convert.ToInt64(DAL.ExecuteScalar(ProdutoSql.Comando("SELECT NumPrevenda FROM DETNEW..CestasVinculadas WHERE NumCesta = @NumCesta AND CodEmpresa = @CodEmpresa",
                "@NumCesta", numCesta, "@CodEmpresa", Geral.NumeroLoja)) ?? 0L);
        }

        /// <summary>A cesta ligada à pré-venda; vazio se não há.</summary>
        public static string BuscarCestaVinculada(long numPrevenda)
        {
            return Convert.ToString(DAL.ExecuteScalar(ProdutoSql.Comando("SELECT NumCesta FROM DETNEW..CestasVinculadas WHERE NumPrevenda = @NumPrevenda AND CodEmpresa = @CodEmpresa",
                "@NumPrevenda", numPrevenda, "@CodEmpresa", Geral.NumeroLoja)));
        }

        /// <summary>Liga a cesta à pré-venda, no lugar da cesta que ela tinha.</summary>
        public static void InserirCestaVinculada(string numCesta, long numPrevenda)
        {
            DAL.ExecuteNonQuery(ProdutoSql.Comando("DELETE FROM DETNEW..CestasVinculadas WHERE (NumPrevenda = @NumPrevenda OR NumCesta = @NumCesta) AND CodEmpresa = @CodEmpresa; INSERT INTO DETNEW..CestasVinculadas (NumCesta, NumPrevenda, CodEmpresa) VALUES (@NumCesta, @NumPrevenda, @CodEmpresa)",
                "@NumCesta", numCesta, "@NumPrevenda", numPrevenda, "@CodEmpresa", Geral.NumeroLoja));
        }
    }
}
