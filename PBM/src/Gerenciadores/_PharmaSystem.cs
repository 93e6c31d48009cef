/*
 * Connects the PBM workflow to a remote pharmacy-benefit web service through the
 * WSPLink.Concentrador client. Inicializar loads the service's programmes as Convenio records, and
 * BuscaConvenios serves those records from a cache or from the database. The authorization
 * lifecycle runs through one Autorizacao passed by ref: SolicitaAutorizacao checks eligibility,
 * stores the NSU and fills per-product values; ConfirmaAutorizacao closes the sale and builds the
 * receipt; ConfirmaImpressao confirms it; CancelaAutorizacao voids it. Each method that calls the
 * service first makes sure the shared identification XML exists and turns off Expect100Continue.
 * Each such method also renames the reply's "retorno" text to "retornoPH" so that it deserializes
 * into retornoPH.
 */
using PBM.Gerenciadores;
using PBM.Classes;
using PBM.Serializadas;
using System;
using System.Collections.Generic;

namespace PBM.Gerenciadores
{
    public class _PharmaSystem :PBM
    {
        /// <summary>
        /// Static, so every instance shares it. It is built once on first use, so later changes to
        /// _Geral.CNPJ or _Geral.IdentificaPH do not reach it.
        /// </summary>
        private static string Identifica;
        private WSPLink.Concentrador WsPh = new WSPLink.Concentrador();
        /// <summary>
        /// Key for this PBM in GravarConvenios, in the _Geral.Convenios cache and in the SQL filter
        /// of BuscaConvenios.
        /// </summary>
        public static int CodigoConve { get { return 4; } }

        /// <summary>
        /// Maps each returned projeto's codigo and descricao to a Convenio and saves the list under
        /// CodigoConve. It returns true in every case, so a failure can only show up as an
        /// exception.
        /// </summary>
        public bool Inicializar()
        {
            CriarIdentifica();
            // ServicePointManager is process-wide, so this turns off the 100-continue handshake
            // for every HTTP request the process makes, not only for this client.
            System.Net.ServicePointManager.Expect100Continue = false;
            string retorno1 = WsPh.WS_Busc_Projetos(Identifica);

            // This reply is parsed as retorno directly, without the rename to retornoPH that the
            // other calls use.
            retorno Ret = retorno.Deserialize(retorno1);
            List<Convenio> Conve = new List<Convenio>();
            Convenio C;

            for (int i = 0; i < Ret.projetos.Count; i++)
            {
                C = new Convenio() { Codigo = Ret.projetos[i].codigo, Descricao = Ret.projetos[i].descricao };
                Conve.Add(C);
            }

            _PBM.GravarConvenios(CodigoConve, Conve);
            return true;
        }

        private void CriarIdentifica()
        {
            // The XML is built only while the field is null or empty, so every later call reuses
            // the first value.
            if (string.IsNullOrEmpty(Identifica))
            {
                Identifica = "<identifica><cnpj>" + _Geral.CNPJ +
                             "</cnpj><terminal>000001</terminal><autentica>" +
                             _Geral.IdentificaPH + "</autentica></identifica>";
            }
        }


