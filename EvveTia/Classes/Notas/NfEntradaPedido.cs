using System;
using System.Collections.Generic;
using System.Linq;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Notas
{
    /// <summary>
    /// Pedido de compra atendido por uma nota de entrada (DETNEW..NfEntradaPedido). Os pedidos
    /// pendentes são os retornos dos pedidos da loja ainda não faturados (DETNEW..PedidoRetornos);
    /// a entrada da nota reparte a quantidade de cada item entre eles (QuantNF) e guarda o saldo.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class NfEntradaPedido : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodEmpresa { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public long NumLanc { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public long NumPedido { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public long CodProduto { get; set; }
        public float Quantidade { get; set; }
        public float QuantNF { get; set; }
        public float Saldo { get; set; }

        [Coluna(NAO_MAPEADA = true)]
        public string DescricaoProduto { get; set; }
        [Coluna(NAO_MAPEADA = true)]
        public DateTime DataEnvio { get; set; }

        private const string SqlPendentes = "SELECT PedidoRetornos.CodEmpresa, PedidoRetornos.NumPedido, PedidoRetornos.CodProduto, COALESCE(PedidoRetornos.QuantFaturada, PedidoRetornos.QuantAtual, 0) AS Quantidade, " +
                                            "Produto.DescricaoProduto, PedidoRetornos.DataEnvio FROM DETNEW..PedidoRetornos LEFT JOIN DETNEW..Produto ON Produto.CodProduto = PedidoRetornos.CodProduto " +
                                            "WHERE PedidoRetornos.CodEmpresa = @CodEmpresa AND COALESCE(PedidoRetornos.Faturado, 0) = 0 AND COALESCE(PedidoRetornos.QuantFaturada, PedidoRetornos.QuantAtual, 0) > 0 ";

        /// <summary>
        /// Pedidos pendentes da loja para os produtos da nota ainda aberta.
        /// </summary>
        public static List<NfEntradaPedido> GetPedidosNFPendente(long numLanc, int codEmpresa)
        {
            return ListT<NfEntradaPedido>(ProdutoSql.Comando(SqlPendentes + "AND PedidoRetornos.CodProduto IN (SELECT CodProduto FROM DETNEW..NfEntradaItens WHERE CodEmpresa = @CodEmpresa AND NumLanc = @NumLanc) " +
                                                             "ORDER BY PedidoRetornos.CodProduto, PedidoRetornos.NumPedido", "@CodEmpresa", codEmpresa, "@NumLanc", numLanc));
        }

        /// <summary>
        /// Pedidos pendentes da loja para um produto.
        /// </summary>
        public static List<NfEntradaPedido> GetPedidosPendenteProduto(int codEmpresa, long codProduto)
        {
            return ListT<NfEntradaPedido>(ProdutoSql.Comando(SqlPendentes + "AND PedidoRetornos.CodProduto = @CodProduto ORDER BY PedidoRetornos.NumPedido", "@CodEmpresa", codEmpresa, "@CodProduto", codProduto));
        }

        /// <summary>
        /// Pedidos que a nota já gravada atendeu.
        /// </summary>
        public static List<NfEntradaPedido> GetPedidosNFEntrada(long numLanc, int codEmpresa)
        {
            return ListT<NfEntradaPedido>(ProdutoSql.Comando("SELECT NfEntradaPedido.*, Produto.DescricaoProduto FROM DETNEW..NfEntradaPedido LEFT JOIN DETNEW..Produto ON Produto.CodProduto = NfEntradaPedido.CodProduto " +
                                                             "WHERE NfEntradaPedido.CodEmpresa = @CodEmpresa AND NfEntradaPedido.NumLanc = @NumLanc ORDER BY NfEntradaPedido.CodProduto, NfEntradaPedido.NumPedido", "@CodEmpresa", codEmpresa, "@NumLanc", numLanc));
        }

        /// <summary>
        /// Grava a entrada da nota: o cabeçalho e os itens, as parcelas do boleto, os pedidos que
        /// ela atendeu (o saldo volta ao pedido, que fica faturado quando zera) e o frete.
        /// </summary>
        public static void GravarNota(NfEntradaCab cab, List<NfEntradaItens> itens, NfEntradaBoletoCab boletoCab, List<NfEntradaBoletoItens> boletos, List<NfEntradaPedido> pedidos, decimal valorFrete)
        {
            Update(cab);
            itens.ForEach(NfEntradaItens.UpdateItemNfe);
            NfEntradaBoletoItens.DeleteBoletosNF(cab);
            NfEntradaBoletoCab.DeleteCabBoletoNF(cab);
            if (boletos != null && boletos.Count > 0)
            {
                boletoCab.CodPessoa = cab.CodPessoa;
                Insert(boletoCab);
                int parcela = 0;
                foreach (NfEntradaBoletoItens boleto in boletos)
                {
                    boleto.CodEmpresa = cab.CodEmpresa;
                    boleto.NumLanc = cab.NumLanc;
                    boleto.ChaveNfe = cab.ChaveNFE;
                    boleto.CodPessoa = cab.CodPessoa;
                    boleto.NumParcela = ++parcela;
                    Insert(boleto);
                }
            }
            foreach (NfEntradaPedido pedido in (pedidos ?? new List<NfEntradaPedido>()).Where(p => p.QuantNF > 0))
            {
                pedido.CodEmpresa = cab.CodEmpresa;
                pedido.NumLanc = cab.NumLanc;
                Insert(pedido);
                DAL.ExecuteNonQuery(ProdutoSql.Comando("UPDATE DETNEW..PedidoRetornos SET QuantFaturada = @Saldo, Faturado = @Faturado WHERE CodEmpresa = @CodEmpresa AND NumPedido = @NumPedido AND CodProduto = @CodProduto",
                    "@Saldo", (int)Math.Round(pedido.Saldo), "@Faturado", pedido.Saldo <= 0 ? 1 : 0, "@CodEmpresa", cab.CodEmpresa, "@NumPedido", pedido.NumPedido, "@CodProduto", pedido.CodProduto));
            }
            NFEntradaTransporte.GravarFrete(cab, valorFrete);
        }
    }
}
