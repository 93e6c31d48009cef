using System.Linq;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Convenio
{
    /// <summary>
    /// Conveniados (DETNEW..Conveniados): o crédito do cliente no convênio. Compras é a soma das
    /// compras em aberto (status A) de HISTORICO..ComprasConvenio, e Saldo o crédito que resta.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class Conveniados : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodPessoa { get; set; }
        public int CodConvenio { get; set; }
        public float Credito { get; set; }
        public float Compras { get; set; }
        public string Status { get; set; }
        public string Matricula { get; set; }
        public string MtvBloqueio { get; set; }

        [Coluna(NAO_MAPEADA = true)]
        public float Saldo { get { return Credito - Compras; } set { } }
        [Coluna(NAO_MAPEADA = true)]
        public Pessoa BPessoa { get; set; }

        /// <summary>
        /// O conveniado da pessoa; null quando ela não é conveniada.
        /// </summary>
        public Conveniados Buscar(int codPessoa)
        {
            return ListT<Conveniados>(ProdutoSql.Comando("SELECT CodPessoa, CodConvenio, Credito, Status, Matricula, MtvBloqueio, " +
                                                         "COALESCE((SELECT SUM(COALESCE(Valor, 0)) FROM HISTORICO..ComprasConvenio WHERE ComprasConvenio.CodPessoa = Conveniados.CodPessoa AND ComprasConvenio.Status = 'A'), 0) AS Compras " +
                                                         "FROM DETNEW..Conveniados WHERE CodPessoa = @CodPessoa", "@CodPessoa", codPessoa)).FirstOrDefault();
        }

        /// <summary>
        /// Grava o conveniado e, quando BPessoa vem preenchida (novo conveniado), a pessoa com o
        /// código dele.
        /// </summary>
        public bool Gravar(Conveniados conveniado)
        {
            if (conveniado.BPessoa != null)
                Insert(conveniado.BPessoa);
            DAL.ExecuteNonQuery(ProdutoSql.Comando("DELETE FROM DETNEW..Conveniados WHERE CodPessoa = @CodPessoa", "@CodPessoa", conveniado.CodPessoa));
            return Insert(conveniado) > 0;
        }

        /// <summary>
        /// Código do novo conveniado: o próximo código de pessoa.
        /// </summary>
        public static int ProxCodigo()
        {
            return Pessoa.ProxCodigo();
        }

        /// <summary>
        /// Desbloqueia o conveniado (status A, sem motivo de bloqueio), como o caixa faz ao receber.
        /// </summary>
        public static void DesbloquearClienteConveniadoCaixa(int codPessoa)
        {
            DAL.ExecuteNonQuery(ProdutoSql.Comando("UPDATE DETNEW..Conveniados SET Status = 'A', MtvBloqueio = NULL WHERE CodPessoa = @CodPessoa", "@CodPessoa", codPessoa));
        }
    }
}
