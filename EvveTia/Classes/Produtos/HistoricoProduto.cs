using System;
using System.Data;
using System.Linq;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Produtos
{
    /// <summary>
    /// Movimentações de estoque dos produtos (HISTORICO..MovimentacoesProd): cada ajuste guarda a
    /// quantidade antes (ValorAntigo) e depois (NovoValor).
    /// </summary>
    public static class HistoricoProduto
    {
        [DataBase(NOME = "HISTORICO..")]
        public class MovimentacoesProd : Gerenciador
        {
            public int CodEmpresa { get; set; }
            public long CodProduto { get; set; }
            public DateTime DataHora { get; set; }
            public string Tipo { get; set; }
            public string UsrMov { get; set; }
            public int ValorAntigo { get; set; }
            public int NovoValor { get; set; }
            public string Obs { get; set; }

            public static void Gravar(MovimentacoesProd movimento)
            {
                DAL.ExecuteNonQuery(ProdutoSql.Comando("INSERT INTO HISTORICO..MovimentacoesProd (CodEmpresa, CodProduto, DataHora, Tipo, UsrMov, ValorAntigo, NovoValor, Obs) VALUES (@CodEmpresa, @CodProduto, @DataHora, @Tipo, @UsrMov, @ValorAntigo, @NovoValor, @Obs)",
                    "@CodEmpresa", movimento.CodEmpresa, "@CodProduto", movimento.CodProduto, "@DataHora", movimento.DataHora == DateTime.MinValue ? DateTime.Now : movimento.DataHora,
                    "@Tipo", movimento.Tipo, "@UsrMov", movimento.UsrMov, "@ValorAntigo", movimento.ValorAntigo, "@NovoValor", movimento.NovoValor, "@Obs", movimento.Obs));
            }
        }

        /// <summary>
        /// Estoque do produto na loja antes da data: o valor novo da última movimentação anterior a ela (0 sem movimentação).
        /// </summary>
        public static int EstoqueAnterior(int codEmpresa, long codProduto, DateTime data)
        {
            object valor = DAL.ExecuteScalar(ProdutoSql.Comando("SELECT NovoValor FROM HISTORICO..MovimentacoesProd WHERE CodEmpresa = @CodEmpresa AND CodProduto = @CodProduto AND DataHora = (SELECT MAX(DataHora) FROM HISTORICO..MovimentacoesProd WHERE CodEmpresa = @CodEmpresa AND CodProduto = @CodProduto AND DataHora < @Data)",
                "@CodEmpresa", codEmpresa, "@CodProduto", codProduto, "@Data", data.Date));
            return valor == null || valor == DBNull.Value ? 0 : Convert.ToInt32(valor);
        }

        /// <summary>
        /// Movimentações do produto na loja no período (datas inclusivas).
        /// </summary>
        public static DataTable BuscarHistoricoProd(int codEmpresa, long codProduto, DateTime dataIni, DateTime dataFim)
        {
            return BuscarHistoricoProd(dataIni, dataFim, codEmpresa, codProduto);
        }

        /// <summary>
        /// Movimentações do período; de todas as lojas e produtos quando loja e produto são 0.
        /// </summary>
        public static DataTable BuscarHistoricoProd(DateTime dataIni, DateTime dataFim, int codEmpresa = 0, long codProduto = 0)
        {
            return DAL.GetDataTable(ProdutoSql.Comando("SELECT MovimentacoesProd.*, Produto.DescricaoProduto FROM HISTORICO..MovimentacoesProd LEFT JOIN DETNEW..Produto ON Produto.CodProduto = MovimentacoesProd.CodProduto WHERE MovimentacoesProd.DataHora >= @DataIni AND MovimentacoesProd.DataHora < @DataFim AND (@CodEmpresa = 0 OR MovimentacoesProd.CodEmpresa = @CodEmpresa) AND (@CodProduto = 0 OR MovimentacoesProd.CodProduto = @CodProduto) ORDER BY MovimentacoesProd.DataHora",
                "@DataIni", dataIni.Date, "@DataFim", dataFim.Date.AddDays(1), "@CodEmpresa", codEmpresa, "@CodProduto", codProduto));
        }
        /// <summary>
        /// Quantidade vendida do produto na loja em cada um dos últimos doze meses (cupons não
        /// cancelados de CAIXA..CupomFiscal), do mês atual para trás: colunas Ano, Mes e Quantidade.
        /// </summary>
        public static DataTable BuscaProdMovMensalAvaliacaoPedidoFilia(int codEmpresa, long codProduto)
        {
            DateTime inicio = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-11);
            DataTable vendas = DAL.GetDataTable(ProdutoSql.Comando("SELECT DataHora_cf, Quantidade_cf FROM CAIXA..CupomFiscal WHERE CodEmpresa_cf = @CodEmpresa AND CodProduto_cf = @CodProduto AND DataHora_cf >= @Inicio AND COALESCE(Status_cf, '') <> 'C'",
                "@CodEmpresa", codEmpresa, "@CodProduto", codProduto, "@Inicio", inicio));
            DataTable meses = new DataTable();
            meses.Columns.Add("Ano", typeof(int));
            meses.Columns.Add("Mes", typeof(int));
            meses.Columns.Add("Quantidade", typeof(double));
            for (DateTime mes = inicio.AddMonths(11); mes >= inicio; mes = mes.AddMonths(-1))
                meses.Rows.Add(mes.Year, mes.Month, vendas.Rows.Cast<DataRow>().Where(r => Convert.ToDateTime(r["DataHora_cf"]).Year == mes.Year && Convert.ToDateTime(r["DataHora_cf"]).Month == mes.Month).Sum(r => Convert.ToDouble(r["Quantidade_cf"])));
            return meses;
        }
    }
}
