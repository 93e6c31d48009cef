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
    DescricaoProduto varchar(100) NULL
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

-- 021 PBM: the benefit operators' programmes and refusal reasons (stored when an operator starts),
-- and the older programme table that Renrilio reads.
CREATE TABLE PBMConvenios (
    CodPbm int NOT NULL,
    CodConv varchar(20) NOT NULL,
    Descricao varchar(60) NULL,
    Tipo tinyint NULL
)
GO
CREATE TABLE PBMMotivos (
    CodPbm int NOT NULL,
    Codigo varchar(4) NOT NULL,
    Descricao varchar(60) NULL
)
GO
CREATE TABLE Convenios (
    CodPbm_Conv int NOT NULL,
    CodConv_conv varchar(20) NOT NULL,
    Descricao_Conv varchar(60) NULL,
    Tipo_Conv tinyint NULL
)
GO
