/*
 * Carries one Autorizacao through request, confirmation, receipt and reversal calls to the service
 * types of the FPopHomo namespace, and loads the vendor list used as login. SolicitaAutorizacao
 * sends the products with a station DNA string captured from gbasmsb.exe and stores the returned
 * NSU, patient name and per-product results in PreAuto. ConfirmaAutorizacao links that NSU to a
 * coupon and recomputes per-unit net values by position, which ConfirmaImpressao then reports;
 * CancelaAutorizacao confirms first when no coupon exists. Each call refills the shared UsrF, sets
 * process-wide ServicePointManager options and retries once after two seconds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PBM.FPopHomo;
using DalviZa;

namespace PBM.Gerenciadores
{
    public class _FarmPopHomo : PBM
    {
        /// <summary>
        /// Same key 1 that _FarmPop uses for its cache entry in _Geral.Convenios.
        /// </summary>
        public static int CodigoConve
        {
            get
            {
                return 1;
            }
        }

        public string Usuario { get; set; }
        public string Senha { get; set; }
        public string LoginVendedor { get; set; }
        public string SenhaVendedor { get; set; }
        /// <summary>
        /// Refilled by CriarLogin before every remote call, so credentials follow the current
        /// Autorizacao.
        /// </summary>
        UsuarioFarmaciaDTO UsrF = new UsuarioFarmaciaDTO();
        /// <summary>
        /// One instance reused for all four remote operations.
        /// </summary>
        ServicoSolicitacaoWSService Sw = new ServicoSolicitacaoWSService();

        /// <summary>
        /// Nothing to prepare, so this always reports success.
        /// </summary>
        public bool Inicializar()
        {
            return true;
        }

        /// <summary>
        /// Pharmacy login comes from _Geral, vendor login from PreAuto.Convenio, whose Codigo and
        /// Senha are the CPF and Senha columns when loaded by BuscaConvenios.
        /// </summary>
        void CriarLogin(Autorizacao PreAuto)
        {
            //Cria o login de acesso WS da Farmacia Popular
            UsrF.usuarioFarmacia = _Geral.UsrFp;
            UsrF.senhaFarmacia = _Geral.SenhaFP;
            UsrF.usuarioVendedor = PreAuto.Convenio.Codigo;
            UsrF.senhaVendedor = PreAuto.Convenio.Senha;
        }

        /// <summary>
        /// Filters to letters, digits, '.', '-' and '/', with null giving ""; e.g. "S P;" becomes
        /// "SP".
        /// </summary>
        static string ArgumentoSeguro(string valor)
        {
            if (valor == null) return "";
            return new string(valor.Where(ch => char.IsLetterOrDigit(ch) || ch == '.' || ch == '-' || ch == '/').ToArray());
        }

        /// <summary>
        /// Produces the DNA text by running an external program whose output is redirected to a
        /// per-transaction file, then reads, deletes and trims it; returns "" when
        /// _Geral.AguardarResposta reports false.
        /// </summary>
        string RetornaDnaSol(Autorizacao PreAuto)
        {
            string dna = "";
            // Process.Start does not wait for the program, so waiting on DNA_<NumTransInter>.txt
            // below is what orders the steps; Crm and the formatted date are not filtered.
            System.Diagnostics.Process.Start("cmd.exe ", "/c " + _Geral.DirFPop + "\\gbasmsb.exe --solicitacao " + ArgumentoSeguro(PreAuto.NumCartao) + " " + ArgumentoSeguro(_Geral.CNPJFP) + " " + PreAuto.Crm.ToString() + " " + ArgumentoSeguro(PreAuto.UfCrm) + " " + PreAuto.DataReceita.ToString("dd/MM/yyyy") + " >" + _Geral.DirFPop + "\\DNA_" + PreAuto.NumTransInter.ToString() + ".txt");
            if (_Geral.AguardarResposta(_Geral.DirFPop + @"\DNA_" + PreAuto.NumTransInter.ToString() + ".txt", 0))
            {
                System.IO.StreamReader sr;
                // A failing first open is retried once after two seconds; a second failure
                // propagates to the caller's outer catch.
                try
                {
                    sr = new System.IO.StreamReader(_Geral.DirFPop + @"\DNA_" + PreAuto.NumTransInter.ToString() + ".txt");
                }
                catch
                {
                    System.Threading.Thread.Sleep(2000);
                    sr = new System.IO.StreamReader(_Geral.DirFPop + @"\DNA_" + PreAuto.NumTransInter.ToString() + ".txt");
                }
                // Closing before DeletaArquivo means the file is no longer held open by this
                // reader.
                dna = sr.ReadToEnd();
                sr.Close();
                _Geral.DeletaArquivo(_Geral.DirFPop + @"\DNA_" + PreAuto.NumTransInter.ToString() + ".txt");
            }
            return dna.Trim();
        }

        /// <summary>
        /// Sends the authorization request and writes the response into PreAuto, returning true
        /// whenever a response arrives and false with a message otherwise.
        /// </summary>
        public bool SolicitaAutorizacao(ref Autorizacao PreAuto,out string Mensagem)
        {
            try
            {
                MedicamentoDTO Med = new MedicamentoDTO();
                List<MedicamentoDTO> Meds = new List<MedicamentoDTO>();
                ProdAutorizacao Produto = new ProdAutorizacao();
                // Must run before the request so UsrF carries this Autorizacao's vendor.
                CriarLogin(PreAuto);
                // Stops the Expect: 100-continue handshake so request bodies go out without an
                // interim reply.
                System.Net.ServicePointManager.Expect100Continue = false;
                SolicitacaoDTO Solici = new SolicitacaoDTO
                {
                    dtEmissaoReceita = PreAuto.DataReceita,
                    nuCrm = PreAuto.Crm.ToString(),
                    sgUfCrm = PreAuto.UfCrm,
                    nuCpf = PreAuto.NumCartao,
                    nuCnpj = _Geral.CNPJFP,
                    coSolicitacaoFarmacia = PreAuto.NumTransInter.ToString()
                };

                // Products are listed in order with unit "CX"; the result loop pairs response
                // entries by this index.
                for (int i = 0; i < PreAuto.Produtos.Count; i++)
                {
                    Med = new MedicamentoDTO
                    {
                        coCodigoBarra = PreAuto.Produtos[i].Ean,
                        qtSolicitada = PreAuto.Produtos[i].Quantidade,
                        qtPrescrita = PreAuto.Produtos[i].QuantPresc,
                        vlPrecoVenda = Convert.ToDouble(PreAuto.Produtos[i].ValorBase),
                        dsUnidApresentacao = "CX"
                    };
                    Meds.Add(Med);
                }
                // The DNA text is attached after the products; it is "" when no output file was
                // read.
                Solici.arrMedicamentoDTO = Meds.ToArray();

                //Executa o DNA de Receita
                Solici.dnaEstacao = RetornaDnaSol(PreAuto);

                System.Net.ServicePointManager.CertificatePolicy = new FPPolicy();
                System.Net.ServicePointManager.Expect100Continue = false;
                AutorizacaoDTO validacao;
                // First exception swallowed, then after two seconds a second attempt's failure is
                // returned with a "Farmacia Popular : " prefix.
                try
                {
                    validacao = Sw.executarSolicitacao(Solici, UsrF);
                }
                catch
                {
                    System.Threading.Thread.Sleep(2000);
                    try
                    {
                        validacao = Sw.executarSolicitacao(Solici, UsrF);
                    }
                    catch (Exception e)
                    {
                        Mensagem = "Farmacia Popular : " + e.Message;
                        return false;
                    }
                }

                // NSU reused later as nuAutorizacao for confirmation, reversal and receipt.
                PreAuto.NSU = validacao.nuAutorizacao;
                PreAuto.NomePac = validacao.noPessoa;

                // Paired by position, so a response longer than Produtos throws into the outer
                // catch.
                for (int i = 0; i < validacao.arrMedicamentoDTO.Length; i++)
                {
                    Produto = PreAuto.Produtos[i];
                    Produto.QuantAut = Convert.ToInt32(validacao.arrMedicamentoDTO[i].qtAutorizada);
                    Produto.ValorSubs = Convert.ToDecimal(validacao.arrMedicamentoDTO[i].vlPrecoSubsidiadoMS);
                    // e.g. QuantAut 60, QuantEmb 30, ValorBase 10.00, ValorSubs 12.00: 2 × 10.00 −
                    // 12.00 = 8.00, rounded through "F" text.
                    Produto.ValorLiq = Convert.ToDecimal(((Produto.QuantAut / Produto.QuantEmb * Produto.ValorBase) - Produto.ValorSubs).ToString("F"));
                    // Non-positive values become 0.01 per QuantAut / QuantEmb, e.g. 60 / 30 gives
                    // 0.02.
                    if (Produto.ValorLiq <= 0) Produto.ValorLiq = Convert.ToDecimal((Produto.QuantAut / Produto.QuantEmb) * 0.01M);
                    Produto.Mensagem = validacao.arrMedicamentoDTO[i].inAutorizacaoMedicamento;
                    PreAuto.Produtos[i] = Produto;
                }
                // descMensagemErro is returned with true; per-product status is in each Mensagem.
                Mensagem = validacao.descMensagemErro;
                return true;
            }
            catch (Exception e)
            {
                // Other exceptions end here with their bare message.
                Mensagem = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Reports success with an empty message without contacting the service.
        /// </summary>
        public bool ConsultaAutorizacao(ref Autorizacao PreAuto,out string Mensagem)
        {
            Mensagem = "";
            return true;
        }

        /// <summary>
        /// Links the NSU to the coupon NumCupom and refreshes each product from the response; a
        /// missing medicine array returns false with descMensagemErro.
        /// </summary>
        public bool ConfirmaAutorizacao(ref Autorizacao PreAuto, out string Mensagem)
        {
            ProdAutorizacao Produto;
            ConfirmacaoDTO ConfirmacaoAutorizacaoDTO = new ConfirmacaoDTO();
            CriarLogin(PreAuto);

            // CancelaAutorizacao sets NumCupom from NumTransInter before calling here when no
            // coupon exists.
            ConfirmacaoAutorizacaoDTO.coSolicitacaoFarmacia = PreAuto.NumTransInter.ToString();
            ConfirmacaoAutorizacaoDTO.nuAutorizacao = PreAuto.NSU;
            ConfirmacaoAutorizacaoDTO.nuCupomFiscal = PreAuto.NumCupom.ToString();

            System.Net.ServicePointManager.CertificatePolicy = new FPPolicy();
            System.Net.ServicePointManager.Expect100Continue = false;
            global::PBM.FPopHomo.ConfirmacaoAutorizacaoDTO valida;
            try
            {
                valida = Sw.confirmarAutorizacao(ConfirmacaoAutorizacaoDTO, UsrF);
            }
            catch
            {
                System.Threading.Thread.Sleep(2000);
                try
                {
                    valida = Sw.confirmarAutorizacao(ConfirmacaoAutorizacaoDTO, UsrF);
                }
                catch (Exception e)
                {
                    Mensagem = "Farmacia Popular : " + e.Message;
                    return false;
                }
            }

            if (valida.arrMedicamentoDTO == null)
            {
                Mensagem = valida.descMensagemErro;
                return false;
            }

            // Unlike _FarmPop, entries are paired with Produtos by position, so the response order
            // must follow the product order and must not be longer than the list.
            for (int i = 0; i < valida.arrMedicamentoDTO.Length; i++)
            {
                Produto = PreAuto.Produtos[i];
                Produto.QuantAut = Convert.ToInt32(valida.arrMedicamentoDTO[i].qtAutorizada);
                Produto.ValorSubs = Convert.ToDecimal(valida.arrMedicamentoDTO[i].vlPrecoSubsidiadoMS);
                // Per-unit net value; e.g. Quantidade 2, ValorBase 10.00, ValorSubs 15.00 gives
                // (20.00 − 15.00) / 2 = 2.50.
                Produto.ValorLiq = Convert.ToDecimal((((Produto.Quantidade * Produto.ValorBase) - Produto.ValorSubs)/Produto.Quantidade).ToString("F"));
                Produto.UN = valida.arrMedicamentoDTO[i].dsUnidApresentacao;
                // The 0.01 floor is the value ConfirmaImpressao checks to send a zero patient
                // share.
                if (Produto.ValorLiq <= 0) Produto.ValorLiq = 0.01M;
                Produto.Mensagem = valida.arrMedicamentoDTO[i].statusTransacao;
                PreAuto.Produtos[i] = Produto;
            }
            Mensagem = "";
            return true;
        }

        /// <summary>
        /// Requests a reversal for the NSU listing every product; with no coupon it first uses
        /// NumTransInter as the coupon, confirms, and resets products to full price.
        /// </summary>
        public bool CancelaAutorizacao(ref Autorizacao PreAuto,out string Mensagem)
        {
            MedicamentoDTO Med;
            List<MedicamentoDTO> Meds = new List<MedicamentoDTO>();
            EstornoDTO Estorno = new EstornoDTO();
            System.Net.ServicePointManager.Expect100Continue = false;
            if (PreAuto.NumCupom <= 0)
            {
                PreAuto.NumCupom = Convert.ToInt32(PreAuto.NumTransInter);

                // A failed confirmation stops here with its own message.
                if (!ConfirmaAutorizacao(ref PreAuto, out Mensagem)) return false;
                ProdAutorizacao Produto;
                // QuantAut 0, ValorSubs 0 and ValorLiq equal to ValorBase leave PreAuto priced
                // without subsidy.
                for (int i = 0; i < PreAuto.Produtos.Count; i++)
                {
                    Produto = PreAuto.Produtos[i];
                    Produto.QuantAut = 0;
                    Produto.ValorSubs = 0;
                    Produto.ValorLiq = Produto.ValorBase;
                    PreAuto.Produtos[i] = Produto;
                }
            }
            // Repeated because the confirmation branch may not have run.
            CriarLogin(PreAuto);
            Estorno.nuAutorizacao = PreAuto.NSU;
            Estorno.nuCnpj = _Geral.CNPJFP;
            for (int i = 0; i < PreAuto.Produtos.Count; i++)
            {
                Med = new MedicamentoDTO()
                {
                    coCodigoBarra = PreAuto.Produtos[i].Ean
                };

                // Equal quantities are scaled by QuantEmb, e.g. 2 × 30 = 60; otherwise QuantAut is
                // sent unchanged.
                if (PreAuto.Produtos[i].QuantAut == PreAuto.Produtos[i].Quantidade)
                {
                    Med.qtDevolvida = PreAuto.Produtos[i].QuantAut * PreAuto.Produtos[i].QuantEmb;
                }
                else
                {
                    Med.qtDevolvida = PreAuto.Produtos[i].QuantAut;
                }
                Meds.Add(Med);
            }
            Estorno.arrMedicamentoDTO = Meds.ToArray();
            System.Net.ServicePointManager.CertificatePolicy = new FPPolicy();
            ConfirmacaoEstornoDTO valida;
            try
            {
                valida = Sw.executarEstorno(Estorno, UsrF);
            }
            catch
            {
                System.Threading.Thread.Sleep(2000);
                try
                {
                    valida = Sw.executarEstorno(Estorno, UsrF);
                }
                catch (Exception e)
                {
                    Mensagem = "Farmacia Popular : " + e.Message;
                    return false;
                }
            }
            // Returns true with descMensagemErro whenever a response arrives.
            Mensagem = valida.descMensagemErro;
            return true;
        }

        /// <summary>
        /// Reports receipt of authorized products with NSU and coupon, and stores cupomVinculado in
        /// PreAuto.Cupom.
        /// </summary>
        public bool ConfirmaImpressao(ref Autorizacao PreAuto, out string Mensagem)
        {
            MedicamentoDTO Med;
            List<MedicamentoDTO> Meds = new List<MedicamentoDTO>();
            RecebimentoDTO Confirma = new RecebimentoDTO();
                CriarLogin(PreAuto);
                System.Net.ServicePointManager.Expect100Continue = false;
                for (int i = 0; i < PreAuto.Produtos.Count; i++)
                {
                    // Only products with QuantAut above zero are reported.
                    if (PreAuto.Produtos[i].QuantAut > 0)
                    {
                        Med = new MedicamentoDTO
                        {
                            coCodigoBarra = PreAuto.Produtos[i].Ean,
                            qtSolicitada = PreAuto.Produtos[i].Quantidade * PreAuto.Produtos[i].QuantEmb
                        };
                        // Same scaling rule as the reversal.
                        if (PreAuto.Produtos[i].QuantAut == PreAuto.Produtos[i].Quantidade)
                        {
                            Med.qtAutorizada = PreAuto.Produtos[i].QuantAut * PreAuto.Produtos[i].QuantEmb;
                        }
                        else
                        {
                            Med.qtAutorizada = PreAuto.Produtos[i].QuantAut;
                        }
                        Med.qtPrescrita = PreAuto.Produtos[i].QuantPresc;
                        Med.vlPrecoVenda = Convert.ToDouble(PreAuto.Produtos[i].ValorBase);
                        Med.vlPrecoSubsidiadoMS = Convert.ToDouble(PreAuto.Produtos[i].ValorSubs);
                        // Zero patient share at the exact 0.01 floor; otherwise e.g. 2 × 10.00 −
                        // 15.00 = 5.00.
                        if (PreAuto.Produtos[i].ValorLiq == 0.01M)
                        {
                            Med.vlPrecoSubsidiadoPaciente = 0;
                        }
                        else
                            Med.vlPrecoSubsidiadoPaciente = Convert.ToDouble(((PreAuto.Produtos[i].Quantidade * PreAuto.Produtos[i].ValorBase) - PreAuto.Produtos[i].ValorSubs).ToString("F"));
                        Med.dsUnidApresentacao = PreAuto.Produtos[i].UN;
                        Meds.Add(Med);
                    }
                }
                Confirma.arrMedicamentoDTO = Meds.ToArray();
                Confirma.nuAutorizacao = PreAuto.NSU;
                Confirma.nuCupomFiscal = PreAuto.NumCupom.ToString();
                System.Net.ServicePointManager.CertificatePolicy = new FPPolicy();
                ConfirmacaoRecebimentoDTO valida;
                try
                {
                    valida = Sw.confirmarRecebimento(Confirma, UsrF);
                }
                catch
                {
                    System.Threading.Thread.Sleep(2000);
                    try
                    {
                        valida = Sw.confirmarRecebimento(Confirma, UsrF);
                    }
                    catch (Exception e)
                    {
                        Mensagem = "Farmacia Popular : " + e.Message;
                        return false;
                    }
                }
                // Message comes from mensagemRetorno here.
                Mensagem = valida.mensagemRetorno;
                PreAuto.Cupom = valida.cupomVinculado;
                return true;
        }

        /// <summary>
        /// Serves the cached list under CodigoConve, loading non-empty-CPF vendors from the
        /// database only when the key is absent.
        /// </summary>
        public List<Convenio> BuscaConvenios()
        {
            if (_Geral.Convenios.ContainsKey(CodigoConve))
            {
                return _Geral.Convenios[CodigoConve];
            }
            else
            {
                List<Convenio> Lista = new List<Convenio>();
                Convenio Conv;
                // Columns by position: CPF to Codigo, NomeVendedor to Descricao, Senha to Senha;
                // nulls become "".
                System.Data.SqlClient.SqlDataReader L = _PersServidor.ExeculteReader("Select CPF,NomeVendedor,Senha FROM Vendedor where COALESCE(CPF,'')<>'' order by NomeVendedor");
                while (L.Read())
                {
                    Conv = new Convenio()
                    {
                        Codigo = Convert.ToString(L.GetValue(0)),
                        Descricao = Convert.ToString(L.GetValue(1)),
                        Senha = Convert.ToString(L.GetValue(2))
                    };
                    Lista.Add(Conv);
                }
                _Geral.Convenios.Add(CodigoConve, Lista);
                return Lista;
            }
        }

        /// <summary>
        /// Nothing to release, so this always reports success.
        /// </summary>
        public bool Fechar()
        {
            return true;
        }
    }
}
