using Newtonsoft.Json;
using System.ComponentModel;

namespace DalviZa.Db
{
    public enum eTipoPersistencia
    {
        [Description("INCLUSÃO")]
        INSERIR,
        [Description("EDIÇÃO")]
        EDITAR,
        [Description("EXCLUSÃO")]
        DELETAR,
        // Names that the transfer screens (Balcao _Transferencia, FrmPreVenda) pass.
        Inserir = INSERIR,
        Insercao = INSERIR,
        Atualizar = EDITAR,
        // SelroVia's report designer: a change is a delete followed by an insert.
        Insert = INSERIR,
        CancelTemp = DELETAR,
        // Soldaren's bank-account screen.
        Gravar = INSERIR,
        Alterar = EDITAR,
        Deletar = DELETAR,
        // Soldaren's benefit and seller screens.
        Incluir = INSERIR,
        Excluir = DELETAR,
        // Soldaren's newer company screen and price-spreadsheet import.
        eGravar = INSERIR,
        Salvar = INSERIR

    }

    public enum eTipoReplicacao
    {
        NAO_REPLICA = 0,
        INTEGRACAO = 1,
        GERAL = 2,
        SELECIONADO = 3,
        // Names that BraviMex, Soldaren, Distribuidoras and ApiFarmaciasApp pass: no replication, or replication to every store.
        Nenhuma = NAO_REPLICA,
        NaoUsar = NAO_REPLICA,
        eTRNull = NAO_REPLICA,
        Manual = GERAL,
        Automatico = GERAL,
        Administrativo = GERAL,
        // PBM: replication to every store.
        Todas = GERAL,
        // Names that NFCe.Classes passes: local only, or to every store.
        Nao = NAO_REPLICA,
        NonUpdatable = NAO_REPLICA,
        REPLICACAO_LOCAL = NAO_REPLICA,
        REPLICACAO_GERAL = GERAL,
        None = NAO_REPLICA,
        // SelroVia's report designer: sent to every store, or kept in this one.
        ForceDadosView = GERAL,
        ExecSqlTempAny = NAO_REPLICA,
        // SelroVia's delivery board: to the integration server, where the deliveries' app reads them.
        Integrada = INTEGRACAO,
        Mobile = INTEGRACAO,
        // Balcão's cash closing: to the counter's stores, to the stores named (the store's PDV), or kept here.
        Balcao = GERAL,
        PDV = SELECIONADO,
        SUSPENDER = NAO_REPLICA,
        // Balcao's pre-sale: kept in this store, or sent to every store.
        Off = NAO_REPLICA,
        On = GERAL,
        Lojas = GERAL,
        TodasLojas = GERAL,
        // SelroVia's convênio payment: the receivable entry goes to every store.
        Replicar = GERAL,
        // Soldaren's newer company screen and price-spreadsheet import: to every store.
        Todos = GERAL,
        Enviar = GERAL,
        Padrao = GERAL
    }



}