        /// <summary>
        /// Runs in two steps. Eligibility comes first, and only when it returns an NSU does the
        /// transaction go through with the product list. The reply is then merged back into
        /// PreAuto.Produtos by EAN. It always returns true, and Mensagem carries the instructions
        /// from the last reply received.
        /// </summary>
        public bool SolicitaAutorizacao(ref Autorizacao PreAuto, out String Mensagem)
        {
            string retorno = "";
            int index = 0;
            retornoPH Ret = new retornoPH();
            ProdAutorizacao Prod = new ProdAutorizacao();
            System.Net.ServicePointManager.Expect100Continue = false;

            CriarIdentifica();

            // An 11-digit card number switches to TipoCartao 1. Type 0 sends the number in the
            // string argument with 0 as the numeric one; type 1 sends an empty string and the
            // number parsed as Int64.
            if (PreAuto.NumCartao.Length == 11) PreAuto.TipoCartao = 1;
            if (PreAuto.TipoCartao == 0)
            {
                retorno = WsPh.WS_Eleg_Portador(Identifica, PreAuto.Convenio.Codigo, System.DateTime.Now.ToString("ddMMyyyyHHmmss"), PreAuto.NumCartao, 0, "");
            }
            else
            {
                retorno = WsPh.WS_Eleg_Portador(Identifica, PreAuto.Convenio.Codigo, System.DateTime.Now.ToString("ddMMyyyyHHmmss"), "", Convert.ToInt64(PreAuto.NumCartao), "");
            }

            // Replace changes every occurrence of the text "retorno" in the reply, not only the
            // root element name.
            Ret = retornoPH.Deserialize(retorno.Replace("retorno", "retornoPH"));

            // If nsu_host is not positive, the products stay unchanged and Mensagem takes the
            // eligibility reply's instructions.
            if (Ret.nsu_host > 0)
            {
                PreAuto.Mensagem = Ret.instrucoes;

                string produtos = "";
                Serializadas.produtos produto = new Serializadas.produtos();
                List<Serializadas.produtosProduto> prods = new List<produtosProduto>();
                produtosProduto prod = new produtosProduto();

                // The NSU is kept as a string. This call and the ones that follow convert it back
                // with Convert.ToInt32.
                PreAuto.NSU = Ret.nsu_host.ToString();

                for (int i = 0; i < PreAuto.Produtos.Count; i++)
                {
                    // Prices are formatted with two decimals, then commas are removed. Under a
                    // culture whose decimal separator is a comma, 12.50 becomes "12,50" and then
                    // "1250", that is, cents.
                    prod = new produtosProduto() {
                                                codigo = PreAuto.Produtos[i].Codigo,
                                                ean = PreAuto.Produtos[i].Ean,
                                                prc_bruto = PreAuto.Produtos[i].PMaximo.ToString("F").Replace(",", ""),
                                                prc_liquido = PreAuto.Produtos[i].ValorBase.ToString("F").Replace(",", ""),
                                                qtdade = PreAuto.Produtos[i].Quantidade.ToString()
                                                 };
                    prods.Add(prod);
                }

                produto.produto = prods;
                produtos = produto.Serialize();

                if (PreAuto.TipoCartao == 0)
                {
                    retorno = WsPh.WS_Efet_Transac(Identifica, PreAuto.Convenio.Codigo, System.DateTime.Now.ToString("ddMMyyyyHHmmss"), PreAuto.NumCartao, 0, Convert.ToInt32(PreAuto.NSU), produtos);
                }
                else
                {
                    retorno = WsPh.WS_Efet_Transac(Identifica, PreAuto.Convenio.Codigo, System.DateTime.Now.ToString("ddMMyyyyHHmmss"), "", Convert.ToInt64(PreAuto.NumCartao), Convert.ToInt32(PreAuto.NSU), produtos);
                }

                Ret = retornoPH.Deserialize(retorno.Replace("retorno", "retornoPH"));

                // Each returned product is matched to the first request item with the same EAN.
                // Returned products with no match are skipped.
                foreach (retornoPHProduto produtoPH in Ret.produtos)
                {
                    index = PreAuto.Produtos.FindIndex(b => b.Ean == produtoPH.ean);

                    if (index >= 0)
                    {
                        // The item is written back at its index, so the update holds whether
                        // ProdAutorizacao is a class or a struct.
                        Prod = PreAuto.Produtos[index];
                        Prod.QuantAut = produtoPH.qtdade;
                        // prc_bruto arrives in cents, for example 1250 becomes 12.50.
                        Prod.ValorBase = Convert.ToDecimal(produtoPH.prc_bruto / 100d);
                        // desconto is divided by 10000 and applied to the new ValorBase. For
                        // example, 1500 on 12.50 gives 0.15 × 12.50 = 1.875.
                        Prod.ValorSubs = Convert.ToDecimal(produtoPH.desconto) / 10000 * Prod.ValorBase;
                        // prc_receber in cents is divided by 100 and by the requested Quantidade,
                        // not by QuantAut, to get a per-unit value. For example, 2000 with
                        // quantity 2 gives 10.00.
                        Prod.ValorLiq = Convert.ToDecimal(produtoPH.prc_receber / 100d / Prod.Quantidade);
                        Prod.Mensagem = produtoPH.mens_prod;

                        PreAuto.Produtos[index] = Prod;
                    }
                }
            }

            Mensagem = Ret.instrucoes;

            return true;
        }

