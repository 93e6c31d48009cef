using System.Data;
using System.Linq;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Convenio
{
    /// <summary>
    /// Empresas conveniadas (DETNEW..Convenio): a empresa é uma pessoa (CodPessoa) e CodEmpresaCad
    /// a loja que cadastrou o convênio.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class Convenio : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodConvenio { get; set; }
        public int CodPessoa { get; set; }
        public int CodEmpresaCad { get; set; }
        public string Status { get; set; }

        [Coluna(NAO_MAPEADA = true)]
        public string RazaoSocial { get; set; }

        private const string SqlConvenio = "SELECT Convenio.*, Pessoa.Nome AS RazaoSocial FROM DETNEW..Convenio LEFT JOIN DETNEW..Pessoa ON Pessoa.CodPessoa = Convenio.CodPessoa ";

        /// <summary>
        /// Os convênios por nome da empresa (CodConvenio, RazaoSocial, …).
        /// </summary>
        public IDataReader Listar()
        {
            return DAL.GetDataReader(CommandSql.Select(SqlConvenio + "ORDER BY Pessoa.Nome"));
        }

        public Convenio Buscar(int codConvenio)
        {
            return ListT<Convenio>(ProdutoSql.Comando(SqlConvenio + "WHERE Convenio.CodConvenio = @CodConvenio", "@CodConvenio", codConvenio)).FirstOrDefault() ?? new Convenio();
        }

        /// <summary>
        /// O convênio cuja empresa é a pessoa; null quando a pessoa não é empresa conveniada.
        /// </summary>
        public Convenio BuscarPessoa(int codPessoa)
        {
            return ListT<Convenio>(ProdutoSql.Comando(SqlConvenio + "WHERE Convenio.CodPessoa = @CodPessoa", "@CodPessoa", codPessoa)).FirstOrDefault();
        }
    }
}
