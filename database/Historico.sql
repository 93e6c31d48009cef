-- Historico: the user action log, the replication queue that DalviZa's DbHelper writes and the
-- stores that commands replicate to.
CREATE TABLE LogSistema (
    CodLog int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CodEmpresa int NULL,
    DataHora datetime NULL,
    Acao varchar(100) NULL,
    Usuario varchar(30) NULL,
    Tela varchar(100) NULL,
    Descricao varchar(max) NULL,
    Valor real NULL,
    Assinado bit NULL
)
GO
CREATE TABLE ComandoReplicacao (
    Indice bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdLoja int NOT NULL,
    ScriptSql varchar(max) NULL,
    GuidReplicacao varchar(40) NULL,
    DataCriacao datetime NOT NULL DEFAULT (GETDATE()),
    SyncOk bit NOT NULL DEFAULT (0),
    Status bit NOT NULL DEFAULT (0)
)
GO
CREATE TABLE ConexaoReplicacao (
    IdLoja int NOT NULL PRIMARY KEY,
    UrlConexao varchar(max) NULL,
    IsIntegracao bit NOT NULL DEFAULT (0)
);

-- WebSNGPC's WsGeral: the program versions served to the desktop programs.
CREATE TABLE Atualizacao (
    Software_Atu int NOT NULL,
    Versao_Atu int NOT NULL,
    Arquivo_Atu varbinary(max) NULL
)
GO
