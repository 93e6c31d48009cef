using System;
using System.Collections.Generic;
using System.Linq;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Caixa
{
    /// <summary>
    /// Turno de caixa de um operador (CAIXA..AbertFechamento): aberto em DataAbertura e fechado em
    /// DataFechamento (vazia enquanto aberto).
    /// </summary>
    public class AbertFechamentoCaixa : Gerenciador
    {
        public int CodEmpresa { get; set; }
        public int Operador { get; set; }
        public DateTime DataAbertura { get; set; }
        public DateTime? DataFechamento { get; set; }
        /// <summary>Marcação da linha na grade de agrupamento.</summary>
        public bool Selecao { get; set; }

        private const string SqlTurno = "SELECT CodEmpresa, Operador, DataAbertura, DataFechamento FROM CAIXA..AbertFechamento ";

        /// <summary>
        /// O turno do operador aberto no dia; null quando não há.
        /// </summary>
        public static AbertFechamentoCaixa ObterAbertFechamentoCaixa(int operador, DateTime data, int codEmpresa)
        {
            return ListT<AbertFechamentoCaixa>(ProdutoSql.Comando(SqlTurno + "WHERE Operador = @Operador AND CodEmpresa = @CodEmpresa AND DataAbertura >= @Dia AND DataAbertura < @DiaSeguinte ORDER BY DataAbertura DESC",
                "@Operador", operador, "@CodEmpresa", codEmpresa, "@Dia", data.Date, "@DiaSeguinte", data.Date.AddDays(1))).FirstOrDefault();
        }

        /// <summary>
        /// Os turnos fechados da loja abertos no dia.
        /// </summary>
        public static List<AbertFechamentoCaixa> BuscarFechamentoCaixas(DateTime data, int codEmpresa)
        {
            return ListT<AbertFechamentoCaixa>(ProdutoSql.Comando(SqlTurno + "WHERE CodEmpresa = @CodEmpresa AND DataAbertura >= @Dia AND DataAbertura < @DiaSeguinte AND DataFechamento IS NOT NULL ORDER BY Operador, DataAbertura",
                "@CodEmpresa", codEmpresa, "@Dia", data.Date, "@DiaSeguinte", data.Date.AddDays(1)));
        }

        /// <summary>
        /// Junta os turnos que atendem às condições (o WHERE montado pela tela de agrupamento) num só
        /// turno de cada operador, da primeira abertura ao último fechamento.
        /// </summary>
        public static void AgruparFechamentoCaixa(string condicoes)
        {
            var turnos = ListT<AbertFechamentoCaixa>(CommandSql.Select(SqlTurno + condicoes));
            DAL.ExecuteNonQuery(CommandSql.Select("DELETE FROM CAIXA..AbertFechamento " + condicoes));
            foreach (var grupo in turnos.GroupBy(t => new { t.CodEmpresa, t.Operador }))
                DAL.ExecuteNonQuery(ProdutoSql.Comando("INSERT INTO CAIXA..AbertFechamento (CodEmpresa, Operador, DataAbertura, DataFechamento) VALUES (@CodEmpresa, @Operador, @DataAbertura, @DataFechamento)",
                    "@CodEmpresa", grupo.Key.CodEmpresa, "@Operador", grupo.Key.Operador, "@DataAbertura", grupo.Min(t => t.DataAbertura), "@DataFechamento", (object)grupo.Max(t => t.DataFechamento) ?? DBNull.Value));
        }
    }
}
