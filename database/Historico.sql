-- EvveTia core: user action log and the replication queue written by DalviZa's DbHelper.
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
    IdComando int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdLoja int NULL,
    ScriptSql varchar(max) NULL,
    GuidReplicacao varchar(40) NULL
)
GO
