using System.Collections.Generic;
using System.Linq;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Geral
{
    /// <summary>
    /// Cartões de benefício e de convênio vinculados a um cliente (DETNEW..CartaoPessoa).
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class CartaoPessoa : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public float NumCartao { get; set; }
        public int CodPessoa { get; set; }
        public int CodEmpresa { get; set; }
        public string Status { get; set; }

        /// <summary>
        /// Os cartões do cliente.
        /// </summary>
        public static List<CartaoPessoa> Buscar(int codPessoa)
        {
            return ListT<CartaoPessoa>(ProdutoSql.Comando("SELECT * FROM DETNEW..CartaoPessoa WHERE CodPessoa = @CodPessoa ORDER BY NumCartao", "@CodPessoa", codPessoa));
        }

        /// <summary>
        /// O cartão do número; sem cartão, um vazio (CodPessoa 0).
        /// </summary>
        public static CartaoPessoa Buscar(float numCartao)
        {
            return ListT<CartaoPessoa>(ProdutoSql.Comando("SELECT * FROM DETNEW..CartaoPessoa WHERE NumCartao = @NumCartao", "@NumCartao", (long)numCartao)).FirstOrDefault() ?? new CartaoPessoa();
        }

        /// <summary>
        /// O cartão do número inteiro; null se não existe.
        /// </summary>
        public static CartaoPessoa Buscar(long numCartao)
        {
            return ListT<CartaoPessoa>(ProdutoSql.Comando("SELECT * FROM DETNEW..CartaoPessoa WHERE NumCartao = @NumCartao", "@NumCartao", numCartao)).FirstOrDefault();
        }

        public static void Inserir(CartaoPessoa cartao)
        {
            Insert(cartao);
        }

        public static void Excluir(CartaoPessoa cartao)
        {
            DAL.ExecuteNonQuery(ProdutoSql.Comando("DELETE FROM DETNEW..CartaoPessoa WHERE NumCartao = @NumCartao", "@NumCartao", (long)cartao.NumCartao));
        }

        private Beneficios.CartoesBeneficio _cartao;

        /// <summary>O cartão de benefício do número, com os pontos; sem ele, um vazio.</summary>
        [Coluna(NAO_MAPEADA = true)]
        public Beneficios.CartoesBeneficio Cartao
        {
            get { return _cartao ?? (_cartao = Beneficios.CartoesBeneficio.Buscar(NumCartao) ?? new Beneficios.CartoesBeneficio()); }
        }
    }
}
