using System.Linq;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Beneficios
{
    /// <summary>
    /// Troca de pontos do cartão por um desconto (por valor ou percentual) ou um item, ligada a uma
    /// pré-venda da loja (DETNEW..BeneficioTrocaPontos); fica em processo até a venda ser concluída.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class BeneficioTrocaPontos : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodEmpresa { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public long NumPrevenda { get; set; }
        public int CodPessoa { get; set; }
        public int IdCadCartao { get; set; }
        /// <summary>"Desconto Valor", "Desconto Percentual" ou "Item".</summary>
        public string TipoTroca { get; set; }
        public decimal Valor { get; set; }
        public decimal Pontos { get; set; }
        public decimal TotalVenda { get; set; }
        public bool IsConcluido { get; set; }

        /// <summary>A troca ligada à pré-venda; null se não há.</summary>
        public static BeneficioTrocaPontos Buscar(int codEmpresa, long numPrevenda)
        {
            return ListT<BeneficioTrocaPontos>(ProdutoSql.Comando("SELECT * FROM DETNEW..BeneficioTrocaPontos WHERE CodEmpresa = @CodEmpresa AND NumPrevenda = @NumPrevenda",
                "@CodEmpresa", codEmpresa, "@NumPrevenda", numPrevenda)).FirstOrDefault();
        }

        /// <summary>A troca do cliente ainda não concluída nesta loja; null se não há.</summary>
        public static BeneficioTrocaPontos BuscarEmProcesso(int codEmpresa, int codPessoa)
        {
            return ListT<BeneficioTrocaPontos>(ProdutoSql.Comando("SELECT * FROM DETNEW..BeneficioTrocaPontos WHERE CodEmpresa = @CodEmpresa AND CodPessoa = @CodPessoa AND IsConcluido = 0",
                "@CodEmpresa", codEmpresa, "@CodPessoa", codPessoa)).FirstOrDefault();
        }

        /// <summary>Grava a troca da pré-venda, no lugar da que ela tinha.</summary>
        public static void TrocaPontosInserir(BeneficioTrocaPontos troca)
        {
            TrocaPontosRemover(troca.CodEmpresa, troca.NumPrevenda);
            Insert(troca);
        }

        public static void TrocaPontosRemover(int codEmpresa, long numPrevenda)
        {
            DAL.ExecuteNonQuery(ProdutoSql.Comando("DELETE FROM DETNEW..BeneficioTrocaPontos WHERE CodEmpresa = @CodEmpresa AND NumPrevenda = @NumPrevenda",
                "@CodEmpresa", codEmpresa, "@NumPrevenda", numPrevenda));
        }
    }
}
