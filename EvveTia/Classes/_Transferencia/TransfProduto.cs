/*
 * Item rows of a transfer in DETNEW..TransfProduto, keyed by transfer and product, with sent and
 * received quantities and a divergence flag and text. Items are created from a product code,
 * loaded with their Produto attached, and saved by deleting all rows of the transfer before
 * inserting the given list. As a result, Salvar writes the whole list on every call. Writes name
 * the destination store's code, taken from the transfer.
 */
using System.Collections.Generic;
using System.Linq;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes._Transferencia
{
    /// <summary>
    /// Item de uma transferência com conferência (DETNEW..TransfProduto): quantidade enviada (Qtde),
    /// recebida na conferência e a divergência descrita.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class TransfProduto : Gerenciador
    {
        /// <summary>
        /// Together with CodProduto this forms the key, so a product appears once per transfer.
        /// </summary>
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodTransf { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public long CodProduto { get; set; }
        public int CodLojaOrigem { get; set; }
        public int CodLojaDestino { get; set; }
        public int Qtde { get; set; }
        public int QtdeRecebida { get; set; }
        public bool IndicadorConferencia { get; set; }
        public bool PossuiDivergencia { get; set; }
        public string DescricaoDivergencia { get; set; } = string.Empty;

        /// <summary>
        /// Not stored as a column; it is filled by Produto.Buscar for display.
        /// </summary>
        [Coluna(NAO_MAPEADA = true)]
        public Produto Produto { get; set; }

        /// <summary>
        /// Um item novo do produto, com uma unidade, da loja informada.
        /// </summary>
        public static TransfProduto ConverteProdutoToTransfProduto(long codProduto, int codEmpresa)
        {
            // CodTransf and CodLojaDestino stay unset here. Salvar later takes CodTransf and both
            // store codes from the transfer.
            return new TransfProduto { CodProduto = codProduto, CodLojaOrigem = codEmpresa, Qtde = 1, Produto = Produto.Buscar(codProduto) };
        }

        public static List<TransfProduto> GetTransfProdutos(Transf transf)
        {
            List<TransfProduto> itens = ListT<TransfProduto>(ProdutoSql.Comando("SELECT * FROM DETNEW..TransfProduto WHERE CodTransf = @CodTransf ORDER BY CodProduto", "@CodTransf", transf.CodTransf));
            // Makes one Produto.Buscar call per item.
            itens.ForEach(i => i.Produto = Produto.Buscar(i.CodProduto));
            return itens;
        }

        /// <summary>
        /// Grava os itens da transferência, substituindo os que ela já tinha.
        /// </summary>
        public static void Salvar(Transf transf, List<TransfProduto> itens)
        {
            // Deleting first means items dropped from the list disappear, and an empty list leaves
            // the transfer with no items.
            DAL.ExecuteNonQuery(transf.CodLojaDestino, ProdutoSql.Comando("DELETE FROM DETNEW..TransfProduto WHERE CodTransf = @CodTransf", "@CodTransf", transf.CodTransf));
            foreach (TransfProduto item in itens)
            {
                // Also sets CodTransf on the caller's objects, so a newly inserted transfer's code
                // reaches its items.
                item.CodTransf = transf.CodTransf;
                // Store codes come from the transfer rather than the item, and a null description
                // is saved as empty.
                DAL.ExecuteNonQuery(transf.CodLojaDestino, ProdutoSql.Comando("INSERT INTO DETNEW..TransfProduto (CodTransf, CodProduto, CodLojaOrigem, CodLojaDestino, Qtde, QtdeRecebida, IndicadorConferencia, PossuiDivergencia, DescricaoDivergencia) VALUES (@CodTransf, @CodProduto, @CodLojaOrigem, @CodLojaDestino, @Qtde, @QtdeRecebida, @IndicadorConferencia, @PossuiDivergencia, @DescricaoDivergencia)",
                    "@CodTransf", item.CodTransf, "@CodProduto", item.CodProduto, "@CodLojaOrigem", transf.CodLojaOrigem, "@CodLojaDestino", transf.CodLojaDestino, "@Qtde", item.Qtde, "@QtdeRecebida", item.QtdeRecebida,
                    "@IndicadorConferencia", item.IndicadorConferencia, "@PossuiDivergencia", item.PossuiDivergencia, "@DescricaoDivergencia", item.DescricaoDivergencia ?? string.Empty));
            }
        }
    }
}
