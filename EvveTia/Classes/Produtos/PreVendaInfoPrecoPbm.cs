using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Produtos
{
    /// <summary>
    /// Preços que um PBM informou para os itens de uma venda (DETNEW..PreVendaInfoPrecoPbm),
    /// guardados pelo identificador da venda até a pré-venda ganhar número.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class PreVendaInfoPrecoPbm : Gerenciador
    {
        /// <summary>Dá o número da pré-venda gravada às linhas do identificador nesta loja.</summary>
        public static void AtualizaNumeroVendaPorIdentificador(string identificador, int codEmpresa, long numPrevenda)
        {
            DAL.ExecuteNonQuery(ProdutoSql.Comando("UPDATE DETNEW..PreVendaInfoPrecoPbm SET NumPrevenda = @NumPrevenda WHERE Identificador = @Identificador AND CodEmpresa = @CodEmpresa",
                "@NumPrevenda", numPrevenda, "@Identificador", identificador, "@CodEmpresa", codEmpresa));
        }
    }
}
