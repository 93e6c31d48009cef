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
        // Names that the transfer screens (002 _Transferencia, FrmPreVenda) pass.
        Inserir = INSERIR,
        Insercao = INSERIR,
        Atualizar = EDITAR,
        // 020 SelroVia's report designer: a change is a delete followed by an insert.
        Insert = INSERIR,
        CancelTemp = DELETAR,
        // 005 Soldaren's bank-account screen.
        Gravar = INSERIR,
        Alterar = EDITAR,
        Deletar = DELETAR,
        // 005 Soldaren's benefit and seller screens.
        Incluir = INSERIR,
        Excluir = DELETAR,
        // 005 Soldaren's newer company screen and price-spreadsheet import.
        eGravar = INSERIR,
        Salvar = INSERIR

    }

    public enum eTipoReplicacao
    {
        NAO_REPLICA = 0,
        INTEGRACAO = 1,
        GERAL = 2,
        SELECIONADO = 3,
        // Names that 016 BraviMex, 005, 007 and 001 pass: no replication, or replication to every store.
        Nenhuma = NAO_REPLICA,
        NaoUsar = NAO_REPLICA,
        eTRNull = NAO_REPLICA,
        Manual = GERAL,
        Automatico = GERAL,
        Administrativo = GERAL,
        // 021 PBM: replication to every store.
        Todas = GERAL,
        // Names that 011 NFCe.Classes passes: local only, or to every store.
        Nao = NAO_REPLICA,
        NonUpdatable = NAO_REPLICA,
        REPLICACAO_LOCAL = NAO_REPLICA,
        REPLICACAO_GERAL = GERAL,
        None = NAO_REPLICA,
        // 020 SelroVia's report designer: sent to every store, or kept in this one.
        ForceDadosView = GERAL,
        ExecSqlTempAny = NAO_REPLICA,
        // 020 SelroVia's delivery board: to the integration server, where the deliveries' app reads them.
        Integrada = INTEGRACAO,
        Mobile = INTEGRACAO,
        // 002 Balcão's cash closing: to the counter's stores, to the stores named (the store's PDV), or kept here.
        Balcao = GERAL,
        PDV = SELECIONADO,
        SUSPENDER = NAO_REPLICA,
        // 002 Balcao's pre-sale: kept in this store, or sent to every store.
        Off = NAO_REPLICA,
        On = GERAL,
        Lojas = GERAL,
        TodasLojas = GERAL,
        // 020 SelroVia's convênio payment: the receivable entry goes to every store.
        Replicar = GERAL,
        // 005 Soldaren's newer company screen and price-spreadsheet import: to every store.
        Todos = GERAL,
        Enviar = GERAL,
        Padrao = GERAL
    }



}
