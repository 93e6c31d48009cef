/*
 * Reads and appends the step history of a transfer. Each row holds the status the transfer moved
 * to, when, who handled it and a note, and several rows share one Id, one per step.
 */
using System;
using System.Collections.Generic;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Geral
{
    /// <summary>
    /// Histórico de cada passo de uma transferência (HISTORICO..HistTransf): status novo, responsável e observação.
    /// </summary>
    [DataBase(NOME = "HISTORICO..")]
    public class HistTransf : Gerenciador
    {
        public int Id { get; set; }
        public int Status { get; set; }
        public DateTime Data { get; set; }
        public string Responsavel { get; set; }
        public string Observacao { get; set; }

        /// <summary>
        /// Returns every step of the transfer, oldest first. An Id with no history gives an empty
        /// list.
        /// </summary>
        public static List<HistTransf> Buscar(int id)
        {
            return ListT<HistTransf>(ProdutoSql.Comando("SELECT * FROM HISTORICO..HistTransf WHERE Id = @Id ORDER BY Data", "@Id", id));
        }

        /// <summary>
        /// Only inserts. Steps already stored for the same Id are left as they are.
        /// </summary>
        public static void Inserir(HistTransf historico)
        {
            DAL.ExecuteNonQuery(ProdutoSql.Comando("INSERT INTO HISTORICO..HistTransf (Id, Status, Data, Responsavel, Observacao) VALUES (@Id, @Status, @Data, @Responsavel, @Observacao)",
                "@Id", historico.Id, "@Status", historico.Status, "@Data", historico.Data, "@Responsavel", historico.Responsavel, "@Observacao", historico.Observacao));
        }
    }
}
