/*
 * A union query sums open receivables and payables by due day, and Completar then walks the
 * resulting rows to add each day's balance and a running total. The running total is only right
 * because the query sorts by date.
 */
using System;
using System.Data;

namespace Soldaren.Financeiro
{
    /// <summary>
    /// Fluxo de caixa da loja: por dia de vencimento no período, o que há a receber
    /// (DETNEW..ContasAReceber) e a pagar (DETNEW..ContasAPagar) ainda não baixado, o saldo do dia e o
    /// saldo acumulado.
    /// </summary>
    public class FrmFluxo : Soldaren.Geral.FrmConsultaLojaPeriodo
    {
        private Janus.Windows.GridEX.GridEX gridFluxo;

        public FrmFluxo() : base("FrmFluxo", "Fluxo de Caixa", "gridFluxo") { gridFluxo = grade; }

        protected override string Consulta
        {
            get
            {
                // Receivables fill Receber with 0 in Pagar and payables the reverse, so grouping
                // the union by the date part adds both sides of one day into a single row. The
                // period includes DataInicial and excludes DataFinal, and a null Status counts as
                // open.
                return "SELECT DataVencimento, SUM(Receber) AS Receber, SUM(Pagar) AS Pagar FROM (" +
                    " SELECT CAST(DataVencimento AS date) AS DataVencimento, ValorLiquido AS Receber, 0 AS Pagar FROM DETNEW..ContasAReceber" +
                    " WHERE CodEmpresa = @CodEmpresa AND COALESCE(Status, 'A') <> 'B' AND DataVencimento >= @DataInicial AND DataVencimento < @DataFinal" +
                    " UNION ALL SELECT CAST(DataVencimento AS date), 0, ValorLiquido FROM DETNEW..ContasAPagar" +
                    " WHERE CodEmpresa = @CodEmpresa AND COALESCE(Status, 'A') <> 'B' AND DataVencimento >= @DataInicial AND DataVencimento < @DataFinal" +
                    ") AS Fluxo GROUP BY DataVencimento ORDER BY DataVencimento";
            }
        }

        protected override DataTable Completar(DataTable fluxo)
        {
            fluxo.Columns.Add("Saldo", typeof(decimal));
            fluxo.Columns.Add("SaldoAcumulado", typeof(decimal));
            decimal acumulado = 0;
            foreach (DataRow linha in fluxo.Rows)
            {
                // E.g. 500 in and 200 out gives 300, then 100 in and 400 out gives -300 with an
                // accumulated 0.
                decimal saldo = Convert.ToDecimal(linha["Receber"]) - Convert.ToDecimal(linha["Pagar"]);
                acumulado += saldo;
                linha["Saldo"] = saldo;
                linha["SaldoAcumulado"] = acumulado;
            }
            return fluxo;
        }
    }
}
