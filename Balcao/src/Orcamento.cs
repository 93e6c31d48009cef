/*
 * Reads one pre-sale from the database for a printed quote. ConsultarInformacoes runs a single
 * parameterised query that joins the pre-sale header to its product lines, the issuing company,
 * the customer, the product catalogue and the company's city. It returns a DataTable with one row
 * per product line. The properties of Orcamento hold the same fields as the query's columns.
 */
using System;
using System.Data;
using DalviZa.Db;

namespace Balcao
{
    /// <summary>
    /// Uma linha do orçamento impresso (relatório "ORÇAMENTO"): a loja, o cliente e um item da
    /// pré-venda com preço, líquido e desconto.
    /// </summary>
    public class Orcamento
    {
        public int CodEmpresa { get; set; }
        public string RazaoSocial { get; set; }
        public long NumPreVenda { get; set; }
        public string Nome { get; set; }
        public string TelFixo { get; set; }
        /// <summary>
        /// Filled with 0 when the pre-sale has no matching customer, because the query wraps the
        /// LEFT JOIN result in COALESCE. Nome, TelFixo and Email then come back null.
        /// </summary>
        public int CodPessoa { get; set; }
        public DateTime Data { get; set; }
        public long CodProduto { get; set; }
        public string DescricaoProduto { get; set; }
        public int QuantSol { get; set; }
        public decimal PrecoMaximo { get; set; }
        public decimal Liquido { get; set; }
        /// <summary>
        /// Worked out as (Preco - PLiquido) * QuantSol. For example, a price of 10.00, a net price
        /// of 8.50 and 3 units give 4.50. Total_Produto is PLiquido * QuantSol, which is 25.50
        /// here.
        /// </summary>
        public decimal TotalDesconto { get; set; }
        public decimal Total_Produto { get; set; }
        public string Telefone { get; set; }
        public string CEP { get; set; }
        public string Cnpj { get; set; }
        public string EnderecoEmpresa { get; set; }
        public string NumCasa { get; set; }
        public string BairroEmpresa { get; set; }
        public string UFEmpresa { get; set; }
        public string Cidade { get; set; }
        /// <summary>
        /// Taken from the customer's Pessoa record, not the company's.
        /// </summary>
        public string Email { get; set; }

        /// <summary>Os itens da pré-venda da loja, com os dados da loja e do cliente.</summary>
        public static DataTable ConsultarInformacoes(int codEmpresa, long numPreVenda)
        {
            // The product lines and the company are INNER JOINs, so a pre-sale that has no product
            // lines returns an empty table.
            IDbCommand comando = DbHelper.CriarComando(@"SELECT pv.CodEmpresa, e.RazaoSocial, pv.NumPreVenda AS NumPrevenda, p.Nome, p.TelFixo, COALESCE(p.CodPessoa, 0) AS CodPessoa, pv.Data,
       pp.CodProduto, pr.DescricaoProduto, pp.QuantSol, pp.Preco AS PrecoMaximo, pp.PLiquido AS Liquido, (pp.Preco - pp.PLiquido) * pp.QuantSol AS TotalDesconto,
       pp.PLiquido * pp.QuantSol AS TOTAL_PRODUTO, e.Telefone, e.CEP, e.Cnpj, e.Endereco AS EnderecoEmpresa, e.NumCasa, e.Bairro AS BairroEmpresa, c.UF AS UFEmpresa, c.Nome AS Cidade, p.Email
FROM DETNEW..PREVENDA pv
INNER JOIN DETNEW..PrevendaProd pp ON pp.NumPrevenda = pv.NumPreVenda AND pp.CodEmpresa = pv.CodEmpresa
INNER JOIN DETNEW..EmpresaNf e ON e.CodEmpresa = pv.CodEmpresa
LEFT JOIN DETNEW..Pessoa p ON p.CodPessoa = pv.CodCliPV
LEFT JOIN DETNEW..Produto pr ON pr.CodProduto = pp.CodProduto
LEFT JOIN DETNEW..Cidades c ON c.CodMunicipio = e.CodCidade
WHERE pv.CodEmpresa = @CodEmpresa AND pv.NumPreVenda = @NumPreVenda");
            comando.AddParametros("@CodEmpresa", codEmpresa);
            comando.AddParametros("@NumPreVenda", numPreVenda);
            return new DbHelper().GetDataTable(comando);
        }
    }
}
