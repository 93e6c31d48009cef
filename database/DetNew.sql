-- EvveTia core: settings, people, companies, cities and users.
CREATE TABLE ConfigGeral (
    Chave_Cfg varchar(100) NOT NULL PRIMARY KEY,
    Valor_Cfg varchar(max) NULL
);

CREATE TABLE Pessoa (
    CodPessoa int NOT NULL PRIMARY KEY,
    Nome varchar(100) NULL,
    Cpf varchar(20) NULL,
    RG varchar(20) NULL,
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
);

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
);

CREATE TABLE Cidades (
    CodMunicipio int NOT NULL PRIMARY KEY,
    Nome varchar(60) NULL,
    UF varchar(2) NULL
);

CREATE TABLE Bairros (
    CodBairro int NOT NULL PRIMARY KEY,
    CodCidade int NULL,
    Nome varchar(60) NULL
);

CREATE TABLE Usuario (
    CodPessoa int NOT NULL PRIMARY KEY,
    Login varchar(30) NULL,
    Senha varchar(100) NULL,
    Tipo varchar(2) NULL,
    Departamento varchar(30) NULL,
    CodZonaPreco int NULL
);

CREATE TABLE Produto (
    CodProduto bigint NOT NULL PRIMARY KEY,
    DescricaoProduto varchar(100) NULL
);

CREATE TABLE ConfigPermissao (
    Tela varchar(60) NOT NULL,
    Funcao varchar(60) NOT NULL,
    Nivel varchar(30) NULL,
    PRIMARY KEY (Tela, Funcao)
);

CREATE TABLE MensDepart (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CodEmpresa int NULL,
    Departamento varchar(30) NULL,
    Mensagem varchar(500) NULL,
    Tela varchar(100) NULL,
    DataHora datetime NULL
);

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
);

CREATE TABLE Email (
    Id int NOT NULL PRIMARY KEY,
    Nome varchar(60) NULL,
    Endereco varchar(100) NULL,
    Senha varchar(100) NULL,
    Smtp varchar(100) NULL,
    Porta int NULL,
    SSL bit NULL
);

CREATE TABLE Conveniados (
    CodPessoa int NOT NULL,
    CodConvenio int NOT NULL,
    PRIMARY KEY (CodPessoa, CodConvenio)
);

CREATE TABLE Convenio (
    CodConvenio int NOT NULL PRIMARY KEY,
    CodPessoa int NULL
);
