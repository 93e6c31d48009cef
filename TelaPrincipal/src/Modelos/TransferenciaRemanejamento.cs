/*
 * Extends TransfSolicitacao with three extra fields and can copy itself back into a plain
 * TransfSolicitacao.
 */
using EvveTia.Classes._Transferencia;

namespace TelaPrincipal.Modelos
{
    public class TransferenciaRemanejamento : TransfSolicitacao
    {

        public string DescricaoProduto { get; set; }
        public bool Transferir { get; set; }
        public long CodProdTransferencia { get; set; }


        /// <summary>
        /// Copies eight of the base properties into a new base instance, leaving out
        /// DescricaoProduto, Transferir and CodProdTransferencia.
        /// </summary>
        public TransfSolicitacao ConverterParaTransfSolicitacao()
        {
            return new TransfSolicitacao()
            {
                CodLojaDestino = CodLojaDestino,
                CodLojaOrigem = CodLojaOrigem,
                CodProduto = CodProduto,
                Qtde = Qtde,
                CodTransfSolicitacao = CodTransfSolicitacao,
                StatusTransfSolicitacao = StatusTransfSolicitacao,
                TipoTransfSolicitacao = TipoTransfSolicitacao,
                DataSolicitacao = DataSolicitacao

            };
        }
    }
}
