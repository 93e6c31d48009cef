using System;
using System.Collections.Generic;

namespace Dist_Comp
{
    /// <summary>Distribuidora do cadastro (DETNEW..Distribuidores), como as listas e combos a mostram.</summary>
    public class Dist
    {
        public int Codigo { get; set; }
        public string Nome { get; set; }
        public string Cnpj { get; set; }
        public string Condicao { get; set; }
        public int Prazo { get; set; }
        public double Repasse { get; set; }
        public string Email { get; set; }
        public double FatMinima { get; set; }
        public bool DistCot { get; set; }
        public bool EspDist { get; set; }
        public int CodDistEsp { get; set; }
        public string CmpExt1 { get; set; }
        public string CmpExt2 { get; set; }
        public bool DistSOLDAREN { get; set; }
        public bool SRLib { get; set; }

        public override string ToString()
        {
            return Nome;
        }
    }

    /// <summary>Configuração de uma loja junto à distribuidora (DETNEW..DistribuidoresLoja) para um pedido.</summary>
    public class ConfigPedido
    {
        public int NumLoja { get; set; }
        public string CodigoCliente { get; set; }
        public string CodigoPrincipal { get; set; }
        public string EndEletronico { get; set; }
        public string Login { get; set; }
        public string Senha { get; set; }
        public string CampoExt1 { get; set; }
        public string CampoExt2 { get; set; }
        public string CNPJ { get; set; }
        public string Condicao { get; set; }
        public int Distribuidora { get; set; }
        /// <summary>Número do pedido na distribuidora (NumUltPed + 1).</summary>
        public long NumeroPedido { get; set; }
        /// <summary>Número do pedido no sistema (DETNEW..PedidoRetornos.NumPedido).</summary>
        public long NumPedOrig { get; set; }
        public DateTime Data { get; set; }
        public int Lugar { get; set; }
        public string Oferta { get; set; }
        public int PzOf { get; set; }
    }

    /// <summary>Item pendente de um pedido, como CarregarPedido o lê.</summary>
    public class ItensPedido
    {
        public long NumPedido { get; set; }
        public string CodLocal { get; set; }
        /// <summary>Código do produto na distribuidora.</summary>
        public string CodDCenter { get; set; }
        public int Quantidade { get; set; }
        public double Preco { get; set; }
        public string Descricao { get; set; }
    }

    /// <summary>Retorno de um pedido enviado: a loja e o pedido, e os itens que a distribuidora atendeu.</summary>
    public class Retorno
    {
        public int Distribuidora { get; set; }
        public string CodCliente { get; set; }
        public int NumLoja { get; set; }
        public long NumPedido { get; set; }
        public long NumPedOrig { get; set; }
        public DateTime Data { get; set; }
        public int Lugar { get; set; }
        public bool Processado { get; set; }
        public List<ItensRetorno> Itens { get; set; } = new List<ItensRetorno>();
    }

    /// <summary>Item do retorno: código na distribuidora, quantidade pedida e aceita.</summary>
    public class ItensRetorno
    {
        public string Tipo { get; set; }
        public string Codigo { get; set; }
        public double QuantPedido { get; set; }
        public double QuantAceita { get; set; }
        public double Preco { get; set; }
    }

    /// <summary>Item de produto da distribuidora (lista do PharmLink).</summary>
    public class ItensDist
    {
    }

    /// <summary>Valor de lote de um produto do portal.</summary>
    public struct Valores
    {
    }

    public class PharmaLinkEmpresaConveniosConfig
    {
    }
}
