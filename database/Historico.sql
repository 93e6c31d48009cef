-- Historico: replication history and the stores that commands replicate to.
CREATE TABLE ComandoReplicacao (
    Indice bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdLoja int NOT NULL,
    ScriptSql varchar(max) NULL,
    GuidReplicacao varchar(36) NULL,
    DataCriacao datetime NOT NULL DEFAULT (GETDATE()),
    SyncOk bit NOT NULL DEFAULT (0),
    Status bit NOT NULL DEFAULT (0)
)
GO
CREATE TABLE ConexaoReplicacao (
    IdLoja int NOT NULL PRIMARY KEY,
    UrlConexao varchar(max) NULL,
    IsIntegracao bit NOT NULL DEFAULT (0)
)
GO
