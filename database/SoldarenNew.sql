-- SoldarenNew: the administrative program's database. The programs connect to it (Initial
-- Catalog=soldarenNEW) and name the store's tables with or without it; each of those is a view over
-- DETNEW's table, the same rows. ConfigGeral is its own (DalviZa's GravarConfigGeral).
CREATE TABLE ConfigGeral (
    Chave_Cfg varchar(100) NOT NULL PRIMARY KEY,
    Valor_Cfg varchar(max) NULL
)
GO
-- ApiFarmaciasApp offers screen: the store's products, prices, stock, line and pricing group.
CREATE VIEW Produto AS SELECT * FROM DETNEW..Produto
GO
CREATE VIEW ProdPreco AS SELECT * FROM DETNEW..ProdPreco
GO
CREATE VIEW ProdEstoque AS SELECT * FROM DETNEW..ProdEstoque
GO
CREATE VIEW ProdLoja AS SELECT * FROM DETNEW..ProdLoja
GO
CREATE VIEW ProdLinha AS SELECT * FROM DETNEW..ProdLinha
GO
CREATE VIEW ProdPrecificacao AS SELECT * FROM DETNEW..ProdPrecificacao
GO
-- TelaPrincipal dashboards: the stores, the sellers and the pre-sales sold through a PBM programme.
CREATE VIEW EmpresaNf AS SELECT * FROM DETNEW..EmpresaNf
GO
CREATE VIEW Vendedor AS SELECT * FROM DETNEW..Vendedor
GO
CREATE VIEW PreVendaPBM AS SELECT * FROM DETNEW..PreVendaPBM
GO
-- The store's tables that Balcao, Soldaren, Distribuidoras, PedidoEletronicoModel, NFCe.Classes and SelroVia name without a database.
CREATE VIEW Usuario AS SELECT * FROM DETNEW..Usuario
GO
CREATE VIEW Cidades AS SELECT * FROM DETNEW..Cidades
GO
CREATE VIEW Pessoa AS SELECT * FROM DETNEW..Pessoa
GO
CREATE VIEW Transferencia AS SELECT * FROM DETNEW..Transferencia
GO
CREATE VIEW PedidoRetornos AS SELECT * FROM DETNEW..PedidoRetornos
GO
CREATE VIEW PedidoCabecalho AS SELECT * FROM DETNEW..PedidoCabecalho
GO
CREATE VIEW PedidoItens AS SELECT * FROM DETNEW..PedidoItens
GO
CREATE VIEW ItensDist AS SELECT * FROM DETNEW..ItensDist
GO
CREATE VIEW Temp AS SELECT * FROM DETNEW..Temp
GO
CREATE VIEW ProdCodBarra AS SELECT * FROM DETNEW..ProdCodBarra
GO
CREATE VIEW ProdFabricante AS SELECT * FROM DETNEW..ProdFabricante
GO
CREATE VIEW ProdPrincipioAtivo AS SELECT * FROM DETNEW..ProdPrincipioAtivo
GO
CREATE VIEW ProdTributacao AS SELECT * FROM DETNEW..ProdTributacao
GO
CREATE VIEW ReportView AS SELECT * FROM DETNEW..ReportView
GO
CREATE VIEW Pe_Distribuidores AS SELECT * FROM DETNEW..Pe_Distribuidores
GO
CREATE VIEW Pe_ItensPedido AS SELECT * FROM DETNEW..Pe_ItensPedido
GO
CREATE VIEW Pe_RetItensPedido AS SELECT * FROM DETNEW..Pe_RetItensPedido
GO
CREATE VIEW Pe_Retornos AS SELECT * FROM DETNEW..Pe_Retornos
GO
CREATE VIEW Pe_RetTemp AS SELECT * FROM DETNEW..Pe_RetTemp
GO
