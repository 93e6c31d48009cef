/*
 * Reads and writes each store's sellers. Every query goes through Listar, which left-joins
 * EmpresaNf to fill NomeEmpresa and sorts by seller name. Salvar numbers new sellers from
 * MaxCodigo before building the command. ContarCoordenador and LimparCoordenador act on the
 * IdCoordenador links between sellers.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Geral
{
    /// <summary>
    /// Vendedores de cada loja em DETNEW..Vendedor; NomeEmpresa vem de DETNEW..EmpresaNf.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class Vendedor : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodVendedor { get; set; }
        public int CodEmpresa { get; set; }
        public string NomeVendedor { get; set; }
        public int CodPessoa { get; set; }
        public string Cpf { get; set; }
        public string Senha { get; set; }
        public float MetaG1 { get; set; }
        public float MetaG2 { get; set; }
        public int CodGrupoMeta { get; set; }
        public int CodGrupoVenda { get; set; }
        public int? CodGrupoComissao { get; set; }
        public int Status { get; set; }
        public int? IdCoordenador { get; set; }
        public string Folgas { get; set; }
        public bool PermiteComissao { get; set; }

        /// <summary>
        /// Filled only by the RazaoSocial alias in Listar; null when the seller's CodEmpresa has no
        /// EmpresaNf row, because the join is LEFT.
        /// </summary>
        [Coluna(NAO_MAPEADA = true)]
        public string NomeEmpresa { get; set; }

        /// <summary>
        /// The where text goes between the join and the ORDER BY. Its columns need the "Vendedor."
        /// prefix because EmpresaNf also has a CodEmpresa column.
        /// </summary>
        private static List<Vendedor> Listar(string where, params SqlParameter[] parametros)
        {
            SqlCommand comando = CommandSql.Select("SELECT Vendedor.*, EmpresaNf.RazaoSocial AS NomeEmpresa FROM DETNEW..Vendedor LEFT JOIN DETNEW..EmpresaNf ON EmpresaNf.CodEmpresa = Vendedor.CodEmpresa " + where + " ORDER BY Vendedor.NomeVendedor");
            comando.Parameters.AddRange(parametros);
            return ListT<Vendedor>(comando);
        }

        public static List<Vendedor> Buscar()
        {
            return Listar(string.Empty);
        }

        public static List<Vendedor> Buscar(int codEmpresa)
        {
            return Listar("WHERE Vendedor.CodEmpresa = @CodEmpresa", DAL.ObjectParameter("@CodEmpresa", codEmpresa));
        }

        /// <summary>
        /// Vendedores da loja com o status informado; -1 traz todos.
        /// </summary>
        public static List<Vendedor> Buscar(int codEmpresa, int status)
        {
            // Any negative status drops the status filter and falls back to the store-only
            // overload.
            if (status < 0) return Buscar(codEmpresa);
            return Listar("WHERE Vendedor.CodEmpresa = @CodEmpresa AND Vendedor.Status = @Status", DAL.ObjectParameter("@CodEmpresa", codEmpresa), DAL.ObjectParameter("@Status", status));
        }

        public static Vendedor BuscarVendedor(int codVendedor)
        {
            List<Vendedor> vendedores = Listar("WHERE Vendedor.CodVendedor = @CodVendedor", DAL.ObjectParameter("@CodVendedor", codVendedor));
            // Null when no seller has that code.
            return vendedores.Count > 0 ? vendedores[0] : null;
        }

        public static int MaxCodigo()
        {
            // Returns 0 when the table is empty; Salvar adds 1.
            return Convert.ToInt32(DAL.ExecuteScalar(CommandSql.Select("SELECT COALESCE(MAX(CodVendedor), 0) FROM DETNEW..Vendedor")));
        }

        /// <summary>
        /// Quantos vendedores têm este vendedor como coordenador.
        /// </summary>
        public static int ContarCoordenador(int codVendedor)
        {
            SqlCommand comando = CommandSql.Select("SELECT COUNT(*) FROM DETNEW..Vendedor WHERE IdCoordenador = @CodVendedor");
            comando.Parameters.Add(DAL.ObjectParameter("@CodVendedor", codVendedor));
            return Convert.ToInt32(DAL.ExecuteScalar(comando));
        }

        /// <summary>
        /// Tira este vendedor de coordenador dos que ele coordenava.
        /// </summary>
        public static void LimparCoordenador(int codVendedor)
        {
            // The coordinated sellers are kept and only lose the link.
            SqlCommand comando = CommandSql.Select("UPDATE DETNEW..Vendedor SET IdCoordenador = NULL WHERE IdCoordenador = @CodVendedor");
            comando.Parameters.Add(DAL.ObjectParameter("@CodVendedor", codVendedor));
            DAL.ExecuteNonQuery(comando);
        }

        /// <summary>
        /// Grava conforme a persistência; um vendedor novo recebe o próximo código.
        /// </summary>
        public static void Salvar(Vendedor vendedor, eTipoPersistencia persistencia)
        {
            // Only an insert without a code (zero or negative) is numbered; a positive code passed
            // in is kept. Example: a highest code of 17 gives 18.
            if (persistencia == eTipoPersistencia.INSERIR && vendedor.CodVendedor <= 0)
                vendedor.CodVendedor = MaxCodigo() + 1;
            DAL.ExecuteNonQuery(DataBaseExtensoes.GerarComando(vendedor, persistencia));
        }
    }
}
