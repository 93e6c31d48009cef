using System;
using System.Collections.Generic;
using System.Data;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Convenio
{
    /// <summary>
    /// Parcela de uma compra no convênio (HISTORICO..ComprasConvenio): Status A em aberto, B paga
    /// (DataBaixa). Uma compra sem produtos é o restante de uma fatura paga a menos (ou o crédito,
    /// com valor negativo, de uma paga a mais). Nas buscas "Emp", a pessoa é a empresa do convênio,
    /// que vê as compras de todos os seus conveniados.
    /// </summary>
    [DataBase(NOME = "HISTORICO..")]
    public class ComprasConvenio : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodEmpresa { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodPessoa { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public long Autorizacao { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public int Parcela { get; set; }
        public decimal Valor { get; set; }
        public string Status { get; set; }
        public DateTime Data { get; set; }
        public DateTime DataVencimento { get; set; }

        /// <summary>
        /// As parcelas em aberto do conveniado, uma linha cada: "autorizacao" traz
        /// "autorização|parcela"; DiasJuros os dias de atraso.
        /// </summary>
        public IDataReader BuscaAutorizacoesFaturasAnaliticaAbertasEPendentes(string codPessoa)
        {
            return DAL.GetDataReader(ProdutoSql.Comando("SELECT CAST(Autorizacao AS varchar(20)) + '|' + CAST(Parcela AS varchar(10)) AS autorizacao, CodEmpresa, Data, DataVencimento, Parcela, Valor, 0.0 AS Juros, " +
                "'' AS Fatura, CASE WHEN DataVencimento < GETDATE() THEN DATEDIFF(day, DataVencimento, GETDATE()) ELSE 0 END AS DiasJuros, '' AS Obs, " +
                "ROW_NUMBER() OVER (ORDER BY DataVencimento, Autorizacao, Parcela) AS Registro " +
                "FROM HISTORICO..ComprasConvenio WHERE CodPessoa = @CodPessoa AND Status = 'A' ORDER BY DataVencimento, Autorizacao, Parcela", "@CodPessoa", Convert.ToInt32(codPessoa)));
        }

        /// <summary>As compras em aberto do conveniado, uma linha por autorização com a soma das parcelas.</summary>
        public IDataReader BuscarInformacaoAutorizacaoFaturaSintetica(string codPessoa)
        {
            return DAL.GetDataReader(ProdutoSql.Comando("SELECT CAST(Autorizacao AS varchar(20)) AS autorizacao, MIN(CodEmpresa) AS CodEmpresa, MIN(Data) AS Data, MAX(DataVencimento) AS DataVencimento, COUNT(*) AS Parcela, " +
                "SUM(Valor) AS Valor, 0.0 AS Juros, '' AS Fatura, 0 AS DiasJuros, '' AS Obs, ROW_NUMBER() OVER (ORDER BY Autorizacao) AS Registro " +
                "FROM HISTORICO..ComprasConvenio WHERE CodPessoa = @CodPessoa AND Status = 'A' GROUP BY Autorizacao ORDER BY Autorizacao", "@CodPessoa", Convert.ToInt32(codPessoa)));
        }

        /// <summary>As parcelas já pagas do conveniado, da baixa mais recente para a mais antiga.</summary>
        public IDataReader BuscarComprasPagas(string codPessoa)
        {
            return DAL.GetDataReader(ProdutoSql.Comando("SELECT CAST(Autorizacao AS varchar(20)) AS autorizacao, Data, Valor, DataBaixa FROM HISTORICO..ComprasConvenio " +
                "WHERE CodPessoa = @CodPessoa AND Status = 'B' ORDER BY DataBaixa DESC, Autorizacao", "@CodPessoa", Convert.ToInt32(codPessoa)));
        }

        /// <summary>As parcelas em aberto do conveniado, pelo vencimento (o extrato de vencimentos).</summary>
        public static List<ComprasConvenio> ListaComprasConveniado(long codPessoa)
        {
            return ListT<ComprasConvenio>(ProdutoSql.Comando("SELECT CodEmpresa, CodPessoa, Autorizacao, Parcela, Valor, Status, Data, DataVencimento FROM HISTORICO..ComprasConvenio WHERE CodPessoa = @CodPessoa AND Status = 'A' ORDER BY DataVencimento, Autorizacao, Parcela",
                "@CodPessoa", (int)codPessoa));
        }

        private const string Colunas = "SELECT cc.Autorizacao, cc.Parcela, cc.Data, cc.Valor, cc.Status, cc.CodEmpresa, cc.NroCupom, cc.CodPessoa, p.Nome FROM HISTORICO..ComprasConvenio cc LEFT JOIN DETNEW..Pessoa p ON p.CodPessoa = cc.CodPessoa ";
        private const string DaEmpresa = "WHERE cc.CodPessoa IN (SELECT cv.CodPessoa FROM DETNEW..Conveniados cv INNER JOIN DETNEW..Convenio c ON c.CodConvenio = cv.CodConvenio WHERE c.CodPessoa = @CodPessoa) ";
        private const string NoPeriodo = "AND cc.Data >= @DataIni AND cc.Data < @DataFim AND cc.Status LIKE @Status ";
        private const string Ordem = "ORDER BY cc.Autorizacao, cc.Parcela";

        public IDataReader BuscarCom(string codPessoa)
        {
            return DAL.GetDataReader(ProdutoSql.Comando(Colunas + "WHERE cc.CodPessoa = @CodPessoa " + Ordem, "@CodPessoa", Convert.ToInt32(codPessoa)));
        }

        public IDataReader BuscarComEmp(string codPessoa)
        {
            return DAL.GetDataReader(ProdutoSql.Comando(Colunas + DaEmpresa + Ordem, "@CodPessoa", Convert.ToInt32(codPessoa)));
        }

        /// <summary>As compras do período (dias inteiros), com o status por LIKE ("%" são todos).</summary>
        public IDataReader BuscaComprasCOnv(int codPessoa, DateTime dataIni, DateTime dataFim, string status)
        {
            return DAL.GetDataReader(ProdutoSql.Comando(Colunas + "WHERE cc.CodPessoa = @CodPessoa " + NoPeriodo + Ordem,
                "@CodPessoa", codPessoa, "@DataIni", dataIni.Date, "@DataFim", dataFim.Date.AddDays(1), "@Status", status));
        }

        public IDataReader BuscaComprasConvEmp(int codPessoa, DateTime dataIni, DateTime dataFim, string status)
        {
            return DAL.GetDataReader(ProdutoSql.Comando(Colunas + DaEmpresa + NoPeriodo + Ordem,
                "@CodPessoa", codPessoa, "@DataIni", dataIni.Date, "@DataFim", dataFim.Date.AddDays(1), "@Status", status));
        }
    }
}
