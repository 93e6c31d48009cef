using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Beneficios
{
    /// <summary>
    /// Cartão de um benefício, com os pontos acumulados nas compras (DETNEW..CartoesBeneficio).
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class CartoesBeneficio : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public long NumCartao { get; set; }
        public int CodBeneficio { get; set; }
        public float PontosAcum { get; set; }

        /// <summary>O cartão do número; null se não existe.</summary>
        public static CartoesBeneficio Buscar(float numCartao)
        {
            return ListT<CartoesBeneficio>(ProdutoSql.Comando("SELECT * FROM DETNEW..CartoesBeneficio WHERE NumCartao = @NumCartao", "@NumCartao", (long)numCartao)).FirstOrDefault();
        }

        /// <summary>Os cartões do benefício, em ordem de número.</summary>
        public static List<CartoesBeneficio> Buscar(int codBeneficio)
        {
            return ListT<CartoesBeneficio>(ProdutoSql.Comando("SELECT * FROM DETNEW..CartoesBeneficio WHERE CodBeneficio = @CodBeneficio ORDER BY NumCartao", "@CodBeneficio", codBeneficio));
        }

        /// <summary>O número seguinte ao maior cartão cadastrado (1 sem cartões): o início sugerido da próxima faixa.</summary>
        public static long NumCartaoMax()
        {
            return Convert.ToInt64(DAL.ExecuteScalar(ProdutoSql.Comando("SELECT COALESCE(MAX(NumCartao), 0) + 1 FROM DETNEW..CartoesBeneficio")));
        }

        /// <summary>Vazio se a faixa está livre; senão a mensagem com os cartões da faixa que já são de outro benefício.</summary>
        public static string ValidarFaixa(int codBeneficio, int cartaoDe, int cartaoAte)
        {
            DataTable usados = DAL.GetDataTable(ProdutoSql.Comando("SELECT COUNT(*), MIN(NumCartao) FROM DETNEW..CartoesBeneficio WHERE NumCartao BETWEEN @De AND @Ate AND CodBeneficio <> @CodBeneficio",
                "@De", cartaoDe, "@Ate", cartaoAte, "@CodBeneficio", codBeneficio));
            int quantidade = Convert.ToInt32(usados.Rows[0][0]);
            return quantidade == 0 ? string.Empty : quantidade + " cartão(ões) da faixa já pertencem a outro benefício, a partir do número " + usados.Rows[0][1] + ".";
        }

        /// <summary>Cadastra no benefício os cartões da faixa que ele ainda não tem; devolve o erro de ValidarFaixa sem gravar.</summary>
        public static string AdicionarFaixa(int codBeneficio, int cartaoDe, int cartaoAte)
        {
            string erro = ValidarFaixa(codBeneficio, cartaoDe, cartaoAte);
            if (erro.Length > 0) return erro;
            HashSet<long> existentes = new HashSet<long>(Buscar(codBeneficio).Select(c => c.NumCartao));
            List<CartoesBeneficio> novos = new List<CartoesBeneficio>();
            for (long numero = cartaoDe; numero <= cartaoAte; numero++)
                if (!existentes.Contains(numero)) novos.Add(new CartoesBeneficio { NumCartao = numero, CodBeneficio = codBeneficio });
            for (int pagina = 1; pagina <= novos.NumberPagesListT(300); pagina++)
                ExecuteBlockCommand(novos.PagesListT(300, pagina));
            return string.Empty;
        }

        public static void Excluir(int codBeneficio, long numCartao)
        {
            DAL.ExecuteNonQuery(ProdutoSql.Comando("DELETE FROM DETNEW..CartoesBeneficio WHERE CodBeneficio = @CodBeneficio AND NumCartao = @NumCartao", "@CodBeneficio", codBeneficio, "@NumCartao", numCartao));
        }

        /// <summary>
        /// O primeiro cartão do benefício que nenhuma pessoa tem (DETNEW..CartaoPessoa); sem um livre
        /// nele, o seguinte ao maior número de cartão ou de pessoa.
        /// </summary>
        public static float ProxVago(int codBeneficio)
        {
            return System.Convert.ToSingle(DAL.ExecuteScalar(ProdutoSql.Comando("SELECT COALESCE(MIN(c.NumCartao), (SELECT MAX(m.NumCartao) + 1 FROM (SELECT COALESCE(MAX(NumCartao), 0) AS NumCartao FROM DETNEW..CartoesBeneficio " +
                "UNION ALL SELECT MAX(NumCartao) FROM DETNEW..CartaoPessoa) AS m)) FROM DETNEW..CartoesBeneficio c " +
                "WHERE c.CodBeneficio = @CodBeneficio AND NOT EXISTS (SELECT 1 FROM DETNEW..CartaoPessoa p WHERE p.NumCartao = c.NumCartao)", "@CodBeneficio", codBeneficio)));
        }
    }
}
