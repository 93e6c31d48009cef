/*
 * Reads the item rows of one IMS/Close-Up entry; RecImsCab uses it when writing the send file.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Geral
{
    /// <summary>
    /// Itens (produto, quantidade, preço) dos lançamentos IMS/Close-Up (DETNEW..RecImsItens).
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class RecImsItens : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodEmpresa { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public int NumLanc { get; set; }
        /// <summary>
        /// SeqItem orders the items inside an entry and completes the key with CodEmpresa and
        /// NumLanc.
        /// </summary>
        [Coluna(CHAVE_PRIMARIA = true)]
        public int SeqItem { get; set; }
        public int TipoLanc { get; set; }
        public long CodProduto { get; set; }
        public string DescricaoProduto { get; set; }
        public int Quantidade { get; set; }
        public float ValorUnitario { get; set; }
        public float TotalItem { get; set; }
        public string TipoProd { get; set; }

        public static List<RecImsItens> ListaItensIms(int codEmpresa, int numLanc, int tipoLanc)
        {
            // Filters on TipoLanc as well as the key, so an item whose type differs from its
            // header's is left out. Rows come in SeqItem order, which is the order they appear in
            // the send file.
            SqlCommand comando = CommandSql.Select("SELECT CodEmpresa, NumLanc, SeqItem, TipoLanc, CodProduto, DescricaoProduto, Quantidade, ValorUnitario, TotalItem, TipoProd FROM DETNEW..RecImsItens WHERE CodEmpresa = @CodEmpresa AND NumLanc = @NumLanc AND TipoLanc = @TipoLanc ORDER BY SeqItem");
            comando.Parameters.AddRange(CommandSql.CreateCommandParams("@CodEmpresa", codEmpresa, "@NumLanc", numLanc, "@TipoLanc", tipoLanc));
            return ListT<RecImsItens>(comando);
        }
    }
}
