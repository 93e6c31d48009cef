using System;
using System.Collections.Generic;
using System.Linq;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Produtos
{
    /// <summary>
    /// Balanço (inventário) da loja em HISTORICO..Balanco: uma linha por produto contado, com o estoque
    /// na abertura (QuantAnt) e o contado (QuantAtual). Aplicar grava o contado no estoque.
    /// </summary>
    [DataBase(NOME = "HISTORICO..")]
    public class Balanco : Gerenciador
    {
        public int CodEmpresa { get; set; }
        public int NumBalanco { get; set; }
        public string Nome { get; set; }
        public DateTime Data { get; set; }
        public long CodProduto { get; set; }
        public string DescricaoProduto { get; set; }
        public int QuantAnt { get; set; }
        public int QuantAtual { get; set; }

        /// <summary>
        /// Movimentação do estoque desde a abertura (estoque atual - QuantAnt), quando pedida na busca.
        /// </summary>
        [Coluna(NAO_MAPEADA = true)]
        public int Mov { get; set; }

        /// <summary>
        /// Os balanços da loja (um item por balanço).
        /// </summary>
        public static List<Balanco> Buscar(int codEmpresa)
        {
            return ListT<Balanco>(ProdutoSql.Comando("SELECT CodEmpresa, NumBalanco, MAX(Nome) AS Nome, MAX(Data) AS Data FROM HISTORICO..Balanco WHERE CodEmpresa = @CodEmpresa GROUP BY CodEmpresa, NumBalanco ORDER BY NumBalanco", "@CodEmpresa", codEmpresa));
        }

        /// <summary>
        /// Os itens do balanço; com exibirMov, cada um com a movimentação do estoque desde a abertura.
        /// </summary>
        public static List<Balanco> Buscar(int codEmpresa, int numBalanco, bool exibirMov)
        {
            List<Balanco> itens = ListT<Balanco>(ProdutoSql.Comando("SELECT * FROM HISTORICO..Balanco WHERE CodEmpresa = @CodEmpresa AND NumBalanco = @NumBalanco ORDER BY DescricaoProduto", "@CodEmpresa", codEmpresa, "@NumBalanco", numBalanco));
            if (exibirMov)
                itens.ForEach(i => i.Mov = ProdEstoque.Buscar(i.CodProduto, i.CodEmpresa, false).Quantidade - i.QuantAnt);
            return itens;
        }

        /// <summary>
        /// Abre o balanço com o próximo número da loja e uma linha por produto ativo que atende à
        /// condição da tela (vazia: todos), lida sobre o produto e o seu ProdLoja da loja (Seção,
        /// Cód.Precificação), com o estoque atual como QuantAnt e contagem 0.
        /// </summary>
        public static void Inserir(ref Balanco balanco, string condicional)
        {
            balanco.NumBalanco = Convert.ToInt32(DAL.ExecuteScalar(ProdutoSql.Comando("SELECT COALESCE(MAX(NumBalanco), 0) + 1 FROM HISTORICO..Balanco WHERE CodEmpresa = @CodEmpresa", "@CodEmpresa", balanco.CodEmpresa)));
            if (balanco.Data == DateTime.MinValue) balanco.Data = DateTime.Now;
            DAL.ExecuteNonQuery(ProdutoSql.Comando("INSERT INTO HISTORICO..Balanco (CodEmpresa, NumBalanco, Nome, Data, CodProduto, DescricaoProduto, QuantAnt, QuantAtual) SELECT @CodEmpresa, @NumBalanco, @Nome, @Data, PRODUTO.CodProduto, PRODUTO.DescricaoProduto, COALESCE((SELECT SUM(Quantidade) FROM DETNEW..ProdEstoque WHERE ProdEstoque.CodProduto = PRODUTO.CodProduto AND ProdEstoque.CodEmpresa = @CodEmpresa), 0), 0 FROM DETNEW..Produto PRODUTO LEFT JOIN DETNEW..ProdLoja ON ProdLoja.CodProduto = PRODUTO.CodProduto AND ProdLoja.CodEmpresa = @CodEmpresa WHERE PRODUTO.Status = 'A'"
                + (string.IsNullOrWhiteSpace(condicional) ? string.Empty : " AND " + condicional),
                "@CodEmpresa", balanco.CodEmpresa, "@NumBalanco", balanco.NumBalanco, "@Nome", balanco.Nome, "@Data", balanco.Data));
        }

        /// <summary>
        /// Soma a quantidade à contagem gravada do item (a tela já somou a sua cópia).
        /// </summary>
        public static void AdicionarQuant(Balanco item, int quantidade)
        {
            DAL.ExecuteNonQuery(ProdutoSql.Comando("UPDATE HISTORICO..Balanco SET QuantAtual = COALESCE(QuantAtual, 0) + @Quantidade WHERE CodEmpresa = @CodEmpresa AND NumBalanco = @NumBalanco AND CodProduto = @CodProduto",
                "@Quantidade", quantidade, "@CodEmpresa", item.CodEmpresa, "@NumBalanco", item.NumBalanco, "@CodProduto", item.CodProduto));
        }

        /// <summary>
        /// Grava a contagem do item; falso quando o item não está mais no balanço.
        /// </summary>
        public static bool AlterarQuant(Balanco item, int quantidade)
        {
            return GravarContagem(item, quantidade) > 0;
        }

        /// <summary>
        /// Grava a contagem do item sem conferir o resultado.
        /// </summary>
        public static void AlterarQuantSM(Balanco item, int quantidade)
        {
            GravarContagem(item, quantidade);
        }

        private static int GravarContagem(Balanco item, int quantidade)
        {
            return DAL.ExecuteNonQuery(ProdutoSql.Comando("UPDATE HISTORICO..Balanco SET QuantAtual = @QuantAtual WHERE CodEmpresa = @CodEmpresa AND NumBalanco = @NumBalanco AND CodProduto = @CodProduto",
                "@QuantAtual", quantidade, "@CodEmpresa", item.CodEmpresa, "@NumBalanco", item.NumBalanco, "@CodProduto", item.CodProduto));
        }

        /// <summary>
        /// Grava a contagem de cada item como estoque da loja, com a movimentação "BALANCO" do usuário.
        /// </summary>
        public static void Aplicar(Balanco balanco, string usuario)
        {
            foreach (Balanco item in Buscar(balanco.CodEmpresa, balanco.NumBalanco, false))
            {
                int anterior = ProdEstoque.Buscar(item.CodProduto, item.CodEmpresa, false).Quantidade;
                ProdEstoque.UpdateQuant(item.CodProduto, item.CodEmpresa, item.QuantAtual, string.Empty);
                HistoricoProduto.MovimentacoesProd.Gravar(new HistoricoProduto.MovimentacoesProd
                {
                    CodEmpresa = item.CodEmpresa, CodProduto = item.CodProduto, DataHora = DateTime.Now, Tipo = "BALANCO",
                    UsrMov = usuario, ValorAntigo = anterior, NovoValor = item.QuantAtual, Obs = "BALANCO " + item.NumBalanco
                });
            }
        }

        public static void Deletar(Balanco balanco)
        {
            DAL.ExecuteNonQuery(ProdutoSql.Comando("DELETE FROM HISTORICO..Balanco WHERE CodEmpresa = @CodEmpresa AND NumBalanco = @NumBalanco", "@CodEmpresa", balanco.CodEmpresa, "@NumBalanco", balanco.NumBalanco));
        }
    }
}
