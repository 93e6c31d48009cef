/*
 * Represents one transfer request row of DETNEW..TransfSolicitacao and writes it with Salvar. On
 * insert, Salvar computes the next code, stores it on the object and then runs the INSERT. On
 * update, it changes only the quantity and status. The statement runs against the store given by
 * codLoja.
 */
using System;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes._Transferencia
{
    /// <summary>
    /// Pedido de transferência de um produto de outra loja (DETNEW..TransfSolicitacao), feito no
    /// balcão ou pelo remanejamento de estoque.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class TransfSolicitacao : Gerenciador
    {
        /// <summary>
        /// Salvar sets this key on insert, so callers leave it unset for new requests and must fill
        /// it for updates.
        /// </summary>
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodTransfSolicitacao { get; set; }
        public int CodLojaOrigem { get; set; }
        public int CodLojaDestino { get; set; }
        public long CodProduto { get; set; }
        public int Qtde { get; set; }
        public DateTime DataSolicitacao { get; set; }
        public eStatusTransfSolicitacao StatusTransfSolicitacao { get; set; }
        public eTipoTransfSolicitacao TipoTransfSolicitacao { get; set; }
        public string UsuarioSolicitante { get; set; }

        /// <summary>
        /// Insere (com o próximo código) ou atualiza o pedido, replicando para a loja informada.
        /// </summary>
        public static TransfSolicitacao Salvar(TransfSolicitacao solicitacao, eTipoPersistencia persistencia, int codLoja)
        {
            // The next code is the largest existing code plus one: with codes up to 41 it gets 42,
            // and COALESCE gives 1 on an empty table.
            if (persistencia == eTipoPersistencia.INSERIR)
                solicitacao.CodTransfSolicitacao = Convert.ToInt32(DAL.ExecuteScalar(CommandSql.Select("SELECT COALESCE(MAX(CodTransfSolicitacao), 0) + 1 FROM DETNEW..TransfSolicitacao")));
            // The UPDATE writes only Qtde and the status, so changes to the stores, product, date,
            // type or user of a saved request are not persisted.
            string sql = persistencia == eTipoPersistencia.INSERIR
                ? "INSERT INTO DETNEW..TransfSolicitacao (CodTransfSolicitacao, CodLojaOrigem, CodLojaDestino, CodProduto, Qtde, DataSolicitacao, StatusTransfSolicitacao, TipoTransfSolicitacao, UsuarioSolicitante) VALUES (@Cod, @CodLojaOrigem, @CodLojaDestino, @CodProduto, @Qtde, @DataSolicitacao, @Status, @Tipo, @Usuario)"
                : "UPDATE DETNEW..TransfSolicitacao SET Qtde = @Qtde, StatusTransfSolicitacao = @Status WHERE CodTransfSolicitacao = @Cod";
            // Both enums are sent as their integer values.
            DAL.ExecuteNonQuery(codLoja, ProdutoSql.Comando(sql, "@Cod", solicitacao.CodTransfSolicitacao, "@CodLojaOrigem", solicitacao.CodLojaOrigem, "@CodLojaDestino", solicitacao.CodLojaDestino,
                "@CodProduto", solicitacao.CodProduto, "@Qtde", solicitacao.Qtde, "@DataSolicitacao", solicitacao.DataSolicitacao, "@Status", (int)solicitacao.StatusTransfSolicitacao,
                "@Tipo", (int)solicitacao.TipoTransfSolicitacao, "@Usuario", solicitacao.UsuarioSolicitante));
            // This is the caller's own instance, which now holds the code assigned on insert.
            return solicitacao;
        }
    }
}
