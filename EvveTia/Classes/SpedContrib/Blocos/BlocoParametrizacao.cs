using System;
using System.Collections.Generic;
using System.Data;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.SpedContrib.Blocos
{
    /// <summary>
    /// Parâmetros do SPED Contribuições: o regime escolhido na tela dá as alíquotas básicas de PIS e
    /// COFINS (0,65 e 3,00 no lucro presumido, cumulativo; 1,65 e 7,60 no lucro real); a linha da
    /// empresa e do período (aaaaMM) em DETNEW..SpedContribParametrizacao troca as alíquotas e traz os
    /// saldos de crédito do período anterior e os centros de custo das contas de energia e aluguel.
    /// </summary>
    public static class BlocoParametrizacao
    {
        public static TipoEmpresaSpedContrib TipoEmpresaSpedContrib { get; private set; } = TipoEmpresaSpedContrib.LUCROPRESUMIDO;
        public static decimal AliquotaPis { get; private set; } = 0.65m;
        public static decimal AliquotaCofins { get; private set; } = 3m;

        public static void ConfigurarPisCofins(TipoEmpresaSpedContrib tipo)
        {
            TipoEmpresaSpedContrib = tipo;
            AliquotaPis = tipo == TipoEmpresaSpedContrib.LUCROREAL ? 1.65m : 0.65m;
            AliquotaCofins = tipo == TipoEmpresaSpedContrib.LUCROREAL ? 7.6m : 3m;
        }

        /// <summary>PisAliquota e CofinsAliquota sempre; SaldoPisPeriodoAnterior e SaldoCofinsPeriodoAnterior quando parametrizados.</summary>
        public static Dictionary<string, decimal> SpedAliquotaSaldoPisCofins(int codEmpresa, int periodo)
        {
            Dictionary<string, decimal> parametros = new Dictionary<string, decimal> { { "PisAliquota", AliquotaPis }, { "CofinsAliquota", AliquotaCofins } };
            DataRow linha = Buscar(codEmpresa, periodo);
            if (linha == null) return parametros;
            foreach (string campo in new[] { "PisAliquota", "CofinsAliquota", "SaldoPisPeriodoAnterior", "SaldoCofinsPeriodoAnterior" })
                if (linha[campo] != DBNull.Value) parametros[campo] = Convert.ToDecimal(linha[campo]);
            return parametros;
        }

        /// <summary>O centro de custo parametrizado (CentroCustoEnergia ou CentroCustoAluguel) do período da data; -1 sem parâmetro.</summary>
        internal static int CentroCusto(int codEmpresa, DateTime data, string coluna)
        {
            DataRow linha = Buscar(codEmpresa, data.Year * 100 + data.Month);
            return linha == null || linha[coluna] == DBNull.Value ? -1 : Convert.ToInt32(linha[coluna]);
        }

        private static DataRow Buscar(int codEmpresa, int periodo)
        {
            var comando = CommandSql.Select("SELECT * FROM DETNEW..SpedContribParametrizacao WHERE CodEmpresa = @CodEmpresa AND Periodo = @Periodo");
            comando.Parameters.AddRange(CommandSql.CreateCommandParams("@CodEmpresa", codEmpresa, "@Periodo", periodo));
            DataTable tabela = DAL.GetDataTable(comando);
            return tabela.Rows.Count > 0 ? tabela.Rows[0] : null;
        }
    }
}
