/*
 * Holds a program-wide set of settings as public static string properties that any code can read
 * or overwrite. Nothing here loads, parses, checks or saves a value, so each one reads as
 * string.Empty until code elsewhere assigns it. Each value is kept exactly as assigned, with no
 * trimming, case folding or type conversion. Every property is independent storage, so changing
 * one never changes another, even where two names differ only by a suffix or a few letters.
 */
namespace DalviZa.Util
{
    /// <summary>
    /// Being static, the class cannot be created or inherited, and there is one shared copy of
    /// every property for the whole process. There is no locking. Reading or writing a single
    /// string reference is atomic, but nothing groups an update of several properties, so a reader
    /// may see some new values and some old ones. Any caller that treats a value as a number, flag
    /// or date must convert it itself. For example, with the default empty string, int.Parse throws
    /// FormatException, while int.TryParse returns false and yields 0.
    /// </summary>
    public static class ConfiguracaoGeral
    {
        /// <summary>
        /// All properties follow this shape: an auto-property whose initializer runs before the
        /// class is first used, so an unassigned setting is empty rather than null. The setter
        /// accepts any string, including null, and after a null is assigned, a reader calling a
        /// member such as Length on it throws NullReferenceException.
        /// </summary>
        public static string CONTROLE_PROD_ALT_PROMOCAO_ZONA { get; set; } = string.Empty;
        public static string W_CONFBLOQCODIGO { get; set; } = string.Empty;
        public static string W_OCULTAFABRICANTECOMPRA { get; set; } = string.Empty;
        /// <summary>
        /// This name ends in an underscore and is a separate property from the longer W_PERFCOMP_
        /// names declared below, such as W_PERFCOMP_PROFARMA, so setting it affects none of them.
        /// </summary>
        public static string W_PERFCOMP_ { get; set; } = string.Empty;
        public static string W_CELULARESALERTACRITICO { get; set; } = string.Empty;
        public static string W_MENSAGEMSALERTACRITICO { get; set; } = string.Empty;
        public static string W_ULTCARGARECARGA { get; set; } = string.Empty;
        public static string W_FILTRARCANCELADOS { get; set; } = string.Empty;
        public static string W_NAOEXIBCANCALL { get; set; } = string.Empty;
        public static string W_DATAATUSMART { get; set; } = string.Empty;
        public static string W_GERAL_RECALDEMANDAAUTO { get; set; } = string.Empty;
        public static string F_CLOSEUPUSUARIO { get; set; } = string.Empty;
        public static string F_CLOSEUPFTP { get; set; } = string.Empty;
        public static string F_CLOSEUPSENHA { get; set; } = string.Empty;
        public static string IMSUSUARIO { get; set; } = string.Empty;
        public static string IMSSENHA { get; set; } = string.Empty;
        public static string IMSFTP { get; set; } = string.Empty;
        public static string W_MOSTRACUSTO { get; set; } = string.Empty;
        public static string W_USASMART { get; set; } = string.Empty;
        public static string W_ESCONDECOMISSAO { get; set; } = string.Empty;
        public static string W_BANCOCENTRALREPLIC { get; set; } = string.Empty;
        /// <summary>
        /// C_NUMULTEMAIL_2, C_NUMULTEMAIL_0 and C_NUMULTEMAIL_ are three distinct properties, and
        /// each must be assigned and read under its own exact name.
        /// </summary>
        public static string C_NUMULTEMAIL_2 { get; set; } = string.Empty;
        public static string C_FAIXAFORNECE { get; set; } = string.Empty;
        public static string W_CHECKOUT_TRANSF_REM_COMP { get; set; } = string.Empty;
        public static string W_PERMGERMOVENTREGA { get; set; } = string.Empty;
        public static string GRAVARTAGFATURACONTASAPAGAR { get; set; } = string.Empty;
        public static string W_PERFCOMP_PERFUMARIA_NIELY { get; set; } = string.Empty;
        public static string W_PERFCOMP_PERFUMARIA_JONHSON { get; set; } = string.Empty;
        public static string W_ATIVAPRERECCONVBALCAO { get; set; } = string.Empty;
        public static string W_MODODIGITARTRANSF { get; set; } = string.Empty;
        /// <summary>
        /// This property and W_BLOQREABCAIXA further down are separate properties with separate
        /// values, so code reading one does not see an assignment to the other.
        /// </summary>
        public static string W_BLOQREABRIRCAIXA { get; set; } = string.Empty;
        public static string W_EXIBEITENSRECCONVPDV { get; set; } = string.Empty;
        public static string W_TROCORECCONVCAIXA { get; set; } = string.Empty;
        public static string W_PULARCONFERNOTA { get; set; } = string.Empty;
        public static string W_COMPPERCEXIBSAZ { get; set; } = string.Empty;
        public static string W_COMPMINDIASSAZOMES { get; set; } = string.Empty;
        public static string W_OCLPRECIFTELVEN { get; set; } = string.Empty;
        public static string W_OBRARRTRNAFCAIXA { get; set; } = string.Empty;
        public static string W_PERFCOMP_PROFARMA { get; set; } = string.Empty;
        public static string W_PERFCOMP_GOIAS_LOGISTICA { get; set; } = string.Empty;
        public static string W_PERFCOMP_GERAL_MEDICAMENTOS_ATUAL { get; set; } = string.Empty;
        /// <summary>
        /// This identifier contains a non-ASCII letter, which C# allows. Callers must spell it with
        /// the same accented character, because an unaccented spelling is a different name and will
        /// not compile against this property.
        /// </summary>
        public static string W_PERFCOMP_FCIA_POPULAR_ÉTICO { get; set; } = string.Empty;
        public static string W_UTILCCRECCONV { get; set; } = string.Empty;
        public static string W_OCJURRELRECCONV { get; set; } = string.Empty;
        public static string W_CHECKOUT_TRANSF { get; set; } = string.Empty;
        public static string W_CONFCEGAENT { get; set; } = string.Empty;
        public static string W_EXIBINFOADCOMPRA { get; set; } = string.Empty;
        public static string W_DESCRECCONVENIO { get; set; } = string.Empty;
        public static string W_COBRARJUROPAGCONV { get; set; } = string.Empty;
        public static string W_CONTRESTLOTE { get; set; } = string.Empty;
        public static string ATUALIZACAOAUTOMATICAPRODSUBSTTRIB { get; set; } = string.Empty;
        public static string ATUALIZACAOAUTOMATICAPISCOFINS { get; set; } = string.Empty;
        public static string W_OCLVENDFI { get; set; } = string.Empty;
        public static string W_BLOQEXIBCOMIS { get; set; } = string.Empty;
        /// <summary>
        /// This and the next property differ only in their middle letters. They are kept apart, and
        /// either one may stay empty while the other is set.
        /// </summary>
        public static string W_PERCMAXDESCSSCONV { get; set; } = string.Empty;
        public static string W_PERCMAXDESCCONV { get; set; } = string.Empty;
        public static string W_MESVALIDADERECEBIMENTO { get; set; } = string.Empty;
        public static string W_NOMEIMPETIQ { get; set; } = string.Empty;
        public static string W_TIPOPRCETQ { get; set; } = string.Empty;
        public static string W_TAMETIQUETA { get; set; } = string.Empty;
        public static string W_MODOIMPETIQUETA { get; set; } = string.Empty;
        public static string W_GRUPODESTAQTELEVENDAS { get; set; } = string.Empty;
        public static string W_BLOQENTRADAITENSCANC { get; set; } = string.Empty;
        public static string W_OBRASSINARLOG { get; set; } = string.Empty;
        public static string W_BLOQALTFPCONV { get; set; } = string.Empty;
        /// <summary>
        /// This property is distinct from W_BLOQREABRIRCAIXA and holds its own value.
        /// </summary>
        public static string W_BLOQREABCAIXA { get; set; } = string.Empty;
        public static string W_REPLICCLI { get; set; } = string.Empty;
        public static string W_BLOQALTERARCONVLOJA { get; set; } = string.Empty;
        public static string W_TAXAFIXAENTREGA { get; set; } = string.Empty;
        public static string W_SENHAVENDEDORPREVENDA { get; set; } = string.Empty;
        public static string W_VERIFICARCPFPOP { get; set; } = string.Empty;
        public static string W_OBRIGAIMS { get; set; } = string.Empty;
        public static string W_LANCARRECSAIDAAUTO { get; set; } = string.Empty;
        public static string W_CAIXAPROMOMULTI { get; set; } = string.Empty;
        public static string W_DIGITAQTDNAPREVENDA { get; set; } = string.Empty;
        public static string W_EXIBCUSTOPREVENDA { get; set; } = string.Empty;
        public static string W_CENTRALENTREGA { get; set; } = string.Empty;
        public static string W_VENDAPRCFINALTELA { get; set; } = string.Empty;
        public static string W_LIBVENDACONVBLOQ { get; set; } = string.Empty;
        public static string W_VENDERCREDACIMALIMITE { get; set; } = string.Empty;
        public static string W_PDVESCRAVOBALCAO { get; set; } = string.Empty;
        public static string W_COMISSAODATABAIXA { get; set; } = string.Empty;
        public static string W_PDVESCRAVO { get; set; } = string.Empty;
        public static string W_IMPLISTSEPPV { get; set; } = string.Empty;
        public static string W_EMITIRNFEPDV { get; set; } = string.Empty;
        public static string W_LIMITEDINHEIROCAIXA { get; set; } = string.Empty;
        public static string W_USACOMISSAOVENDA { get; set; } = string.Empty;
        public static string W_OCULTALOTEANTM { get; set; } = string.Empty;
        public static string W_PERMFINCONV { get; set; } = string.Empty;
        public static string C_FAIXACADCLI { get; set; } = string.Empty;
        public static string W_PERMZERARDESC { get; set; } = string.Empty;
        public static string W_OCULTALOTECONTROLADO { get; set; } = string.Empty;
        public static string W_BUSCVENDEDORGERAL { get; set; } = string.Empty;
        public static string W_EXIBHISTCLI { get; set; } = string.Empty;
        public static string W_NCPROMPRCAD { get; set; } = string.Empty;
        public static string W_OBLSELFPPREVENDA { get; set; } = string.Empty;
        public static string W_SENHANEGATIVO { get; set; } = string.Empty;
        public static string W_BLOQVENDANEGATIVOCAIXA { get; set; } = string.Empty;
        public static string W_BLOQVENDANEGATIVO { get; set; } = string.Empty;
        public static string W_SENHAVENDAPBMFORA { get; set; } = string.Empty;
        public static string W_JUSTFICARDESC { get; set; } = string.Empty;
        public static string W_PRECOACIMAVEND { get; set; } = string.Empty;
        public static string W_PRECOACIMAMAX { get; set; } = string.Empty;
        public static string W_SIMPLESNACMODCSTNFEENTR { get; set; } = string.Empty;
        public static string CODCONTAANALITICAINVENTARIO { get; set; } = string.Empty;
        public static string CODIGORECEITAICMS { get; set; } = string.Empty;
        public static string CODIGOAJUSTESBENEFICIOEMPSIMPLES { get; set; } = string.Empty;
        public static string CENTROCUSTOENERGIA { get; set; } = string.Empty;
        public static string CENTROCUSTOALUGUEL { get; set; } = string.Empty;
        public static string SPEDCONTRIBVERSAOLEIAUTE { get; set; } = string.Empty;
        public static string SPEDFISCALVERSAOLEIAUTE { get; set; } = string.Empty;
        public static string H_HISTTRANSF { get; set; } = string.Empty;
        public static string H_FECHACAIXA { get; set; } = string.Empty;
        public static string H_BALANCO { get; set; } = string.Empty;
        public static string H_ALTERACOESPROD { get; set; } = string.Empty;
        public static string H_SOLICITCOMPRA { get; set; } = string.Empty;
        public static string H_PREVENDA { get; set; } = string.Empty;
        public static string H_PEDIDOCOMPRA { get; set; } = string.Empty;
        public static string H_PEDIDOSRETORNO { get; set; } = string.Empty;
        public static string H_PEDIDOSNFE { get; set; } = string.Empty;
        public static string H_LOGSISTEMA { get; set; } = string.Empty;
        public static string H_ENTREGAS { get; set; } = string.Empty;
        public static string W_CHSECRETABOAVISTA { get; set; } = string.Empty;
        public static string W_CHACESSOBOAVISTA { get; set; } = string.Empty;
        public static string W_FTPFIDELIZE { get; set; } = string.Empty;
        public static string W_SENHAABCFARMA { get; set; } = string.Empty;
        public static string W_LOGINABCFARMA { get; set; } = string.Empty;
        public static string W_ID3IMAV { get; set; } = string.Empty;
        public static string W_ID2IMAV { get; set; } = string.Empty;
        public static string W_ID1IMAV { get; set; } = string.Empty;
        public static string W_IMENDESAVANT { get; set; } = string.Empty;
        public static string W_OCLBTNTRANS { get; set; } = string.Empty;
        public static string W_TEF_PADRAO { get; set; } = string.Empty;
        public static string W_DIRETORIONFE { get; set; } = string.Empty;
        public static string W_DIRETORIOACBR { get; set; } = string.Empty;
        public static string W_GERARXMLPASTA { get; set; } = string.Empty;
        /// <summary>
        /// This property and W_DUASVIASENTREGA are two different properties, and assigning one
        /// leaves the other at whatever it held before.
        /// </summary>
        public static string W_DUASVIASENTR { get; set; } = string.Empty;
        public static string W_PREENCHEENDFP { get; set; } = string.Empty;
        public static string W_PRODUTODET { get; set; } = string.Empty;
        public static string W_NFCERELMOD2 { get; set; } = string.Empty;
        public static string W_EXIBITENSRELENTREGA { get; set; } = string.Empty;
        public static string W_DUASVIASPBM { get; set; } = string.Empty;
        /// <summary>
        /// C# names are case-sensitive, so callers must use this mixed-case spelling exactly, and
        /// an all-capitals spelling would not refer to this property.
        /// </summary>
        public static string IMSNumCad { get; set; } = string.Empty;
        public static string F_CLOSEUPNUMCAD { get; set; } = string.Empty;
        public static string F_CLOSEUPNUMCADRECEITAS { get; set; } = string.Empty;
        public static string C_APRESENTE_OPCAO_IMPRESSAO_DAV { get; set; } = string.Empty;
        public static string W_MOSTRARQUANTIDADEADDITENS { get; set; } = string.Empty;
        public static string ROBOCONTINGENCIA { get; set; } = string.Empty;
        public static string W_PERM_FIN_VENDA { get; set; } = string.Empty;
        public static string W_IMPRIMIRCUPOMAUTOMATICO { get; set; } = string.Empty;
        public static string W_GERENCIADORTEF { get; set; } = string.Empty;
        public static string W_VIACLIENTETEF { get; set; } = string.Empty;
        public static string W_PERMFINALIZARVARIASVENDA { get; set; } = string.Empty;
        public static string W_DETALHARPREVENDACAIXA { get; set; } = string.Empty;
        public static string W_NPVENDADIRETA { get; set; } = string.Empty;
        public static string W_IMPNFCEESC { get; set; } = string.Empty;
        public static string W_IMPAUXCAIXA { get; set; } = string.Empty;
        public static string W_LISTSEPFAT { get; set; } = string.Empty;
        public static string W_VIASRECARGA { get; set; } = string.Empty;
        public static string W_NFCE { get; set; } = string.Empty;
        public static string W_EXIBPREVENDASTIPO { get; set; } = string.Empty;
        public static string W_CONSULTAPROD2 { get; set; } = string.Empty;
        public static string W_ATIVARF12 { get; set; } = string.Empty;
        public static string W_HABILITARFV { get; set; } = string.Empty;
        public static string WS_ENDCADELLOMAIS { get; set; } = string.Empty;
        public static string W_EXCESSOESMETAS { get; set; } = string.Empty;
        public static string W_ENDSERVCONVENIO { get; set; } = string.Empty;
        public static string ERROSNFCEPERMITIDOSCONTIGENCIA { get; set; } = string.Empty;
        public static string W_SOLSENHAGRAVENTRNF { get; set; } = string.Empty;
        public static string W_FECHACAIXAMF { get; set; } = string.Empty;
        public static string W_BACK_DIAS { get; set; } = string.Empty;
        public static string W_BACK_HORA { get; set; } = string.Empty;
        public static string W_USRPERMALTPMMARGEM { get; set; } = string.Empty;
        public static string W_CUSTOM001 { get; set; } = string.Empty;
        public static string W_EXCLFORNECEPRECIFICACAO { get; set; } = string.Empty;
        public static string W_ARQGERADOCAIXA { get; set; } = string.Empty;
        public static string W_BACK_DIRFTP { get; set; } = string.Empty;
        public static string W_OPERADORARECARGA { get; set; } = string.Empty;
        /// <summary>
        /// C_DATASALDOINI_L2 and C_DATASALDOINI_L are separate properties, as are C_SALDOINI_L2 and
        /// C_SALDOINI_L, so each pair holds two independent values.
        /// </summary>
        public static string C_DATASALDOINI_L2 { get; set; } = string.Empty;
        public static string W_OCULTARESTOQUECONTROLADOVENDA { get; set; } = string.Empty;
        public static string W_CLIEXCOMIS { get; set; } = string.Empty;
        public static string W_ORIZONSENHA { get; set; } = string.Empty;
        public static string W_ORIZONLOGIN { get; set; } = string.Empty;
        public static string W_SPCSEAUX { get; set; } = string.Empty;
        public static string W_SPCSESENHA { get; set; } = string.Empty;
        public static string W_SPCSETIPO { get; set; } = string.Empty;
        public static string W_SPCSELOGIN { get; set; } = string.Empty;
        public static string W_ENDSERVESTOQUE { get; set; } = string.Empty;
        public static string C_SALDOINI_L2 { get; set; } = string.Empty;
        public static string W_CUPOMREGARGA { get; set; } = string.Empty;
        public static string W_MUDAHORARIOVERAO { get; set; } = string.Empty;
        public static string WS_ENDSOMAFIDELIDADE { get; set; } = string.Empty;
        public static string NFE_EXT_DEB_TRIB_COD_PROD { get; set; } = string.Empty;
        public static string W_ALTERAPRECOSBASE { get; set; } = string.Empty;
        public static string W_VENDADIRETA { get; set; } = string.Empty;
        public static string W_BACK_DIRETORIO { get; set; } = string.Empty;
        public static string C_NUMULTEMAIL_0 { get; set; } = string.Empty;
        public static string W_TRNSENHA { get; set; } = string.Empty;
        public static string W_TRNLOGIN { get; set; } = string.Empty;
        public static string W_TIPORECCONV { get; set; } = string.Empty;
        public static string RETIRAR_DESC_VENDA_CONV { get; set; } = string.Empty;
        public static string CONTROLE_PROD_ALT_PRECO_ZONA { get; set; } = string.Empty;
        public static string RMD { get; set; } = string.Empty;
        public static string SUGESTAO_PEDIDO_ZONEAMENTO { get; set; } = string.Empty;
        public static string W_CENTRO_CUSTO_RECEBER { get; set; } = string.Empty;
        public static string W_CENTRO_CUSTO_PAGAR { get; set; } = string.Empty;
        public static string W_ENTREGA_ASSINADA { get; set; } = string.Empty;
        public static string W_BLOQUEIAALTERACAODADOSLOJAGRID { get; set; } = string.Empty;
        public static string W_INUTILIZARLOTES { get; set; } = string.Empty;
        public static string W_PERM_ADD_ITENS_VENDA_CONV { get; set; } = string.Empty;
        public static string W_ATIVAREMCONTIGENCIA { get; set; } = string.Empty;
        public static string W_BLOQUEIAEXCLUSAOVENDEDOR { get; set; } = string.Empty;
        public static string PERMITE_EDITAR_FP_FECHAMENTO_VENDA { get; set; } = string.Empty;
        public static string W_UTILIZACESTA { get; set; } = string.Empty;
        public static string W_CHECKOUT_TRANSF_BLOQ_PROD_NEG { get; set; } = string.Empty;
        public static string W_GRUPONCONFER { get; set; } = string.Empty;
        public static string W_VIASREL { get; set; } = string.Empty;
        public static string W_SENHASANGRIA { get; set; } = string.Empty;
        public static string W_RECFIMVENDA { get; set; } = string.Empty;
        public static string W_UTILIZATODOSCODBARRA { get; set; } = string.Empty;
        public static string W_DUASVIASCONV { get; set; } = string.Empty;
        public static string W_FAZCHECKOUT { get; set; } = string.Empty;
        /// <summary>
        /// W_USA_SITEF, W_USATEF, W_USATEFACBR and W_TIPOTEF are four independent properties, and
        /// no property here derives its value from another.
        /// </summary>
        public static string W_USA_SITEF { get; set; } = string.Empty;
        public static string W_USATEF { get; set; } = string.Empty;
        public static string W_USATEFACBR { get; set; } = string.Empty;
        public static string W_TIPOTEF { get; set; } = string.Empty;
        public static string D_DATAULTVALIDACAO { get; set; } = string.Empty;
        public static string W_TAMFONTEGERENCIAL { get; set; } = string.Empty;
        public static string W_CHECKIN_TRANSF_EDITAVEL { get; set; } = string.Empty;
        public static string W_CHECKIN_TRANSF { get; set; } = string.Empty;
        public static string C_FAIXACONV { get; set; } = string.Empty;
        public static string S_LIMITEMAXPRODUTOSCONSULTAIMENDES { get; set; } = string.Empty;
        public static string S_CONSULTORIATRIBUTARIA { get; set; } = string.Empty;
        public static string S_HOMOLOGACAOCONSULTORIATRIBUTARIA { get; set; } = string.Empty;
        public static string S_SALVEARQUIVOSIMENDES { get; set; } = string.Empty;
        /// <summary>
        /// W_VERSAO and W_VERSAOCAIXA are stored separately. Comparing them is up to the caller,
        /// and both compare equal while unassigned because both start empty.
        /// </summary>
        public static string W_VERSAO { get; set; } = string.Empty;
        public static string W_VERSAOCAIXA { get; set; } = string.Empty;
        public static string W_SERV_INTEGRACAO { get; set; } = string.Empty;
        public static string W_CHECKOUT_TRANSF_DESPACHE { get; set; } = string.Empty;
        public static string W_CONSIDERAR_ANALISE_CRITICA_PEDIDO { get; set; } = string.Empty;
        public static string W_PERMITE_LOJA_ORIGEM_SOLICITAR_TRANSFERENCIA { get; set; } = string.Empty;
        public static string W_VISUALIZARAPENASMETADIARIA { get; set; } = string.Empty;
        public static string W_PERMITEFINALIZARENTREGA { get; set; } = string.Empty;
        public static string W_PERMITEPARCELAMENTOCARTAO { get; set; } = string.Empty;
        public static string D_STATUSVALIDDET { get; set; } = string.Empty;
        public static string W_UFPADRAO { get; set; } = string.Empty;
        public static string W_USALOGINREMOTO { get; set; } = string.Empty;
        public static string CONV_DESBLOQ_TEMP { get; set; } = string.Empty;
        public static string W_ATACAREJO { get; set; } = string.Empty;
        public static string W_BLOQCALCDEMANDA { get; set; } = string.Empty;
        public static string CONV_DESBLOQ_ATO_PAG { get; set; } = string.Empty;
        public static string W_USRPERAJUSTEST { get; set; } = string.Empty;
        public static string W_DIASMUDASENHA { get; set; } = string.Empty;
        public static string W_NAOPERMITESENHAIGUAL { get; set; } = string.Empty;
        public static string W_EXIBIRCOMISSAOLUCROBALCAO { get; set; } = string.Empty;
        public static string VALIDAR_FRACIONADO { get; set; } = string.Empty;
        /// <summary>
        /// Paired with C_SALDOINI_L2 above; the two names differ by a trailing digit and are not
        /// linked in any way.
        /// </summary>
        public static string C_SALDOINI_L { get; set; } = string.Empty;
        public static string C_DATASALDOINI_L { get; set; } = string.Empty;
        /// <summary>
        /// This name ends in an underscore and does not share storage with C_NUMULTEMAIL_0 or
        /// C_NUMULTEMAIL_2.
        /// </summary>
        public static string C_NUMULTEMAIL_ { get; set; } = string.Empty;
        public static string W_NOMEIMPRELGER { get; set; } = string.Empty;
        public static string PRECOHOSPITALAR { get; set; } = string.Empty;
        public static string W_PRECOVENDAVENCIMENTO { get; set; } = string.Empty;
        public static string W_ENVIARCAIXARMD { get; set; } = string.Empty;
        public static string W_DIRETORIO_ARQUIVOS_MOVIMENTACOES_IMS { get; set; } = string.Empty;
        public static string W_DIRETORIO_ARQUIVOS_MOVIMENTACOES_CLOSEUP { get; set; } = string.Empty;
        public static string W_DIRETORIO_ARQUIVOS_RECEITAS_IMS { get; set; } = string.Empty;
        public static string W_DIRETORIO_ARQUIVOS_RECEITAS_CLOSEUP { get; set; } = string.Empty;
        public static string B_URLANUNCIOPUBLICITARIO { get; set; } = string.Empty;
        public static string W_EXCEDERPRECOLIMITADOR { get; set; } = string.Empty;
        public static string W_AUTORIZACAO_DATA_COMPRA { get; set; } = string.Empty;
        public static string W_PERMITEFINNAOFISCALCARTAO { get; set; } = string.Empty;
        public static string W_SELECVENDEDORPERFATOGRAVVENDA { get; set; } = string.Empty;
        public static string LAYOUT_PRINT_58 { get; set; } = string.Empty;
        public static string W_CAIXA_VINTE_QUATRO_HORAS { get; set; } = string.Empty;
        public static string W_DESCONTO_TOTAL { get; set; } = string.Empty;
        public static string W_PERCENTUAL_MAXIMO { get; set; } = string.Empty;
        /// <summary>
        /// Distinct from W_DUASVIASENTR; both start empty and change only when assigned directly.
        /// </summary>
        public static string W_DUASVIASENTREGA { get; set; } = string.Empty;
        public static string W_PERMITIR_EXCLUIR_ITEM_PREVENDA { get; set; } = string.Empty;
        /// <summary>
        /// This is the last setting in the class, and like every one before it, it stays empty
        /// until assigned, since the class has no constructor or loading step.
        /// </summary>
        public static string W_XML_PASTA_CNPJ { get; set; } = string.Empty;
    }
}
