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

-- WebSNGPC's WsGeral: program versions served to the desktop programs, and department messages.
CREATE TABLE Atualizacao (
    Software_Atu int NOT NULL,
    Versao_Atu int NOT NULL,
    Arquivo_Atu varbinary(max) NULL
);

CREATE TABLE MensDepart (
    Id_Msg int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Loja_Msg int NULL,
    Depart_Msg varchar(60) NULL,
    Mensagem_Msg varchar(500) NULL,
    Data_Msg datetime NULL
);
