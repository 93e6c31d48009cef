using System;
using System.Data;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Convenio
{
    /// <summary>
    /// Compras de conveniados a prazo (HISTORICO..ComprasConvenio), uma linha por parcela da
    /// autorização. A autorização vem na primeira coluna. Nas buscas "Emp", a pessoa é a empresa
    /// do convênio, que vê as compras de todos os seus conveniados.
    /// </summary>
    public class ComprasConvenio
    {
        private const string Colunas = "SELECT cc.Autorizacao, cc.Parcela, cc.Data, cc.Valor, cc.Status, cc.CodEmpresa, cc.NroCupom_Cfp, cc.CodPessoa, p.Nome FROM HISTORICO..ComprasConvenio cc LEFT JOIN DETNEW..Pessoa p ON p.CodPessoa = cc.CodPessoa ";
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
