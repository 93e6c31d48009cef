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
-- EvveTia products: stock movements, counts and transfer history.
CREATE TABLE MovimentacoesProd (
    CodEmpresa int NULL,
    CodProduto bigint NULL,
    DataHora datetime NULL,
    Tipo varchar(30) NULL,
    UsrMov varchar(30) NULL,
    ValorAntigo int NULL,
    NovoValor int NULL,
    Obs varchar(200) NULL
)
GO
CREATE TABLE Balanco (
    CodEmpresa int NOT NULL,
    NumBalanco int NOT NULL,
    Nome varchar(100) NULL,
    Data datetime NULL,
    CodProduto bigint NOT NULL,
    DescricaoProduto varchar(100) NULL,
    QuantAnt int NULL,
    QuantAtual int NULL,
    PRIMARY KEY (CodEmpresa, NumBalanco, CodProduto)
)
GO
CREATE TABLE HistTransf (
    Id int NULL,
    Status int NULL,
    Data datetime NULL,
    Responsavel varchar(60) NULL,
    Observacao varchar(200) NULL
)
GO
CREATE TABLE AlteracoesProd (
    CodEmpresa int NULL,
    CodProduto bigint NULL,
    DataAlt datetime NULL,
    HoraAlt varchar(8) NULL,
    DescCampo varchar(60) NULL,
    ValorAntigo varchar(200) NULL,
    ValorNovo varchar(200) NULL,
    UsuarioAlt varchar(30) NULL,
    NumLanc int NULL,
    NumNF varchar(20) NULL,
    Status char(1) NULL,
    CodZona int NULL
)
GO
