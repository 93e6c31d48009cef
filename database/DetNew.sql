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
    NFeDestUltNSU varchar(15) NULL,
    CustoOperacional decimal(15,2) NULL
)
GO
INSERT INTO EmpresaNf (CodEmpresa, RazaoSocial, Cnpj, InscEst, Endereco, NumCasa, Bairro, CEP, CodCidade, Telefone, RegimeTrib)
    VALUES (1, 'LOJA 1', '12345678000195', '111111111111', 'RUA DA CONSOLACAO', '100', 'CONSOLACAO', '01302000', 3550308, '1133334444', 1)
GO
CREATE TABLE Cidades (
    CodMunicipio int NOT NULL PRIMARY KEY,
    Nome varchar(60) NULL,
    UF varchar(2) NULL
)
GO
-- One municipality per state, the capitals under their IBGE codes (the UF lists of WebSNGPC's screens,
-- the cities of the people and company registers).
INSERT INTO Cidades (CodMunicipio, Nome, UF) VALUES
    (1200401, 'RIO BRANCO', 'AC'), (2704302, 'MACEIO', 'AL'), (1600303, 'MACAPA', 'AP'), (1302603, 'MANAUS', 'AM'),
    (2927408, 'SALVADOR', 'BA'), (2304400, 'FORTALEZA', 'CE'), (5300108, 'BRASILIA', 'DF'), (3205309, 'VITORIA', 'ES'),
    (5208707, 'GOIANIA', 'GO'), (2111300, 'SAO LUIS', 'MA'), (5103403, 'CUIABA', 'MT'), (5002704, 'CAMPO GRANDE', 'MS'),
    (3106200, 'BELO HORIZONTE', 'MG'), (1501402, 'BELEM', 'PA'), (2507507, 'JOAO PESSOA', 'PB'), (4106902, 'CURITIBA', 'PR'),
    (2611606, 'RECIFE', 'PE'), (2211001, 'TERESINA', 'PI'), (3304557, 'RIO DE JANEIRO', 'RJ'), (2408102, 'NATAL', 'RN'),
    (4314902, 'PORTO ALEGRE', 'RS'), (1100205, 'PORTO VELHO', 'RO'), (1400100, 'BOA VISTA', 'RR'), (4205407, 'FLORIANOPOLIS', 'SC'),
    (3550308, 'SAO PAULO', 'SP'), (2800308, 'ARACAJU', 'SE'), (1721000, 'PALMAS', 'TO')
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
    CodFabricante int NULL,
    CodGrupo int NULL,
    CodLinha int NULL,
    CodPrincipioAtivo int NULL,
    CodTipoProduto int NULL,
    CodGrupoPreco int NULL,
    CodMolecula int NULL,
    CodNCM varchar(10) NULL,
    CodCEST varchar(10) NULL,
    Status char(1) NULL,
    MedAntibiotico char(1) NULL,
    MedFP char(1) NULL,
    MedPBM char(1) NULL,
    ListNegPos char(1) NULL,
    PisCofins char(1) NULL,
    EmbCompraTipo varchar(10) NULL,
    EmbCompraQtd int NULL,
    EmbVendaTipo varchar(10) NULL,
    EmbVendaQtd int NULL,
    Fracionado int NULL,
    GeraEtiqueta int NULL,
    PagaComissao int NULL,
    ConsiderarFrete int NULL,
    ConsiderarIpi int NULL,
    DataCadastro datetime NULL,
    Texto varchar(max) NULL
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
    Credito numeric(15,2) NULL,
    Compras numeric(15,2) NULL,
    Status varchar(1) NULL,
    Matricula varchar(30) NULL,
    MtvBloqueio varchar(255) NULL,
    PRIMARY KEY (CodPessoa, CodConvenio)
)
GO
CREATE TABLE Convenio (
    CodConvenio int NOT NULL PRIMARY KEY,
    CodPessoa int NULL,
    CodEmpresaCad int NULL,
    Status varchar(1) NULL
)
GO
CREATE TABLE Enumeradores (
    Numero int NOT NULL,
    DescrEnum varchar(30) NULL,
    CodEnum varchar(20) NOT NULL,
    Descricao varchar(100) NULL,
    PRIMARY KEY (Numero, CodEnum)
)
GO
-- The SNGPC lists that the prescription and controlled-product screens read (WsSNGPC BuscaEnumGeral):
-- 1 prescription type, 3 prescriber's council, 6 buyer's document, 8 its issuer, 9 sex, 10 age unit;
-- the codes are those of ANVISA's SNGPC file (SNGPC.COMP xmlMS.SNGPC).
INSERT INTO Enumeradores (Numero, CodEnum, Descricao) VALUES
    (1, '1', 'RECEITA DE CONTROLE ESPECIAL EM 2 VIAS'),
    (1, '2', 'NOTIFICACAO DE RECEITA B'),
    (1, '3', 'NOTIFICACAO DE RECEITA ESPECIAL'),
    (1, '4', 'NOTIFICACAO DE RECEITA A'),
    (1, '5', 'RECEITA ANTIMICROBIANO EM 2 VIAS'),
    (3, 'CRM', 'CRM'),
    (3, 'CRMV', 'CRMV'),
    (3, 'CRO', 'CRO'),
    (3, 'COREN', 'COREN'),
    (3, 'CRF', 'CRF'),
    (6, '1', 'CARTEIRA DE REGISTRO PROFISSIONAL'),
    (6, '2', 'CARTEIRA DE IDENTIDADE'),
    (8, 'CRA', 'CRA'), (8, 'CRE', 'CRE'), (8, 'CREA', 'CREA'), (8, 'CRF', 'CRF'), (8, 'DGPC', 'DGPC'), (8, 'DPF', 'DPF'),
    (8, 'IDAMP', 'IDAMP'), (8, 'IFP', 'IFP'), (8, 'IN', 'IN'), (8, 'JUNTA', 'JUNTA'), (8, 'MAER', 'MAER'), (8, 'MEX', 'MEX'),
    (8, 'MM', 'MM'), (8, 'OAB', 'OAB'), (8, 'SEJSP', 'SEJSP'), (8, 'SES', 'SES'), (8, 'SESP', 'SESP'), (8, 'SJS', 'SJS'),
    (8, 'SJTC', 'SJTC'), (8, 'SSIPT', 'SSIPT'), (8, 'SSP', 'SSP'), (8, 'VACIV', 'VACIV'), (8, 'VAMEN', 'VAMEN'), (8, 'PM', 'PM'),
    (8, 'ITB', 'ITB'), (8, 'CRM', 'CRM'), (8, 'CBM', 'CBM'), (8, 'DIC', 'DIC'), (8, 'CFP', 'CFP'), (8, 'CRO', 'CRO'),
    (8, 'COREN', 'COREN'), (8, 'CFN', 'CFN'), (8, 'MRE', 'MRE'), (8, 'CRCI', 'CRCI'), (8, 'CRB', 'CRB'), (8, 'CRN', 'CRN'),
    (8, 'CFE', 'CFE'), (8, 'CRC', 'CRC'), (8, 'CRP', 'CRP'), (8, 'CRQ', 'CRQ'), (8, 'ANVISA', 'ANVISA'), (8, 'GOVEST', 'GOVEST'),
    (8, 'PREF', 'PREF'), (8, 'CRBM', 'CRBM'), (8, 'IPF', 'IPF'), (8, 'CREFITO', 'CREFITO'), (8, 'CRMV', 'CRMV'), (8, 'MTE', 'MTE'),
    (8, 'CRFA', 'CRFA'), (8, 'CORECON', 'CORECON'), (8, 'SDS', 'SDS'), (8, 'SRF', 'SRF'),
    (9, '1', 'MASCULINO'),
    (9, '2', 'FEMININO'),
    (10, '1', 'ANOS'),
    (10, '2', 'MESES')
GO
-- 4: the reasons of a loss (other exits: WebSNGPC WebOutrasS, Balcao UcMovimentacaoOutrasSaidas), SNGPC's motivoPerda codes.
INSERT INTO Enumeradores (Numero, CodEnum, Descricao) VALUES
    (4, '1', 'FURTO/ROUBO'), (4, '2', 'AVARIA'), (4, '3', 'VENCIMENTO'), (4, '4', 'APREENSAO/RECOLHIMENTO PELA VISA'),
    (4, '5', 'PERDA NO PROCESSO'), (4, '6', 'COLETA PARA CONTROLE DE QUALIDADE'), (4, '7', 'PERDA DE EXCLUSAO DA PORTARIA 344'),
    (4, '8', 'POR DESVIO DE QUALIDADE'), (4, '9', 'RECOLHIMENTO DO FABRICANTE')
