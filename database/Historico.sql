-- Historico: the user action log, the replication queue that DalviZa's DbHelper writes and the
-- stores that commands replicate to.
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
    Indice bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdLoja int NOT NULL,
    ScriptSql varchar(max) NULL,
    GuidReplicacao varchar(40) NULL,
    DataCriacao datetime NOT NULL DEFAULT (GETDATE()),
    SyncOk bit NOT NULL DEFAULT (0),
    Status bit NOT NULL DEFAULT (0)
)
GO
CREATE TABLE ConexaoReplicacao (
    IdLoja int NOT NULL PRIMARY KEY,
    UrlConexao varchar(max) NULL,
    IsIntegracao bit NOT NULL DEFAULT (0)
)
GO
-- WebSNGPC's WsGeral: the program versions served to the desktop programs.
CREATE TABLE Atualizacao (
    Software_Atu int NOT NULL,
    Versao_Atu int NOT NULL,
    Arquivo_Atu varbinary(max) NULL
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
CREATE TABLE LayoutGrid (
    Usuario varchar(30) NULL,
    Descricao varchar(100) NULL,
    layout varchar(max) NULL,
    TelaLayout varchar(100) NULL
)
GO
CREATE TABLE ComprasConvenio (
    CodEmpresa int NOT NULL,
    CodPessoa int NOT NULL,
    Autorizacao bigint NOT NULL,
    Parcela int NOT NULL,
    Valor numeric(15,2) NULL,
    Status varchar(1) NULL,
    AnteDuplicacao varchar(30) NULL,
    NroCupom int NULL,
    Data datetime NULL,
    DataVencimento datetime NULL,
    DataBaixa datetime NULL,
    PRIMARY KEY (CodEmpresa, CodPessoa, Autorizacao, Parcela)
)
GO
-- PBM: the manager on shift (Statica.BuscarGerente/SetarGerente).
CREATE TABLE HistoricoTurno (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CodEmpresa int NULL,
    Login varchar(30) NULL,
    DataHora datetime NULL
)
GO

-- Ponto eletrônico (Balcao Ponto): as marcações do dia de cada funcionário e o banco de horas do mês.
CREATE TABLE ControlePonto (
    CodFuncionario int NOT NULL,
    Data date NOT NULL,
    Entrada time NULL,
    SaidaAlm time NULL,
    RetAlm time NULL,
    Saida time NULL,
    Loja int NULL,
    MtvFalta int NULL,
    JustFalta varchar(60) NULL,
    Obs varchar(200) NULL,
    Conf int NULL
)
GO
CREATE TABLE BancoHorasPonto (
    CodFuncionario int NOT NULL,
    Mes int NOT NULL,
    Ano int NOT NULL,
    HorasExtra int NULL
)
GO
-- Balcao Restrito: o fechamento confirmado do operador, o valor informado de cada forma de pagamento.
CREATE TABLE FechaCaixa (
    Codigo int NULL,
    Operador int NULL,
    Data datetime NULL,
    CentroCust int NULL,
    ValorLanc numeric(15,2) NULL,
    CodEmpresa int NULL,
    Gerente varchar(30) NULL
)
GO
-- Balcao pre-sale: each earlier version of a pre-sale's items, numbered per pre-sale.
CREATE TABLE HistPreVendaProd (
    NumLanc int NOT NULL,
    NumPrevenda bigint NOT NULL,
    CodProduto bigint NOT NULL,
    QuantSol int NULL,
    QuantAut int NULL,
    Ean varchar(20) NULL,
    Preco decimal(15,2) NULL,
    ValorSub decimal(15,2) NULL,
    PLiquido decimal(15,2) NULL,
    Mensagem varchar(200) NULL,
    Lote varchar(30) NULL,
    CodEmpresa int NOT NULL,
    CodVendedor int NULL
)
GO
-- The products of an agreement purchase (the counter's pre-sale deletes them with the purchase).
CREATE TABLE ProdComprasConv (
    CodEmpresa int NOT NULL,
    CodPessoa int NOT NULL,
    Autorizacao bigint NOT NULL,
    CodProduto bigint NULL,
    Quantidade int NULL,
    Valor numeric(15,2) NULL,
    AnteDuplicacao varchar(30) NULL,
    Quant int NULL,
    PrecoUnitario numeric(15,2) NULL,
    PrecoTotal numeric(15,2) NULL,
    Status varchar(1) NULL
)
GO
-- Soldaren: the scheduled tasks that FrmPesquisaTarefa lists.
CREATE TABLE TarefaAgendada (
    id int NOT NULL PRIMARY KEY,
    nome varchar(100) NULL,
    comando_sql varchar(4000) NULL,
    iniciar_em datetime NULL,
    repetir_tarefa_a_cada_valor int NULL,
    repetir_tarefa_a_cada_chave varchar(20) NULL,
    usar_parametro_empresa_xml bit NULL,
    repetir_tarefa_as varchar(20) NULL,
    paralelismo int NULL,
    is_ativo bit NULL,
    tentativas int NULL
)
GO
-- Supplier quotations of an order (Soldaren EvveTiaras.FrmLancCot, EvveTia GerCotacao) and their closing.
CREATE TABLE LancamentosCot (
    CodEmpresa int NOT NULL,
    NumCotacao varchar(30) NOT NULL,
    CodDist int NOT NULL,
    CodProduto bigint NOT NULL,
    PrecoUnitario float NULL,
    PrecoReal float NULL,
    PRIMARY KEY (CodEmpresa, NumCotacao, CodDist, CodProduto)
)
GO
CREATE TABLE CotacoesFechadas (
    CodEmpresa int NOT NULL,
    NumCotacao varchar(30) NOT NULL,
    DataPedido datetime NOT NULL,
    DataFechamento datetime NULL,
    PRIMARY KEY (CodEmpresa, NumCotacao, DataPedido)
)
GO
-- SelroVia FrmTrocaPontoBen: each item exchanged for a card's points (Feito 1: a product handed over).
CREATE TABLE TrocaPontoBen (
    CodEmpresa int NOT NULL,
    Id int NOT NULL,
    CodBeneficio int NULL,
    CodCartao bigint NULL,
    CodPessoa int NULL,
    QtdPontos int NULL,
    DescricaoItem varchar(100) NULL,
    UsrTroca varchar(30) NULL,
    Data datetime NULL,
    Feito int NULL,
    PRIMARY KEY (CodEmpresa, Id)
)
GO
-- Balcao FrmTabComissoes: agreements whose members' purchases earn no commission.
CREATE TABLE ExcessoesConvenio (
    CodConvenio int NOT NULL PRIMARY KEY
)
GO
-- Soldaren FrmEstoqueMes: each store's stock per product at the close of a period.
CREATE TABLE ProdEstoqueMes (
    CodEmpresa int NOT NULL,
    CodProduto bigint NOT NULL,
    Periodo datetime NOT NULL,
    Quantidade int NULL,
    PRIMARY KEY (CodEmpresa, CodProduto, Periodo)
)
GO
-- Balcao Compartilha/FrmLoginRemoto: a store's requests for a manager's approval (P pending, A approved,
-- N refused) and who answered.
CREATE TABLE SolicitaLiberacao (
    Id int NOT NULL,
    CodEmpresa int NOT NULL,
    Tela varchar(100) NULL,
    Funcao varchar(100) NULL,
    Obs varchar(max) NULL,
    Status char(1) NULL,
    UsrResponsavel varchar(30) NULL,
    TipoUsr varchar(10) NULL,
    PRIMARY KEY (Id, CodEmpresa)
)
GO
-- Televendas' follow-ups of a person (Balcao FrmCadPessoa moves them when the person is renumbered).
CREATE TABLE FOLLOWUP (
    CODFOLLOW int NOT NULL PRIMARY KEY,
    CODPESSOA int NULL
)
GO
-- Balcao FrmJustificarDesc: the reason given for a discount, by the pre-sale's Guid until it is numbered.
CREATE TABLE PrevendaJustDesc (
    CodEmpresa int NOT NULL,
    NumPrevenda int NULL,
    CodProduto bigint NULL,
    CodJust int NULL,
    Preco decimal(15,2) NULL,
    Obs varchar(max) NULL,
    Guid varchar(40) NULL
)
GO
