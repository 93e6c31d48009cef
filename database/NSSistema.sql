-- NSSistema: the Televendas system's sales, deliveries and phone sales of each person (Balcao
-- FrmCadPessoa moves them to the person's new code).
CREATE TABLE VENDA (
    NUMPV int NOT NULL PRIMARY KEY,
    CODPESSOA int NULL
)
GO
CREATE TABLE ENTREGA (
    NUMPV int NOT NULL PRIMARY KEY,
    CODPESSOA int NULL
)
GO
CREATE TABLE VENDATELEVENDAS (
    CODVENDATV int NOT NULL PRIMARY KEY,
    CODPESSOA int NULL
)
GO
