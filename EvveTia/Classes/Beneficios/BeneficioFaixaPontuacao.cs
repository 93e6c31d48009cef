/*
 * Loads and replaces a benefit's point bands through a DataTable suited to a grid. Reading copies
 * the rows into a table with fixed decimal and int columns. Saving deletes every band of the
 * benefit and then inserts the rows left in the grid.
 */
using System.Data;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Beneficios
{
    /// <summary>
    /// Faixas de pontuação do benefício (DETNEW..BeneficioFaixaPontuacao): uma venda a partir de
    /// VendasAcimaIgual gera GeraPontos pontos.
    /// </summary>
    public static class BeneficioFaixaPontuacao
    {
        public static DataTable BuscarFaixasPontuacao(int codBeneficio)
        {
            // The table is built here with fixed types, so the grid gets decimal and int columns
            // whatever types the provider returns.
            DataTable faixas = new DataTable();
            faixas.Columns.Add("VendasAcimaIgual", typeof(decimal));
            faixas.Columns.Add("GeraPontos", typeof(int));
            // Ordered by VendasAcimaIgual, so bands come from the lowest sale value to the
            // highest.
            foreach (DataRow linha in DAL.GetDataTable(ProdutoSql.Comando("SELECT VendasAcimaIgual, GeraPontos FROM DETNEW..BeneficioFaixaPontuacao WHERE CodBeneficio = @CodBeneficio ORDER BY VendasAcimaIgual",
                "@CodBeneficio", codBeneficio)).Rows)
                faixas.Rows.Add(linha["VendasAcimaIgual"], linha["GeraPontos"]);
            return faixas;
        }

        /// <summary>Troca as faixas do benefício pelas linhas da grade (as sem valor de venda ficam de fora).</summary>
        public static void GravarFaixasPontuacao(DataRowCollection linhas, int codBeneficio)
        {
            // Delete first: the grid holds the whole new set, and old bands would otherwise stay
            // next to the new ones.
            ExcluirFaixaPontuacao(codBeneficio);
            foreach (DataRow linha in linhas)
            {
                // RowState is checked before the value is read, because reading a deleted row's
                // current values throws. GeraPontos is sent as it is, even when empty.
                if (linha.RowState == DataRowState.Deleted || linha["VendasAcimaIgual"] == System.DBNull.Value) continue;
                DAL.ExecuteNonQuery(ProdutoSql.Comando("INSERT INTO DETNEW..BeneficioFaixaPontuacao (CodBeneficio, VendasAcimaIgual, GeraPontos) VALUES (@CodBeneficio, @VendasAcimaIgual, @GeraPontos)",
                    "@CodBeneficio", codBeneficio, "@VendasAcimaIgual", linha["VendasAcimaIgual"], "@GeraPontos", linha["GeraPontos"]));
            }
        }

        public static void ExcluirFaixaPontuacao(int codBeneficio)
        {
            DAL.ExecuteNonQuery(ProdutoSql.Comando("DELETE FROM DETNEW..BeneficioFaixaPontuacao WHERE CodBeneficio = @CodBeneficio", "@CodBeneficio", codBeneficio));
        }
    }
}
