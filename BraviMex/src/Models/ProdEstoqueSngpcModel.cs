/*
 * Groups a product's long code, description and registration number with its list of lots.
 */
using System.Collections.Generic;

namespace BraviMex.Models
{
    public class ProdEstoqueSngpcModel
    {
        public long CodProduto { get; set; }
        public string DescricaoProduto { get; set; }
        /// <summary>
        /// Neither constructor creates this list, so it is null until a caller assigns it.
        /// </summary>
        public List<LoteModel> Lotes { get; set; }
        public string NumRegistroMS { get; set; }
        public ProdEstoqueSngpcModel()
        {

        }
        public ProdEstoqueSngpcModel(long codProduto, string descricaoProduto, string numRegistroMs)
        {
            CodProduto = codProduto;
            DescricaoProduto = descricaoProduto;
            NumRegistroMS = numRegistroMs;
        }
    }
}
