/*
 * Loads companies with city data from a left join on the municipality code. The full list and the
 * single lookup both go through one private builder, which takes a WHERE text and its parameters
 * and always orders by company code. Two scalar queries give the highest company code and one
 * company's CNPJ.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Geral
{
    /// <summary>
    /// Empresas (lojas) da rede em DETNEW..EmpresaNf; UF, NomeCidade e CodUf vêm de DETNEW..Cidades.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class EmpresaNf : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodEmpresa { get; set; }
        public string RazaoSocial { get; set; }
        public string NomeFant { get; set; }
        public string Cnpj { get; set; }
        public string InscEst { get; set; }
        public string InscMun { get; set; }
        public string Endereco { get; set; }
        public string NumCasa { get; set; }
        public string Bairro { get; set; }
        public string CEP { get; set; }
        public int CodCidade { get; set; }
        public int CodPais { get; set; }
        public string Telefone { get; set; }
        public string Fax { get; set; }
        public int IdEmail { get; set; }
        public int RegimeTrib { get; set; }
        public float AliquotaICMSSN { get; set; }
        public int CodZona { get; set; }
        public int Cnae { get; set; }
        public int CodFaixaImendes { get; set; }
        public string SiglaRegimeEspecial { get; set; }
        public string TipoRegEmp { get; set; }
        public string NFeDestUltNSU { get; set; }

        [Coluna(NAO_MAPEADA = true)]
        public string UF { get; set; }
        [Coluna(NAO_MAPEADA = true)]
        public string NomeCidade { get; set; }
        [Coluna(NAO_MAPEADA = true)]
        public int CodUf { get; set; }

        /// <summary>
        /// Código e razão social para listas: "0007 | FARMACIA CENTRO".
        /// </summary>
        [Coluna(NAO_MAPEADA = true)]
        public string EmpresaFull
        {
            // Pads the code with zeros to four digits, so 7 becomes "0007". A longer code is left
            // whole.
            get { return CodEmpresa.ToString().PadLeft(4, '0') + " | " + RazaoSocial; }
        }

        private static List<EmpresaNf> Listar(string where, params SqlParameter[] parametros)
        {
            // The left join keeps companies whose CodCidade has no Cidades row, with UF and
            // NomeCidade null. CodUf is integer division of the municipality code, so 3550308 /
            // 100000 gives 35.
            SqlCommand comando = CommandSql.Select("SELECT EmpresaNf.*, Cidades.UF, Cidades.Nome AS NomeCidade, EmpresaNf.CodCidade / 100000 AS CodUf FROM DETNEW..EmpresaNf LEFT JOIN DETNEW..Cidades ON Cidades.CodMunicipio = EmpresaNf.CodCidade " + where + " ORDER BY EmpresaNf.CodEmpresa");
            // The where text is inserted into the SQL as written. The parameters added here must
            // use the same names as that text.
            comando.Parameters.AddRange(parametros);
            return ListT<EmpresaNf>(comando);
        }

        public static List<EmpresaNf> Buscar()
        {
            return Listar(string.Empty);
        }

        /// <summary>
        /// A empresa do código, ou null.
        /// </summary>
        public static EmpresaNf GetFindEmpresa(int codEmpresa)
        {
            List<EmpresaNf> empresas = Listar("WHERE EmpresaNf.CodEmpresa = @CodEmpresa", DAL.ObjectParameter("@CodEmpresa", codEmpresa));
            // Takes the first row when the filter matched any, and returns null instead of failing
            // when none did.
            return empresas.Count > 0 ? empresas[0] : null;
        }

        public static int MaxCodigo()
        {
            // COALESCE turns the NULL from an empty table into 0. Unlike Funcionario.MaxCodigo,
            // this does not add 1, so callers get the current highest code, not the next one.
            return Convert.ToInt32(DAL.ExecuteScalar(CommandSql.Select("SELECT COALESCE(MAX(CodEmpresa), 0) FROM DETNEW..EmpresaNf")));
        }

        public static string ConsultarCnpjDaEmpresaPeloCodigo(int codEmpresa)
        {
            SqlCommand comando = CommandSql.Select("SELECT Cnpj FROM DETNEW..EmpresaNf WHERE CodEmpresa = @CodEmpresa");
            comando.Parameters.Add(DAL.ObjectParameter("@CodEmpresa", codEmpresa));
            // Convert.ToString gives an empty string when the scalar is null or DBNull, so an
            // unknown company and a missing CNPJ look the same.
            return Convert.ToString(DAL.ExecuteScalar(comando));
        }
    }
}
