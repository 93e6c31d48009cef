-- EvveTia core: the sale lines that a customer's purchase history reads; NFCe.Classes also
-- writes the legacy cupom rows of each NFC-e sale here.
CREATE TABLE CupomFiscal (
    NroEcf_cf varchar(20) NULL,
    NroCupom_cf int NOT NULL,
    NroCcf_cf int NULL,
    Sequencia_cf int NOT NULL,
    NroOperador_cf int NULL,
    NroVendedor_cf int NULL,
    CodProduto_cf bigint NULL,
    Quantidade_cf float NULL,
    PrecoUnitario_cf float NULL,
    Desconto_cf float NULL,
    PrecoTotal_cf float NULL,
    DataHora_cf datetime NULL,
    Tributacao_cf varchar(10) NULL,
    Aliquota_cf float NULL,
    Cliente_cf int NULL,
    Status_cf char(1) NOT NULL,
    CodEmpresa_cf int NOT NULL,
    TipoPreco_cf int NULL,
    PreVenda_cf int NULL,
    Gerente_cf varchar(20) NULL,
    PrecoCad_cf float NULL,
    CodPrecificacao_cf int NULL,
    PRIMARY KEY (CodEmpresa_cf, NroCupom_cf, Sequencia_cf, Status_cf)
)GO
CREATE TABLE CupomFormaPagto (
    NroEcf_cfp varchar(20),
    NroCupom_cfp int,
    CodFPagto_cfp int,
    TipoVenda_cfp int,
    Valor_cfp decimal(15,2),
    DataHora_cfp datetime,
    NroTransacao_cfp bigint,
    Nsu_cfp varchar(30),
    Gnf_cfp int,
    CodEmpresa_cfp int
)
GO
-- CAIXA: point-of-sale database. NFC-e sale record, its configuration, SEFAZ service table and
-- the payment-form / SiTef-brand tables that NFCe.Classes reads and writes.

