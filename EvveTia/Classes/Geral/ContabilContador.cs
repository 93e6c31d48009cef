/*
 * Holds an accountant's details for each company, keyed by company code, and lists them with the
 * company's legal name and city name added. Inserts and updates go straight to the base class and
 * return whatever it returns. The two added names are filled only by the listing query.
 */
using System.Collections.Generic;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Geral
{
    /// <summary>
    /// O contador (contabilista) de cada empresa, um por empresa (DETNEW..ContabilContador), com o
    /// nome da empresa e o da cidade para a lista.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class ContabilContador : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodEmpresa { get; set; }
        public string NomeContador { get; set; }
        public string CNPJ { get; set; }
        public string CPF { get; set; }
        public string CRC { get; set; }
        public string Endereco { get; set; }
        public string NumeroCasa { get; set; }
        public string Complemento { get; set; }
        public string Bairro { get; set; }
        public string CEP { get; set; }
        public int CodCidade { get; set; }
        public string Telefone { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// Filled only by the NomeEmpresa alias in ListaContador, so records read any other way
        /// leave it empty.
        /// </summary>
        [Coluna(NAO_MAPEADA = true)]
        public string NomeEmpresa { get; set; }
        [Coluna(NAO_MAPEADA = true)]
        public string NomeCidade { get; set; }

        public static List<ContabilContador> ListaContador()
        {
            // Both joins are LEFT, so an accountant still appears when its CodEmpresa has no
            // EmpresaNf row or its CodCidade has no Cidades row. NomeEmpresa and NomeCidade are
            // then null. The aliases must match the two unmapped property names.
            return ListT<ContabilContador>(CommandSql.Select("SELECT ContabilContador.*, EmpresaNf.RazaoSocial AS NomeEmpresa, Cidades.Nome AS NomeCidade FROM DETNEW..ContabilContador " +
                "LEFT JOIN DETNEW..EmpresaNf ON EmpresaNf.CodEmpresa = ContabilContador.CodEmpresa LEFT JOIN DETNEW..Cidades ON Cidades.CodMunicipio = ContabilContador.CodCidade ORDER BY NomeContador"));
        }

        public static int NewContador(ContabilContador contador)
        {
            return Insert(contador);
        }

        public static int UpdateContador(ContabilContador contador)
        {
            return Update(contador);
        }
    }
}
