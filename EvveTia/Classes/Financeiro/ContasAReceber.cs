using System;
using System.Collections.Generic;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Financeiro
{
    /// <summary>
    /// Contas a receber da loja (DETNEW..ContasAReceber): as parcelas de uma venda a prazo guardam
    /// o cupom em ChaveNFE e a forma de pagamento em Tipo. Status: A aberta, B baixada.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class ContasAReceber : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodEmpresa { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public int NumeroLanc { get; set; }
        public int CodFornecedor { get; set; }
        public int CentroCusto { get; set; }
        public DateTime DataLancamento { get; set; }
        public DateTime DataVencimento { get; set; }
        public float ValorTotal { get; set; }
        public float Desconto { get; set; }
        public float ValorLiquido { get; set; }
        public string NumeroDuplicata { get; set; }
        public int NumParc { get; set; }
        public string Status { get; set; }
        public string ChaveNFE { get; set; }
        public int Tipo { get; set; }

        /// <summary>
        /// As parcelas da venda (cupom) recebidas na forma de pagamento, na loja atual.
        /// </summary>
        public static List<ContasAReceber> Buscar(string cupom, int formaPagto)
        {
            return ListT<ContasAReceber>(ProdutoSql.Comando("SELECT * FROM DETNEW..ContasAReceber WHERE CodEmpresa = @CodEmpresa AND ChaveNFE = @Cupom AND Tipo = @Tipo ORDER BY NumParc",
                "@CodEmpresa", Geral.Geral.NumeroLoja, "@Cupom", cupom, "@Tipo", formaPagto));
        }

        public float Acrescimos { get; set; }
        public string NomeFornecedor { get; set; }
        public int NumArquivo { get; set; }
        public int TipoNota { get; set; }

        /// <summary>Os pedidos que a conta cobra, vinculados a ela ao gravá-la (DETNEW..ContasVinculadas).</summary>
        [Coluna(NAO_MAPEADA = true)]
        public List<Compras.ContasVinculadas> listPedidos { get; set; }

        /// <summary>
        /// Grava a conta com o próximo número de lançamento da sua loja, que devolve.
        /// </summary>
        public static int GravarConta(ContasAReceber conta)
        {
            conta.NumeroLanc = Convert.ToInt32(DAL.ExecuteScalar(ProdutoSql.Comando("SELECT COALESCE(MAX(NumeroLanc), 0) + 1 FROM DETNEW..ContasAReceber WHERE CodEmpresa = @CodEmpresa", "@CodEmpresa", conta.CodEmpresa)));
            ProdutoSql.Salvar(conta);
            return conta.NumeroLanc;
        }

        /// <summary>
        /// Vincula os pedidos à conta, aguardando o recebimento (Status A).
        /// </summary>
        public static void GravarContaVinculada(List<Compras.ContasVinculadas> pedidos, long numeroLanc)
        {
            foreach (Compras.ContasVinculadas pedido in pedidos)
                DAL.ExecuteNonQuery(ProdutoSql.Comando("INSERT INTO DETNEW..ContasVinculadas (CodConta, CodFornecedor, CodPedido, CodProduto, CodEmpresa, Status) VALUES (@CodConta, @CodFornecedor, @CodPedido, @CodProduto, @CodEmpresa, 'A')",
                    "@CodConta", numeroLanc, "@CodFornecedor", pedido.CodFornecedor, "@CodPedido", pedido.CodPedido, "@CodProduto", pedido.CodProduto, "@CodEmpresa", pedido.CodEmpresa));
        }
    }
}
