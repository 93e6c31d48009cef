using System;
using System.Collections.Generic;

namespace EvveTia.Classes.Sngpc
{
    /// <summary>
    /// Receita de controlado com o vendedor que a lançou e os produtos vendidos (histórico).
    /// </summary>
    public class Receita
    {
        public int IdReceita { get; set; }
        public int IdPrevenda { get; set; }
        public long NumeroReceita { get; set; }
        public int TipoReceita { get; set; }
        public DateTime DataReceita { get; set; }
        public string Prescritor { get; set; }
        public string NomeComprador { get; set; }
        public string NomePasciente { get; set; }
        public string NomeVendedor { get; set; }
        public int TipoSexo { get; set; }
        public int IdVendedor { get; set; }
        public bool ReceitaEnviada { get; set; }
        public List<ReceitaProduto> Produtos { get; set; } = new List<ReceitaProduto>();
    }

    /// <summary>
    /// Produto de uma receita no histórico.
    /// </summary>
    public class ReceitaProduto
    {
        public string CodProduto { get; set; }
        public string NomeProduto { get; set; }
        public int QtdeProduto { get; set; }
        public string LoteProduto { get; set; }
    }
}