        /// <summary>
        /// Calls nothing. It returns true with an empty message.
        /// </summary>
        public bool ConsultaAutorizacao(ref Autorizacao PreAuto, out String Mensagem)
        {
            Mensagem = "";
            return true;
        }

        /// <summary>
        /// Closes the transaction on the service using the stored NSU and NumCupom. The card type
        /// is worked out again from the number's length, as in SolicitaAutorizacao.
        /// </summary>
        public bool ConfirmaAutorizacao(ref Autorizacao PreAuto, out String Mensagem)
        {
            string retorno;

            System.Net.ServicePointManager.Expect100Continue = false;

            CriarIdentifica();
            if (PreAuto.NumCartao.Length == 11) PreAuto.TipoCartao = 1;
            if (PreAuto.TipoCartao == 0)
            {
                retorno = WsPh.WS_Fech_Transac(Identifica, PreAuto.Convenio.Codigo, System.DateTime.Now.ToString("ddMMyyyyHHmmss"), PreAuto.NumCartao, 0, Convert.ToInt32(PreAuto.NSU), PreAuto.NumCupom, "");
            }
            else
            {
                retorno = WsPh.WS_Fech_Transac(Identifica, PreAuto.Convenio.Codigo, System.DateTime.Now.ToString("ddMMyyyyHHmmss"), "", Convert.ToInt64(PreAuto.NumCartao), Convert.ToInt32(PreAuto.NSU), PreAuto.NumCupom, "");
            }

            retornoPH Ret = retornoPH.Deserialize(retorno.Replace("retorno", "retornoPH"));

            for (int i = 0; i < Ret.linhas.Count; i++)
            {
                // Each receipt line is appended to whatever Cupom already holds, followed by a
                // carriage return only, with no line feed.
                PreAuto.Cupom += Ret.linhas[i] + Convert.ToChar(13);
            }

            Mensagem = Ret.instrucoes;

            return true;
        }

        /// <summary>
        /// Confirms the transaction by NSU. TipoCartao is not worked out again from the card length
        /// here, so the value set during earlier calls on the same PreAuto decides which argument
        /// carries the card.
        /// </summary>
        public bool ConfirmaImpressao(ref Autorizacao PreAuto, out String Mensagem)
        {
            string retorno;
            CriarIdentifica();

            System.Net.ServicePointManager.Expect100Continue = false;

            if (PreAuto.TipoCartao == 0)
            {
                retorno = WsPh.WS_Conf_Transac(Identifica, PreAuto.Convenio.Codigo, System.DateTime.Now.ToString("ddMMyyyyHHmmss"), PreAuto.NumCartao, 0, Convert.ToInt32(PreAuto.NSU));
            }
            else
            {
                retorno = WsPh.WS_Conf_Transac(Identifica, PreAuto.Convenio.Codigo, System.DateTime.Now.ToString("ddMMyyyyHHmmss"), "", Convert.ToInt64(PreAuto.NumCartao), Convert.ToInt32(PreAuto.NSU));
            }

            retornoPH Ret = retornoPH.Deserialize(retorno.Replace("retorno", "retornoPH"));

            Mensagem = Ret.instrucoes;

            return true;
        }

