/*
 * Describes, for XmlSerializer, the XML of an outgoing order and of the reply read back. sendOrder
 * nests a Pedido with a header, an item list and a summary, and SaveToFile writes the whole tree
 * to a file. Ordrsp is the reverse: LoadFromFile turns a reply file into a header and a list of
 * items with ordered and accepted quantities. Element names are taken from the property names, so
 * renaming a property changes the XML layout.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace Dist_Comp
{
    /// <summary>Pedido no layout XML do Epan (Panarello), gravado em Upload e copiado para o Epan.</summary>
    [XmlRoot("sendOrder")]
    public class sendOrder
    {
        public string CodFilial { get; set; }
        public string IdUsuario { get; set; }
        public sendOrderPedido Pedido { get; set; }

        public void SaveToFile(string arquivo)
        {
            // StreamWriter replaces any file already at this path.
            using (StreamWriter sw = new StreamWriter(arquivo))
                new XmlSerializer(typeof(sendOrder)).Serialize(sw, this);
        }
    }

    public class sendOrderPedido
    {
        public sendOrderPedidoCabecalho Cabecalho { get; set; }
        /// <summary>
        /// Produces &lt;Itens&gt;&lt;Item&gt;…&lt;/Item&gt;&lt;/Itens&gt;: a wrapper element with
        /// one Item child per list entry.
        /// </summary>
        [XmlArrayItem("Item")]
        public List<sendOrderPedidoItem> Itens { get; set; }
        public sendOrderPedidoSumario Sumario { get; set; }
    }

    public class sendOrderPedidoCabecalho
    {
        public string ApontadorPromocao { get; set; }
        public string Canal { get; set; }
        public string CnpjComprador { get; set; }
        public string CnpjEntrega { get; set; }
        public string CnpjFornecedor { get; set; }
        public ulong CodCliente { get; set; }
        public long DataEmissaoPedido { get; set; }
        public long IdPedidoPortal { get; set; }
        public string Login { get; set; }
        public long NumeroPedidoCliente { get; set; }
        public string PerfilUsuario { get; set; }
        public int Retorno { get; set; }
        public string TipoFrete { get; set; }
        public int TipoPedido { get; set; }
    }

    public class sendOrderPedidoItem
    {
        public ulong CodProduto { get; set; }
        public ulong CodProdutoCliente { get; set; }
        public string Descricao { get; set; }
        public uint Qtde { get; set; }
        public uint QtdeEmb { get; set; }
        public int TipoCodProduto { get; set; }
        public string UnidMed { get; set; }
    }

    public class sendOrderPedidoSumario
    {
        public uint QtdeItens { get; set; }
        public uint QtdeUnid { get; set; }
        public decimal ValorTotalPedido { get; set; }
    }

    /// <summary>Resposta de pedido do Epan (arquivos .ped da pasta de retorno).</summary>
    [XmlRoot("Ordrsp")]
    public class Ordrsp
    {
        public OrdrspCabecalho Cabecalho { get; set; }
        public OrdrspItens Itens { get; set; }

        public static Ordrsp LoadFromFile(string arquivo)
        {
            using (StreamReader sr = new StreamReader(arquivo))
                return (Ordrsp)new XmlSerializer(typeof(Ordrsp)).Deserialize(sr);
        }
    }

    public class OrdrspCabecalho
    {
        public string CNPJCOMPRADOR { get; set; }
        public uint CODCLIENTE { get; set; }
    }

    public class OrdrspItens
    {
        /// <summary>
        /// XmlElement places each entry directly under Itens as an &lt;Item&gt; element. With no
        /// Item elements the list stays empty. A reply with no Itens element leaves Ordrsp.Itens
        /// null.
        /// </summary>
        [XmlElement("Item")]
        public List<OrdrspItem> Item { get; set; } = new List<OrdrspItem>();
    }

    public class OrdrspItem
    {
        public string CODPRODUTO { get; set; }
        /// <summary>
        /// Quantities here are decimal, while the outgoing items use uint.
        /// </summary>
        public decimal QTDEPEDIDA { get; set; }
        public decimal QTDEACEITA { get; set; }
    }
}
