-- The deliveries' app: the delivery status of each pre-sale it handles (SelroVia's delivery board).
CREATE TABLE PreVendaStatusEntrega (
    CodEmpresa int NOT NULL,
    NumPreVendaSist int NOT NULL,
    Status int NULL,
    Entregador varchar(60) NULL,
    Tela varchar(30) NULL,
    DataHora datetime NULL
)
GO
