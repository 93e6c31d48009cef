using System.Collections.Generic;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Produtos
{
    /// <summary>
    /// Itens de uma lista de separação (DETNEW..ListaSeparacao), um por produto e lote, com a
    /// quantidade a separar e a conferida na leitura dos códigos de barras.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class ListaSeparacao : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int IdItem { get; set; }
        public int CodEmpresa { get; set; }
        public long NumLanc { get; set; }
        public int CodProduto { get; set; }
        [Coluna(NAO_MAPEADA = true)]
        public string DescricaoProduto { get; set; }
        public string Lote { get; set; }
        public int Quantidade { get; set; }
        public int QuantidadeConf { get; set; }
        /// <summary>"A" aberta, "C" conferida e gravada.</summary>
        public string Status { get; set; }

        public ListaSeparacao CloneObject()
        {
            return (ListaSeparacao)MemberwiseClone();
        }

        public static List<ListaSeparacao> ConsultaLista(int codEmpresa, long numLanc)
        {
            return ListT<ListaSeparacao>(ProdutoSql.Comando("SELECT L.*, P.DescricaoProduto FROM DETNEW..ListaSeparacao L LEFT JOIN DETNEW..Produto P ON P.CodProduto = L.CodProduto WHERE L.CodEmpresa = @CodEmpresa AND L.NumLanc = @NumLanc ORDER BY L.IdItem",
                "@CodEmpresa", codEmpresa, "@NumLanc", numLanc));
        }

        /// <summary>
        /// As listas abertas da loja, uma linha por lista com o total a separar e o já conferido.
        /// </summary>
        public static List<ListaSeparacao> ListasAbertas(int codEmpresa)
        {
            return ListT<ListaSeparacao>(ProdutoSql.Comando("SELECT CodEmpresa, NumLanc, SUM(Quantidade) AS Quantidade, SUM(QuantidadeConf) AS QuantidadeConf FROM DETNEW..ListaSeparacao WHERE CodEmpresa = @CodEmpresa AND Status = 'A' GROUP BY CodEmpresa, NumLanc ORDER BY NumLanc",
                "@CodEmpresa", codEmpresa));
        }

        public static void UpdateQuantidadeConf(ListaSeparacao item)
        {
            DAL.ExecuteNonQuery(ProdutoSql.Comando("UPDATE DETNEW..ListaSeparacao SET QuantidadeConf = @QuantidadeConf WHERE IdItem = @IdItem",
                "@QuantidadeConf", item.QuantidadeConf, "@IdItem", item.IdItem));
        }

        /// <summary>
        /// Grava os lotes e quantidades alterados de um produto; a conferência dos itens volta a zero.
        /// itensAntes traz as quantidades por lote antes da alteração.
        /// </summary>
        public static void UpdateQuantidadeLote(List<ListaSeparacao> lotes, List<ListaSeparacao> itensAntes)
        {
            foreach (ListaSeparacao lote in lotes)
                DAL.ExecuteNonQuery(ProdutoSql.Comando("UPDATE DETNEW..ListaSeparacao SET Lote = @Lote, Quantidade = @Quantidade, QuantidadeConf = 0 WHERE IdItem = @IdItem",
                    "@Lote", lote.Lote, "@Quantidade", lote.Quantidade, "@IdItem", lote.IdItem));
        }

        public static void GravarListaSeparacao(int codEmpresa, long numLanc)
        {
            DAL.ExecuteNonQuery(ProdutoSql.Comando("UPDATE DETNEW..ListaSeparacao SET Status = 'C' WHERE CodEmpresa = @CodEmpresa AND NumLanc = @NumLanc",
                "@CodEmpresa", codEmpresa, "@NumLanc", numLanc));
        }
    }
}
