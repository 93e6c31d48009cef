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
);

CREATE TABLE ComandoReplicacao (
    IdComando int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdLoja int NULL,
    ScriptSql varchar(max) NULL,
    GuidReplicacao varchar(40) NULL
);

-- 021 PBM: the manager on shift (Statica.BuscarGerente/SetarGerente) and the stores that
-- DalviZa replicates to (read when PBM sets up its connection).
CREATE TABLE HistoricoTurno (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CodEmpresa int NULL,
    Login varchar(30) NULL,
    DataHora datetime NULL
);

CREATE TABLE ConexaoReplicacao (
    IdLoja int NOT NULL,
    UrlConexao varchar(500) NULL,
    IsIntegracao bit NULL
);
