using System;
using System.Collections.Generic;

namespace EvveTia.Classes.Produtos
{
    /// <summary>
    /// Linha de sugestão de compra e de pedido pendente que as telas de compras montam com a sua própria
    /// consulta: produto, loja, demanda, sugestão e quantidade pendente do pedido.
    /// </summary>
    public class ProdSugestao
    {
        public long CodProduto { get; set; }
        public int CodEmpresa { get; set; }
        public Produto BProduto { get; set; } = new Produto();
        public ProdPreco BProdPreco { get; set; } = new ProdPreco();
        public int CodLinha { get; set; }
        public string CodSecao { get; set; }
        public int CodComissao { get; set; }
        public DateTime DataRecon { get; set; }
        public float Demanda { get; set; }
        public int Sugestao { get; set; }
        public int QuantPend { get; set; }
        public int TipoPed { get; set; }
        public int Marcacao { get; set; }
        /// <summary>Classe, última entrada e última saída do produto na loja (DETNEW..ProdLoja.Classe, DataUltEntrada, DataUltSaida).</summary>
        public string Classe { get; set; }
        public DateTime? DataUltimaEntr { get; set; }
        public DateTime? DataUltimaSai { get; set; }
        public ProdEstoque BEstoque { get; set; } = new ProdEstoque();
        /// <summary>Saídas e entradas de cada mês, que o painel do produto lista.</summary>
        public List<MovimentoMes> Movimetacao { get; set; }

        public class MovimentoMes
        {
            public DateTime Data { get; set; }
            public int Saidas { get; set; }
            public int Entradas { get; set; }
        }
    }
}