        /// <summary>
        /// Annuls the transaction first. Only when that reply has status 0 does it resend the
        /// product list and run effect, close and confirm cancel in that order. The replies of the
        /// first two cancel calls are overwritten without being read.
        /// </summary>
        public bool CancelaAutorizacao(ref Autorizacao PreAuto, out String Mensagem)
        {
            string retorno;
            CriarIdentifica();

            System.Net.ServicePointManager.Expect100Continue = false;

            if (PreAuto.TipoCartao == 0)
            {
                retorno = WsPh.WS_Anul_Transac(Identifica, PreAuto.Convenio.Codigo, System.DateTime.Now.ToString("ddMMyyyyHHmmss"), PreAuto.NumCartao, 0, Convert.ToInt32(PreAuto.NSU));
            }
            else
            {
                retorno = WsPh.WS_Anul_Transac(Identifica, PreAuto.Convenio.Codigo, System.DateTime.Now.ToString("ddMMyyyyHHmmss"), "", Convert.ToInt64(PreAuto.NumCartao), Convert.ToInt32(PreAuto.NSU));
            }

            retornoPH Ret = retornoPH.Deserialize(retorno.Replace("retorno", "retornoPH"));

            if (Ret.status == 0)
            {
                Serializadas.produtos produto = new Serializadas.produtos();
                produtosProduto prod;

                for (int i = 0; i < PreAuto.Produtos.Count; i++)
                {
                    prod = new produtosProduto()
                    {
                        codigo = PreAuto.Produtos[i].Codigo,
                        ean = PreAuto.Produtos[i].Ean,
                        prc_bruto = PreAuto.Produtos[i].PMaximo.ToString("F").Replace(",", ""),
                        prc_liquido = PreAuto.Produtos[i].ValorBase.ToString("F").Replace(",", ""),
                        qtdade = PreAuto.Produtos[i].Quantidade.ToString()
                    };
                    produto.produto.Add(prod);
                }

                string produtos = produto.Serialize();

                if (PreAuto.TipoCartao == 0)
                {
                    retorno = WsPh.WS_Efet_Cancel(Identifica, PreAuto.Convenio.Codigo, System.DateTime.Now.ToString("ddMMyyyyHHmmss"), PreAuto.NumCartao, 0, Convert.ToInt32(PreAuto.NSU), produtos);
                    retorno = WsPh.WS_Fech_Cancel(Identifica, PreAuto.Convenio.Codigo, System.DateTime.Now.ToString("ddMMyyyyHHmmss"), PreAuto.NumCartao, 0, Convert.ToInt32(PreAuto.NSU));
                    retorno = WsPh.WS_Conf_Cancel(Identifica, PreAuto.Convenio.Codigo, System.DateTime.Now.ToString("ddMMyyyyHHmmss"), PreAuto.NumCartao, 0, Convert.ToInt32(PreAuto.NSU));
                }
                else
                {
                    retorno = WsPh.WS_Efet_Cancel(Identifica, PreAuto.Convenio.Codigo, System.DateTime.Now.ToString("ddMMyyyyHHmmss"), "", Convert.ToInt64(PreAuto.NumCartao), Convert.ToInt32(PreAuto.NSU), produtos);
                    retorno = WsPh.WS_Fech_Cancel(Identifica, PreAuto.Convenio.Codigo, System.DateTime.Now.ToString("ddMMyyyyHHmmss"), "", Convert.ToInt64(PreAuto.NumCartao), Convert.ToInt32(PreAuto.NSU));
                    retorno = WsPh.WS_Conf_Cancel(Identifica, PreAuto.Convenio.Codigo, System.DateTime.Now.ToString("ddMMyyyyHHmmss"), "", Convert.ToInt64(PreAuto.NumCartao), Convert.ToInt32(PreAuto.NSU));
                }
            }

            // Mensagem receives the raw reply XML, not instrucoes. That is the annul reply when
            // its status is nonzero, otherwise the confirm-cancel reply.
            Mensagem = retorno;

            return true;
        }

        private void BuscaProjetos()
        {
        }

        /// <summary>
        /// Checks the cache first. On a miss it reads code, description and type from PBMConvenios
        /// for this CodPbm, then caches the list, even when it is empty, so the database is queried
        /// at most once per key while the cache keeps it.
        /// </summary>
        public List<Convenio> BuscaConvenios()
        {
            if (_Geral.Convenios.ContainsKey(CodigoConve))
            {
                return _Geral.Convenios[CodigoConve];
            }
            else
            {


                Convenio Con;
                List<Convenio> Conve = new List<Convenio>();
                var dr = _PersServidor.ExeculteReader("Select CodConv,Descricao,Tipo FROM detnew..PBMConvenios Where CodPbm=" + CodigoConve.ToString());
                try
                {
                    while (dr.Read())
                    {
                        Con = new Convenio()
                        {
                            Codigo = Convert.ToString(dr.GetValue(0)),
                            Descricao = Convert.ToString(dr.GetValue(1)),
                            Tipo = Convert.ToByte(dr.GetValue(2))
                        };

                        Conve.Add(Con);
                    }
                }
                finally
                {
                    // The reader is closed in finally, so a failed conversion of a row does not
                    // leave it open.
                    dr.Close();
                }

                _Geral.Convenios.Add(CodigoConve, Conve);
                return Conve;
            }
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
