-- SoldarenNew: the administrative program's database.
CREATE TABLE ConfigGeral (
    Chave_Cfg varchar(100) NOT NULL PRIMARY KEY,
    Valor_Cfg varchar(max) NULL
)
GO
