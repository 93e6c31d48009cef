-- EvveTia core: settings, people, companies, cities and users.
CREATE TABLE ConfigGeral (
    Chave_Cfg varchar(100) NOT NULL PRIMARY KEY,
    Valor_Cfg varchar(max) NULL
)
GO
CREATE TABLE Pessoa (
    CodPessoa int NOT NULL PRIMARY KEY,
    Nome varchar(100) NULL,
    Cpf varchar(20) NULL,
    RG int NULL,
    IE varchar(20) NULL,
    OrgaoEspeditor varchar(10) NULL,
    Endereco varchar(100) NULL,
    NumCasa varchar(10) NULL,
    Bairro varchar(60) NULL,
    CodBairro int NULL,
    CodCidade int NULL,
    UF varchar(2) NULL,
    CEP int NULL,
    TelFixo varchar(20) NULL,
    TelCelular varchar(20) NULL,
    Email varchar(100) NULL,
    Sexo tinyint NULL,
    DataNascimento datetime NULL,
    DataCadastro datetime NULL,
    Tipo int NULL,
    Conveniado bit NULL,
    Status tinyint NULL,
    PartCrm tinyint NULL,
    Observacao varchar(500) NULL
)
GO
CREATE TABLE EmpresaNf (
    CodEmpresa int NOT NULL PRIMARY KEY,
    RazaoSocial varchar(100) NULL,
    NomeFant varchar(100) NULL,
    Cnpj varchar(20) NULL,
    InscEst varchar(20) NULL,
    InscMun varchar(20) NULL,
    Endereco varchar(100) NULL,
    NumCasa varchar(10) NULL,
    Bairro varchar(60) NULL,
    CEP varchar(10) NULL,
    CodCidade int NULL,
    CodPais int NULL,
    Telefone varchar(20) NULL,
    Fax varchar(20) NULL,
    IdEmail int NULL,
    RegimeTrib int NULL,
    AliquotaICMSSN real NULL,
    CodZona int NULL,
    Cnae int NULL,
    CodFaixaImendes int NULL,
    SiglaRegimeEspecial varchar(10) NULL,
    TipoRegEmp varchar(10) NULL,
    NFeDestUltNSU varchar(15) NULL
)
GO
CREATE TABLE Cidades (
    CodMunicipio int NOT NULL PRIMARY KEY,
    Nome varchar(60) NULL,
    UF varchar(2) NULL
)
GO
CREATE TABLE Bairros (
    CodBairro int NOT NULL PRIMARY KEY,
    CodCidade int NULL,
    Nome varchar(60) NULL
)
GO
CREATE TABLE Usuario (
    CodPessoa int NOT NULL PRIMARY KEY,
    Login varchar(30) NULL,
    Senha varchar(100) NULL,
    Tipo varchar(2) NULL,
    Departamento varchar(30) NULL,
    CodZonaPreco int NULL
)
GO
CREATE TABLE Produto (
    CodProduto bigint NOT NULL PRIMARY KEY,
    DescricaoProduto varchar(100) NULL,
    NumRegistroMS varchar(13) NULL,
    MedControlado varchar(1) NULL,
    CodBarra varchar(20) NULL,
    CodFabricante int NULL
)
GO
CREATE TABLE ConfigPermissao (
    Tela varchar(60) NOT NULL,
    Funcao varchar(60) NOT NULL,
    Nivel varchar(30) NULL,
    PRIMARY KEY (Tela, Funcao)
)
GO
CREATE TABLE MensDepart (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CodEmpresa int NULL,
    Departamento varchar(30) NULL,
    Mensagem varchar(500) NULL,
    Tela varchar(100) NULL,
    DataHora datetime NULL
)
GO
CREATE TABLE Vendedor (
    CodVendedor int NOT NULL PRIMARY KEY,
    CodEmpresa int NULL,
    NomeVendedor varchar(60) NULL,
    CodPessoa int NULL,
    Cpf varchar(20) NULL,
    Senha varchar(100) NULL,
    MetaG1 real NULL,
    MetaG2 real NULL,
    CodGrupoMeta int NULL,
    CodGrupoVenda int NULL,
    CodGrupoComissao int NULL,
    Status int NULL,
    IdCoordenador int NULL,
    Folgas varchar(60) NULL,
    PermiteComissao bit NULL
)
GO
CREATE TABLE Email (
    Id int NOT NULL PRIMARY KEY,
    Nome varchar(60) NULL,
    Endereco varchar(100) NULL,
    Senha varchar(100) NULL,
    Smtp varchar(100) NULL,
    Porta int NULL,
    SSL bit NULL
)
GO
CREATE TABLE Conveniados (
    CodPessoa int NOT NULL,
    CodConvenio int NOT NULL,
    PRIMARY KEY (CodPessoa, CodConvenio)
)
GO
CREATE TABLE Convenio (
    CodConvenio int NOT NULL PRIMARY KEY,
    CodPessoa int NULL
)
GO
CREATE TABLE Enumeradores (
    Numero int NOT NULL,
    CodEnum varchar(20) NOT NULL,
    DescrEnum varchar(30) NULL,
    Descricao varchar(100) NULL,
    PRIMARY KEY (Numero, CodEnum)
)
GO
CREATE TABLE Funcionario (
    CodFuncionario int NOT NULL PRIMARY KEY,
    CodEmpresa int NULL,
    Nome varchar(100) NULL,
    CPF varchar(20) NULL,
    Cargo varchar(60) NULL,
    HoraEnt time NULL,
    HoraSai time NULL,
    Intervalo int NULL,
    Local int NULL,
    Status int NULL,
    DataAdm datetime NULL
)
GO
-- NFC-e (011): NFCeItens.FindVenda reads the maximum price of each item.
CREATE TABLE ProdPreco (
    CodEmpresa int NOT NULL,
    CodProduto bigint NOT NULL,
    PrecoMaximo decimal(15,2),
    PRIMARY KEY (CodEmpresa, CodProduto)
)
GO
-- SNGPC (009, 014, 016): controlled products, the store's invoices and pre-sales.
CREATE TABLE ProdSngpc (
    CodProduto bigint NOT NULL PRIMARY KEY,
    Un tinyint NULL,
    ClasseTer tinyint NULL,
    Lista varchar(5) NULL,
    TipoRec int NULL,
    CodDCB varchar(20) NULL
)
GO
CREATE TABLE ProdCodBarra (
    CodProduto bigint NOT NULL,
    CodBarra varchar(20) NOT NULL
)
GO
CREATE TABLE NFEntradaCab (
    CodEmpresa int NOT NULL,
    NumLanc int NOT NULL,
    NumNF bigint NOT NULL,
    ChaveNfe varchar(44) NULL,
    CodPessoa int NULL,
    DataEmissao datetime NULL,
    Status varchar(1) NULL
)
GO
CREATE TABLE NFEntradaItens (
    CodEmpresa int NOT NULL,
    NumLanc int NOT NULL,
    NumNF bigint NOT NULL,
    ChaveNfe varchar(44) NULL,
    SeqItem int NOT NULL,
    CodProduto bigint NULL,
    CodBarra varchar(20) NULL,
    DescrProdFornec varchar(120) NULL,
    CFOP int NULL,
    Quantidade numeric(12,3) NULL,
    CodProdAnvisa varchar(13) NULL
)
GO
CREATE TABLE NfEntradaProdLotes (
    CodEmpresa int NOT NULL,
    NumLanc int NOT NULL,
    NumNF bigint NOT NULL,
    ChaveNfe varchar(44) NULL,
    SeqItem int NOT NULL,
    CodProduto bigint NULL,
    NumLote varchar(30) NULL,
    QuantLote numeric(12,3) NULL
)
GO
CREATE TABLE NfSaidaCab (
    CodEmpresa int NOT NULL,
    NumLanc int NOT NULL,
    NumNF bigint NOT NULL,
    ChaveNfe varchar(44) NULL,
    CodPessoa int NULL,
    DataEmissao datetime NULL,
    CodNatOper int NULL,
    Status varchar(1) NULL
)
GO
CREATE TABLE NFSaidaItens (
    CodEmpresa int NOT NULL,
    NumLanc int NOT NULL,
    NumNF bigint NOT NULL,
    ChaveNfe varchar(44) NULL,
    SeqItem int NOT NULL,
    CodProduto bigint NULL,
    CodBarra varchar(20) NULL,
    DescrProdFornec varchar(120) NULL,
    CFOP int NULL,
    Quantidade numeric(12,3) NULL
)
GO
CREATE TABLE NfSaidaProdLotes (
    CodEmpresa int NOT NULL,
    NumLanc int NOT NULL,
    NumNF bigint NOT NULL,
    ChaveNfe varchar(44) NULL,
    SeqItem int NOT NULL,
    CodProduto bigint NULL,
    NumLote varchar(30) NULL,
    QuantLote numeric(12,3) NULL
)
GO
CREATE TABLE PREVENDA (
    CodEmpresa int NOT NULL,
    NumPreVenda int NOT NULL,
    NumVendedor int NULL,
    Receita varchar(200) NULL
)
GO
-- Distributor orders (007 Distribuidoras, 017): distributors, their settings per store, the order
-- items with what each reply billed, and the older electronic-order tables.
CREATE TABLE Distribuidores (
    Codigo int NOT NULL PRIMARY KEY,
    Nome varchar(100) NULL,
    Nome_Dpe varchar(100) NULL,
    Cnpj varchar(20) NULL,
    Condicao varchar(10) NULL,
    Prazo int NULL,
    Repasse float NULL,
    Email varchar(100) NULL,
    FatMinima float NULL,
    DistCot tinyint NULL,
    CmpExt1 varchar(50) NULL,
    CmpExt2 varchar(50) NULL,
    CodPessoa int NULL
)
GO
CREATE TABLE DistribuidoresLoja (
    CodEmpresa int NOT NULL,
    Distribuidor int NOT NULL,
    Codigo varchar(20) NULL,
    codPrincipal varchar(20) NULL,
    EndEletronico varchar(100) NULL,
    login varchar(50) NULL,
    senha varchar(50) NULL,
    CmpExt1 varchar(50) NULL,
    CmpExt2 varchar(50) NULL,
    NumUltPed bigint NULL,
    PRIMARY KEY (CodEmpresa, Distribuidor)
)
GO
CREATE TABLE PedidoRetornos (
    CodEmpresa int NOT NULL,
    NumPedido bigint NOT NULL,
    Distribuidora int NULL,
    CodPessoa int NULL,
    CodProduto bigint NOT NULL,
    CodProdDist varchar(20) NULL,
    QuantAtual int NULL,
    QuantFaturada int NULL,
    Preco float NULL,
    Desconto float NULL,
    DataEnvio datetime NULL,
    Faturado int NULL
)
GO
CREATE TABLE Pe_Distribuidores (
    Distribuidor_ped int NOT NULL,
    numLoja_ped int NOT NULL,
    EndEletronico_ped varchar(100) NULL,
    login_ped varchar(50) NULL,
    senha_ped varchar(50) NULL,
    PRIMARY KEY (Distribuidor_ped, numLoja_ped)
)
GO
CREATE TABLE Pe_RetTemp (
    CodDist_Rett int NULL
)
GO
CREATE TABLE Pe_ItensPedido (
    NumLoja_pei varchar(3) NOT NULL,
    NumPedido_pei bigint NOT NULL,
    Distribuidora_pei int NOT NULL,
    codProddist_pei varchar(20) NULL,
    QuantAtual_pei int NULL,
    Faturado_pei int NULL
)
GO
CREATE TABLE Pe_RetItensPedido (
    NumLoja_Rpei varchar(3) NOT NULL,
    NumPedido_Rpei bigint NOT NULL,
    Distribuidora_Rpei int NOT NULL,
    CodProdDist_Rpei varchar(20) NULL,
    CodProduto_Rpei varchar(20) NULL,
    Descricao_Rpei varchar(100) NULL,
    QuantPedido_Rpei int NULL,
    Preco_Rpei float NULL,
    PosPed_Rpei int NULL,
    LocalDesc_Rpei varchar(20) NULL,
    Desconto_Rpei float NULL,
    PrazoDesc_Rpei int NULL,
    DataEnvio_Rpei datetime NULL
)
GO
CREATE TABLE Pe_Retornos (
    NumLoja_Pret varchar(3) NOT NULL,
    NumPedido_Pret bigint NOT NULL,
    Distribuidora_Pret int NOT NULL,
    CodProduto_Pret varchar(20) NULL,
    CodProdDist_Pret varchar(20) NULL,
    Descricao_Pret varchar(100) NULL,
    QuantPedida_Pret int NULL,
    QuantFaturada_Pret int NULL,
    Preco_Pret float NULL,
    PosPed_Pret int NULL,
    LocalDesc_Pret varchar(20) NULL,
    Desconto_Pret float NULL,
    PrazoDesc_Pret int NULL,
    DataEnvio_Pret datetime NULL
)
GO
