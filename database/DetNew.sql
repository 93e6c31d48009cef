-- DETNEW: stock and price tables. ProdPreco is read by 011 NFCeItens.FindVenda (maximum price).
CREATE TABLE ProdPreco (
    CodEmpresa int NOT NULL,
    CodProduto bigint NOT NULL,
    PrecoMaximo decimal(15,2),
    PRIMARY KEY (CodEmpresa, CodProduto)
);
