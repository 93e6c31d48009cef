/*
 * Holds a product's catalog data: code, description, Ms, byte Un and ClasseTer codes, Ean, Lista,
 * integer TipoRec and CodDCB, stored as given.
 */
namespace BraviMex.Models
{
    public class ProdutoModel
    {
        /// <summary>
        /// A string here, while InventarioModel and ProdEstoqueSngpcModel keep the product code as
        /// long, so matching across them needs a conversion.
        /// </summary>
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public string Ms { get; set; }
        public byte Un { get; set; }
        public byte ClasseTer { get; set; }
        public string Ean { get; set; }
        public string Lista { get; set; }
        public int TipoRec { get; set; }
        public string CodDCB { get; set; }
        public ProdutoModel()
        {

        }
        public ProdutoModel(string codigo, string descricao, string ms, byte un, byte classeTer, string ean, string lista, int tipoRec, string codDCB)
        {
            Codigo = codigo;
            Descricao = descricao;
            Ms = ms;
            Un = un;
            ClasseTer = classeTer;
            Ean = ean;
            Lista = lista;
            TipoRec = tipoRec;
            CodDCB = codDCB;
        }
    }
}
