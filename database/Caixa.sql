-- EvveTia core: the sale lines that a customer's purchase history reads.
CREATE TABLE CupomFiscal (
    CodEmpresa_cf int NOT NULL,
    NroCupom_cf int NOT NULL,
    Sequencia_cf int NOT NULL,
    PreVenda_cf int NULL,
    DataHora_cf datetime NULL,
    Cliente_cf int NULL,
    Status_cf char(1) NULL,
    CodProduto_cf bigint NULL,
    Quantidade_cf float NULL,
    PrecoTotal_cf float NULL,
    PRIMARY KEY (CodEmpresa_cf, NroCupom_cf, Sequencia_cf)
)
GO
