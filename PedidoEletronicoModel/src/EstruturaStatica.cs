/*
 * Static holder of a ProdutoLoja and an async wrapper that runs ProdutoLoja.GetAll(-1) on a
 * separate task and returns its list.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BRINOFEN.PedidoEletronicoModel
{
    public static class EstruturaStatica
    {
        public static ProdutoLoja ProdutosLoja { get; set; }
        public static async Task<List<ProdutoLoja>> ProdutoLojasAsync()
        {
            ProdutoLoja produtoLoja = new ProdutoLoja();
            return await Task.Factory.StartNew(()=>produtoLoja.GetAll(-1));
        }
    }
}