CREATE TABLE NFCeCab (
    CodEmpresa int NOT NULL,
    NumLanc bigint NOT NULL,
    NumNF varchar(9) NOT NULL,
    SerieNF varchar(3),
    ChaveNFe varchar(44),
    CodPessoa bigint,
    CodOperador int,
    DataEmissao datetime,
    HoraEmissao varchar(30),
    ValorProd decimal(15,2),
    ValorFrete decimal(15,2),
    ValorSeguro decimal(15,2),
    ValorDesconto decimal(15,2),
    ValorOutro decimal(15,2),
    TotalNF decimal(15,2),
    ValorBCIcms decimal(15,2),
    ValorIcms decimal(15,2),
    ValorBCSubstTrib decimal(15,2),
    ValorIcmsSubstTrib decimal(15,2),
    ValorIpi decimal(15,2),
    InfAdicionais varchar(2000),
    Status varchar(1),
    TipoNF int,
    TipoEmissao varchar(1),
    UsuarioLanc varchar(20),
    EstacaoLanc varchar(50),
    ValorPis decimal(15,2),
    ValorCofins decimal(15,2),
    StatusNFCe varchar(1),
    NumProtAut varchar(20),
    InfProtAut varchar(max),
    NumProtCanc varchar(20),
    InfProtCanc varchar(max),
    NumRecEnvLote varchar(20),
    DigestValue varchar(50),
    NatOperacao varchar(60),
    DataHoraRecAut varchar(30),
    MotivoCanc varchar(255),
    CodNatOper int,
    CpfPessoa varchar(14),
    JustContigencia varchar(255),
    ValorTotTributo decimal(15,2),
    PRIMARY KEY (CodEmpresa, NumLanc, NumNF)
)
GO
CREATE TABLE NFCeItens (
    CodEmpresa int NOT NULL,
    NumLanc bigint NOT NULL,
    NumNF varchar(9) NOT NULL,
    SeqItem int NOT NULL,
    SerieNF varchar(3),
    CodProduto bigint,
    CodBarra varchar(14),
    DescricaoProduto varchar(120),
    CodNCM varchar(8),
    CFOP varchar(4),
    Quantidade decimal(15,4),
    ValorUnitario decimal(15,4),
    ValorDesconto decimal(15,2),
    ValorProd decimal(15,2),
    TotalItem decimal(15,2),
    Origem varchar(1),
    CST varchar(3),
    ModBCIcms varchar(1),
    PercRedBCIcms decimal(15,2),
    ValorBCIcms decimal(15,2),
    AliquotaIcms decimal(15,2),
    ValorIcms decimal(15,2),
    ModBCST varchar(1),
    ValorBCSubstTrib decimal(15,2),
    AliquotaIcmsSubstTrib decimal(15,2),
    ValorIcmsSubstTrib decimal(15,2),
    ValorOutro decimal(15,2),
    IpiCST varchar(2),
    IpiBaseCalculo decimal(15,2),
    IpiAliquota decimal(15,2),
    IpiValor decimal(15,2),
    PisCST varchar(2),
    PisBaseCalculo decimal(15,2),
    PisAliquota decimal(15,4),
    PisValor decimal(15,2),
    CofinsCST varchar(2),
    CofinsBaseCalculo decimal(15,2),
    CofinsAliquota decimal(15,4),
    CofinsValor decimal(15,2),
    CodVendedor int,
    ValorFrete decimal(15,2),
    ValorSeguro decimal(15,2),
    ValorTotTributo decimal(15,2),
    UniComer varchar(6),
    CEST varchar(7),
    AliquotaFCP decimal(15,2),
    ValorFCP decimal(15,2),
    PRIMARY KEY (CodEmpresa, NumLanc, NumNF, SeqItem)
)
GO
CREATE TABLE NFCeFormaPagto (
    CodEmpresa int NOT NULL,
    NumLanc bigint NOT NULL,
    NumNF varchar(9) NOT NULL,
    SeqItem int NOT NULL,
    SerieNF varchar(3),
    TipoPagto varchar(2),
    ValorPagto decimal(15,2),
    TipoIntegra int,
    TipoBandeira varchar(2),
    NSU varchar(30),
    PRIMARY KEY (CodEmpresa, NumLanc, NumNF, SeqItem)
)
GO
CREATE TABLE NFCeConfig (
    NumTerminal int NOT NULL,
    NFCeSerie varchar(3) NOT NULL,
    TipoAmbiente varchar(1),
    VersaoProc varchar(20),
    TimeoutWS int,
    IWebService varchar(200),
    SenhaCertificado varchar(100),
    JustContigencia varchar(255),
    UrlSefazQrcode varchar(255),
    MsgContribuinte varchar(500),
    ValorMaxVendaSemDest decimal(15,2),
    CodSegContribuinte varchar(50),
    IdCSC varchar(6),
    PRIMARY KEY (NumTerminal, NFCeSerie)
)
GO
CREATE TABLE NFCeLogErros (
    IdItem int IDENTITY(1,1) PRIMARY KEY,
    Data datetime,
    Hora varchar(8),
    CodEmpresa int,
    NumLanc bigint,
    NumNF varchar(9),
    Texto varchar(max)
)
GO
CREATE TABLE FormaPagto (
    Codigo_fp int PRIMARY KEY,
    Descricao_fp varchar(50),
    NroFPECF_fp varchar(2),
    Prazo_fp int,
    TipoTef_fp int,
    Taxa_fp float,
    CodBand_fp int,
    IsAtiva bit,
    PermiteParcelamento bit,
    TipoPagto int
)
GO
CREATE TABLE FPagtoTerminal (
    NroTerminal_fpt int,
    CodFp_fpt int,
    NroFPECF_fpt varchar(2)
)
GO
CREATE TABLE config_terminal (
    NroTerminal_cft int,
    CodEmpresa_cft int
)
GO
CREATE TABLE BandeiraCart (
    CodBandeira int PRIMARY KEY,
    Descricao varchar(50),
    CnpjAdm varchar(14)
)
GO
CREATE TABLE FormaPagamentoSitef (
    Id varchar(20) PRIMARY KEY,
    CD_Id_106 varchar(10),
    BandeiraCartao_Tipo_132 varchar(10)
)
GO
CREATE TABLE AssociacaoBandeiraSitefFp (
    CodFormPagamentoSistema int,
    CodBandeiraSitef varchar(10),
    TipoPagamento varchar(2)
)
GO
CREATE TABLE Entregas (
    Numero_ent bigint,
    CodEmpresa_ent int,
    NroECF_ent varchar(20),
    CodOperador_ent int,
    NumCupom_ent int,
    Entregador_ent varchar(50),
    Data_ent datetime,
    Status_ent int,
    contato_ent varchar(50),
    Endereco_ent varchar(120),
    Telefone_ent varchar(20),
    DataDesp_ent datetime,
    DataRec_ent datetime,
    Troco numeric(15,2),
    Agrupador_ent int
)
GO
CREATE TABLE SefazUFs (
    Id bigint PRIMARY KEY,
    UF varchar(2),
    Nome varchar(30),
    CodUF varchar(2),
    SefazAut varchar(10),
    SefazCont varchar(10)
)
GO
CREATE TABLE SefazWSUrls (
    Id bigint PRIMARY KEY,
    Servico varchar(40),
    Versao varchar(5),
    Url varchar(255),
    SefazAut varchar(10),
    TpAmb varchar(1),
    ModNF varchar(2),
    NomeClasse varchar(60),
    NomeMetodo varchar(60),
    TagResultSoap varchar(60),
    SoapAction varchar(255)
)
GO
CREATE TABLE SefazXmlWsdl (
    Id bigint PRIMARY KEY,
    NomeClasse varchar(60),
    Wsdl varchar(max),
    NomeMetodo varchar(60)
)
GO
-- The NFC-e services of SP in homologation, answered by the SEFAZ stand-in (stubs/Sefaz) on
-- this machine.
INSERT INTO SefazUFs (Id, UF, Nome, CodUF, SefazAut, SefazCont) VALUES (1, 'SP', 'SAO PAULO', '35', 'SP', 'SVC-AN')
GO
INSERT INTO SefazWSUrls (Id, Servico, Versao, Url, SefazAut, TpAmb, ModNF, NomeClasse, NomeMetodo, TagResultSoap, SoapAction) VALUES
    (1, 'NFeAutorizacao', '4.00', 'http://127.0.0.1:8095/ws/NFeAutorizacao4', 'SP', '2', '65', 'NFeAutorizacao4', 'nfeAutorizacaoLote', 'nfeResultMsg', 'http://www.portalfiscal.inf.br/nfe/wsdl/NFeAutorizacao4/nfeAutorizacaoLote'),
    (2, 'NfeConsultaProtocolo', '4.00', 'http://127.0.0.1:8095/ws/NFeConsultaProtocolo4', 'SP', '2', '65', 'NFeConsultaProtocolo4', 'nfeConsultaNF', 'nfeResultMsg', 'http://www.portalfiscal.inf.br/nfe/wsdl/NFeConsultaProtocolo4/nfeConsultaNF'),
    (3, 'NFeRecepcaoEvento', '1.00', 'http://127.0.0.1:8095/ws/NFeRecepcaoEvento4', 'SP', '2', '65', 'NFeRecepcaoEvento4', 'nfeRecepcaoEvento', 'nfeResultMsg', 'http://www.portalfiscal.inf.br/nfe/wsdl/NFeRecepcaoEvento4/nfeRecepcaoEvento'),
    (4, 'NFeInutilizacao', '4.00', 'http://127.0.0.1:8095/ws/NFeInutilizacao4', 'SP', '2', '65', 'NFeInutilizacao4', 'nfeInutilizacaoNF', 'nfeResultMsg', 'http://www.portalfiscal.inf.br/nfe/wsdl/NFeInutilizacao4/nfeInutilizacaoNF'),
    (5, 'NFeStatusServico', '4.00', 'http://127.0.0.1:8095/ws/NFeStatusServico4', 'SP', '2', '65', 'NFeStatusServico4', 'nfeStatusServicoNF', 'nfeResultMsg', 'http://www.portalfiscal.inf.br/nfe/wsdl/NFeStatusServico4/nfeStatusServicoNF')
