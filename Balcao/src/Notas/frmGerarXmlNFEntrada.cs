/*
 * Exports fiscal notes from a chosen date range as XML files that each pair a note with its
 * authorization protocol, one file per note, in a folder named for the note type and month. On
 * load the form fills the note-type combo and loads the store's company and NFe settings. A click
 * checks the dates, builds the output folder and then runs either the entry-note path (combo index
 * 0) or the outgoing-note path. The outgoing helpers all branch on the same combo index, with 1
 * meaning NFe and any other value NFC-e. For each note the code loads its items and parties,
 * builds the payment group, generates the NFe object, attaches a protocol, merges both into one
 * document and saves it under the note key. The form is reached through the static Instancia
 * singleton, which is cleared when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using EvveTia;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Notas;
using EvveTia.Classes.Notas.NFE;
using EvveTia.Classes.Notas.NFE.FuncoesDiversas;
using SelroVia._ClassesUtil;
using NFeLib.NFE.BaseNF;
using NFeLib.NFE.Utils;

namespace Balcao.Notas
{
    public partial class frmGerarXmlNFEntrada : DevExpress.XtraEditors.XtraForm
    {
        #region Variaveis_globais
        /// <summary>
        /// Starts as an empty instance so later code has an object even if the load step fails; on
        /// load it is replaced by the company of the current store and passed into every note
        /// generation.
        /// </summary>
        private EmpresaNf empresa = new EmpresaNf();

        /// <summary>
        /// NFe settings shared by all generated notes, including the version, the certificate
        /// serial used for NFC-e signing and the environment type that the load step overrides.
        /// </summary>
        private NFeConfig nfeConfig = new NFeConfig();

        /// <summary>
        /// Output folder for the current run, rebuilt by SetPathNFe on each click before any XML is
        /// written; the generators and the final messages read it from here.
        /// </summary>
        private string pathNFe = string.Empty;

        /// <summary>
        /// Backing field for the Instancia singleton, reset to null in FormClosing so the next
        /// access creates a fresh form.
        /// </summary>
        public static frmGerarXmlNFEntrada _instancia;
        #endregion

        #region Eventos_Construtor
        public frmGerarXmlNFEntrada()
        {
            // Builds the controls defined in the designer; the combo items and data are only
            // filled later, in the Load handler.
            InitializeComponent();
        }

        /// <summary>
        /// Prepares the form before first display; the combo order set here is the index contract
        /// every other method depends on.
        /// </summary>
        private void frmGerarXmlNFEntrada_Load(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is entry notes, 1 is outgoing NFe and 2 is NFC-e; SetPathNFe, the click
                // handler and every outgoing helper test these positions, so adding or reordering
                // items changes which path runs.
                cmbTipoNota.Items.Add("NFe Entrada");
                cmbTipoNota.Items.Add("NFe Saída");
                cmbTipoNota.Items.Add("NFC-e");
                // Selecting index 0 makes entry notes the default, so the combo never starts
                // empty.
                cmbTipoNota.SelectedIndex = 0;

                // Both lookups use Geral.NumeroLoja, so the company and the settings belong to the
                // same store.
                empresa = EmpresaNf.GetFindEmpresa(Geral.NumeroLoja);
                nfeConfig = NFeConfig.Config(Geral.NumeroLoja, 0);

                // Forces environment type "1" on the loaded settings for every note this form
                // generates, whatever the stored configuration holds.
                nfeConfig.TipoAmbiente = "1";
            }
            catch (Exception ex)
            {
                // A load failure is only reported; the form stays open with the empty default
                // company and settings from the field initializers.
                Mbox.Show("Erro - " + ex.Message, MboxBtn.OK, MboxImg.Erro);
            }
        }
        #endregion

        #region Métodos

        #region GerarXmlEntrada
        /// <summary>
        /// Writes one processed XML per entry note in the date range, building each note's protocol
        /// from the note's own data instead of reading one stored with it.
        /// </summary>
        private void GerarXmlEntrada()
        {
            try
            {
                // Dates come from the editors' text through ToDateTime; the click handler has
                // already confirmed both parse as dates.
                var listaNotasEntrada = NfEntradaCab.ConsultaNotasPeriodo(txtDataInicial.Text.ToDateTime(), txtDataFinal.Text.ToDateTime());

                // An empty result shows a warning and returns without writing files, opening the
                // folder or clearing the status bar.
                if (listaNotasEntrada.Count == 0)
                {
                    Mbox.Show("Não há notas Finalizadas neste período!!!", MboxBtn.OK, MboxImg.Atencao);
                }
                else
                {
                    var i = 0;
                    foreach (var nf in listaNotasEntrada)
                    {
                        // The counter goes up before the work, so the status text reads 1 of N for
                        // the first note.
                        i++;
                        // Errors are caught per note: a failing note shows its message and the
                        // loop moves on, and the success message after the loop still appears.
                        try
                        {
                            // Lets pending window messages run so the status bar repaints during a
                            // loop that runs on the UI thread.
                            Application.DoEvents();
                            panelStatusBar.Text = " Gerando Xml Notas " + i + " de " + listaNotasEntrada.Count;
                            panelStatusBar.Refresh();

                            var listaItensEntrada = NfEntradaItens.GetItensNfe(nf.NumLanc, nf.CodEmpresa);
                            // Each item's CFOP is replaced with its CFOPNF value, so the generated
                            // XML carries the CFOP recorded on the note's items.
                            listaItensEntrada.ForEach(l => l.CFOP = l.CFOPNF);
                            var pessoa = Pessoa.Buscar(nf.CodPessoa);

                            // HoraLanc is overwritten with the launch date in yyyy-MM-dd form and
                            // the emission date is set to the launch date; both values are read
                            // further down in this iteration.
                            nf.HoraLanc = nf.DataLanc.ToString("yyyy-MM-dd");
                            nf.DataEmissao = nf.DataLanc;

                            var pagamento = new NFeLib.NFE.BaseNF.Informacoes.PagCobranca.pag
                            {
                                detPag = new List<NFeLib.NFE.BaseNF.Informacoes.PagCobranca.detPag>()
                                                            {
                                                                new NFeLib.NFE.BaseNF.Informacoes.PagCobranca.detPag()
                                                                {
                                                                    // One payment entry with code "99" carrying the
                                                                    // whole note total converted to decimal.
                                                                    tPag = "99",
                                                                    vPag = Convert.ToDecimal(nf.TotalNF)
                                                                }
                                                            }
                            };

                            // The arguments are the payment indicator "1", no referenced notes,
                            // transport or carrier, the emission date as dd/MM/yyyy, model "55"
                            // and the payment group built above.
                            var nFe = NFeXml.GerarNFe(nfeConfig,
                                                        empresa,
                                                        pessoa,
                                                        nf,
                                                        listaItensEntrada,
                                                        "1",//indPagamento
                                                        null,
                                                        null,
                                                        null,
                                                        nf.DataEmissao.ToString("dd/MM/yyyy"),
                                                        "55",
                                                        pagamento);

                            // A synthetic protocol: chNFe and nProt both take the note key, cStat
                            // is 100, dhRecbto is the emission date with its time-zone offset and
                            // tpAmb is "1", matching the environment forced at load.
                            var retorno = new NFeLib.NFE.BaseNF.Servicos.Autorizacao.retConsReciNFe()
                            {
                                versao = nfeConfig.NFeVersao,
                                protNFe = new List<NFeLib.NFE.BaseNF.Protocolo.protNFe>()
                                {
                                    new NFeLib.NFE.BaseNF.Protocolo.protNFe()
                                    {
                                        versao="4.00",
                                        infProt = new NFeLib.NFE.BaseNF.Protocolo.infProt()
                                        {
                                            chNFe = nf.ChaveNFE,
                                            cStat=100,
                                            dhRecbto=nf.DataEmissao.ToString("yyyy-MM-ddTHH:mm:sszzz"),
                                            digVal="100",
                                            nProt=nf.ChaveNFE,
                                            tpAmb="1",
                                            verAplic="2.00",
                                            xMotivo="Autorizado o uso da NF-e"
                                        }
                                    }
                                }
                            };

                            // The note and the first protocol are serialized separately and merged
                            // by GeraXmlNFeProc into one version 4.00 document.
                            XmlDocument nfeDoc = NFeLib.NFE.Utils.FunctionNFe.Serializar(nFe, null);
                            XmlDocument procDoc = NFeLib.NFE.Utils.FunctionNFe.GeraXmlNFeProc("4.00", nfeDoc, NFeLib.NFE.Utils.FunctionNFe.Serializar(retorno.protNFe.FirstOrDefault(), null));

                            // The file is named after the note key with the suffix
                            // "-nfe-proc.xml", so a second run over the same range overwrites the
                            // same files.
                            procDoc.Save(pathNFe + @"\" + nf.ChaveNFE + "-nfe-proc.xml");
                        }
                        catch (Exception ex)
                        {
                           MessageBox.Show(ex.Message);
                        }
                    }

                    // Shown once after the loop with the folder path; the status text is then
                    // cleared and the folder is handed to the shell to open.
                    Mbox.Show("Arquivos Xml Gerados com Sucesso!!! Pasta dos Arquivos Xml: " + pathNFe, MboxBtn.OK, MboxImg.Informacao);

                    panelStatusBar.Text = string.Empty;

                    Process.Start(pathNFe);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region GerarXmlSaida
        /// <summary>
        /// Writes processed XML for outgoing NFe or NFC-e notes, depending on the combo, reusing
        /// the protocol and, for NFe, the signature stored with each note.
        /// </summary>
        private void GerarXmlSaida()
        {
            try
            {
                // The list source depends on the combo: index 1 queries NFe, any other index
                // queries NFC-e.
                var listaNotasSaida = ListaNFSaidaCab();

                if (listaNotasSaida.Count == 0)
                {
                    Mbox.Show("Não há notas geradas neste período!!!", MboxBtn.OK, MboxImg.Atencao);
                }
                else
                {
                    // The counter also advances for skipped notes, so with ten notes where the
                    // third is skipped the status jumps from 2 of 10 to 4 of 10.
                    var i = 0;
                    foreach (var nf in listaNotasSaida)
                    {
                        i++;

                        // Only notes with a stored authorization protocol and status "F" are
                        // exported; any other note is skipped without a message.
                        if (nf.InfProtAut.Length > 0 && nf.Status == "F")
                        {
                            Application.DoEvents();
                            panelStatusBar.Text = " Gerando Xml Notas " + i + " de " + listaNotasSaida.Count;
                            panelStatusBar.Refresh();

                            var listaItensSaida = ListaNFSaidaItens(nf);
                            var pessoa = Pessoa.Buscar(nf.CodPessoa);
                            var transporte = DadosTransporte(nf);
                            var transportadora = DadosTransportadora(transporte);
                            var indPagamento = string.Empty;
                            List<NFeLib.NFE.BaseNF.Informacoes.Identificacao.NFref> nfRef = null;
                            // The second out value holds the note purpose returned by
                            // FinalidadeNotaNFRef and is passed on as the payment indicator
                            // argument of GerarNFe.
                            FinalidadeNotaNFRef(nf, out nfRef, out indPagamento);

                            // Model "55" for NFe and "65" for NFC-e, chosen from the combo.
                            var modeloNf = ModeloNota();

                            var pagamento = new NFeLib.NFE.BaseNF.Informacoes.PagCobranca.pag
                            {
                                detPag = new List<NFeLib.NFE.BaseNF.Informacoes.PagCobranca.detPag>()
                                                            {
                                                                new NFeLib.NFE.BaseNF.Informacoes.PagCobranca.detPag()
                                                                {
                                                                    // When the purpose is "4" the payment entry uses
                                                                    // code "90" with value 0.00; otherwise it uses "99"
                                                                    // with the full total. For NFe, CodNatOper 3, 4 or 8
                                                                    // yields "4", so those notes get the zero payment.
                                                                    tPag = indPagamento == "4" ? "90" : "99",
                                                                    vPag = indPagamento == "4" ? Convert.ToDecimal("0.00") : Convert.ToDecimal(nf.TotalNF)
                                                                }
                                                            }
                            };

                            var nFe = NFeXml.GerarNFe(nfeConfig,
                                                        empresa,
                                                        pessoa,
                                                        nf,
                                                        listaItensSaida,
                                                        indPagamento,
                                                        nfRef,
                                                        transporte,
                                                        transportadora,
                                                        nf.HoraLanc,
                                                        modeloNf,
                                                        pagamento);

                            #region RecuperarAssinaturaDigital
                            // Must run after GerarNFe and before serialization, because the
                            // signature is set on the nFe object that is serialized below.
                            AdicionarAssinaturaDigital(nFe, nf, nfeConfig);
                            #endregion


                            // The stored protocol XML is deserialized so its fields can be copied
                            // into a new protocol with version "4.00".
                            var deserializar = nf.InfProtAut.DeserializarNFe<NFeLib.NFE.BaseNF.Protocolo.protNFe>();

                            var retorno = new NFeLib.NFE.BaseNF.Servicos.Autorizacao.retConsReciNFe()
                            {
                                versao = "4.00",
                                protNFe = new List<NFeLib.NFE.BaseNF.Protocolo.protNFe>()
                                {
                                    new NFeLib.NFE.BaseNF.Protocolo.protNFe()
                                    {
                                        // Every infProt field, including the protocol's own
                                        // Signature, is copied from the stored protocol, so the
                                        // output carries the original authorization data.
                                        versao="4.00",
                                        infProt = new NFeLib.NFE.BaseNF.Protocolo.infProt()
                                        {
                                            Id = deserializar.infProt.Id,
                                            Signature = deserializar.infProt.Signature,
                                            cStat = deserializar.infProt.cStat,
                                            chNFe = deserializar.infProt.chNFe,
                                            dhRecbto = deserializar.infProt.dhRecbto,
                                            digVal = deserializar.infProt.digVal,
                                            nProt = deserializar.infProt.nProt,
                                            tpAmb = deserializar.infProt.tpAmb,
                                            verAplic = deserializar.infProt.verAplic,
                                            xMotivo = deserializar.infProt.xMotivo,
                                        }
                                    }
                                }
                            };

                            // Same merge as the entry path: serialize the note and the protocol,
                            // combine them into one document, then save under the note key.
                            XmlDocument nfeDoc = NFeLib.NFE.Utils.FunctionNFe.Serializar(nFe, null);
                            XmlDocument procDoc = NFeLib.NFE.Utils.FunctionNFe.GeraXmlNFeProc("4.00", nfeDoc, NFeLib.NFE.Utils.FunctionNFe.Serializar(retorno.protNFe.FirstOrDefault(), null));

                            procDoc.Save(pathNFe + @"\" + nf.ChaveNFE + "-nfe-proc.xml");
                        }
                    }

                    // Reached even when every note was skipped by the status check, so the message
                    // and folder opening happen whenever the query returned at least one note.
                    Mbox.Show("Arquivos Xml Gerados com Sucesso!!! Pasta dos Arquivos Xml: " + pathNFe, MboxBtn.OK, MboxImg.Informacao);

                    panelStatusBar.Text = string.Empty;

                    Process.Start(pathNFe);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Puts a signature on the generated note: outgoing NFe reuses the signature stored with
        /// the note, while NFC-e is signed again with the configured certificate.
        /// </summary>
        private void AdicionarAssinaturaDigital(NFeLib.NFE.BaseNF.NFe nfe, NFSaidaCab nfCab, NFeConfig configNFe)
        {
            if (cmbTipoNota.SelectedIndex == 1)
            {
                // A stored signature of ten characters or fewer is ignored and the note keeps
                // whatever signature GerarNFe left on it.
                if (nfCab.SignatureAut.Length > 10)
                {
                    nfe.Signature = nfCab.SignatureAut.DeserializarNFe<NFeLib.NFE.BaseNF.AssinaturaDig.Signature>();
                }
            }
            else
            {
                try
                {
                    XmlElement signatureElement = null;

                    // The certificate is chosen by the serial number held in the NFe settings.
                    System.Security.Cryptography.X509Certificates.X509Certificate2 certificado = new CertificadoDigital().SelecionarCertificado(configNFe.SerieCertificado);

                    // Signs the serialized note on its infNFe element; only the signature element
                    // from the out parameter is used afterwards.
                    System.Xml.XmlDocument doc = new CertificadoDigital().Assinar(FuncoesNFe.Serializar(nfe, null), "infNFe", certificado, out signatureElement);

                    // The signature XML is turned back into the library's Signature type so it
                    // serializes with the note.
                    if (signatureElement != null)
                        nfe.Signature = signatureElement.OuterXml.DeserializarNFe<NFeLib.NFE.BaseNF.AssinaturaDig.Signature>();
                }
                catch
                {
                }
            }
        }

        private string IndPagamento()
        {
            return cmbTipoNota.SelectedIndex == 1 ? "0" : "2";
        }

        /// <summary>
        /// Model code read from the combo: "55" for index 1, "65" for every other index.
        /// </summary>
        private string ModeloNota()
        {
            return cmbTipoNota.SelectedIndex == 1 ? "55" : "65";
        }

        /// <summary>
        /// Loads outgoing note headers for the date range. The NFe query also takes two "%"
        /// arguments beside the company code, and the NFC-e query takes the company code before the
        /// dates, so the argument order differs between the two calls.
        /// </summary>
        private List<NFSaidaCab> ListaNFSaidaCab()
        {
            var listaNfOut = cmbTipoNota.SelectedIndex == 1 ?
                                                    NFSaidaCab.ConsultaNFe(txtDataInicial.Text.ToDateTime(),
                                                                            txtDataFinal.Text.ToDateTime(),
                                                                            empresa.CodEmpresa,
                                                                            "%", "%") :
                                    NFSaidaCab.ConsultaNFCe(empresa.CodEmpresa, txtDataInicial.Text.ToDateTime(), txtDataFinal.Text.ToDateTime());

            return listaNfOut;
        }
        /// <summary>
        /// Item lookup follows the combo: NFe items are found from the header object, NFC-e items
        /// by company, launch number and note number.
        /// </summary>
        private List<NFSaidaItens> ListaNFSaidaItens(NFSaidaCab nfCab)
        {
            List<NFSaidaItens> listaNfItensOut;

            if (cmbTipoNota.SelectedIndex == 1)
            {
                listaNfItensOut = NFSaidaItens.Buscar(nfCab);
            }
            else
            {
                listaNfItensOut = NFSaidaItens.ConsultaNFCe(nfCab.CodEmpresa, nfCab.NumLanc, nfCab.NumNF);
            }

            return listaNfItensOut;
        }
        /// <summary>
        /// Transport data exists only for NFe; for NFC-e the result is null and GerarNFe receives
        /// no transport.
        /// </summary>
        private NFeTransporte DadosTransporte(NFSaidaCab nfCab)
        {
            var transporte = cmbTipoNota.SelectedIndex == 1 ?
                                                        NFeTransporte.FindLanc(nfCab) : null;

            return transporte;
        }
        /// <summary>
        /// The carrier is looked up only for NFe with transport data present; in every other case
        /// null is returned, so a missing transport record also yields no carrier.
        /// </summary>
        private Pessoa DadosTransportadora(NFeTransporte transporte)
        {
            Pessoa transportadora;

            if (cmbTipoNota.SelectedIndex == 1 && transporte != null)
            {
                transportadora = Pessoa.Buscar(transporte.CodPessoa);
            }
            else
            {
                transportadora = null;
            }

            return transportadora;
        }
        /// <summary>
        /// Derives the note purpose code and the list of referenced documents from the operation
        /// code of an NFe; NFC-e always gets purpose "1" with no references.
        /// </summary>
        private void FinalidadeNotaNFRef(NFSaidaCab nfCab, out List<NFeLib.NFE.BaseNF.Informacoes.Identificacao.NFref> lstNfRefOut, out string finNFeOut)
        {
            List<NFeLib.NFE.BaseNF.Informacoes.Identificacao.NFref> lstNfRef = null;
            string finNFe;
            if (cmbTipoNota.SelectedIndex == 1)
            {
                switch (nfCab.CodNatOper)
                {
                    // Return without delivery receipt: purpose "1", with references taken from the
                    // note's additional information text.
                    case 2:
                        #region Nota Devolução SEM Recibo de Entrega
                        finNFe = "1";

                        lstNfRef = new List<NFeLib.NFE.BaseNF.Informacoes.Identificacao.NFref>();

                        // The "NFC-e:" and "CUPONS FISCAIS:" prefixes are removed and the rest
                        // split on spaces. For "CUPONS FISCAIS: 123 456" this gives "", "123" and
                        // "456"; the empty piece is dropped below.
                        var nfsRef = nfCab.InfAdicionais.Replace("NFC-e:", "").Replace("CUPONS FISCAIS:", "").Split(' ').ToList();

                        //adiciona chaves da nfe

                        if (nfCab.InfAdicionais.Contains("NFC-e:"))
                        {
                            // With the NFC-e prefix each piece is taken as the key of a referenced
                            // electronic note.
                            nfsRef.Where(l => l != "").ToList().ForEach(numDoc =>
                            {
                                lstNfRef.Add(new NFeLib.NFE.BaseNF.Informacoes.Identificacao.NFref()
                                {
                                    refNFe = numDoc
                                });
                            });
                        }
                        else
                        {
                            // Without it each piece becomes a fiscal coupon reference with model
                            // "2D", the piece as nCOO and nECF fixed to "1"; the example above
                            // yields two coupon references, 123 and 456.
                            nfsRef.Where(l => l != "").ToList().ForEach(numDoc =>
                            {
                                lstNfRef.Add(new NFeLib.NFE.BaseNF.Informacoes.Identificacao.NFref()
                                {
                                    refECF = new NFeLib.NFE.BaseNF.Informacoes.Identificacao.refECF()
                                    {
                                        mod = "2D",
                                        nCOO = numDoc,
                                        nECF = "1"
                                    }

                                });
                            });
                        }


                        #endregion
                        break;
                    case 3:
                        #region Nota Devolução COM Recibo de Entrega
                        // Return with delivery receipt uses purpose "4", with the reference built
                        // from DevDocRef.
                        finNFe = "4";

                        //Nota de referência

                        var arrayDev = nfCab.DevDocRef.Split('|').ToList();
                        // The ECF reference needs at least three pieces, since nECF is read from
                        // the third one.
                        if (arrayDev.Count > 2)
                        {
                            // For "123|x|1" the reference gets nCOO "123" and nECF "1"; the middle
                            // piece is not used.
                            lstNfRef = new List<NFeLib.NFE.BaseNF.Informacoes.Identificacao.NFref>()
                                    {
                                        new NFeLib.NFE.BaseNF.Informacoes.Identificacao.NFref()
                                        {
                                            refECF = new NFeLib.NFE.BaseNF.Informacoes.Identificacao.refECF()
                                            {
                                                mod = "2D",
                                                nCOO = arrayDev[0],
                                                nECF = arrayDev[2]
                                            }
                                        }
                                        };

                        }
                        else
                        {
                            // With two or fewer pieces the whole DevDocRef text is used as a
                            // referenced note key.
                            lstNfRef = new List<NFeLib.NFE.BaseNF.Informacoes.Identificacao.NFref>()
                                    {
                                        new NFeLib.NFE.BaseNF.Informacoes.Identificacao.NFref()
                                        {
                                            refNFe = nfCab.DevDocRef
                                        }
                                        };
                        }

                        #endregion
                        break;
                    // Codes 4 and 8 share purpose "4" with DevDocRef as the referenced note key.
                    case 4:
                    case 8:
                        #region Nota Complementar de Icms
                        finNFe = "4";

                        //Nota de referência

                        lstNfRef = new List<NFeLib.NFE.BaseNF.Informacoes.Identificacao.NFref>()
                                    {
                                        new NFeLib.NFE.BaseNF.Informacoes.Identificacao.NFref()
                                        {
                                            refNFe = nfCab.DevDocRef
                                        }
                                        };
                        #endregion
                        break;
                    // Code 9 gives purpose "3" and code 10 gives purpose "2", both referencing
                    // DevDocRef as a note key.
                    case 9:
                        #region Nota Ajuste IPI

                        finNFe = "3";

                        //Nota de referência
                        lstNfRef = new List<NFeLib.NFE.BaseNF.Informacoes.Identificacao.NFref>()
                                    {
                                        new NFeLib.NFE.BaseNF.Informacoes.Identificacao.NFref()
                                        {
                                            refNFe = nfCab.DevDocRef
                                        }
                                        };

                        #endregion
                        break;
                    case 10:
                        #region Nota Ajuste ICMS

                        finNFe = "2";

                        //Nota de referência
                        lstNfRef = new List<NFeLib.NFE.BaseNF.Informacoes.Identificacao.NFref>()
                                    {
                                        new NFeLib.NFE.BaseNF.Informacoes.Identificacao.NFref()
                                        {
                                            refNFe = nfCab.DevDocRef
                                        }
                                        };

                        #endregion
                        break;
                    // Any other operation code gives purpose "1", and the reference list stays
                    // null.
                    default:
                        finNFe = "1";
                        break;
                }
            }
            else
            {
                finNFe = "1";
                lstNfRef = null;
            }

            // Both out values are assigned on every branch, as the language requires for out
            // parameters.
            lstNfRefOut = lstNfRef;
            finNFeOut = finNFe;
        }


        private List<NFeLib.NFE.BaseNF.Informacoes.PagCobranca.pag> ListaPagtoNFCe(int codEmpresa, long numLanc, string numNF)
        {
            List<NFeLib.NFE.BaseNF.Informacoes.PagCobranca.pag> lstpag = null;
            if (cmbTipoNota.SelectedIndex == 2)
            {
                var pagtoNfce = NFSaidaItens.ConsultaPagtoNFCe(codEmpresa, numLanc, numNF);
                var listaPagto = pagtoNfce.AsEnumerable().ToList().Select(row => new
                {
                    CodEmpresa = row.Field<int>("CodEmpresa"),
                    NumLanc = row.Field<long>("NumLanc"),
                    NumNF = row.Field<string>("NumNF"),
                    TipoPagto = row.Field<string>("TipoPagto"),
                    ValorPagto = row.Field<decimal>("ValorPagto"),
                    TipoIntegra = row.Field<int>("TipoIntegra"),
                    TipoBandeira = row.Field<int>("TipoBandeira"),
                    NSU = row.Field<string>("NSU"),
                    CNPJAdm = row.Field<string>("CNPJAdm")
                }).ToList();
            }
            return lstpag;
        }


        #endregion

        /// <summary>
        /// Checks the dates, prepares the output folder, then runs the generator for the selected
        /// type with the form disabled.
        /// </summary>
        private void btnGerarXml_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtDataInicial.Text.IsDate() == false)
                {
                    Mbox.Show("Data Emissão Nota Fiscal inválida!!!", MboxBtn.OK, MboxImg.Erro);
                    txtDataInicial.Focus();
                }
                else if (txtDataFinal.Text.IsDate() == false)
                {
                    Mbox.Show("Data Emissão Nota Fiscal inválida!!!", MboxBtn.OK, MboxImg.Erro);
                    txtDataFinal.Focus();
                }
                else if (!(txtDataInicial.Text.ToDateTime().Month == txtDataFinal.Text.ToDateTime().Month))
                {
                    Mbox.Show("Mês da Data Inicial não pode ser diferente da Data Final!!!", MboxBtn.OK, MboxImg.Erro);
                    txtDataInicial.Focus();
                }
                else
                {
                    // Runs before the form is disabled, so a folder creation failure goes straight
                    // to the outer catch and the form never enters the busy state.
                    SetPathNFe();

                    this.Cursor = Cursors.WaitCursor;
                    // Disabling the form stops it from acting on user input while the loops call
                    // Application.DoEvents.
                    this.Enabled = false;
                    this.Refresh();

                    // The finally block restores the cursor and re-enables the form even when a
                    // generator throws; the outer catch then shows the error.
                    try
                    {
                        if (cmbTipoNota.SelectedIndex == 0)
                        {
                            GerarXmlEntrada();
                        }
                        else
                        {
                            GerarXmlSaida();
                        }
                    }
                    finally
                    {
                        this.Cursor = Cursors.Default;
                        this.Enabled = true;
                        this.Refresh();
                    }
                }
            }
            catch (Exception ex)
            {
                Mbox.Show("Erro - " + ex.Message, MboxBtn.OK, MboxImg.Erro);
            }
        }

        /// <summary>
        /// Builds the output folder as the current working directory, then the type name, then
        /// month and year from the start date, and creates it if needed. Month 3 becomes "03", so
        /// NFC-e notes go to NFCe\03-followed by the four-digit year.
        /// </summary>
        private void SetPathNFe()
        {
            var data = txtDataInicial.Text.ToDateTime();
            var tipoNota = string.Empty;

            switch (cmbTipoNota.SelectedIndex)
            {
                case 0:
                    tipoNota = "NFeEntrada";
                    break;
                case 1:
                    tipoNota = "NFeSaida";
                    break;
                case 2:
                    tipoNota = "NFCe";
                    break;
            }
            pathNFe = Directory.GetCurrentDirectory() + @"\" + tipoNota + @"\" + data.Month.ToString("00") + "-" + data.Year.ToString("0000");
            // The existence check keeps folders from earlier runs; files in them may be
            // overwritten by notes with the same key.
            if (!Directory.Exists(pathNFe))
            {
                Directory.CreateDirectory(pathNFe);
            }
        }
        #endregion

        /// <summary>
        /// Clearing the static instance lets Instancia build a new form after this one closes,
        /// instead of returning a disposed one.
        /// </summary>
        private void frmGerarXmlNFEntrada_FormClosing(object sender, FormClosingEventArgs e)
        {
            _instancia = null;
        }

        /// <summary>
        /// Lazily creates the shared form on first access and returns the same object until
        /// FormClosing clears the field.
        /// </summary>
        public static frmGerarXmlNFEntrada Instancia
        {
            get
            {
                if (_instancia == null)
                    _instancia = new frmGerarXmlNFEntrada();

                return _instancia;
            }
        }

        #region GerarXmlProcessado
        private XmlDocument GerarXmlProcessado(string versao, XmlDocument docAssinado, XmlDocument docProtocolo)
        {
            try
            {
                XmlDocument xmlDocProtocol = new XmlDocument();

                //Fazemos o processamento do arquivo enviado com o arquivo de retorno.
                xmlDocProtocol = NFeLib.NFE.Utils.FunctionNFe.GeraXmlNFeProc(versao, docAssinado, docProtocolo);

                return xmlDocProtocol;
            }
            catch (Exception)
            {
                return new XmlDocument();
            }
        }
        #endregion
    }
}
