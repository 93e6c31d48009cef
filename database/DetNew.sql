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

-- 021 PBM: the benefit operators' programmes and refusal reasons (stored when an operator starts),
-- BigConnecta's product groups (Numero 20), the sellers Farmácia Popular logs in with, and the
-- older programme table that Renrilio reads.
CREATE TABLE PBMConvenios (
    CodPbm int NOT NULL,
    CodConv varchar(20) NOT NULL,
    Descricao varchar(60) NULL,
    Tipo tinyint NULL
);

CREATE TABLE PBMMotivos (
    CodPbm int NOT NULL,
    Codigo varchar(4) NOT NULL,
    Descricao varchar(60) NULL
);

CREATE TABLE ENUMERADORES (
    Numero int NOT NULL,
    NomeEnum varchar(30) NULL,
    CodEnum varchar(30) NULL,
    Descricao varchar(100) NULL
);

CREATE TABLE Vendedor (
    CodVendedor int NOT NULL PRIMARY KEY,
    NomeVendedor varchar(60) NULL,
    CPF varchar(14) NULL,
    Senha varchar(30) NULL
);

CREATE TABLE Convenios (
    CodPbm_Conv int NOT NULL,
    CodConv_conv varchar(20) NOT NULL,
    Descricao_Conv varchar(60) NULL,
    Tipo_Conv tinyint NULL
);
