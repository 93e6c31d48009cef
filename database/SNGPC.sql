-- SNGPC: the controlled-drug book of each store (SNGPC.COMP, BraviMex, WebSNGPC).
CREATE TABLE Movimentacoes (
    Loja_Mov int NOT NULL,
    Id_Mov bigint NOT NULL,
    Tipo_Mov int NOT NULL,
    Data_Mov datetime NULL,
    NumDocumento_Mov int NULL,
    CodProd_Mov bigint NULL,
    Lote_Mov varchar(30) NULL,
    Quantidade_Mov int NULL,
    Status_Mov tinyint NULL,
    AConfirm_Mov tinyint NULL,
    UsoProlo_Mov varchar(1) NULL,
    Obs_Mov varchar(200) NULL,
    NumRegistroMs_Mov varchar(13) NULL
);

CREATE TABLE Receitas (
    Loja_Rec int NOT NULL,
    Id_Rec bigint NOT NULL,
    Numero_Rec bigint NULL,
    Tipo_Rec int NULL,
    Data_Rec datetime NULL,
    Prescritor_Rec int NULL,
    Comprador_Rec int NULL,
    NomePac_Rec varchar(100) NULL,
    IdadePac_Rec int NULL,
    TipoIdade_Rec tinyint NULL,
    SexoPac_Rec tinyint NULL,
    CIDPac_Rec varchar(20) NULL,
    Confirm_Rec tinyint NULL,
    Telefone_Rec varchar(20) NULL,
    CodVendedor_Rec int NULL
);

CREATE TABLE Prescritores (
    Id_Presc int NOT NULL PRIMARY KEY,
    Nome_Presc varchar(100) NULL,
    Registro_Presc varchar(20) NULL,
    Uf_Presc varchar(2) NULL,
    Conselho_Presc varchar(10) NULL
);

CREATE TABLE Comprador (
    Id_Comp int NOT NULL PRIMARY KEY,
    Nome_Comp varchar(100) NULL,
    TipoDoc_Comp tinyint NULL,
    NumeroDoc_Comp varchar(30) NULL,
    OrgaoDoc_Comp varchar(10) NULL,
    UfDoc_Comp varchar(2) NULL
);

CREATE TABLE Notas (
    Loja_Not int NOT NULL,
    Id_Not int NOT NULL,
    Numero_Not bigint NULL,
    Fornecedor_Not int NULL,
    Data_Not datetime NULL,
    TipoOper_Not int NULL,
    Chave_Not varchar(44) NULL
);

CREATE TABLE NotasSaida (
    Loja_Not int NOT NULL,
    Id_Not int NOT NULL,
    Numero_Not bigint NULL,
    Fornecedor_Not int NULL,
    Data_Not datetime NULL,
    TipoOper_Not int NULL,
    Chave_Not varchar(44) NULL
);

CREATE TABLE OutrasSaidas (
    Loja_Out int NOT NULL,
    Id_Out int NOT NULL,
    NumeroNot_Out int NULL,
    Data_Out datetime NULL,
    Tipo_Out int NULL
);

CREATE TABLE Controle (
    Idd_Ctr int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Loja_Ctr int NOT NULL,
    DataIni_Ctr datetime NULL,
    DataFim_Ctr datetime NULL,
    Status_Ctr int NULL,
    Hash_Ctr varchar(100) NULL,
    Mensagem_Ctr varchar(max) NULL
);

CREATE TABLE Inventario (
    Loja_Inv int NOT NULL,
    Numero_Inv int NOT NULL,
    Data_Inv datetime NULL,
    CodProduto_Inv bigint NULL,
    Lote_Inv varchar(30) NULL,
    Quantidade_Inv int NULL,
    Status_Inv tinyint NULL,
    NumRegistroMs_Inv varchar(13) NULL
);

CREATE TABLE InventarioControle (
    Loja_IC int NOT NULL,
    NumeroInventario_IC int NOT NULL,
    IdEnvio_IC int NULL
);

CREATE TABLE Prod_Estoque (
    Loja_Est int NOT NULL,
    CodProd_Est bigint NOT NULL,
    Lote_Est varchar(30) NOT NULL,
    Quantidade_Est int NULL,
    NumRegistroMs_Est varchar(13) NULL
);

CREATE TABLE Back_Estoque (
    Data_Bk datetime NULL,
    Loja_Est int NULL,
    CodProd_Est bigint NULL,
    Lote_Est varchar(30) NULL,
    Quantidade_Est int NULL,
    NumRegistroMs_Est varchar(13) NULL
);

CREATE TABLE Responsavel (
    Loja_Resp int NOT NULL PRIMARY KEY,
    CPF_Resp varchar(11) NULL,
    Senha_Resp varchar(50) NULL,
    Email_Resp varchar(100) NULL,
    CNPJEmp_Resp varchar(14) NULL
);

CREATE TABLE Usuarios (
    Login_Usr varchar(30) NOT NULL PRIMARY KEY,
    Senha_Usr varchar(100) NULL,
    Loja_Usr int NULL
);

-- The site's Site.BuscaDescEnum names Enumeradores without a database: DETNEW's rows, as its ListaEnum lists them.
GO
CREATE VIEW Enumeradores AS SELECT * FROM DETNEW..Enumeradores
GO

CREATE TABLE DCB (
    Numero_Dcb varchar(20) NOT NULL PRIMARY KEY,
    Descricao_Dcb varchar(200) NULL
);

-- The site's first user: admin / admin (SHA1, as Default.aspx hashes it), store 1.
INSERT INTO Usuarios (Login_Usr, Senha_Usr, Loja_Usr) VALUES ('admin', 'D0-33-E2-2A-E3-48-AE-B5-66-0F-C2-14-0A-EC-35-85-0C-4D-A9-97', 1);

CREATE TABLE Prod_CadAnvisa (
    MsProd_anv varchar(13) NOT NULL,
    ClasseTer_anv tinyint NULL
);

-- ANVISA's stock of the store's controlled products (BraviMex InventarioDao): registry number, batch and
-- quantity; Loja_EstA takes the matching product's code.
CREATE TABLE Prod_Estoque_ANVISA (
    Loja_EstA bigint NULL,
    MsProd_EstA varchar(13) NULL,
    Lote_EstA varchar(30) NULL,
    Quantidade_EstA int NULL
);
