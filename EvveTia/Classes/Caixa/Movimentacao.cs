using System;
using System.Collections.Generic;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Caixa
{
    /// <summary>
    /// Movimentação de caixa do operador (CAIXA..Movimentacao): Tipo 1 entrada, 0 saída; Codigo o
    /// tipo de movimentação (CAIXA..TiposMovimentacao). Guid liga a movimentação à conta a pagar que
    /// ela gerou; CentroCusto -1 quando não gera conta.
    /// </summary>
    [DataBase(NOME = "CAIXA..")]
    public class Movimentacao : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodEmpresa { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public int Sequencia { get; set; }
        public int Codigo { get; set; }
        public DateTime Data { get; set; }
        public int Operador { get; set; }
        public string Descricao { get; set; }
        public double Valor { get; set; }
        public int Completa { get; set; }
        public int Tipo { get; set; }
        public string Guid { get; set; }
        public int CentroCusto { get; set; } = -1;

        /// <summary>
        /// Os tipos de movimentação (Codigo, Descricao, Tipo).
        /// </summary>
        public static List<Movimentacao> Buscar()
        {
            return ListT<Movimentacao>(CommandSql.Select("SELECT Codigo, Descricao, Tipo FROM CAIXA..TiposMovimentacao ORDER BY Descricao"));
        }

        /// <summary>
        /// Grava a movimentação na loja atual: sem Sequencia é incluída com a seguinte da loja, senão alterada.
        /// </summary>
        public static void Gravar(ref Movimentacao movimentacao)
        {
            if (movimentacao.CodEmpresa == 0)
                movimentacao.CodEmpresa = Geral.Geral.NumeroLoja;
            if (movimentacao.Sequencia > 0)
            {
                Update(movimentacao);
                return;
            }
            movimentacao.Sequencia = Convert.ToInt32(DAL.ExecuteScalar(ProdutoSql.Comando("SELECT COALESCE(MAX(Sequencia), 0) + 1 FROM CAIXA..Movimentacao WHERE CodEmpresa = @CodEmpresa", "@CodEmpresa", movimentacao.CodEmpresa)));
            Insert(movimentacao);
        }

        public static void Excluir(int codEmpresa, Movimentacao movimentacao)
        {
            DAL.ExecuteNonQuery(ProdutoSql.Comando("DELETE FROM CAIXA..Movimentacao WHERE CodEmpresa = @CodEmpresa AND Sequencia = @Sequencia", "@CodEmpresa", codEmpresa, "@Sequencia", movimentacao.Sequencia));
        }

        /// <summary>
        /// Movimentações do operador no dia do caixa.
        /// </summary>
        public static List<Movimentacao> BuscarMovOperador(int codEmpresa, int operador, DateTime data)
        {
            return BuscarMovOperador(codEmpresa, operador, data.Date, data.Date.AddDays(1).AddMilliseconds(-3));
        }

        /// <summary>
        /// Movimentações do operador entre a abertura e o fechamento do turno.
        /// </summary>
        public static List<Movimentacao> BuscarMovOperador(int codEmpresa, int operador, DateTime dataInicial, DateTime dataFinal)
        {
            return ListT<Movimentacao>(ProdutoSql.Comando("SELECT * FROM CAIXA..Movimentacao WHERE CodEmpresa = @CodEmpresa AND Operador = @Operador AND Data >= @DataInicial AND Data <= @DataFinal ORDER BY Data, Sequencia",
                "@CodEmpresa", codEmpresa, "@Operador", operador, "@DataInicial", dataInicial, "@DataFinal", dataFinal));
        }

        /// <summary>
        /// A movimentação de despacho (código 100) lançada pelo operador no dia para a entrega
        /// identificada: a descrição termina em "; " + identificacao. Null se não houver.
        /// </summary>
        public static Movimentacao BuscarMovDespEntrega(int codEmpresa, string identificacao, int operador, DateTime data)
        {
            return Find<Movimentacao>(ProdutoSql.Comando("SELECT * FROM CAIXA..Movimentacao WHERE CodEmpresa = @CodEmpresa AND Codigo = 100 AND Operador = @Operador AND Data >= @DataInicial AND Data < @DataFinal AND Descricao LIKE @Descricao",
                "@CodEmpresa", codEmpresa, "@Operador", operador, "@DataInicial", data.Date, "@DataFinal", data.Date.AddDays(1), "@Descricao", "%; " + identificacao));
        }

        /// <summary>Recebida na maquininha de cartão (POS): a prazo; falsa quando à vista.</summary>
        public bool IsPos { get; set; }
    }
}
