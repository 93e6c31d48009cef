-- DetNew: the store's main database.
CREATE TABLE ConfigGeral (
    Chave_Cfg varchar(100) NOT NULL PRIMARY KEY,
    Valor_Cfg varchar(max) NULL
)
GO