GO
-- 7: CID-10 codes that a prescription gives (WebSNGPC WeReceitas' CID look-up), a short list.
INSERT INTO Enumeradores (Numero, CodEnum, Descricao) VALUES
    (7, 'A09', 'DIARREIA E GASTROENTERITE DE ORIGEM INFECCIOSA PRESUMIVEL'), (7, 'E11', 'DIABETES MELLITUS NAO-INSULINO-DEPENDENTE'),
    (7, 'F32', 'EPISODIOS DEPRESSIVOS'), (7, 'F41', 'OUTROS TRANSTORNOS ANSIOSOS'), (7, 'G40', 'EPILEPSIA'),
    (7, 'G47', 'DISTURBIOS DO SONO'), (7, 'H66', 'OTITE MEDIA SUPURATIVA E AS NAO ESPECIFICADAS'), (7, 'I10', 'HIPERTENSAO ESSENCIAL (PRIMARIA)'),
    (7, 'J01', 'SINUSITE AGUDA'), (7, 'J02', 'FARINGITE AGUDA'), (7, 'J03', 'AMIGDALITE AGUDA'),
    (7, 'J11', 'INFLUENZA [GRIPE] DEVIDA A VIRUS NAO IDENTIFICADO'), (7, 'J15', 'PNEUMONIA BACTERIANA NAO CLASSIFICADA EM OUTRA PARTE'),
    (7, 'J20', 'BRONQUITE AGUDA'), (7, 'L03', 'CELULITE (FLEGMAO)'), (7, 'N30', 'CISTITE')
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
-- NFC-e (NFCe.Classes): NFCeItens.FindVenda reads the maximum price of each item.
CREATE TABLE ProdPreco (
    CodEmpresa int NOT NULL,
    CodProduto bigint NOT NULL,
    PrecoMaximo decimal(15,2),
    CodZonaPreco int NULL,
    PrecoCusto real NULL,
    PrecoFabrica real NULL,
    PrecoVenda real NULL,
    PrecoVenda2 real NULL,
    PrecoVenda3 real NULL,
    PrecoVenda4 real NULL,
    PrecoPromocao real NULL,
    PPromMultiplo int NULL,
    DataInicioPromocao datetime NULL,
    DataValPromocao datetime NULL,
    PercDesconto real NULL,
    PrecoDelimitador real NULL,
    PerCom real NULL,
    PRIMARY KEY (CodEmpresa, CodProduto)
)
GO
-- SNGPC (SNGPC.COMP, WebSNGPC, BraviMex): controlled products, the store's invoices and pre-sales.
CREATE TABLE ProdSngpc (
    CodProduto bigint NOT NULL PRIMARY KEY,
    Un tinyint NULL,
    ClasseTer tinyint NULL,
    Lista varchar(5) NULL,
    TipoRec int NULL,
    CodDCB varchar(20) NULL
)
GO
-- EvveTia products, stock and transfers.
CREATE TABLE ProdCodBarra (
    CodBarra varchar(20) NOT NULL PRIMARY KEY,
    CodProduto bigint NOT NULL
)
GO
CREATE TABLE ProdPromocaoMult (
    CodProduto bigint NOT NULL,
    CodEmpresa int NOT NULL,
    PPromMultiplo int NOT NULL,
    PrecoPromocao real NULL,
    DataInicioPromocao datetime NULL,
    DataValPromocao datetime NULL,
    PRIMARY KEY (CodProduto, CodEmpresa, PPromMultiplo)
)
GO
CREATE TABLE ProdEstoque (
    CodProduto bigint NOT NULL,
    CodEmpresa int NOT NULL,
    Lote varchar(30) NOT NULL,
    Quantidade int NULL,
    QuantLocFisica int NULL,
    QuantEstVenc int NULL,
    DataValidade datetime NULL,
    PRIMARY KEY (CodProduto, CodEmpresa, Lote)
)
GO
CREATE TABLE ProdLoja (
    CodProduto bigint NOT NULL,
    CodEmpresa int NOT NULL,
    CodPrecificacao int NULL,
    Classe varchar(2) NULL,
    Demanda real NULL,
    DemandaFixa bit NULL,
    Status varchar(1) NULL,
    CodSecao varchar(20) NULL,
    DataUltEntrada datetime NULL,
    DataUltSaida datetime NULL,
    DescMax real NULL,
    DescExtra real NULL,
    MaxDesconto real NULL,
    Texto varchar(500) NULL,
    PRIMARY KEY (CodProduto, CodEmpresa)
)
GO
CREATE TABLE ProdTributacao (
    CodProduto bigint NOT NULL,
    CodEmpresa int NOT NULL,
    Tributacao varchar(10) NULL,
    CstIcms varchar(3) NULL,
    AliquotaIcms real NULL,
    PercRedBaseIcms real NULL,
    CstIPI varchar(3) NULL,
    AliquotaIPI real NULL,
    CstPis varchar(3) NULL,
    PRIMARY KEY (CodProduto, CodEmpresa)
)
GO
CREATE TABLE ProdFpopular (
    CodProduto bigint NOT NULL,
    CodEmpresa int NOT NULL,
    Preco real NULL,
    QuantEmb int NULL,
    UN varchar(5) NULL,
    PRIMARY KEY (CodProduto, CodEmpresa)
)
GO
CREATE TABLE ProdFabricante (
    CodFabricante int NOT NULL PRIMARY KEY,
    NomeFantasia varchar(100) NULL,
    RazaoSocial varchar(100) NULL
)
GO
CREATE TABLE ProdPrincipioAtivo (
    CodPrincipioAtivo int NOT NULL PRIMARY KEY,
    Descricao varchar(200) NULL
)
GO
CREATE TABLE NFEntradaCab (
    CodEmpresa int NOT NULL,
    NumLanc int NOT NULL,
    NumNF bigint NOT NULL,
    ChaveNfe varchar(44) NULL,
    CodPessoa int NULL,
    DataEmissao datetime NULL,
    Status varchar(1) NULL,
    SerieNF varchar(3) NULL,
    DataLanc datetime NULL,
    UsuarioLanc varchar(50) NULL,
    EstacaoLanc varchar(50) NULL,
    InfAdicionais varchar(max) NULL,
    TotalNF numeric(15,4) NULL,
    ValorProd numeric(15,4) NULL,
    ValorFrete numeric(15,4) NULL,
    ValorSeguro numeric(15,4) NULL,
    ValorDesconto numeric(15,4) NULL,
    ValorOutro numeric(15,4) NULL,
    ValorBCIcms numeric(15,4) NULL,
    ValorIcms numeric(15,4) NULL,
    ValorBCSubstTrib numeric(15,4) NULL,
    ValorIcmsSubstTrib numeric(15,4) NULL,
    ValorIpi numeric(15,4) NULL,
    ValorPis numeric(15,4) NULL,
    ValorCofins numeric(15,4) NULL,
    DataHoraAceiteNF varchar(20) NULL,
    BoletoNF bit NULL,
    ConfStatus varchar(1) NULL,
    ConfData datetime NULL,
    ConfHora varchar(8) NULL,
    ConfConferente varchar(50) NULL,
    ConfRecNF varchar(1) NULL,
    HoraLanc varchar(30) NULL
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
    CodProdAnvisa varchar(13) NULL,
    CodProdFornec varchar(60) NULL,
    CodNCM varchar(10) NULL,
    CEST varchar(10) NULL,
    CST varchar(4) NULL,
    UniComer varchar(6) NULL,
    QtdComer numeric(15,4) NULL,
    ValorUnitario numeric(15,4) NULL,
    ValorUnitComer numeric(15,4) NULL,
    ValorProd numeric(15,4) NULL,
    TotalItem numeric(15,4) NULL,
    ValorDesconto numeric(15,4) NULL,
    ValorOutro numeric(15,4) NULL,
    ValorAcrescimo numeric(15,4) NULL,
    AliquotaIcms numeric(15,4) NULL,
    PercRedBCIcms numeric(15,4) NULL,
    ValorBCIcms numeric(15,4) NULL,
    ValorIcms numeric(15,4) NULL,
    AliquotaIcmsSubstTrib numeric(15,4) NULL,
    ValorBCSubstTrib numeric(15,4) NULL,
    ValorIcmsSubstTrib numeric(15,4) NULL,
    IpiAliquota numeric(15,4) NULL,
    IpiValor numeric(15,4) NULL,
    ConfQuantidade numeric(15,4) NULL,
    ConfQtdDivergencia numeric(15,4) NULL,
    IpiCST varchar(3) NULL,
    CFOPNF varchar(5) NULL,
    QtdEmbCompra int NULL,
    ConfDivergencia varchar(1) NULL,
    ConfTipoOperacao int NULL,
    ConfObservacao varchar(255) NULL,
    StatusProd varchar(1) NULL,
    StatusDiverg varchar(1) NULL,
    PisCST varchar(3) NULL,
    PisBaseCalculo numeric(15,4) NULL,
    PisAliquota numeric(15,4) NULL,
    PisValor numeric(15,4) NULL,
    CofinsCST varchar(3) NULL,
    CofinsBaseCalculo numeric(15,4) NULL,
    CofinsAliquota numeric(15,4) NULL,
    CofinsValor numeric(15,4) NULL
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
    QuantLote numeric(12,3) NULL,
    CodBarra varchar(20) NULL,
    CodProdFornec varchar(60) NULL,
    DataFabr datetime NULL,
    DataValidade datetime NULL,
    Ok bit NULL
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
    Status varchar(1) NULL,
    SerieNF varchar(3) NULL,
    DataLanc datetime NULL,
    UsuarioLanc varchar(50) NULL,
    EstacaoLanc varchar(50) NULL,
    InfAdicionais varchar(max) NULL,
    TotalNF numeric(15,4) NULL,
    ValorProd numeric(15,4) NULL,
    ValorFrete numeric(15,4) NULL,
    ValorSeguro numeric(15,4) NULL,
    ValorDesconto numeric(15,4) NULL,
    ValorOutro numeric(15,4) NULL,
    ValorBCIcms numeric(15,4) NULL,
    ValorIcms numeric(15,4) NULL,
    ValorBCSubstTrib numeric(15,4) NULL,
    ValorIcmsSubstTrib numeric(15,4) NULL,
    ValorIpi numeric(15,4) NULL,
    ValorPis numeric(15,4) NULL,
    ValorCofins numeric(15,4) NULL,
    NumRecEnvLote varchar(20) NULL,
    NumProtAut varchar(20) NULL,
    InfProtAut varchar(max) NULL,
    DataHoraRecAut varchar(30) NULL,
    NumProtCanc varchar(20) NULL,
    InfProtCanc varchar(max) NULL,
    MotivoCancelamento varchar(255) NULL,
    SignatureAut varchar(max) NULL,
    DevDocRef varchar(44) NULL,
    HoraLanc varchar(30) NULL,
    xMsn varchar(max) NULL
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
    Quantidade numeric(12,3) NULL,
    CodProdFornec varchar(60) NULL,
    CodNCM varchar(10) NULL,
    CEST varchar(10) NULL,
    CST varchar(4) NULL,
    UniComer varchar(6) NULL,
    QtdComer numeric(15,4) NULL,
    ValorUnitario numeric(15,4) NULL,
    ValorProd numeric(15,4) NULL,
    TotalItem numeric(15,4) NULL,
    ValorDesconto numeric(15,4) NULL,
    ValorOutro numeric(15,4) NULL,
    ValorAcrescimo numeric(15,4) NULL,
    AliquotaIcms numeric(15,4) NULL,
    PercRedBCIcms numeric(15,4) NULL,
    ValorBCIcms numeric(15,4) NULL,
    ValorIcms numeric(15,4) NULL,
    AliquotaIcmsSubstTrib numeric(15,4) NULL,
    ValorBCSubstTrib numeric(15,4) NULL,
    ValorIcmsSubstTrib numeric(15,4) NULL,
    IpiAliquota numeric(15,4) NULL,
    IpiValor numeric(15,4) NULL,
    IpiBaseCalculo numeric(15,4) NULL,
    PisBaseCalculo numeric(15,4) NULL,
    PisAliquota numeric(15,4) NULL,
    PisValor numeric(15,4) NULL,
    CofinsBaseCalculo numeric(15,4) NULL,
    CofinsAliquota numeric(15,4) NULL,
    CofinsValor numeric(15,4) NULL,
    IpiCST varchar(3) NULL,
    PisCST varchar(3) NULL,
    CofinsCST varchar(3) NULL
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
    QuantLote numeric(12,3) NULL,
    CodBarra varchar(20) NULL,
    CodProdFornec varchar(60) NULL,
    DataFabr datetime NULL,
    DataValidade datetime NULL,
    Ok bit NULL
)
GO
CREATE TABLE PREVENDA (
    CodEmpresa int NOT NULL,
    NumPreVenda int NOT NULL,
    NumVendedor int NULL,
    Receita varchar(200) NULL,
    Status varchar(2) NULL,
    CodCliPV int NULL,
    NomePac varchar(100) NULL,
    NumCartao varchar(30) NULL,
    CodPBM int NULL,
    NSU varchar(30) NULL,
    Data datetime NULL,
    Gerente varchar(30) NULL,
    UsrAprovou varchar(30) NULL,
    Crm int NULL,
    UfCrm varchar(2) NULL,
    TipoPrescritor int NULL,
    CodPessoa int NULL
)
GO
CREATE TABLE ProdProxVencimento (
    Id int NOT NULL PRIMARY KEY,
    CodEmpresa int NULL,
    CodProduto bigint NULL,
    DescricaoProduto varchar(100) NULL,
    DataVencimento datetime NULL,
    Quantidade int NULL,
    QuantAtual int NULL
)
GO
CREATE TABLE Transferencia (
    Id int NOT NULL,
    CodOrigem int NOT NULL,
    CodDestino int NOT NULL,
    CodProduto bigint NOT NULL,
    DescricaoProduto varchar(100) NULL,
    Fabricante varchar(100) NULL,
    Quantidade int NULL,
    Status int NULL,
    Data datetime NULL,
    DataUltMov datetime NULL,
    Remessa real NULL,
    Conferencia int NULL,
    Lote varchar(30) NULL,
    Linha varchar(200) NULL,
    Pvenda real NULL,
    Pcusto real NULL,
    ProdVenc int NULL,
    Automatica int NULL,
    PRIMARY KEY (Id, CodProduto)
)
GO
CREATE TABLE ProdPrecificacao (
    CodPrecificacao int NOT NULL PRIMARY KEY,
    DescricaoPrecificacao varchar(100) NULL,
    PrecoReferencia varchar(20) NULL,
    MargemLucro real NULL,
    MargemLucro2 real NULL,
    MargemLucro3 real NULL,
    MargemLucro4 real NULL,
    TipoMargem char(1) NULL,
    Arredondamento char(1) NULL,
    ValorArredondamento real NULL,
    UtilizaDF int NULL,
    DigitoFinal int NULL,
    AbaixarPreco int NULL,
    AlteraPreco char(1) NULL,
    Agrupador varchar(30) NULL,
    RefCalcPmaximo varchar(20) NULL,
    PrecoLimitador int NULL,
    PrecCalcPmaximo real NULL,
    TipoComissao int NULL,
    Tipo varchar(20) NULL,
    MetaG1 real NULL,
    MetaG2 real NULL
)
GO
CREATE TABLE ProdGrupo (
    CodGrupo int NOT NULL PRIMARY KEY,
    Descricao varchar(100) NULL
)
GO
CREATE TABLE ProdLinha (
    CodLinha int NOT NULL PRIMARY KEY,
    Descricao varchar(100) NULL,
    Comprador varchar(30) NULL
)
GO
CREATE TABLE ProdNCM (
    CodNCM varchar(10) NOT NULL PRIMARY KEY,
    Descricao varchar(200) NULL
)
GO
-- NCM codes of what a pharmacy registers (medicines of chapter 30, hygiene and care), a short list.
INSERT INTO ProdNCM (CodNCM, Descricao) VALUES
    ('30042099', 'MEDICAMENTOS EM DOSES, CONTENDO ANTIBIOTICOS - OUTROS'), ('30045090', 'MEDICAMENTOS EM DOSES, CONTENDO VITAMINAS - OUTROS'),
    ('30049099', 'MEDICAMENTOS EM DOSES - OUTROS'), ('30065000', 'ESTOJOS E CAIXAS DE PRIMEIROS SOCORROS'),
    ('30066000', 'PREPARACOES QUIMICAS CONTRACEPTIVAS'), ('21069030', 'COMPLEMENTOS ALIMENTARES'),
    ('33049910', 'CREMES DE BELEZA, CREMES NUTRITIVOS E LOCOES TONICAS'), ('33051000', 'XAMPUS'), ('33061000', 'DENTIFRICIOS'),
    ('34011190', 'SABOES DE TOUCADOR - OUTROS'), ('40141000', 'PRESERVATIVOS'), ('90251110', 'TERMOMETROS CLINICOS')
GO
CREATE TABLE ZonaPreco (
    CodZona int NOT NULL PRIMARY KEY,
    Descricao varchar(100) NULL
)
GO
CREATE TABLE Transf (
    CodTransf int NOT NULL PRIMARY KEY,
    CodLojaOrigem int NULL,
    CodLojaDestino int NULL,
    Status int NULL,
    DataCriacao datetime NULL
)
GO
CREATE TABLE TransfProduto (
    CodTransf int NOT NULL,
    CodProduto bigint NOT NULL,
    CodLojaOrigem int NULL,
    CodLojaDestino int NULL,
    Qtde int NULL,
    QtdeRecebida int NULL,
    IndicadorConferencia bit NULL,
    PossuiDivergencia bit NULL,
    DescricaoDivergencia varchar(200) NULL,
    PRIMARY KEY (CodTransf, CodProduto)
)
GO
CREATE TABLE TransfSolicitacao (
    CodTransfSolicitacao int NOT NULL PRIMARY KEY,
    CodLojaOrigem int NULL,
    CodLojaDestino int NULL,
    CodProduto bigint NULL,
    Qtde int NULL,
    DataSolicitacao datetime NULL,
    StatusTransfSolicitacao int NULL,
    TipoTransfSolicitacao int NULL,
    UsuarioSolicitante varchar(30) NULL
)
GO
CREATE TABLE SolicitaCompra (
    Id int NOT NULL PRIMARY KEY,
    CodEmpresa int NULL,
    CodProduto bigint NULL,
    DescricaoProduto varchar(100) NULL,
    CodPessoa int NULL,
    Cliente varchar(100) NULL,
    Quantidade int NULL,
    Data datetime NULL,
    Obs varchar(200) NULL,
    Status int NULL
)
GO
CREATE TABLE ProdCorrelCodBarra (
    CodPessoa int NOT NULL,
    CodBarra varchar(20) NOT NULL,
    CodProdForn varchar(30) NOT NULL,
    CodProduto bigint NULL,
    QtdEmbCompra int NULL,
    PRIMARY KEY (CodPessoa, CodBarra, CodProdForn)
)
GO
CREATE TABLE ProdPrecificacaoLmtDes (
    CodEmpresa int NOT NULL PRIMARY KEY,
    Limite float NULL,
    Utilizado float NULL,
    Data datetime NULL
)
GO
CREATE TABLE BepFabricante (
    CodFabric int NOT NULL PRIMARY KEY,
    FabrFantasia varchar(100) NULL
)
GO
CREATE TABLE BepNomeQuimico (
    CodQuimico int NOT NULL PRIMARY KEY,
    NomeQuimico varchar(200) NULL
)
GO
CREATE TABLE BepGrupoFarmacologico (
    CodGrupos int NOT NULL PRIMARY KEY,
    Grupo varchar(200) NULL
)
GO
CREATE TABLE BepIndicacao (
    CodIndicacao int NOT NULL PRIMARY KEY,
    Indicacao varchar(200) NULL
)
GO
CREATE TABLE BepProduto (
    CodProd int NOT NULL PRIMARY KEY,
    NomeProd varchar(200) NULL,
    DescProd varchar(max) NULL,
    CodFabric int NULL
)
GO
CREATE TABLE BepProdutoQuimico (
    CodProd int NOT NULL,
    CodQuimico int NOT NULL,
    PRIMARY KEY (CodProd, CodQuimico)
)
GO
CREATE TABLE BepProdutoGrupo (
    CodProd int NOT NULL,
    CodGrupos int NOT NULL,
    PRIMARY KEY (CodProd, CodGrupos)
)
GO
CREATE TABLE BepProdutoIndicacao (
    CodProd int NOT NULL,
    CodIndicacao int NOT NULL,
    PRIMARY KEY (CodProd, CodIndicacao)
)
GO
CREATE TABLE BepSecaoCientifica (
    CientificoId int NOT NULL PRIMARY KEY,
    Titulo varchar(200) NULL
)
GO
CREATE TABLE ProdCstIcms (
    Cst varchar(3) NOT NULL PRIMARY KEY,
    Descricao varchar(200) NULL
)
GO
-- The ICMS CST codes (table B).
INSERT INTO ProdCstIcms (Cst, Descricao) VALUES
    ('00', 'TRIBUTADA INTEGRALMENTE'), ('10', 'TRIBUTADA E COM COBRANCA DO ICMS POR SUBSTITUICAO TRIBUTARIA'),
    ('20', 'COM REDUCAO DE BASE DE CALCULO'), ('30', 'ISENTA OU NAO TRIBUTADA E COM COBRANCA DO ICMS POR SUBSTITUICAO TRIBUTARIA'),
    ('40', 'ISENTA'), ('41', 'NAO TRIBUTADA'), ('50', 'SUSPENSAO'), ('51', 'DIFERIMENTO'),
    ('60', 'ICMS COBRADO ANTERIORMENTE POR SUBSTITUICAO TRIBUTARIA'),
    ('70', 'COM REDUCAO DE BASE DE CALCULO E COBRANCA DO ICMS POR SUBSTITUICAO TRIBUTARIA'), ('90', 'OUTRAS')
GO
CREATE TABLE ProdCstPis (
    Cst varchar(3) NOT NULL PRIMARY KEY,
    Descricao varchar(200) NULL
)
GO
CREATE TABLE ProdTipo (
    CodTipoProduto int NOT NULL PRIMARY KEY,
    Descricao varchar(200) NULL
)
GO
CREATE TABLE ProdGrupoPreco (
    CodGrupoPreco int NOT NULL PRIMARY KEY,
    Descricao varchar(200) NULL
)
GO
CREATE TABLE ProdCEST (
    CodCEST varchar(10) NOT NULL PRIMARY KEY,
    Descricao varchar(200) NULL
)
GO
CREATE TABLE ProdMoleculas (
    CodMolecula int NOT NULL PRIMARY KEY,
    Descricao varchar(200) NULL
)
GO
CREATE TABLE ProdPbm (
    CodProduto bigint NOT NULL PRIMARY KEY,
    NomePbm varchar(200) NULL
)
GO
CREATE TABLE ProdRevisoes (
    CodProduto bigint NOT NULL,
    CodEmpresa int NOT NULL,
    DataCadProd datetime NULL,
    DataRevisao datetime NULL,
    DataRecontagem datetime NULL,
    PRIMARY KEY (CodProduto, CodEmpresa)
)
GO
CREATE TABLE GrupoMeta (
    CodGrupoMeta int NOT NULL,
    Descricao varchar(100) NULL,
    CodPrecificacao int NOT NULL,
    Agrupador varchar(30) NULL,
    Tipo varchar(20) NULL,
    MetaG1 real NULL,
    MetaG2 real NULL,
    PRIMARY KEY (CodGrupoMeta, CodPrecificacao)
)
GO
CREATE TABLE GrupoVenda (
    CodGrupoVenda int NOT NULL,
    Descricao varchar(100) NULL,
    CodPrecificacao int NOT NULL,
    PRIMARY KEY (CodGrupoVenda, CodPrecificacao)
)
GO
CREATE TABLE GrupoComissao (
    CodGrupoComissao int NOT NULL PRIMARY KEY,
    Descricao varchar(100) NULL,
    DescricaoGrupoComissao varchar(100) NULL
)
GO
CREATE TABLE MetaVenda (
    CodMetaVenda bigint NOT NULL PRIMARY KEY,
    CodVendedor int NULL,
    CodEmpresa int NULL,
    CodGrupoMeta int NULL,
    Tipo varchar(20) NULL,
    MetaG1 real NULL,
    MetaG2 real NULL,
    ValorComissao real NULL,
    Mes int NULL,
    Ano int NULL
)
GO
CREATE TABLE ProdPrecificacaoFaixaCom (
    CodPrecificacao int NOT NULL,
    Faixa real NOT NULL,
    Comissao real NULL,
    PRIMARY KEY (CodPrecificacao, Faixa)
)
GO
CREATE TABLE ProdPrecificacaoSoldaren (
    CodEmpresa int NOT NULL,
    CodPrecificacao int NOT NULL,
    Desconto real NULL,
    descadic real NULL,
    DescMax real NULL,
    PRIMARY KEY (CodEmpresa, CodPrecificacao)
)
GO
CREATE TABLE ConfigPermADM (
    Funcao varchar(60) NOT NULL PRIMARY KEY,
    Departamento varchar(60) NULL
)
GO
CREATE TABLE ReportView (
    NumRelatorio int NOT NULL PRIMARY KEY,
    NomeRelatorio varchar(100) NULL,
    StringSql varchar(max) NULL,
    XmlParametros varchar(max) NULL,
    XmlReport varchar(max) NULL,
    SqlBase varchar(max) NULL,
    Agrupador varchar(100) NULL,
    EnviaLoja int NULL
)
GO
CREATE TABLE NFeConfig (
    CodEmpresa int NOT NULL,
    IdTerminal int NOT NULL,
    TipoAmbiente varchar(1) NULL,
    NFeVersao varchar(10) NULL,
    NFeVersaoEvento varchar(10) NULL,
    NFeVersaoDownload varchar(10) NULL,
    NumBuscaRespWS int NULL,
    IntervaloBuscaWS int NULL,
    SerieCertificado varchar(100) NULL,
    SenhaCertificadoDigital varchar(100) NULL,
    IsA3 bit NULL,
    CertificadoDigital varbinary(max) NULL,
    PRIMARY KEY (CodEmpresa, IdTerminal)
)
GO
INSERT INTO NFeConfig (CodEmpresa, IdTerminal, TipoAmbiente, NFeVersao, NFeVersaoEvento, NFeVersaoDownload, NumBuscaRespWS, IntervaloBuscaWS, IsA3) VALUES (1, 0, '2', '4.00', '1.00', '1.00', 3, 5, 0)
GO
CREATE TABLE NfEntradaBoletoCab (
    CodEmpresa int NOT NULL,
    NumLanc bigint NOT NULL,
    NumNF varchar(20) NULL,
    ChaveNFE varchar(44) NULL,
    CodPessoa int NULL,
    PRIMARY KEY (CodEmpresa, NumLanc)
)
GO
CREATE TABLE NfEntradaBoletoItens (
    CodEmpresa int NOT NULL,
    NumLanc bigint NOT NULL,
    NumParcela int NOT NULL,
    ChaveNfe varchar(44) NULL,
    CodPessoa int NULL,
    CodBarra varchar(60) NULL,
    Valor numeric(15,2) NULL,
    Desconto numeric(15,2) NULL,
    Vencimento datetime NULL,
    DataEmissao datetime NULL,
    DataLancamento datetime NULL,
    Status varchar(1) NULL,
    PRIMARY KEY (CodEmpresa, NumLanc, NumParcela)
)
GO
CREATE TABLE ContasAPagar (
    CodEmpresa int NOT NULL,
    NumeroLanc int NOT NULL,
    CodFornecedor int NULL,
    CentroCusto int NULL,
    DataLancamento datetime NULL,
    DataVencimento datetime NULL,
    ValorTotal numeric(15,2) NULL,
    Desconto numeric(15,2) NULL,
    Acrescimos numeric(15,2) NULL,
    ValorLiquido numeric(15,2) NULL,
    NumeroDuplicata varchar(60) NULL,
    NumParc int NULL,
    Status varchar(1) NULL,
    ChaveNFE varchar(60) NULL,
    Obs varchar(255) NULL,
    NumDocumento varchar(60) NULL,
    PRIMARY KEY (CodEmpresa, NumeroLanc)
)
GO
CREATE TABLE CentroCusto (
    CodCusto int NOT NULL PRIMARY KEY,
    Descricao varchar(100) NULL,
    Tipo int NULL,
    Agrupador int NULL,
    CmpRecLiq int NULL
)
GO
-- A credit centre's payment method is the CAIXA..FormaPagto of its code: DINHEIRO (1) has its centre.
INSERT INTO CentroCusto (CodCusto, Descricao, Tipo, Agrupador, CmpRecLiq) VALUES (1, 'DINHEIRO', 1, 0, 0)
GO
CREATE TABLE DadosBancarios (
    CodConta int NOT NULL PRIMARY KEY,
    CodEmpresa int NULL,
    Descricao varchar(100) NULL,
    NumBanco int NULL,
    NomeBanco varchar(60) NULL,
    NumAgencia varchar(10) NULL,
    DVAgencia varchar(2) NULL,
    NumConta varchar(20) NULL,
    DVConta varchar(2) NULL,
    ConvenioPag varchar(20) NULL,
    SaldoInicial numeric(15,2) NULL,
    DataSaldo datetime NULL
)
GO
CREATE TABLE CartaoPessoa (
    NumCartao bigint NOT NULL PRIMARY KEY,
    CodPessoa int NULL,
    CodEmpresa int NULL,
    Status varchar(1) NULL
)
GO

-- PBM: the benefit operators' programmes and refusal reasons (stored when an operator starts),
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
-- Distributor orders (Distribuidoras, Compras): distributors, their settings per store, the order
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
    Faturado int NULL,
    ItemLiberado int NULL,
    NotasPed varchar(500) NULL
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
-- A distributor's catalogue (its code, the barcode and name of each product; Soldaren FrmPedidos) and the
-- store's suggested orders with their items (Balcao FrmCritica).
CREATE TABLE ItensDist (
    CodDist int NOT NULL,
    CodProduto varchar(20) NOT NULL,
    CodBarra varchar(20) NULL,
    DescricaoProduto varchar(100) NULL,
    Laboratorio varchar(60) NULL,
    PRIMARY KEY (CodDist, CodProduto)
)
GO
CREATE TABLE PedidoCabecalho (
    CodEmpresa int NOT NULL,
    NumPedido int NOT NULL,
    DataSugestao datetime NULL,
    PRIMARY KEY (CodEmpresa, NumPedido)
)
GO
CREATE TABLE PedidoItens (
    CodEmpresa int NOT NULL,
    NumPedido int NOT NULL,
    CodProduto bigint NOT NULL,
    QuantPend int NULL,
    PLista float NULL,
    PRIMARY KEY (CodEmpresa, NumPedido, CodProduto)
)
GO
-- ApiFarmaciasApp offers screen: the offers sent to the marketplace, one row per product.
CREATE TABLE OfertasFarmaciasApp (
    CodProduto bigint NOT NULL PRIMARY KEY,
    PrecoApp decimal(15,2) NULL,
    QuantidadeApp int NULL,
    DataEnvio datetime NULL,
    DataAtualizacao datetime NULL
)
GO
CREATE TABLE ConveniadoLoja (
    CodPessoa bigint NOT NULL,
    CodLoja int NOT NULL,
    PRIMARY KEY (CodPessoa, CodLoja)
)
GO
-- TelaPrincipal dashboards: the items of a pre-sale (returns are pre-sales with Status 'D') and each store's
-- ABC-curve review windows per line.
CREATE TABLE PreVendaProd (
    CodEmpresa int NOT NULL,
    NumPreVenda int NOT NULL,
    CodProduto bigint NOT NULL,
    CodVendedor int NULL,
    QuantSol int NULL,
    Preco numeric(15,2) NULL,
    PLiquido numeric(15,2) NULL,
    PrecoCad numeric(15,2) NULL,
    ValorSub numeric(15,2) NULL,
    Descricao varchar(100) NULL,
    QuantAut int NULL,
    Ean varchar(20) NULL,
    Mensagem varchar(200) NULL,
    Lote varchar(30) NULL,
    TipoPreco int NULL,
    CodPrecificacao int NULL,
    Controlado bit NULL
)
GO
CREATE TABLE ProdLinhaSoldaren (
    CodEmpresa int NOT NULL,
    CodLinha int NOT NULL,
    RevisaoA int NULL,
    RevisaoB int NULL,
    RevisaoC int NULL,
    PRIMARY KEY (CodEmpresa, CodLinha)
)
GO
CREATE TABLE NFeTransporte (
    CodEmpresa int NOT NULL,
    NumLanc int NOT NULL,
    CodPessoa int NULL,
    ModFrete varchar(1) NULL
)
GO
CREATE TABLE CFOPCad (
    CFOP varchar(4) NOT NULL PRIMARY KEY,
    DescricaoCFOP varchar(255) NULL,
    CodigoPlanoConta varchar(60) NULL
)
GO
CREATE TABLE CfopVinculoNF (
    CFOPNF varchar(4) NOT NULL PRIMARY KEY,
    CFOP varchar(4) NULL
)
GO
CREATE TABLE NFEntradaTransporte (
    ChaveNFE varchar(44) NOT NULL PRIMARY KEY,
    CodEmpresa int NULL,
    NumLanc int NULL,
    ModFrete varchar(1) NULL,
    CodPessoa int NULL,
    ValorFrete numeric(15,2) NULL
)
GO
CREATE TABLE NfEntradaPedido (
    CodEmpresa int NOT NULL,
    NumLanc int NOT NULL,
    NumPedido bigint NOT NULL,
    CodProduto bigint NOT NULL,
    Quantidade numeric(12,3) NULL,
    QuantNF numeric(12,3) NULL,
    Saldo numeric(12,3) NULL,
    ChaveNfe varchar(44) NULL,
    Desconto real NULL,
    Preco real NULL,
    PRIMARY KEY (CodEmpresa, NumLanc, NumPedido, CodProduto)
)
GO
-- Contas a receber (Balcao Restrito, Soldaren Financeiro): as parcelas das vendas a prazo, pelo cupom.
CREATE TABLE ContasAReceber (
    CodEmpresa int NOT NULL,
    NumeroLanc int NOT NULL,
    CodFornecedor int NULL,
    CentroCusto int NULL,
    DataLancamento datetime NULL,
    DataVencimento datetime NULL,
    ValorTotal numeric(15,2) NULL,
    Desconto numeric(15,2) NULL,
    ValorLiquido numeric(15,2) NULL,
    NumeroDuplicata varchar(60) NULL,
    NumParc int NULL,
    Status varchar(1) NULL,
    ChaveNFE varchar(60) NULL,
    Tipo int NULL,
    Compensada int NULL,
    Acrescimos numeric(15,2) NULL,
    NomeFornecedor varchar(100) NULL,
    NumArquivo int NULL,
    TipoNota int NULL,
    DataCompensacao datetime NULL,
    PRIMARY KEY (CodEmpresa, NumeroLanc)
)
GO
-- Marcas gerais por chave (Balcao Restrito: W_CAIXAFECHA, o caixa do operador fechado no dia).
CREATE TABLE TEMPGERAL (
    Chave varchar(60) NULL,
    Valor1 varchar(100) NULL,
    Valor2 varchar(100) NULL,
    Valor3 varchar(100) NULL,
    Valor4 varchar(100) NULL
)
GO
-- Work rows of Balcao Restrito: FrmOrganizaEstoque's last count per product (Chave, Chavedata, Chave3)
-- and FrmBalanco's collector file (code or barcode in Chave2, quantity in Chave3).
CREATE TABLE Temp (
    Chave bigint NULL,
    Chavedata datetime NULL,
    Chave2 varchar(50) NULL,
    Chave3 varchar(50) NULL
)
GO
-- Balcao pre-sale: temporary unblock of an agreement member's limit for one pre-sale.
CREATE TABLE ConveniadoDesbloqueioTemp (
    IdDesbloqTemp uniqueidentifier NOT NULL PRIMARY KEY,
    IdLoja int NOT NULL,
    IdCliente int NOT NULL,
    IdVendedor int NULL,
    NumPrevenda bigint NULL,
    ResponsavelDesbloq varchar(50) NULL,
    Autorizacao varchar(50) NULL,
    DataHoraDesbloq datetime NULL,
    QtdeItens int NULL,
    ValorCompra decimal(15,2) NULL,
    StatusDesbloq varchar(1) NULL
)
GO
-- Balcao pre-sale: the numbered basket that carries a pre-sale to the till.
CREATE TABLE CestasVinculadas (
    NumCesta varchar(20) NOT NULL,
    NumPrevenda bigint NOT NULL,
    CodEmpresa int NOT NULL
)
GO
-- Balcao pre-sale: the customer's benefit plans, their extra discount by pricing group, and
-- the cards that carry them.
CREATE TABLE Beneficios (
    CodBeneficio int NOT NULL PRIMARY KEY,
    Descricao varchar(60) NULL,
    TipoPreco int NULL,
    ConsPV int NULL,
    DescAdicional float NULL,
    AcumPonto int NULL,
    ValorPonto real NULL
)
GO
CREATE TABLE BeneficioDescSoldaren (
    CodBeneficio int NOT NULL,
    CodPrecificacao int NOT NULL,
    DescAdicional float NULL,
    PRIMARY KEY (CodBeneficio, CodPrecificacao)
)
GO
CREATE TABLE ProdEstoqueDistribuidor (
    Distribuidor int NOT NULL,
    CodProduto bigint NOT NULL,
    Quantidade int NULL,
    DataAtualizacao datetime NULL,
    PRIMARY KEY (Distribuidor, CodProduto)
)
GO
CREATE TABLE BeneficioTrocaPontos (
    CodEmpresa int NOT NULL,
    NumPrevenda bigint NOT NULL,
    CodPessoa int NULL,
    IdCadCartao int NULL,
    TipoTroca varchar(30) NULL,
    Valor decimal(15,2) NULL,
    Pontos decimal(15,2) NULL,
    TotalVenda decimal(15,2) NULL,
    IsConcluido bit NULL,
    PRIMARY KEY (CodEmpresa, NumPrevenda)
)
GO
CREATE TABLE CartoesBeneficio (
    NumCartao bigint NOT NULL PRIMARY KEY,
    CodBeneficio int NULL,
    PontosAcum real NULL
)
GO
-- A customer's continuous-use products, with the last purchase.
CREATE TABLE PesUsoContinuo (
    CodPessoa int NOT NULL,
    CodProduto bigint NOT NULL,
    QtdUltCompra int NULL,
    DataUltCompra datetime NULL,
    CodEmpresa int NULL,
    NumUltPrevenda bigint NULL,
    QtdCxMes int NULL,
    PRIMARY KEY (CodPessoa, CodProduto)
)
GO
-- Prices a PBM gave for a sale's items, kept by the sale's identifier until it has a number.
CREATE TABLE PreVendaInfoPrecoPbm (
    Identificador varchar(40) NOT NULL,
    CodEmpresa int NOT NULL,
    CodProduto bigint NOT NULL,
    Preco decimal(15,2) NULL,
    NumPrevenda bigint NULL
)
GO
-- Balcao pre-sale: the items of a pre-sale, its delivery and payments (written by the PBM
-- server), the coupon it carries and the store prices when it was saved.
CREATE TABLE PreVendaEntrega (
    CodLoja int NOT NULL,
    NumPrevenda bigint NOT NULL,
    Contato varchar(100) NULL,
    Telefone varchar(100) NULL,
    Endereco varchar(150) NULL,
    Bairro varchar(60) NULL,
    Cidade varchar(60) NULL,
    CodFormaPagto int NULL,
    TaxaEntrega decimal(15,2) NULL,
    TrocoP decimal(15,2) NULL
)
GO
CREATE TABLE PreVendaFechamento (
    CodLoja int NOT NULL,
    NumPrevenda bigint NOT NULL,
    CodFormaPagto int NULL,
    Descricao varchar(60) NULL,
    Valor decimal(15,2) NULL
)
GO
CREATE TABLE PreVendaCupom (
    NumPrevenda bigint NOT NULL,
    Cupom varchar(60) NULL,
    CodEmpresa int NOT NULL
)
GO
CREATE TABLE PreVendaProdPrecoAtual (
    NumPreVenda bigint NOT NULL,
    CodProduto bigint NOT NULL,
    CodEmpresa int NOT NULL,
    PrecoVenda real NULL,
    PrecoVenda2 real NULL,
    PrecoVenda3 real NULL,
    PrecoVenda4 real NULL,
    PrecoCusto real NULL,
    PrecoFabrica real NULL,
    PrecoMaximo real NULL
)
GO
-- Balcao pre-sale returns (written by the PBM server): the pre-sales that are returns, their
-- link to the pre-sale they return, and the quantities given back.
CREATE TABLE PreVendaDevolucao (
    CodLoja int NOT NULL,
    NumPrevenda bigint NOT NULL
)
GO
CREATE TABLE PreVendaAutorizacaoDevolucao (
    CodEmpresa int NOT NULL,
    NumPrevendaOriginal bigint NOT NULL,
    NumPrevendaDevolucao bigint NOT NULL,
    DataDevolucao datetime NULL,
    Concluida bit NULL
)
GO
CREATE TABLE PreVendaProdAutorizacaoDevolucao (
    CodEmpresa int NOT NULL,
    NumPrevendaOriginal bigint NOT NULL,
    NumPrevendaDevolucao bigint NOT NULL,
    CodigoProduto bigint NOT NULL,
    QuantidadeOriginal int NULL,
    QuantidadeDevolvida int NULL
)
GO
CREATE TABLE ContabilContador (
    CodEmpresa int NOT NULL PRIMARY KEY,
    NomeContador varchar(100) NULL,
    CNPJ varchar(18) NULL,
    CPF varchar(14) NULL,
    CRC varchar(20) NULL,
    Endereco varchar(100) NULL,
    NumeroCasa varchar(10) NULL,
    Complemento varchar(60) NULL,
    Bairro varchar(60) NULL,
    CEP varchar(10) NULL,
    CodCidade int NULL,
    Telefone varchar(20) NULL,
    Fax varchar(20) NULL,
    Email varchar(100) NULL
)
GO
CREATE TABLE ListaSeparacao (
    IdItem int NOT NULL PRIMARY KEY,
    CodEmpresa int NOT NULL,
    NumLanc bigint NOT NULL,
    CodProduto int NOT NULL,
    Lote varchar(30) NULL,
    Quantidade int NOT NULL,
    QuantidadeConf int NOT NULL DEFAULT 0,
    Status char(1) NULL
)
GO
CREATE TABLE PedidoFilial (
    NumPedido int NOT NULL,
    CodEmpresa int NOT NULL,
    CodProduto bigint NOT NULL,
    Qtde int NOT NULL,
    PRIMARY KEY (NumPedido, CodEmpresa, CodProduto)
)
GO
CREATE TABLE AvaliacaoPedidoRetorno (
    NumPedido int NOT NULL,
    CodEmpresa int NOT NULL,
    CodProduto bigint NOT NULL,
    Qtde int NOT NULL,
    PRIMARY KEY (NumPedido, CodEmpresa, CodProduto)
)
GO
-- Soldaren: the banks that a bank account (DadosBancarios) can belong to.
CREATE TABLE Bancos (
    NumBanco int NOT NULL PRIMARY KEY,
    NomeBanco varchar(60) NULL
)
GO
-- Soldaren: the products of an entry invoice whose prices the invoice already changed.
CREATE TABLE NfeModificada (
    CodProduto bigint NOT NULL,
    Chave varchar(44) NOT NULL,
    Modificado bit NULL
)
GO
-- Balcao Notas: events that SEFAZ registered on notes (correction letters, recipient's manifestations).
CREATE TABLE NFeEventos (
    ChaveNFe varchar(44) NOT NULL,
    CodEvento int NOT NULL,
    SeqEvento int NOT NULL,
    DataEvento datetime NULL,
    DataHoraRecEvento varchar(30) NULL,
    NumProtocolo varchar(20) NULL,
    SignatureAut varchar(max) NULL,
    InfProtAut varchar(max) NULL,
    Texto varchar(max) NULL,
    Status varchar(3) NULL,
    PRIMARY KEY (ChaveNFe, CodEvento, SeqEvento)
)
GO
-- Balcao Notas: NF-e issued to a store, read from the national distribution service (frmNFeDestinadas).
CREATE TABLE NFeDestinadas (
    CodEmpresa int NOT NULL,
    chNFe varchar(44) NOT NULL,
    NSU varchar(15) NULL,
    CNPJ varchar(14) NULL,
    xNome varchar(100) NULL,
    IE varchar(20) NULL,
    dEmi datetime NULL,
    tpNF varchar(1) NULL,
    vNF numeric(15,2) NULL,
    digVal varchar(40) NULL,
    dhRecbto datetime NULL,
    cSitNFe varchar(1) NULL,
    cSitConf varchar(6) NULL,
    PRIMARY KEY (CodEmpresa, chNFe)
)
GO
-- SelroVia FrmTrocaPontoBen: what a benefit gives for its points.
CREATE TABLE BeneficioProduto (
    CodBeneficio int NOT NULL,
    Id int NOT NULL,
    DescricaoItem varchar(100) NULL,
    QtdPontos int NULL,
    Valor real NULL,
    TipoValor tinyint NULL,
    TrocaValor tinyint NULL,
    Imagem varbinary(max) NULL,
    NsImg bit NULL,
    PRIMARY KEY (CodBeneficio, Id)
)
GO
-- ABCFarma price table, imported by the administrative program (Soldaren frmImportarABCFARMA).
CREATE TABLE AbcFarma (
    MED_ABC varchar(20) NULL,
    MED_BARRA varchar(20) NULL,
    MED_DES varchar(100) NULL,
    MED_REGIMS varchar(20) NULL,
    MED_PLA18 decimal(15,2) NULL,
    MED_PCO18 decimal(15,2) NULL,
    MED_APR varchar(100) NULL
)
GO
CREATE TABLE RecImsCab (
    CodEmpresa INT NOT NULL,
    NumLanc INT NOT NULL,
    TipoLanc INT NOT NULL,
    DataLanc DATETIME NULL,
    HoraLanc DATETIME NULL,
    DataPresc DATETIME NULL,
    RegistroPresc VARCHAR(20) NULL,
    ConselhoPresc VARCHAR(10) NULL,
    UfPresc VARCHAR(2) NULL,
    CodVendedor INT NULL,
    RegEnviado CHAR(1) NULL,
    PRIMARY KEY (CodEmpresa, NumLanc)
);
GO

CREATE TABLE RecImsItens (
    CodEmpresa INT NOT NULL,
    NumLanc INT NOT NULL,
    SeqItem INT NOT NULL,
    TipoLanc INT NOT NULL,
    CodProduto BIGINT NULL,
    DescricaoProduto VARCHAR(120) NULL,
    Quantidade INT NULL,
    ValorUnitario FLOAT NULL,
    TotalItem FLOAT NULL,
    TipoProd VARCHAR(2) NULL,
    PRIMARY KEY (CodEmpresa, NumLanc, SeqItem)
);
GO
-- Benefit programmes (Soldaren Pessoa.FrmCadBeneficio): points by sale value.
CREATE TABLE BeneficioFaixaPontuacao (
    CodBeneficio int NOT NULL,
    VendasAcimaIgual decimal(15,2) NOT NULL,
    GeraPontos int NULL,
    PRIMARY KEY (CodBeneficio, VendasAcimaIgual)
)
GO
-- SPED Contribuições (Soldaren frmGeracaoSpedContrib): rates, previous credit balances and the energy and
-- rent cost centres of a company's period (yyyyMM), and the chart of accounts of register 0500.
CREATE TABLE SpedContribParametrizacao (
    CodEmpresa int NOT NULL,
    Periodo int NOT NULL,
    PisAliquota decimal(15,4) NULL,
    CofinsAliquota decimal(15,4) NULL,
    SaldoPisPeriodoAnterior decimal(15,2) NULL,
    SaldoCofinsPeriodoAnterior decimal(15,2) NULL,
    CentroCustoEnergia int NULL,
    CentroCustoAluguel int NULL,
    PRIMARY KEY (CodEmpresa, Periodo)
)
GO
CREATE TABLE SpedPlanoContasContabeis (
    Chave varchar(60) NULL,
    CodConta varchar(60) NOT NULL PRIMARY KEY,
    NomeConta varchar(100) NULL,
    CodNatureza varchar(2) NULL,
    IndTipoConta varchar(1) NULL,
    Nivel int NULL
)
GO
-- A seller's commission on profit per pricing profile (Soldaren Pessoa.frmVendedor).
CREATE TABLE ComissaoLucro (
    CodEmpresa int NOT NULL,
    CodVendedor int NOT NULL,
    CodPrecificacao int NOT NULL,
    PercentComissao decimal(15,2) NULL,
    PRIMARY KEY (CodEmpresa, CodVendedor, CodPrecificacao)
)
GO
-- Soldaren: the order lines that an account from the order critique charges (Status A awaiting, B received).
CREATE TABLE ContasVinculadas (
    CodConta int NOT NULL,
    CodFornecedor int NULL,
    CodPedido bigint NULL,
    CodProduto bigint NULL,
    CodEmpresa int NULL,
    Status char(1) NULL
)
GO
-- Soldaren: the incentive a seller earns per unit sold of a product (FrmProdIncentivo).
CREATE TABLE ProdIncentivo (
    CodProduto bigint NOT NULL PRIMARY KEY,
    ValorIncentivo numeric(15,2) NULL
)
GO
-- Soldaren: the generic bought for each molecule (FrmPreferenciaGenericos, FrmSugGenMolec).
CREATE TABLE PreferenciaGenericos (
    CodMolecula int NOT NULL PRIMARY KEY,
    CodProduto bigint NOT NULL
)
GO
-- Balcao FrmTabComissoes: the commission of each discount band of a pricing group for the
-- salespeople of a commission group, and the PBM programme of a pre-sale (its items take the lowest band).
CREATE TABLE GrupoComissaoPrecificacaoFaixa (
    CodGrupoComissao int NOT NULL,
    CodPrecificacao int NOT NULL,
    FaixaDesconto numeric(18,2) NOT NULL,
    PercentualComissao numeric(18,2) NULL,
    PRIMARY KEY (CodGrupoComissao, CodPrecificacao, FaixaDesconto)
)
GO
CREATE TABLE PreVendaPBM (
    CodEmpresa int NOT NULL,
    NumPrevenda bigint NOT NULL,
    CodPrograma int NULL
)
GO
-- Soldaren FrmAdministrativo's RMD button (EvveTia RMD): the store's figures from its sales (the receipts of
-- CAIXA..CupomFiscal that are not cancelled) and purchases. RMD_Diario holds the daily counts, each
-- procedure replacing its own rows; RMD_Indices holds this month's indicators (RENTABILIDADE_DIARIA:
-- today's), emptied by LimparIndices and filled by the procedures run after it.
CREATE TABLE RMD_Diario (
    Indice varchar(40) NOT NULL,
    Data date NOT NULL,
    CodEmpresa int NOT NULL,
    CodVendedor int NOT NULL,
    Valor decimal(15,2) NULL,
    PRIMARY KEY (Indice, Data, CodEmpresa, CodVendedor)
)
GO
CREATE TABLE RMD_Indices (
    Indice varchar(40) NOT NULL,
    CodEmpresa int NOT NULL,
    CodVendedor int NOT NULL,
    Chave int NOT NULL,
    Valor decimal(15,2) NULL,
    PRIMARY KEY (Indice, CodEmpresa, CodVendedor, Chave)
)
GO
-- Receipts (distinct coupons) per store and day.
CREATE PROCEDURE ATENDIMENTOS AS
BEGIN
    DELETE FROM DETNEW..RMD_Diario WHERE Indice = 'ATENDIMENTOS'
    INSERT INTO DETNEW..RMD_Diario (Indice, Data, CodEmpresa, CodVendedor, Valor)
    SELECT 'ATENDIMENTOS', CAST(DataHora_cf AS date), CodEmpresa_cf, 0, COUNT(DISTINCT NroCupom_cf)
    FROM CAIXA..CupomFiscal WHERE Status_cf IN ('F', 'N') AND DataHora_cf IS NOT NULL
    GROUP BY CAST(DataHora_cf AS date), CodEmpresa_cf
END
GO
-- Receipts per store, seller and day.
CREATE PROCEDURE ATENDIMENTOS_VENDEDOR AS
BEGIN
    DELETE FROM DETNEW..RMD_Diario WHERE Indice = 'ATENDIMENTOS_VENDEDOR'
    INSERT INTO DETNEW..RMD_Diario (Indice, Data, CodEmpresa, CodVendedor, Valor)
    SELECT 'ATENDIMENTOS_VENDEDOR', CAST(DataHora_cf AS date), CodEmpresa_cf, ISNULL(NroVendedor_cf, 0), COUNT(DISTINCT NroCupom_cf)
    FROM CAIXA..CupomFiscal WHERE Status_cf IN ('F', 'N') AND DataHora_cf IS NOT NULL
    GROUP BY CAST(DataHora_cf AS date), CodEmpresa_cf, ISNULL(NroVendedor_cf, 0)
END
GO
-- Entry invoices' total per store and day of entry.
CREATE PROCEDURE COMPRA_DIARIA AS
BEGIN
    DELETE FROM DETNEW..RMD_Diario WHERE Indice = 'COMPRA_DIARIA'
    INSERT INTO DETNEW..RMD_Diario (Indice, Data, CodEmpresa, CodVendedor, Valor)
    SELECT 'COMPRA_DIARIA', CAST(DataLanc AS date), CodEmpresa, 0, SUM(TotalNF)
    FROM DETNEW..NFEntradaCab WHERE DataLanc IS NOT NULL
    GROUP BY CAST(DataLanc AS date), CodEmpresa
END
GO
CREATE PROCEDURE LimparIndices AS
BEGIN
    DELETE FROM DETNEW..RMD_Indices
END
GO
-- Sales per store and product type (Chave = Produto.CodTipoProduto, 0 without one).
CREATE PROCEDURE PERFIL AS
BEGIN
    DECLARE @Inicio date = DATEADD(day, 1 - DATEPART(day, GETDATE()), CAST(GETDATE() AS date))
    INSERT INTO DETNEW..RMD_Indices (Indice, CodEmpresa, CodVendedor, Chave, Valor)
    SELECT 'PERFIL', c.CodEmpresa_cf, 0, ISNULL(p.CodTipoProduto, 0), SUM(c.PrecoTotal_cf)
    FROM CAIXA..CupomFiscal c LEFT JOIN DETNEW..Produto p ON p.CodProduto = c.CodProduto_cf
    WHERE c.Status_cf IN ('F', 'N') AND c.DataHora_cf >= @Inicio
    GROUP BY c.CodEmpresa_cf, ISNULL(p.CodTipoProduto, 0)
END
GO
-- The share (%) of a seller's sales whose product type is generic or similar.
CREATE PROCEDURE PERFIL_VENDEDOR_SIMILAR_GENERICO AS
BEGIN
    DECLARE @Inicio date = DATEADD(day, 1 - DATEPART(day, GETDATE()), CAST(GETDATE() AS date))
    INSERT INTO DETNEW..RMD_Indices (Indice, CodEmpresa, CodVendedor, Chave, Valor)
    SELECT 'PERFIL_VENDEDOR_SIMILAR_GENERICO', c.CodEmpresa_cf, ISNULL(c.NroVendedor_cf, 0), 0,
        100 * SUM(CASE WHEN t.Descricao LIKE '%GEN_RICO%' OR t.Descricao LIKE '%SIMILAR%' THEN c.PrecoTotal_cf ELSE 0 END) / NULLIF(SUM(c.PrecoTotal_cf), 0)
    FROM CAIXA..CupomFiscal c LEFT JOIN DETNEW..Produto p ON p.CodProduto = c.CodProduto_cf
        LEFT JOIN DETNEW..ProdTipo t ON t.CodTipoProduto = p.CodTipoProduto
    WHERE c.Status_cf IN ('F', 'N') AND c.DataHora_cf >= @Inicio
    GROUP BY c.CodEmpresa_cf, ISNULL(c.NroVendedor_cf, 0)
END
GO
-- A seller's points: one for each unit sold of a product that pays commission.
CREATE PROCEDURE PONTOS_VENDEDOR AS
BEGIN
    DECLARE @Inicio date = DATEADD(day, 1 - DATEPART(day, GETDATE()), CAST(GETDATE() AS date))
    INSERT INTO DETNEW..RMD_Indices (Indice, CodEmpresa, CodVendedor, Chave, Valor)
    SELECT 'PONTOS_VENDEDOR', c.CodEmpresa_cf, ISNULL(c.NroVendedor_cf, 0), 0, SUM(CASE WHEN p.PagaComissao = 1 THEN c.Quantidade_cf ELSE 0 END)
    FROM CAIXA..CupomFiscal c LEFT JOIN DETNEW..Produto p ON p.CodProduto = c.CodProduto_cf
    WHERE c.Status_cf IN ('F', 'N') AND c.DataHora_cf >= @Inicio
    GROUP BY c.CodEmpresa_cf, ISNULL(c.NroVendedor_cf, 0)
END
GO
-- Gross profit (sales less quantity times the store's cost price) per store, this month and today.
CREATE PROCEDURE RENTABILIDADE_ACUMULADA AS
BEGIN
    DECLARE @Inicio date = DATEADD(day, 1 - DATEPART(day, GETDATE()), CAST(GETDATE() AS date))
    INSERT INTO DETNEW..RMD_Indices (Indice, CodEmpresa, CodVendedor, Chave, Valor)
    SELECT 'RENTABILIDADE_ACUMULADA', c.CodEmpresa_cf, 0, 0, SUM(c.PrecoTotal_cf - c.Quantidade_cf * ISNULL(pp.PrecoCusto, 0))
    FROM CAIXA..CupomFiscal c LEFT JOIN DETNEW..ProdPreco pp ON pp.CodEmpresa = c.CodEmpresa_cf AND pp.CodProduto = c.CodProduto_cf
    WHERE c.Status_cf IN ('F', 'N') AND c.DataHora_cf >= @Inicio
    GROUP BY c.CodEmpresa_cf
END
GO
CREATE PROCEDURE RENTABILIDADE_DIARIA AS
BEGIN
    INSERT INTO DETNEW..RMD_Indices (Indice, CodEmpresa, CodVendedor, Chave, Valor)
    SELECT 'RENTABILIDADE_DIARIA', c.CodEmpresa_cf, 0, 0, SUM(c.PrecoTotal_cf - c.Quantidade_cf * ISNULL(pp.PrecoCusto, 0))
    FROM CAIXA..CupomFiscal c LEFT JOIN DETNEW..ProdPreco pp ON pp.CodEmpresa = c.CodEmpresa_cf AND pp.CodProduto = c.CodProduto_cf
    WHERE c.Status_cf IN ('F', 'N') AND c.DataHora_cf >= CAST(GETDATE() AS date)
    GROUP BY c.CodEmpresa_cf
END
GO
-- A seller's sales divided by the seller's receipts.
CREATE PROCEDURE TICKETMEDIO_VENDEDOR AS
BEGIN
    DECLARE @Inicio date = DATEADD(day, 1 - DATEPART(day, GETDATE()), CAST(GETDATE() AS date))
    INSERT INTO DETNEW..RMD_Indices (Indice, CodEmpresa, CodVendedor, Chave, Valor)
    SELECT 'TICKETMEDIO_VENDEDOR', CodEmpresa_cf, ISNULL(NroVendedor_cf, 0), 0, SUM(PrecoTotal_cf) / COUNT(DISTINCT NroCupom_cf)
    FROM CAIXA..CupomFiscal WHERE Status_cf IN ('F', 'N') AND DataHora_cf >= @Inicio
    GROUP BY CodEmpresa_cf, ISNULL(NroVendedor_cf, 0)
END
GO
-- Sales per store and payment method (Chave = CAIXA..FormaPagto code).
CREATE PROCEDURE Venda_FormaPagto AS
BEGIN
    DECLARE @Inicio date = DATEADD(day, 1 - DATEPART(day, GETDATE()), CAST(GETDATE() AS date))
    INSERT INTO DETNEW..RMD_Indices (Indice, CodEmpresa, CodVendedor, Chave, Valor)
    SELECT 'Venda_FormaPagto', CodEmpresa_cfp, 0, CodFPagto_cfp, SUM(Valor_cfp)
    FROM CAIXA..CupomFormaPagto WHERE DataHora_cfp >= @Inicio AND CodEmpresa_cfp IS NOT NULL AND CodFPagto_cfp IS NOT NULL
    GROUP BY CodEmpresa_cfp, CodFPagto_cfp
END
GO
-- The PBM server's stand-in (stubs/Wspbm): the authorisations the PBM operators granted (status A,
-- confirmed C, cancelled X), their items, and the last transaction number of the exchanges.
CREATE TABLE PbmAutorizacao (
    CodPBM int NOT NULL,
    NSU varchar(30) NOT NULL,
    NumCartao varchar(30) NULL,
    NomePac varchar(100) NULL,
    Status char(1) NOT NULL,
    NumTransInter bigint NULL,
    NumCupom int NULL,
    PDV int NULL,
    PRIMARY KEY (CodPBM, NSU)
)
GO
CREATE TABLE PbmAutorizacaoProd (
    CodPBM int NOT NULL,
    NSU varchar(30) NOT NULL,
    Item int NOT NULL,
    Ean varchar(20) NULL,
    Descricao varchar(100) NULL,
    QuantAut int NULL,
    PMaximo decimal(15,2) NULL,
    ValorLiq decimal(15,2) NULL,
    Desconto decimal(15,2) NULL,
    PRIMARY KEY (CodPBM, NSU, Item)
)
GO
CREATE TABLE PbmTransacao (
    Ultima bigint NOT NULL
)
GO
INSERT INTO PbmTransacao (Ultima) VALUES (0)
GO
-- SelroVia frmNFeEnviarWS: the ranges of note numbers that SEFAZ voided (inutilização).
CREATE TABLE NFeInutilizadas (
    CodLoja int NOT NULL,
    ModeloNf varchar(2) NOT NULL,
    Serie int NOT NULL,
    NumInicial int NOT NULL,
    NumFinal int NOT NULL,
    Ano varchar(4) NULL,
    NumProtocolo varchar(20) NULL,
    DaraHoraInutilizacao datetime NULL,
    Usuario varchar(50) NULL,
    Justificativa varchar(255) NULL,
    PRIMARY KEY (CodLoja, ModeloNf, Serie, NumInicial)
)
GO
