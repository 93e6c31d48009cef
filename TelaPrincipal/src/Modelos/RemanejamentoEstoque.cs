/*
 * Runs the stored procedure detnew..RemanejamentoEstoque for one origin store, a destinations
 * string, a line-codes string and six Curva thresholds. Each returned row is mapped to a
 * ProdRemanejamentoEstoque, and the list comes back sorted ascending by Necessidade.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;
using TelaPrincipal.Persistencia;

namespace TelaPrincipal.Modelos
{
    public class RemanejamentoEstoque
    {

        /// <summary>
        /// Holds one row of the procedure's result, filled by column name in Movimentacoes.
        /// </summary>
        public class ProdRemanejamentoEstoque
        {
            public int CodEmpresa { get; set; }

            public int CodProduto { get; set; }

            public string DescricaoProduto { get; set; }

            public decimal PrecoCusto { get; set; }

            public string Classe { get; set; }

            public int Demanda { get; set; }

            public int Estoque { get; set; }

            public int Necessidade { get; set; }

            public int TransfPend { get; set; }

            public string CodBarra { get; set; }

        }

        /// <summary>
        /// Uses the same names as Movimentacoes' parameters, except that CodLinha is a single int
        /// where the method takes a string, and there is no destinations field.
        /// </summary>
        public class ParametrosRemanejamentoEstoque
        {
            public int Origem { get; set; }

            public int CodLinha { get; set; }

            public int Curva_O_A { get; set; } 

            public int Curva_O_B { get; set; }

            public int Curva_O_C { get; set; }

            public int Curva_D_A { get; set; } 

            public int Curva_D_B { get; set; } 

            public int Curva_D_C { get; set; }
        }

        public static List<ProdRemanejamentoEstoque> Movimentacoes(int Origem, string Destinos, string CodLinhas, int Curva_O_A, int Curva_O_B, int Curva_O_C, int Curva_D_A, int Curva_D_B, int Curva_D_C)
        {
            var retorno = new List<ProdRemanejamentoEstoque>();
            var TemporarioRetorno = new List<ProdRemanejamentoEstoque>();
            // The numbers are interpolated directly, while the two string arguments have their
            // single quotes doubled so they stay inside their SQL literals.
            var sql = $"exec detnew..RemanejamentoEstoque {Origem} ,'{Destinos?.Replace("'", "''")}','{CodLinhas?.Replace("'", "''")}', {Curva_O_A} , {Curva_O_B} , {Curva_O_C} , {Curva_D_A} , {Curva_D_B} , {Curva_D_C}";
            var Resultado = Conexao.ExecutarConsulta(CommandType.Text, sql);
            var rows = Resultado.Rows;

            for (int i = 0; i < rows.Count; i++)
            {
                // Column names must match the procedure's output exactly, and TransfPend reads the
                // column spelled TranfPed. A NULL in a numeric column makes Convert throw, while a
                // NULL text column becomes an empty string.
                TemporarioRetorno.Add(new ProdRemanejamentoEstoque
                {
                    CodEmpresa = Convert.ToInt32(rows[i]["codempresa_cf"]),
                    CodProduto = Convert.ToInt32(rows[i]["CodProduto_cf"]),
                    DescricaoProduto = Convert.ToString(rows[i]["DescricaoProduto"]),
                    PrecoCusto = Convert.ToDecimal(rows[i]["PrecoCusto"]),
                    Classe = Convert.ToString(rows[i]["Classe"]),
                    Demanda = Convert.ToInt32(rows[i]["Demanda"]),
                    Estoque= Convert.ToInt32(rows[i]["Estoque"]),
                    Necessidade = Convert.ToInt32(rows[i]["Necessidade"]),
                    TransfPend = Convert.ToInt32(rows[i]["TranfPed"]),
                    CodBarra = Convert.ToString(rows[i]["CodBarra"])
                });
            }

            // OrderBy is stable, so rows with equal Necessidade keep the order the procedure
            // returned them in.
            return TemporarioRetorno.OrderBy(o => o.Necessidade).ToList();
        }

    }
}
