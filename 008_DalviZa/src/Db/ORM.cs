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
        DELETAR

    }

    public enum eTipoReplicacao
    {
        NAO_REPLICA = 0,
        INTEGRACAO = 1,
        GERAL = 2,
        SELECIONADO = 3
    }



}
