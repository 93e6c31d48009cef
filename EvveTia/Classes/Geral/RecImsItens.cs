using System.Collections.Generic;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Geral
{
    /// <summary>
    /// Item de um lançamento de receita para a auditoria IMS / Close-Up (DETNEW..RecImsItens).
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class RecImsItens : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodEmpresa { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public long NumLanc { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public int SeqItem { get; set; }
        public long CodProduto { get; set; }
        [Coluna(NAO_MAPEADA = true)]
        public string DescricaoProduto { get; set; }
        public int Quantidade { get; set; }
        public float ValorUnitario { get; set; }
        public float TotalItem { get; set; }
        /// <summary>"M" prescrito (medicamento), ou outro tipo da lista da tela.</summary>
        public string TipoProd { get; set; }

        /// <summary>Os itens do lançamento, com a descrição do produto.</summary>
        public static List<RecImsItens> ListaItensIms(int codEmpresa, long numLanc, int tipoLanc)
        {
            return ListT<RecImsItens>(ProdutoSql.Comando("SELECT i.*, p.DescricaoProduto FROM DETNEW..RecImsItens i INNER JOIN DETNEW..RecImsCab c ON c.CodEmpresa = i.CodEmpresa AND c.NumLanc = i.NumLanc " +
                "LEFT JOIN DETNEW..Produto p ON p.CodProduto = i.CodProduto WHERE i.CodEmpresa = @CodEmpresa AND i.NumLanc = @NumLanc AND c.TipoLanc = @TipoLanc ORDER BY i.SeqItem",
                "@CodEmpresa", codEmpresa, "@NumLanc", numLanc, "@TipoLanc", tipoLanc));
        }
    }
}