GO
INSERT INTO NFCeConfig (NumTerminal, NFCeSerie, TipoAmbiente, VersaoProc, TimeoutWS, IWebService, SenhaCertificado, JustContigencia, UrlSefazQrcode, MsgContribuinte, ValorMaxVendaSemDest, CodSegContribuinte, IdCSC) VALUES
    (1, '1', '2', '1.0', 30, 'NFCe.Classes.NFE.WebServices.WebRequestWS, NFCe.Classes', '', 'SEM CONEXAO COM A SEFAZ NO MOMENTO DA VENDA', 'http://127.0.0.1:8095/qrcode', '', 10000, 'CSCTESTE', '000001')
GO
INSERT INTO FormaPagto (Codigo_fp, Descricao_fp, NroFPECF_fp, Prazo_fp, TipoTef_fp, Taxa_fp, CodBand_fp, IsAtiva, PermiteParcelamento, TipoPagto) VALUES
    (1, 'DINHEIRO', '01', 0, 0, 0, 99, 1, 0, 1)
GO
INSERT INTO BandeiraCart (CodBandeira, Descricao, CnpjAdm) VALUES (99, 'OUTROS', '')
GO
CREATE TABLE AbertFechamento (
    CodEmpresa int NOT NULL,
    Operador int NOT NULL,
    DataAbertura datetime NOT NULL,
    DataFechamento datetime NULL
)
GO
CREATE TABLE Movimentacao (
    CodEmpresa int NOT NULL,
    Sequencia int NOT NULL,
    Codigo int NULL,
    Data datetime NULL,
    Operador int NULL,
    Descricao varchar(255) NULL,
    Valor numeric(15,2) NULL,
    Completa int NULL,
    Tipo int NULL,
    Guid varchar(60) NULL,
    CentroCusto int NULL,
    IsPos bit NULL,
    PRIMARY KEY (CodEmpresa, Sequencia)
)
GO
CREATE TABLE TiposMovimentacao (
    Codigo int NOT NULL PRIMARY KEY,
    Descricao varchar(60) NULL,
    Tipo int NULL
)
GO
-- The till's hold on a counter pre-sale: A while it is being closed, B once closed.
CREATE TABLE PDV_RetornoPreVendas (
    NumPrevenda bigint NOT NULL,
    CodEmpresa int NOT NULL,
    Status char(1) NOT NULL
)
GO
-- The pre-sales that a slave till (W_PDVESCRAVO) takes from the counter: F to issue, N not.
CREATE TABLE PDVESC (
    CodEmpresa int NOT NULL,
    NumPrevenda bigint NOT NULL,
    Status char(1) NULL
)
GO
-- Farmácia Popular authorisations taken at the till for a pre-sale, until the coupon is printed.
CREATE TABLE PDV_FarmaPopAutorizacao (
    NumPrevenda bigint NOT NULL,
    CodEmpresa int NOT NULL,
    Impresso bit NOT NULL
)
GO
-- TelaPrincipal dashboards: the till's log of sales, each value stored encrypted, and the time of each
-- logged sale.
CREATE TABLE LogCaixa (
    CodEmpresa_Lc int NOT NULL,
    Numero_Lc int NOT NULL,
    NroTerminal_Lc varchar(20) NULL,
    NroOperador_Lc int NULL,
    DataHora_Lc datetime NULL,
    Col1_Lc varbinary(256) NULL,
    Col2_Lc varbinary(256) NULL,
    Col3_Lc varbinary(256) NULL,
    Col4_Lc varbinary(256) NULL,
    Col5_Lc varbinary(256) NULL,
    Col7_Lc varbinary(256) NULL,
    Col8_Lc varbinary(256) NULL,
    Col9_Lc varbinary(256) NULL
)
GO
CREATE TABLE LogCaixaSoldaren (
    CodEmpresa_Lcf int NOT NULL,
    Numero_Lcf int NOT NULL,
    NroTerminal_Lcf varchar(20) NULL,
    DataHora_Lcf datetime NULL,
    Col1_Lcf varbinary(256) NULL,
    Col2_Lcf varbinary(256) NULL,
    Col3_Lcf varbinary(256) NULL
)
GO
-- The same payment lines of the deliveries' own till (SelroVia FrmEntregas' transfer between operators).
CREATE TABLE LogCaixaDet (
    CodEmpresa_Lcf int NOT NULL,
    Numero_Lcf int NOT NULL,
    NroTerminal_Lcf varchar(20) NULL,
    Col1_Lcf varbinary(256) NULL,
    Col2_Lcf varbinary(256) NULL
)
GO
-- Balcao Restrito, fechamento de caixa: os operadores, a marca de caixa fechado, as recargas de
-- celular vendidas no caixa e a fila de comprovantes a imprimir.
CREATE TABLE usuarios (
    Codigo_usr int NOT NULL PRIMARY KEY,
    nome_usr varchar(60) NULL
)
GO
CREATE TABLE FechamentoCaixaTemp (
    SituacaoCaixa varchar(30) NULL,
    Operador int NULL,
    CodEmpresa int NULL,
    DataRefInicial datetime NULL,
    DataRefFinal datetime NULL,
    NroTerminal varchar(30) NULL
)
GO
CREATE TABLE recargas (
    CodEmpresa int NULL,
    NroOperador int NULL,
    Status varchar(1) NULL,
    Data datetime NULL,
    Valor numeric(15,2) NULL,
    GravCaixa int NULL
)
GO
CREATE TABLE Impressoes (
    Relatorio varchar(max) NULL,
    Status int NULL,
    Data datetime NULL
)
GO
-- Soldaren: the E14 records (one per fiscal coupon) imported from the printers' Cat52 files.
CREATE TABLE Cat52RegE14 (
    NumeroFabricante varchar(20) NOT NULL,
    Modelo varchar(20) NULL,
    NumeroUsuario varchar(2) NULL,
    CCF varchar(6) NULL,
    COO int NOT NULL,
    ValorBruto numeric(15,2) NULL,
    Desconto numeric(15,2) NULL,
    TipoDesconto varchar(1) NULL,
    Acrescimo numeric(15,2) NULL,
    TipoAcrescimo varchar(1) NULL,
    ValorLiquido numeric(15,2) NULL,
    Cancelado varchar(1) NULL,
    CanceladoAcrescimo numeric(15,2) NULL,
    OrdemDescontoAcrescimo varchar(1) NULL,
    PRIMARY KEY (NumeroFabricante, COO)
)
GO
-- Balcao FrmTabComissoes: the profit report's working copy of the period's sales.
CREATE TABLE TMPcupomfiscal (
    CodEmpresa_cf int NULL,
    Cliente_cf numeric(18,0) NULL,
    NroVendedor_Cf int NULL,
    CodProduto_Cf bigint NULL,
    Quantidade_Cf float NULL,
    PrecoUnitario_Cf float NULL,
    PrecoTotal_Cf float NULL,
    DataHora_Cf datetime NULL,
    Status_Cf char(1) NULL,
    PrecoCad_cf float NULL,
    PreVenda_cf numeric(18,0) NULL,
    CodPrecificacao_cf int NULL
)
GO
