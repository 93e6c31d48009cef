-- SoldarenNew: the administrative program's database.
CREATE TABLE ConfigGeral (
    Chave_Cfg varchar(100) NOT NULL PRIMARY KEY,
    Valor_Cfg varchar(max) NULL
)
GO
-- 001 FarmaciasApp offers screen: the store's products, prices, stock, line and pricing group.
CREATE TABLE Produto (
    CodProduto bigint NOT NULL PRIMARY KEY,
    DescricaoProduto varchar(100) NULL,
    CodBarra varchar(20) NULL,
    CodLinha int NULL,
    Status char(1) NULL,
    EmbVendaQtd int NULL,
    PagaComissao int NULL
)
GO
CREATE TABLE ProdPreco (
    CodEmpresa int NOT NULL,
    CodProduto bigint NOT NULL,
    PrecoCusto real NULL,
    PrecoFabrica real NULL,
    PrecoVenda real NULL,
    PrecoVenda2 real NULL,
    PrecoVenda3 real NULL,
    PrecoVenda4 real NULL,
    PrecoMaximo decimal(15,2) NULL,
    PrecoPromocao real NULL,
    DataValPromocao datetime NULL,
    PRIMARY KEY (CodEmpresa, CodProduto)
)
GO
CREATE TABLE ProdEstoque (
    CodProduto bigint NOT NULL,
    CodEmpresa int NOT NULL,
    Quantidade int NULL,
    PRIMARY KEY (CodProduto, CodEmpresa)
)
GO
CREATE TABLE ProdLoja (
    CodProduto bigint NOT NULL,
    CodEmpresa int NOT NULL,
    CodPrecificacao int NULL,
    PRIMARY KEY (CodProduto, CodEmpresa)
)
GO
CREATE TABLE ProdLinha (
    CodLinha int NOT NULL PRIMARY KEY,
    Descricao varchar(100) NULL
)
GO
CREATE TABLE ProdPrecificacao (
    CodPrecificacao int NOT NULL PRIMARY KEY,
    DescricaoPrecificacao varchar(100) NULL
)
GO
-- 004 dashboards: the stores, the sellers and the pre-sales sold through a PBM programme.
CREATE TABLE EmpresaNf (
    CodEmpresa int NOT NULL PRIMARY KEY,
    RazaoSocial varchar(100) NULL
)
GO
CREATE TABLE Vendedor (
    CodVendedor int NOT NULL,
    CodEmpresa int NOT NULL,
    NomeVendedor varchar(60) NULL,
    Status int NULL,
    PRIMARY KEY (CodVendedor, CodEmpresa)
)
GO
CREATE TABLE PreVendaPBM (
    CodEmpresa int NOT NULL,
    NumPrevenda int NOT NULL,
    CodPrograma int NULL,
    PRIMARY KEY (CodEmpresa, NumPrevenda)
)
GO
