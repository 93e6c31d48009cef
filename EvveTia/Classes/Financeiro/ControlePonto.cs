using System;
using System.Collections.Generic;
using System.Data;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Financeiro
{
    /// <summary>
    /// Um dia do ponto eletrônico de um funcionário (Historico..ControlePonto): entrada, saída e
    /// retorno do almoço e saída, em ordem de marcação. Horas e Jornada em minutos; MtvFalta o motivo
    /// da falta (0 nenhum); Conf 1 quando o administrativo conferiu o dia.
    /// </summary>
    public class ControlePonto
    {
        public int CodFuncionario { get; set; }
        public string Nome { get; set; }
        public DateTime Data { get; set; }
        public TimeSpan Entrada { get; set; }
        public TimeSpan SaidaAlm { get; set; }
        public TimeSpan RetAlm { get; set; }
        public TimeSpan Saida { get; set; }
        public int Horas { get; set; }
        public int Jornada { get; set; }
        public string HorasAcum { get; set; }
        public int MtvFalta { get; set; }
        public string JustFalta { get; set; }
        public string Obs { get; set; }
        public int Conf { get; set; }
        public int CodEmpresa { get; set; }

        private const string SelectDia = "SELECT ControlePonto.CodFuncionario, Funcionario.Nome, Funcionario.CodEmpresa, ControlePonto.Data" +
            ", COALESCE(Entrada, '00:00:00') AS Entrada, COALESCE(SaidaAlm, '00:00:00') AS SaidaAlm, COALESCE(RetAlm, '00:00:00') AS RetAlm, COALESCE(Saida, '00:00:00') AS Saida" +
            ", COALESCE(DATEDIFF(MINUTE, Entrada, SaidaAlm) + DATEDIFF(MINUTE, RetAlm, Saida), 0) AS Horas" +
            ", DATEDIFF(MINUTE, HoraEnt, HoraSai) - (COALESCE(Intervalo, 0) * 60) AS Jornada" +
            ", COALESCE(MtvFalta, 0) AS MtvFalta, COALESCE(JustFalta, '') AS JustFalta, COALESCE(ControlePonto.Obs, '') AS Obs, COALESCE(Conf, 0) AS Conf" +
            " FROM Historico..ControlePonto INNER JOIN DETNEW..Funcionario ON Funcionario.CodFuncionario = ControlePonto.CodFuncionario";

        /// <summary>
        /// Marca o horário do funcionário no dia: a primeira marcação é a entrada, depois a saída e
        /// o retorno do almoço e a saída; marcações seguintes trocam a saída.
        /// </summary>
        public static void LancarHorario(int codFuncionario, DateTime dataHora, int loja)
        {
            DataTable dia = DAL.GetDataTable(ProdutoSql.Comando("SELECT Entrada, SaidaAlm, RetAlm, Saida FROM Historico..ControlePonto WHERE CodFuncionario = @CodFuncionario AND Data = @Data",
                "@CodFuncionario", codFuncionario, "@Data", dataHora.Date));
            if (dia.Rows.Count == 0)
            {
                DAL.ExecuteNonQueryAll(loja, ProdutoSql.Comando("INSERT INTO Historico..ControlePonto (CodFuncionario, Data, Entrada, Loja, MtvFalta, Conf) VALUES (@CodFuncionario, @Data, @Hora, @Loja, 0, 0)",
                    "@CodFuncionario", codFuncionario, "@Data", dataHora.Date, "@Hora", dataHora.TimeOfDay, "@Loja", loja));
                return;
            }
            string coluna = dia.Rows[0]["SaidaAlm"] == DBNull.Value ? "SaidaAlm" : dia.Rows[0]["RetAlm"] == DBNull.Value ? "RetAlm" : "Saida";
            DAL.ExecuteNonQueryAll(loja, ProdutoSql.Comando("UPDATE Historico..ControlePonto SET " + coluna + " = @Hora WHERE CodFuncionario = @CodFuncionario AND Data = @Data",
                "@CodFuncionario", codFuncionario, "@Data", dataHora.Date, "@Hora", dataHora.TimeOfDay));
        }

        /// <summary>
        /// Os dias do filtro (cláusula WHERE sobre ControlePonto e Funcionario), por funcionário e data.
        /// </summary>
        public static List<ControlePonto> BuscarDia(string where, DateTime data, int codEmpresa)
        {
            return Gerenciador.ListT<ControlePonto>(CommandSql.Select(SelectDia + " " + where + " ORDER BY Funcionario.Nome, ControlePonto.Data"));
        }

        /// <summary>
        /// O banco de horas de cada funcionário do filtro (" AND ..." sobre Funcionario) até a data:
        /// o saldo do mês anterior mais o saldo dos dias do mês até ela, em minutos.
        /// </summary>
        public static Dictionary<int, int> BuscarHorasExtraAC(string where, DateTime dataFim)
        {
            DateTime inicioMes = new DateTime(dataFim.Year, dataFim.Month, 1), mesAnterior = inicioMes.AddMonths(-1);
            var resultado = new Dictionary<int, int>();
            foreach (ControlePonto dia in Gerenciador.ListT<ControlePonto>(ProdutoSql.Comando(SelectDia + " WHERE ControlePonto.Data BETWEEN @Inicio AND @Fim " + where, "@Inicio", inicioMes, "@Fim", dataFim.Date)))
            {
                int saldo;
                resultado.TryGetValue(dia.CodFuncionario, out saldo);
                resultado[dia.CodFuncionario] = saldo + (dia.Horas == 0 && dia.MtvFalta != 0 && !(dia.MtvFalta == 3 || dia.MtvFalta == 4 || dia.MtvFalta == 9) ? 0 : dia.Horas - dia.Jornada);
            }
            foreach (int cod in new List<int>(resultado.Keys))
                resultado[cod] += Convert.ToInt32(DAL.ExecuteScalar(ProdutoSql.Comando("SELECT COALESCE(MAX(HorasExtra), 0) FROM Historico..BancoHorasPonto WHERE CodFuncionario = @Cod AND Mes = @Mes AND Ano = @Ano",
                    "@Cod", cod, "@Mes", mesAnterior.Month, "@Ano", mesAnterior.Year)));
            return resultado;
        }

        /// <summary>
        /// Grava os horários, o motivo da falta, a justificativa e a observação do dia.
        /// </summary>
        public static void AlterarHorario(ControlePonto ctr, int loja)
        {
            DAL.ExecuteNonQueryAll(loja, ProdutoSql.Comando("UPDATE Historico..ControlePonto SET Entrada = @Entrada, SaidaAlm = @SaidaAlm, RetAlm = @RetAlm, Saida = @Saida, MtvFalta = @MtvFalta, JustFalta = @JustFalta, Obs = @Obs WHERE CodFuncionario = @CodFuncionario AND Data = @Data",
                "@Entrada", ctr.Entrada, "@SaidaAlm", ctr.SaidaAlm, "@RetAlm", ctr.RetAlm, "@Saida", ctr.Saida, "@MtvFalta", ctr.MtvFalta, "@JustFalta", ctr.JustFalta ?? "", "@Obs", ctr.Obs ?? "",
                "@CodFuncionario", ctr.CodFuncionario, "@Data", ctr.Data.Date));
        }

        /// <summary>
        /// Lança o motivo, a justificativa e a observação do dia em cada um dos dias do evento
        /// (atestado, afastamento, licença, férias), a partir do início; os dias sem marcação são criados.
        /// </summary>
        public static void LancarEventosPeriodo(DateTime inicio, int dias, ControlePonto ctr, int loja)
        {
            for (int i = 0; i < dias; i++)
            {
                object[] valores = { "@CodFuncionario", ctr.CodFuncionario, "@Data", inicio.Date.AddDays(i), "@MtvFalta", ctr.MtvFalta, "@JustFalta", ctr.JustFalta ?? "", "@Obs", ctr.Obs ?? "", "@Loja", loja };
                if (DAL.ExecuteNonQueryAll(loja, ProdutoSql.Comando("UPDATE Historico..ControlePonto SET MtvFalta = @MtvFalta, JustFalta = @JustFalta, Obs = @Obs WHERE CodFuncionario = @CodFuncionario AND Data = @Data", valores)) == 0)
                    DAL.ExecuteNonQueryAll(loja, ProdutoSql.Comando("INSERT INTO Historico..ControlePonto (CodFuncionario, Data, Loja, MtvFalta, JustFalta, Obs, Conf) VALUES (@CodFuncionario, @Data, @Loja, @MtvFalta, @JustFalta, @Obs, 0)", valores));
            }
        }

        /// <summary>
        /// Marca os dias como conferidos (1) ou não conferidos (0).
        /// </summary>
        public static void AlterarConf(List<ControlePonto> dias, int conf)
        {
            foreach (ControlePonto dia in dias)
                DAL.ExecuteNonQueryAll(Geral.Geral.NumeroLoja, ProdutoSql.Comando("UPDATE Historico..ControlePonto SET Conf = @Conf WHERE CodFuncionario = @CodFuncionario AND Data = @Data",
                    "@Conf", conf, "@CodFuncionario", dia.CodFuncionario, "@Data", dia.Data.Date));
        }

        /// <summary>
        /// Os funcionários com o status informado (0 ativo) da empresa (tipo 0: de cadastro; 1: local
        /// de trabalho) que não marcaram ponto na data.
        /// </summary>
        public static List<ControlePonto> BuscarAlertas(DateTime data, int codEmpresa, int status, int tipo)
        {
            return Gerenciador.ListT<ControlePonto>(ProdutoSql.Comando("SELECT CodFuncionario, Nome, CodEmpresa, @Data AS Data FROM DETNEW..Funcionario" +
                " WHERE COALESCE(Status, 0) = @Status AND " + (tipo == 0 ? "CodEmpresa" : "Local") + " = @CodEmpresa" +
                " AND NOT EXISTS (SELECT 1 FROM Historico..ControlePonto WHERE ControlePonto.CodFuncionario = Funcionario.CodFuncionario AND ControlePonto.Data = @Data) ORDER BY Nome",
                "@Data", data.Date, "@Status", status, "@CodEmpresa", codEmpresa));
        }
    }
}
