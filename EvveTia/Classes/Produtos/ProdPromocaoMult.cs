using System;
using System.Collections.Generic;
using System.Linq;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Produtos
{
    /// <summary>
    /// Promoções por quantidade (DETNEW..ProdPromocaoMult): PPromMultiplo unidades por PrecoPromocao,
    /// por produto e loja. ListaGeral traz, por código de produto, as faixas em vigor na loja.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class ProdPromocaoMult : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public long CodProduto { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodEmpresa { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public int PPromMultiplo { get; set; }
        public float PrecoPromocao { get; set; }
        public DateTime? DataInicioPromocao { get; set; }
        public DateTime? DataValPromocao { get; set; }

        private static Dictionary<long, List<ProdPromocaoMult>> _listaGeral;

        /// <summary>
        /// Faixas em vigor hoje na loja, lidas do banco no primeiro uso.
        /// </summary>
        public static Dictionary<long, List<ProdPromocaoMult>> ListaGeral
        {
            get
            {
                if (_listaGeral == null)
                    _listaGeral = ListT<ProdPromocaoMult>(ProdutoSql.Comando("SELECT * FROM DETNEW..ProdPromocaoMult WHERE CodEmpresa = @CodEmpresa AND COALESCE(DataInicioPromocao, GETDATE()) <= GETDATE() AND (DataValPromocao IS NULL OR DataValPromocao >= CAST(GETDATE() AS date))", "@CodEmpresa", Geral.Geral.NumeroLoja))
                        .GroupBy(p => p.CodProduto).ToDictionary(g => g.Key, g => g.ToList());
                return _listaGeral;
            }
        }

        public static List<ProdPromocaoMult> Buscar(long codProduto)
        {
            return ListT<ProdPromocaoMult>(ProdutoSql.Comando("SELECT * FROM DETNEW..ProdPromocaoMult WHERE CodProduto = @CodProduto ORDER BY CodEmpresa, PPromMultiplo", "@CodProduto", codProduto));
        }

        /// <summary>
        /// Total da quantidade pelas faixas (da maior para a menor): cada grupo completo de uma faixa sai
        /// pelo PrecoPromocao dela e o resto pelo PrecoVenda. 0 quando nenhuma faixa se aplica.
        /// Ex.: faixa de 3 por 20,00, venda 8,00, quantidade 7 = 2 grupos (40,00) + 1 unidade (8,00) = 48,00.
        /// </summary>
        public static float RetoraPrecoProm(ProdutoGeral produto, int quantidade, List<ProdPromocaoMult> promocoes)
        {
            float total = 0;
            bool aplicou = false;
            int resto = quantidade;
            foreach (ProdPromocaoMult faixa in promocoes.Where(p => p.PPromMultiplo > 0).OrderByDescending(p => p.PPromMultiplo))
            {
                int grupos = resto / faixa.PPromMultiplo;
                if (grupos == 0) continue;
                aplicou = true;
                total += grupos * faixa.PrecoPromocao;
                resto -= grupos * faixa.PPromMultiplo;
            }
            return aplicou ? total + resto * produto.BProdPreco.PrecoVenda : 0;
        }

        /// <summary>
        /// Preço unitário da quantidade: o total das faixas da loja (ou da promoção do ProdPreco,
        /// quando o produto não tem faixas) dividido pela quantidade; PrecoVenda quando nenhuma se aplica.
        /// </summary>
        public static float RetornaPrecoPromoMult(ProdutoGeral produto, int quantidade)
        {
            if (quantidade <= 0) quantidade = 1;
            List<ProdPromocaoMult> faixas = ListaGeral.ContainsKey(produto.BProduto.CodProduto) ? ListaGeral[produto.BProduto.CodProduto]
                : new List<ProdPromocaoMult> { new ProdPromocaoMult { PPromMultiplo = Math.Max(produto.BProdPreco.PPromMultiplo, 1), PrecoPromocao = produto.BProdPreco.PrecoPromocao } };
            float total = RetoraPrecoProm(produto, quantidade, faixas);
            return total == 0 ? produto.BProdPreco.PrecoVenda : total / quantidade;
        }
    }
}
