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
        /// Estoque do produto na loja antes da data, somando as movimentações anteriores a ela na
        /// ordem das datas, pelas mesmas regras do saldo da tela de movimentações (0 sem movimentação).
        /// </summary>
        public static int EstoqueAnterior(int codEmpresa, long codProduto, DateTime data)
        {
            int estoque = 0;
            foreach (DataRow linha in BuscarHistoricoProd(codEmpresa, codProduto, new DateTime(1900, 1, 1), data.Date.AddDays(-1)).Rows)
            {
                int quantidade = Convert.ToInt32(linha["Quantidade"]);
                switch (Convert.ToString(linha["Tipo"]))
                {
                    case "AJUSTE": estoque = quantidade; break;
                    case "VENDA": case "NOTA.SAIDA": estoque -= quantidade; break;
                    default: estoque += quantidade; break;
                }
            }
            return estoque;
        }

        /// <summary>
        /// Movimentações do produto na loja no período (datas inclusivas), em ordem de data: as
        /// entradas por nota (ENTRADA), as transferências recebidas e enviadas (MOV.TRANS, com sinal),
        /// as vendas em cupom (VENDA), as notas de saída (NOTA.SAIDA) e os registros de
        /// HISTORICO..MovimentacoesProd (AJUSTE, com o estoque que ficou). As colunas são Tipo,
        /// DataHora, CodProduto, Documento, UsrMov, Obs, Quantidade e Estoque (o saldo, que a tela preenche).
        /// </summary>
        public static DataTable BuscarHistoricoProd(int codEmpresa, long codProduto, DateTime dataIni, DateTime dataFim)
        {
            const string sql = "SELECT * FROM (" +
                "SELECT 'ENTRADA' AS Tipo, NFEntradaCab.DataLanc AS DataHora, NFEntradaItens.CodProduto, CAST(NFEntradaCab.NumNF AS varchar(30)) AS Documento, '' AS UsrMov, '' AS Obs, CAST(NFEntradaItens.Quantidade AS int) AS Quantidade, 0 AS Estoque " +
                "FROM DETNEW..NFEntradaItens INNER JOIN DETNEW..NFEntradaCab ON NFEntradaCab.CodEmpresa = NFEntradaItens.CodEmpresa AND NFEntradaCab.NumLanc = NFEntradaItens.NumLanc " +
                "WHERE NFEntradaItens.CodEmpresa = @CodEmpresa AND NFEntradaItens.CodProduto = @CodProduto AND COALESCE(NFEntradaCab.Status, '') <> 'C' " +
                "UNION ALL SELECT 'MOV.TRANS', Transferencia.DataUltMov, Transferencia.CodProduto, CAST(Transferencia.Id AS varchar(30)), '', CASE WHEN Transferencia.CodDestino = @CodEmpresa THEN 'RECEBIDA' ELSE 'ENVIADA' END, CASE WHEN Transferencia.CodDestino = @CodEmpresa THEN Transferencia.Quantidade ELSE -Transferencia.Quantidade END, 0 " +
                "FROM DETNEW..Transferencia WHERE Transferencia.CodProduto = @CodProduto AND ((Transferencia.CodDestino = @CodEmpresa AND Transferencia.Status = 3) OR (Transferencia.CodOrigem = @CodEmpresa AND Transferencia.Status IN (2, 3))) " +
                "UNION ALL SELECT 'VENDA', CupomFiscal.DataHora_cf, CupomFiscal.CodProduto_cf, CAST(CupomFiscal.NroCupom_cf AS varchar(30)), '', '', CAST(CupomFiscal.Quantidade_cf AS int), 0 " +
                "FROM CAIXA..CupomFiscal WHERE CupomFiscal.CodEmpresa_cf = @CodEmpresa AND CupomFiscal.CodProduto_cf = @CodProduto AND COALESCE(CupomFiscal.Status_cf, '') <> 'C' " +
                "UNION ALL SELECT 'NOTA.SAIDA', NfSaidaCab.DataLanc, NFSaidaItens.CodProduto, CAST(NfSaidaCab.NumNF AS varchar(30)), '', '', CAST(NFSaidaItens.Quantidade AS int), 0 " +
                "FROM DETNEW..NFSaidaItens INNER JOIN DETNEW..NfSaidaCab ON NfSaidaCab.CodEmpresa = NFSaidaItens.CodEmpresa AND NfSaidaCab.NumLanc = NFSaidaItens.NumLanc " +
                "WHERE NFSaidaItens.CodEmpresa = @CodEmpresa AND NFSaidaItens.CodProduto = @CodProduto AND COALESCE(NfSaidaCab.Status, '') <> 'C' " +
                "UNION ALL SELECT 'AJUSTE', MovimentacoesProd.DataHora, MovimentacoesProd.CodProduto, MovimentacoesProd.Tipo, MovimentacoesProd.UsrMov, MovimentacoesProd.Obs, MovimentacoesProd.NovoValor, 0 " +
                "FROM HISTORICO..MovimentacoesProd WHERE MovimentacoesProd.CodEmpresa = @CodEmpresa AND MovimentacoesProd.CodProduto = @CodProduto" +
                ") AS Movimentos WHERE DataHora >= @DataIni AND DataHora < @DataFim ORDER BY DataHora";
            return DAL.GetDataTable(ProdutoSql.Comando(sql, "@CodEmpresa", codEmpresa, "@CodProduto", codProduto, "@DataIni", dataIni.Date, "@DataFim", dataFim.Date.AddDays(1)));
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

        /// <summary>
        /// Movimentações do produto na loja no período: todas (entradas, transferências, vendas, notas
        /// de saída e ajustes, como a busca por loja e produto) com movimentoCompleto, só os ajustes sem ele.
        /// </summary>
        public static DataTable BuscarHistoricoProd(DateTime dataIni, DateTime dataFim, int codEmpresa, long codProduto, bool movimentoCompleto)
        {
            return movimentoCompleto ? BuscarHistoricoProd(codEmpresa, codProduto, dataIni, dataFim) : BuscarHistoricoProd(dataIni, dataFim, codEmpresa, codProduto);
        }
    }
}
