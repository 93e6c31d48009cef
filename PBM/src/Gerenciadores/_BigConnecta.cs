/*
 * Connects the point of sale to a remote convênio web service through the wsconvenio proxy. Before
 * each service call, CriarIdentifica sets the endpoint URL and refreshes a shared credential. The
 * code then serializes a parameter object, sends it, and deserializes a reply in which STATUS "0"
 * means success. Inicializar copies the service's companies into the local convênio store and
 * refreshes product groups in a database table. An authorization runs SolicitaAutorizacao, then
 * ConfirmaAutorizacao, then ConfirmaImpressao, while CancelaAutorizacao undoes all or part of it.
 * The Autorizacao passed by ref carries NSU, TipoCartao, Aux and Mensagem between these steps.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using DalviZa;
using PBM.BigCnt;
using PBM.Serializadas;
using PBM.WSPLink;

namespace PBM.Gerenciadores
{
    public class _BigConnecta : PBM
    {
        /// <summary>
        /// One proxy instance per object; CriarIdentifica resets its Url before each request, so a
        /// change to the network name takes effect on the next call.
        /// </summary>
        private wsconvenio WsBig = new wsconvenio();

        Concentrador WsPh = new Concentrador();
        /// <summary>
        /// Built by CriarIdentifica and sent as CREDENCIADO in every request; being static, all
        /// instances share one credential.
        /// </summary>
        private static tCredenciado IdCred;
        private static string Identifica;

        /// <summary>
        /// Code 9 is the key for this integration in PBMConvenios, in the _Geral.Convenios cache
        /// and in GravarConvenios.
        /// </summary>
        public static int CodigoConve
        {
            get { return 9; }
        }

        public bool Inicializar()
        {
            CriarIdentifica();
            // With this off, a request sends its body at once instead of first sending an Expect:
            // 100-continue header and waiting for the server's interim reply.
            ServicePointManager.Expect100Continue = false;
            tListarEmpresasParam lEmpr = new tListarEmpresasParam { CREDENCIADO = IdCred };
            string retorno = WsBig.MListarEmpresas(lEmpr.Serialize());
            tListarEmpresasRet retListarEmpr = tListarEmpresasRet.Deserialize(retorno);
            List<Convenio> lstConvenios = new List<Convenio>();
            // The reply's Item is cast directly to tEmpresas, so a reply carrying any other item
            // type throws InvalidCastException here.
            tEmpresas empresas = (tEmpresas)retListarEmpr.Item;

            foreach (tEmpresa emp in empresas.EMPRESA)
            {
                // Each company's EMPRES_ID becomes the convênio code and its NOME becomes the
                // description.
                Convenio conven = new Convenio
                {
                    Codigo = emp.EMPRES_ID,
                    Descricao = emp.NOME
                };

                lstConvenios.Add(conven);
            }

            // Stores the companies under code 9 before refreshing groups; the method returns true
            // whenever no exception was thrown on the way.
            _PBM.GravarConvenios(CodigoConve, lstConvenios);
            RetornaGrupos();
            return true;
        }

        public void RetornaGrupos()
        {
            // All group rows are gathered into one batch of INSERT statements so they can be sent
            // in a single command.
            StringBuilder sSql = new StringBuilder();
            CriarIdentifica();
            tObterGruposProdParam gruposprod = new tObterGruposProdParam { CREDENCIADO = IdCred };
            string retorno = WsBig.MObterGruposProd(gruposprod.Serialize());
            tObterGruposProdRet retlistgrupoprod = tObterGruposProdRet.Deserialize(retorno);

            tGrupos grupos = (tGrupos)retlistgrupoprod.Item;

            foreach (tGrupo grupo in grupos.GRUPO)
            {
                 // Each group becomes a row with Numero 20 and label 'GRUPOBIG'. Single quotes are
                 // doubled, so a description D'AGUA is written as 'D''AGUA'.
                 sSql.Append("INSERT INTO DETNEW..ENUMERADORES VALUES(20,'GRUPOBIG','" + Convert.ToString((object)grupo.GRUPO_PROD_ID).Replace("'", "''") + "','" + Convert.ToString((object)grupo.DESCRICAO).Replace("'", "''") + "');");
            }

            // The old Numero 20 rows are deleted only when at least one group arrived, so an empty
            // reply leaves the existing groups in place.
            if (sSql.Length > 0)
            {
                _PersServidor.ExeculteNoQuery("DELETE FROM DETNEW..ENUMERADORES where Numero = 20");
                _PersServidor.ExeculteNoQuery(sSql.ToString());
            }
        }

        private void CriarIdentifica()
        {
            // The credential is static and shared by every instance; it is rebuilt when the login
            // or password in the settings changes. The URL, however, is rebuilt on every call.
            if (IdCred == null || IdCred.CODACESSO != _Geral.UsrPEC || IdCred.SENHA != _Geral.SenhaPEC)
            {
                WsBig.Url = string.Format(Properties.Settings.Default.PBM_BigCnt_wsconvenio, _Geral.NomeRedePEC);
                IdCred = new tCredenciado {CODACESSO = _Geral.UsrPEC, SENHA = _Geral.SenhaPEC};
            }
            
            WsBig.Url = string.Format(Properties.Settings.Default.PBM_BigCnt_wsconvenio, _Geral.NomeRedePEC);
        }

        /// <summary>
        /// Hands back the connection values currently held in _Geral, not the values in the file.
        /// </summary>
        public void RetornaDadosConexao(out string Login, out string Senha, out string Rede)
        {
            Login = _Geral.UsrPEC;
            Senha = _Geral.SenhaPEC;
            Rede = _Geral.NomeRedePEC;
        }

        /// <summary>
        /// Updates both the XML file and the in-memory _Geral values. Because of this, the next
        /// CriarIdentifica sees a changed login or password and rebuilds the credential.
        /// </summary>
        public void GravaDadosConexao(string Login, string Senha, string Rede)
        {
            // The whole configuration is loaded first, so saving keeps every other setting in the
            // file.
            ConfigGeral cgeral = ConfigGeral.LoadFromFile("C:\\SOLDAREN\\ConfigPBM.xml");

            cgeral.UsuarioPEC = Login;
            cgeral.SenhaPEC = Senha;
            cgeral.NomeRedePEC = Rede;
            _Geral.UsrPEC = Login;
            _Geral.SenhaPEC = Senha;
            _Geral.NomeRedePEC = Rede;

            cgeral.SaveToFile("C:\\SOLDAREN\\ConfigPBM.xml");
        }

        /// <summary>
        /// The result is always 32 lowercase hex digits, two for each of the 16 hash bytes. Under
        /// ASCII encoding, characters outside ASCII become '?' before hashing.
        /// </summary>
        private static string GetMd5Hash(string input)
        {
            MD5 md5Hasher = MD5.Create();

            // Convert the input string to a byte array and compute the hash. 
            byte[] data = md5Hasher.ComputeHash(Encoding.ASCII.GetBytes(input));

            // Create a new Stringbuilder to collect the bytes
            // and create a string.
            StringBuilder sBuilder = new StringBuilder();

            // Loop through each byte of the hashed data 
            // and format each one as a hexadecimal string.
            for (int i = 0; i < data.Length; i++)
            {
                sBuilder.Append(data[i].ToString("x2"));
            }

            // Return the hexadecimal string.
            return sBuilder.ToString();
        }

        /// <summary>
        /// The password is not sent in the URL; it is hashed together with Token. The network name
        /// becomes the host prefix, and Vendedor, CodEmpresa and the login are appended exactly as
        /// given.
        /// </summary>
        public string RetornaUrlCadastroFidel(string CodEmpresa, string Token, string Vendedor)
        {
            var hexa = GetMd5Hash(_Geral.SenhaPEC + Token);
            var url = "https://" + _Geral.NomeRedePEC + ".bigconecta.com.br/webestabelecimentos/estprogdesc.aspx?o=MELVATRA&b=" + Vendedor + "&e=" + CodEmpresa + "&c=" + _Geral.UsrPEC + "&p=" + hexa.ToLower();
            return url;
        }

        /// <summary>
        /// Pairs names with values by index. The loop runs over Chaves, so Valores must have at
        /// least as many entries, and a repeated name makes Dictionary.Add throw ArgumentException.
        /// </summary>
        private Dictionary<string, object> RetornaDic(Object[] Valores, string[] Chaves)
        {
            Dictionary<string, object> dicionario = new Dictionary<string, object>();
            for (int i = 0; i < Chaves.Length; i++)
            {
                dicionario.Add(Convert.ToString(Chaves[i]), Valores[i]);
            }
            return dicionario;
        }

        /// <summary>
        /// On any status other than "0", the method returns the CARTAO list of a newly built
        /// tCartoes instead of data from the reply.
        /// </summary>
        public List<tCartao> ConsultarCartao(string Nome, string Empresa)
        {
            CriarIdentifica();

            tConsultarCartoesParam cconvenio = new tConsultarCartoesParam { CREDENCIADO = IdCred, NOME_CARTAO = Nome, EMPRES_ID = Empresa };

            string retorno = WsBig.MConsultarCartoes(cconvenio.Serialize());
            tCartoes cartoes = new tCartoes();
            tConsultarCartoesRet retlistartoes = tConsultarCartoesRet.Deserialize(retorno);
            if (retlistartoes.STATUS == "0")
            {
                cartoes = (tCartoes) retlistartoes.Item;
            }
            return cartoes.CARTAO;
        }

        /// <summary>
        /// Follows the same pattern as ConsultarCartao. On a failing status, it returns the
        /// TRANSACAO list of a fresh tTransacoes.
        /// </summary>
        public List<tTransacao> ObterTransacoesPendentes()
        {
            CriarIdentifica();

            tObterTransacoesPendentesParam cconvenio = new tObterTransacoesPendentesParam { CREDENCIADO = IdCred };


            string retorno = WsBig.MObterTransacoesPendentes(cconvenio.Serialize());

            tTransacoes transacoes = new tTransacoes();
            tObterTransacoesPendentesRet retlisttransacoes = tObterTransacoesPendentesRet.Deserialize(retorno);
            if (retlisttransacoes.STATUS == "0")
            {
                transacoes = (tTransacoes)retlisttransacoes.Item;
            }

            return transacoes.TRANSACAO;
        }

        /// <summary>
        /// Follows the same pattern. On a failing status, it returns the PAGAMENTO list of a fresh
        /// tPagamentos.
        /// </summary>
        public List<tPagamento> ObterPagamentos()
        {
            CriarIdentifica();

            tObterPagamentosParam cconvenio = new tObterPagamentosParam { CREDENCIADO = IdCred };

            string retorno = WsBig.MObterPagamentos(cconvenio.Serialize());
            tPagamentos pagtos = new tPagamentos();

            tObterPagamentosRet retlistpagtos = tObterPagamentosRet.Deserialize(retorno);

            if (retlistpagtos.STATUS == "0")
            {
                pagtos = (tPagamentos)retlistpagtos.Item;
            }

            return pagtos.PAGAMENTO;
        }

        /// <summary>
        /// Lists the authorizations linked to the payment identified by CredId. On a failing
        /// status, it returns the list of a fresh tAutorizacoes.
        /// </summary>
        public List<tAutorizacao> ObterAutorPagamentos(string CredId)
        {
            CriarIdentifica();
            tObterAutorizacoesPagtoParam cconvenio = new tObterAutorizacoesPagtoParam() { CREDENCIADO = IdCred, PAGAMENTO_CRED_ID = CredId };
            string retorno = WsBig.MObterAutorizacoesPagto(cconvenio.Serialize());
            tAutorizacoes autorizacoes = new tAutorizacoes();
            tObterAutorizacoesPagtoRet retlstAutoriza = tObterAutorizacoesPagtoRet.Deserialize(retorno);
            if (retlstAutoriza.STATUS == "0")
            {
                autorizacoes = (tAutorizacoes)retlstAutoriza.Item;
            }
            return autorizacoes.AUTORIZACAO;
        }

        /// <summary>
        /// Opens a transaction when needed, validates every product, copies the authorized values
        /// back into PreAuto, and stores the serialized payment forms in PreAuto.Aux for
        /// ConfirmaAutorizacao. It returns false with a message on any failing status.
        /// </summary>
        public bool SolicitaAutorizacao(ref Autorizacao PreAuto, out string Mensagem)
        {
            string mResultado = "";
            int i = 0;
            List<string> ListPar = new List<string>();
            ProdAutorizacao tmppro = new ProdAutorizacao();
            ServicePointManager.Expect100Continue = false;
            CriarIdentifica();

            Dictionary<string, object> ret = new Dictionary<string, object>();
            if (PreAuto.Mensagem == null) PreAuto.Mensagem = "";
            // Products whose authorized quantity differs from the requested one. For example,
            // three new products with QuantAut 0 all qualify, so the count matches and a new
            // transaction is opened. If one product is already fully authorized, the counts differ
            // and the existing NSU is revalidated instead.
            var ProdsNABuscar = PreAuto.Produtos.FindAll(c => !(c.Quantidade == c.QuantAut));
            string empresaId = PreAuto.Convenio.Codigo;

            // The card lookup is skipped when Gerente is "?". Otherwise the first card found
            // supplies the company used later for payment forms, and finding no card ends the
            // request.
            if (ProdsNABuscar.Count == PreAuto.Produtos.Count && !(PreAuto.Gerente == "?"))
            {
                //Consultar cartão, somente se não veio autorizado.
                var cartoes = ConsultarCartao(PreAuto.NumCartao, "0");
                if (cartoes.Count > 0)
                    empresaId = cartoes[0].EMPRESA_ID;
                else
                {
                    Mensagem = "Número de cartão não encontrado!";
                    return false;
                }
            }
            if (ProdsNABuscar.Count == PreAuto.Produtos.Count)
            {
                var cAbrirTrans = new tAbrirTransacaoParam {
                                                        CREDENCIADO = IdCred,
                                                        CARTAO = PreAuto.NumCartao,
                                                        CPF = "",
                                                        NUM_BALCONISTA = PreAuto.NumVendedorPv == 0 ? "1" : PreAuto.NumVendedorPv.ToString(),
                                                        OPERADOR = "MELVATRA",
                                                        CNPJ = _Geral.CNPJ
                };
                mResultado = WsBig.MAbrirTransacao(cAbrirTrans.Serialize());
                var tAbrTrans = tAbrirTransacaoRet.Deserialize(mResultado);
                // ItemsElementName runs parallel to Items, and its entries name each value;
                // ListPar is still empty at this point.
                ListPar.AddRange(tAbrTrans.ItemsElementName.Select(t => Convert.ToString(t)));
                ret = RetornaDic(tAbrTrans.Items, ListPar.ToArray());

                if (tAbrTrans.STATUS != "0")
                {
                    if (ret.ContainsKey("MSG"))
                    {
                        PreAuto.Mensagem = Convert.ToString(ret["MSG"]);
                        Mensagem = Convert.ToString(ret["MSG"]);
                    }
                    else
                    {
                        Mensagem = "Erro de comunicação com o PBM!";
                    }
                    return false;
                }

                // TipoCartao works as flags: 1 when PROG_DESC is true, plus 2 when PEDE_SENHA is
                // true, so both true gives 3. PROG_DESC must be in the reply, or the lookup throws
                // KeyNotFoundException.
                PreAuto.TipoCartao = Convert.ToByte(Convert.ToString(ret["PROG_DESC"]).ToUpper() == "TRUE" ? 1 : 0);
                if (ret.ContainsKey("PEDE_SENHA"))
                {
                    PreAuto.TipoCartao = Convert.ToByte(PreAuto.TipoCartao + (Convert.ToString(ret["PEDE_SENHA"]).ToUpper() == "TRUE" ? 2 : 0));
                }
                
                // The service's TRANSID is kept in NSU and sent as TRANSID by every later step of
                // this authorization.
                PreAuto.NSU = Convert.ToString(ret["TRANSID"]);
            }
            var cValidarProd = new tValidarProdutosParam
            {
                CREDENCIADO = IdCred,
                CARTAO = PreAuto.NumCartao,
                TRANSID = PreAuto.NSU,
                CPF = "",
                PRODUTOS = new tProdutos
                {
                    Items = PreAuto.Produtos.Select(produto => new tProduto
                    {
                        CODBARRAS = produto.Ean,
                        DESCRICAO = produto.Descricao,
                        PRCUNITBRU = Convert.ToUInt32(produto.PMaximo.ToString("F").Replace(",", "")),
                        PRCUNITLIQ = Convert.ToUInt32(produto.ValorLiq.ToString("F").Replace(",", "")),
                        PRCFABRICA = Convert.ToUInt32(produto.PrecoCad.ToString("F").Replace(",", "")),
                        QTDE = produto.Quantidade.ToString(),
                        ORIGEM_DESCONTO = produto.PMaximo > produto.ValorLiq ? produto.TipoPreco == 9 ? 4 : 1 : 5,
                        ORIGEM_DESCONTOSpecified = true,
                        GRUPO = produto.CodPrecificacao
                    }).Cast<object>().ToList()
                }
            };

            mResultado = WsBig.MValidarProdutos(cValidarProd.Serialize());
            tValidarProdutosRet tVaProd = tValidarProdutosRet.Deserialize(mResultado);
            // The names list is replaced, not appended, so it matches this reply's Items.
            ListPar = tVaProd.ItemsElementName.Select(elemento => Convert.ToString(elemento)).ToList();
            ret = RetornaDic(tVaProd.Items, ListPar.ToArray());

            if (tVaProd.STATUS != "0")
            {
                if (ret.ContainsKey("MSG"))
                {
                    PreAuto.Mensagem = Convert.ToString(ret["MSG"]);
                    Mensagem = Convert.ToString(ret["MSG"]);
                    return false;
                }
                Mensagem = "Erro de comunicação com o PBM!";
                return false;
            }
            string MsgFid = "";
            if (ret.ContainsKey("MSGFID"))
            {
                MsgFid = Convert.ToString(ret["MSGFID"]);
            }
            // The reply must contain PRODUTOS; if it does not, the lookup throws.
            tProdsval prods = (tProdsval)ret["PRODUTOS"];
            foreach (tProdval prod in prods.PRODUTO)
            {
                string ean = Convert.ToString(prod.CODBARRAS);
                // Products are matched by EAN. Unmatched codes are ignored, and when two products
                // share an EAN, only the first is updated.
                i = PreAuto.Produtos.FindIndex(c => (c.Ean == ean));
                if (i >= 0)
                {
                    tmppro = PreAuto.Produtos[i];
                    tmppro.QuantAut = Convert.ToInt32(prod.QTDE);
                    // The service returns line totals in cents, so they are divided by 100 and by
                    // the requested quantity to get unit values. For example, VLRBRU 2500 with
                    // Quantidade 2 gives 12.50. ValorSubs is kept as a line total.
                    tmppro.ValorBase = Convert.ToDecimal(prod.VLRBRU) / 100 / tmppro.Quantidade;
                    tmppro.ValorSubs = Convert.ToDecimal(prod.VLRDESC) / 100;
                    tmppro.ValorLiq = Convert.ToDecimal(prod.VLRLIQ) / 100 / tmppro.Quantidade;
                    tmppro.Desconto = Convert.ToDecimal(prod.PERCDESC) / 100;
                    // Lote carries a prescription-required flag here. ConfirmaAutorizacao reads
                    // the "1" to decide which products need prescriber data.
                    tmppro.Lote = prod.OBRIGRECEITA ? "1" : "0";
                    // A non-zero STATUSPROD replaces the service message with the status code and
                    // a blocked-item text.
                    tmppro.Mensagem = prod.STATUSPROD != "0" ? prod.STATUSPROD + " - Item Bloqueado para desconto no convênio" : prod.MENSAGEM;
                    PreAuto.Produtos[i] = tmppro;
                }
            }

            StringBuilder StrFpgtos = new StringBuilder();
            var cValidarFp = new tValidarFormasPagtoParam
            {
                CREDENCIADO = IdCred,
                EMPRES_ID = empresaId
            };
            mResultado = WsBig.MValidarFormasPagto(cValidarFp.Serialize());
            tValidarFormasPagtoRet tVaFp = tValidarFormasPagtoRet.Deserialize(mResultado);
            // Each form is serialized and followed by ';'. ConfirmaAutorizacao later reads only
            // the first entry.
            foreach (tFormaPagto fpg in tVaFp.Items)
            {
                StrFpgtos.Append(fpg.Serialize() + ";");
            }

            PreAuto.Aux = StrFpgtos.ToString();
            // On success, Mensagem carries the fidelity message, which is empty when MSGFID was
            // not returned.
            Mensagem = MsgFid;
            return true;
        }

        public List<tAutorizacao> ConsultaAutorizacaoSite(string AutorId)
        {
            CriarIdentifica();
            tConsultarTransacaoParam cconvenio = new tConsultarTransacaoParam() {CREDENCIADO = IdCred, TRANSID = AutorId };


            string retorno = WsBig.MConsultarTransacao(cconvenio.Serialize());
            tAutorizacoes autorizacoes = new tAutorizacoes();
            tConsultarTransacaoRet retlstAutoriza = tConsultarTransacaoRet.Deserialize(retorno);
            if (retlstAutoriza.STATUS == "0")
            {
                autorizacoes = (tAutorizacoes)retlstAutoriza.Item;
            }
            return autorizacoes.AUTORIZACAO;
        }

        /// <summary>
        /// Makes no service call and always reports success with an empty message.
        /// </summary>
        public bool ConsultaAutorizacao(ref Autorizacao PreAuto, out string Mensagem)
        {
            Mensagem = "";
            return true;
        }

        public bool ConfirmaAutorizacao(ref Autorizacao PreAuto, out string Mensagem)
        {
            ServicePointManager.Expect100Continue = false;
            CriarIdentifica();

            uint PerAut = 0;
            uint FormaPg = 0;

            // The total is computed in cents: the sum of ValorLiq times QuantAut is formatted and
            // stripped of separators. For example, 10.00×2 + 5.25×1 = 25.25, which becomes 2525.
            decimal vTotal = Convert.ToInt32(PreAuto.Produtos.Sum(b => b.ValorLiq * b.QuantAut).ToString("F").Replace(",", "").Replace(".", ""));
            if (PreAuto.Aux != null)
            {
                // Takes the payment code and the first installment's percentage from the first
                // form stored by SolicitaAutorizacao. Without a ';', both stay 0.
                if (Convert.ToString(PreAuto.Aux).Contains(";"))
                {
                    string[] FormaPgto = Convert.ToString(PreAuto.Aux).Split(';');
                    tFormaPagto fpg = tFormaPagto.Deserialize(FormaPgto[0]);
                    PerAut = Convert.ToUInt32(fpg.PARCELAS.FirstOrDefault()?.PERCENTUAL);
                    FormaPg = Convert.ToUInt32(fpg.CODIGO);
                }
            }

            var tAux = new tFecharTransacaoParam
            {
                CREDENCIADO = IdCred,
                CARTAO = PreAuto.NumCartao,
                CPF = "",
                TRANSID = PreAuto.NSU
            };
            // A TipoCartao of 2 or 3 means the card asks for a password, and that password travels
            // in PreAuto.Mensagem.
            if(PreAuto.TipoCartao > 1)
            {
                tAux.SENHA_CARTAO = PreAuto.Mensagem;
            }

            var lstPrescrProd = new List<tPrescrprod>();
            // Only products flagged "1" get a prescription entry. They all share the same
            // prescriber data, and NUMRECEITA is always 1.
            foreach (var Prd in PreAuto.Produtos.Where(Prd => Prd.Lote == "1"))
            {
                var prescrprod = new tPrescrprod { CODBARRAS = Prd.Ean, PRESCRITOR = new tPrescritor {TIPOPRESCRITOR = PreAuto.TipoPrescritor.ToString(),NUMPRESCRITOR = PreAuto.Crm.ToString(),UFPRESCRITOR = PreAuto.UfCrm,DATARECEITA = PreAuto.DataReceita,NUMRECEITA = 1} };
                lstPrescrProd.Add(prescrprod);
            }

            // No entries sends null rather than an empty list.
            tAux.PRODUTOS = lstPrescrProd.Count > 0 ? lstPrescrProd : null;
            tAux.FORMAPAGTO = FormaPg;
            tAux.VALORAUT = Convert.ToUInt32(vTotal);
            // The Specified flags are set only when the first installment has a non-zero
            // percentage; FORMAPAGTO and VALORAUT are filled either way.
            if (PerAut != 0)
            {
                tAux.FORMAPAGTOSpecified = true;
                tAux.VALORAUTSpecified = true;
            }
            string retorno = WsBig.MFecharTransacao(tAux.Serialize());
            var tRetorno = tFecharTransacaoRet.Deserialize(retorno);
             
            if (tRetorno.STATUS == "0")
            {
                var ret = RetornaDic(tRetorno.Items, tRetorno.ItemsElementName.Select(t => Convert.ToString(t)).ToArray());
                var cupomaut = (tCupomaut)ret["CUPOMAUT"];
                // Each receipt line is followed by '@', so ["A","B"] becomes "A@B@". An empty
                // receipt is stored as "@ ".
                string linhas = cupomaut.LINHA.Aggregate("", (current, st) => current + st + "@");
                if (string.IsNullOrEmpty(linhas))
                {
                    linhas = "@ ";
                }

                PreAuto.Cupom = linhas;
                Mensagem = "";
            }
            else
            {
                // On failure, the first reply item becomes the message.
                Mensagem = Convert.ToString(tRetorno.Items[0]);
            }
            return tRetorno.STATUS == "0";
        }

        /// <summary>
        /// Sends the printed fiscal document number (NumCupom) for the transaction in NSU. Mensagem
        /// is empty on success and holds the reply item otherwise.
        /// </summary>
        public bool ConfirmaImpressao(ref Autorizacao PreAuto, out string Mensagem)
        {
            ServicePointManager.Expect100Continue = false;
            CriarIdentifica();
            var tConf = new tConfirmarTransacaoParam()
            {
                CREDENCIADO = IdCred,
                CARTAO = PreAuto.NumCartao,
                CPF = "",
                TRANSID = PreAuto.NSU,
                DOCFISCAL = Convert.ToUInt32(PreAuto.NumCupom)
            };
            string retorno = WsBig.MConfirmarTransacao(tConf.Serialize());
            var tRetorno = tConfirmarTransacaoRet.Deserialize(retorno);

            Mensagem = tRetorno.STATUS != "0" ? Convert.ToString(tRetorno.Item) : "";
            return tRetorno.STATUS == "0";
        }

        public bool CancelaAutorizacao(ref Autorizacao PreAuto, out string Mensagem)
        {

            // A message starting with this prefix selects a partial cancel; any other message
            // cancels the whole transaction.
            if (PreAuto.Mensagem.Contains("CANCEL PROD:"))
            {
                return CancelarProdAutor(ref PreAuto, out Mensagem);
            }
            ServicePointManager.Expect100Continue = false;
            CriarIdentifica();
            var tCanTrans = new tCancelarTransacaoParam
            {
                CREDENCIADO = IdCred,
                TRANSID = PreAuto.NSU,
                OPERADOR = "MELVATRA"
            };
            string mResultado = WsBig.MCancelarTransacao(tCanTrans.Serialize());
            var tTrans = tCancelarTransacaoRet.Deserialize(mResultado);
            Mensagem = tTrans.STATUS != "0" ? Convert.ToString(tTrans.MSG) : "Autorização cancelada com sucesso!";
            return tTrans.STATUS == "0";
        }

        public bool CancelarProdAutor(ref Autorizacao PreAuto, out string Mensagem)
        {
            // Expected format is index|quantity pairs separated by ';', with the index being a
            // position in PreAuto.Produtos. For example, "CANCEL PROD:0|1;2|3;" cancels one unit
            // of product 0 and three of product 2.
            string aux = PreAuto.Mensagem.Replace("CANCEL PROD:","");
            var items = aux.Split(';');
            ServicePointManager.Expect100Continue = false;
            CriarIdentifica();
            var tCanTrans = new tCancelarProdTransParam
            {
                CREDENCIADO = IdCred,
                TRANSID = PreAuto.NSU,
                OPERADOR = "MELVATRA"
            };
            var prods = new tCancprods();
            decimal ValAppu = 0;
            foreach (var item in items)
            {
                // The empty piece after a trailing ';' ends the loop, and so does any empty piece
                // in the middle.
                if(string.IsNullOrEmpty(item))
                    break;
                var indx = Convert.ToInt32(item.Split('|')[0]);
                var qtde = Convert.ToInt32(item.Split('|')[1]);
                var prod = new tCancprod {CODBARRAS = PreAuto.Produtos[indx].Ean,
                                            VLRUNIT = Convert.ToUInt32(PreAuto.Produtos[indx].ValorLiq.ToString("F").Replace(",", "")),
                                            QTDECANC = qtde.ToString()
                };
                // The cancelled total adds each unit's net value times the cancelled quantity.
                ValAppu += PreAuto.Produtos[indx].ValorLiq * qtde;
                prods.PRODUTO.Add(prod);
            }
            tCanTrans.PRODUTOS = prods.PRODUTO;
            // Converted to cents the same way as the unit prices. For example, 25.25 becomes 2525.
            tCanTrans.VALORTOTALCANC = Convert.ToUInt32(ValAppu.ToString("F").Replace(",", ""));
            string mResultado = WsBig.MCancelarProdTrans(tCanTrans.Serialize());
            var tTrans = tCancelarProdTransRet.Deserialize(mResultado);
            Mensagem = tTrans.STATUS != "0" ? Convert.ToString(tTrans.MSG) : "Produtos cancelados com sucesso!";
            return tTrans.STATUS == "0";
        }

        private void BuscaProjetos()
        {
        }

        /// <summary>
        /// The first call reads code 9 rows from PBMConvenios and caches the list in
        /// _Geral.Convenios. Later calls return that same list without querying.
        /// </summary>
        public List<Convenio> BuscaConvenios()
        {
            if (_Geral.Convenios.ContainsKey(CodigoConve))
            {
                return _Geral.Convenios[CodigoConve];
            }

            var Convenios = new List<Convenio>();
            var reader =
                _PersServidor.ExeculteReader("Select CodConv,Descricao,Tipo FROM PBMConvenios Where CodPbm=" +
                                             CodigoConve);
            while (reader.Read())
            {
                var Conven = new Convenio
                {
                    Codigo = Convert.ToString(reader.GetValue(0)),
                    Descricao = Convert.ToString(reader.GetValue(1)),
                    Tipo = Convert.ToByte(reader.GetValue(2))
                };

                Convenios.Add(Conven);
            }

            _Geral.Convenios.Add(CodigoConve, Convenios);

            return Convenios;
        }

        /// <summary>
        /// Holds no resources to release and always returns true.
        /// </summary>
        public bool Fechar()
        {
            return true;
        }
    }
}
