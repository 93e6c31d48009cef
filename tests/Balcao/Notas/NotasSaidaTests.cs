/*
 * Exercises the store's outgoing NF-e against the SEFAZ web services that SefazFixture provides.
 * Each test builds a Loja, which creates the database rows, installs the fixture's certificate
 * with certmgr and records the NF-e settings. The tests then drive the real screens and worker
 * (frmCCe, frmNFeEnviarWS, frmNFeDestinadas, frmPesquisaNFeSaida) and check both their grids and
 * the stored rows. Private controls are reached by reflection through Campo. NotaAutorizada signs
 * and sends a note directly, while NovaNota gives a note that was never sent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Xml;
using Balcao.Notas;
using DevComponents.DotNetBar;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Notas;
using EvveTia.Classes.Notas.NFE;
using EvveTia.Classes.Notas.NFE.FuncoesDiversas;
using NFeLib.NFE.Utils;
using NFeLib.NFE.WebServices;
using Tests.EvveTia;
using Tests.NFe;
using Xunit;

namespace Tests.Balcao.Notas
{
    /// <summary>
    /// The store's outgoing NF-e and their events at the SEFAZ stand-in: correction letters, the
    /// notes issued to the store and their manifestation, the outgoing-note search.
    /// </summary>
    [Collection("SEFAZ")]
    public class NotasSaidaTests
    {
        /// <summary>
        /// xUnit runs the tests of one collection one at a time. That matters here because Loja
        /// changes the current directory, the culture and the user's certificate store.
        /// </summary>
        private readonly SefazFixture _sefaz;

        public NotasSaidaTests(SefazFixture sefaz)
        {
            _sefaz = sefaz;
        }

        /// <summary>
        /// Reads a field by name from the object's runtime type, public or not. A wrong name makes
        /// GetField return null, which ends in a NullReferenceException.
        /// </summary>
        private static T Campo<T>(object dono, string nome) =>
            (T)dono.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(dono);

        private static void Chamar(object dono, string metodo) =>
            dono.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dono, new object[] { null, EventArgs.Empty });

        /// <summary>
        /// A store in SP with its NF-e settings and its certificate installed (by serial number, as
        /// the SEFAZ screens look it up), and a customer.
        /// </summary>
        private sealed class Loja : IDisposable
        {
            /// <summary>
            /// Field initialisers run before the constructor body. So the store, product, supplier,
            /// pt-BR culture and global store number already exist when the certificate and
            /// settings are added.
            /// </summary>
            public readonly NotasBanco Banco = new NotasBanco();
            public readonly EmpresaNf Empresa;
            public readonly X509Certificate2 Certificado;
            public readonly int Cliente = BancoEvveTia.NovoCodigo();
            /// <summary>
            /// This is captured before the constructor changes the directory, so Dispose can put it
            /// back.
            /// </summary>
            private readonly string _pasta = Environment.CurrentDirectory;

            /// <summary>The SEFAZ worker reads its schemas (xsd\) from the working folder, as from the program's folder.</summary>
            public Loja(SefazFixture sefaz)
            {
                Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
                // The insert is conditional because every Loja shares this city row, and one test
                // builds two stores.
                NotasBanco.Executar("IF NOT EXISTS (SELECT 1 FROM DETNEW..Cidades WHERE CodMunicipio = 3550308) INSERT INTO DETNEW..Cidades (CodMunicipio, Nome, UF) VALUES (3550308, 'SAO PAULO', 'SP')");
                Certificado = new X509Certificate2(sefaz.Pfx, SefazFixture.Senha);
                string pfx = Path.Combine(sefaz.PastaDados, "loja.pfx");
                File.WriteAllBytes(pfx, sefaz.Pfx);
                // Key files present before the install are recorded so that Dispose deletes only
                // the ones certmgr adds now.
                string[] antes = Directory.Exists(Chaves) ? Directory.GetFiles(Chaves) : new string[0];
                // Any installed copy of this certificate is removed first, so the add does not
                // meet an existing one.
                Certmgr("-del -c My " + Hash());
                Certmgr("-add -c -p " + SefazFixture.Senha + " My \"" + pfx + "\"");
                _chavesInstaladas = Directory.GetFiles(Chaves).Except(antes).ToArray();
                NotasBanco.Executar("INSERT INTO DETNEW..NFeConfig (CodEmpresa, IdTerminal, TipoAmbiente, NFeVersao, NFeVersaoEvento, NFeVersaoDownload, NumBuscaRespWS, IntervaloBuscaWS, SerieCertificado, IsA3) " +
                                    "VALUES (@Loja, 0, '2', '4.00', '1.00', '1.00', 3, 5, @Serie, 0)", "@Loja", Banco.Loja, "@Serie", Certificado.SerialNumber);
                // The customer gets the city code inserted above and a CPF. The manifestation test
                // overwrites this Cpf with a CNPJ to address notes to a second store.
                Gerenciador.Insert(new Pessoa { CodPessoa = Cliente, Nome = "CLIENTE NOTA " + Cliente, Cpf = "52998224725", CodCidade = 3550308, UF = "SP", CEP = 1001000, Tipo = 0, DataCadastro = DateTime.Today, DataNascimento = DateTime.Today });
                Empresa = EmpresaNf.GetFindEmpresa(Banco.Loja);
            }

            /// <summary>An outgoing note of the store to the customer (DETNEW..NfSaidaCab) with a valid key; not yet sent.</summary>
            public NFSaidaCab NovaNota()
            {
                int numero = BancoEvveTia.NovoCodigo();
                // 2 + 4 + 14 + 2 + 3 + 9 + 1 + 8 = 43 digits before ChaveNfe adds the check digit.
                // The same fresh number fills the key's 9-digit field, NumLanc and NumNF.
                string chave = global::EvveTia.Extension.ChaveNfe("35" + DateTime.Today.ToString("yyMM") + Banco.CnpjLoja + "55" + "001" + numero.ToString().PadLeft(9, '0') + "1" + "87654321");
                NotasBanco.Executar("INSERT INTO DETNEW..NfSaidaCab (CodEmpresa, NumLanc, NumNF, SerieNF, ChaveNfe, CodPessoa, DataEmissao, Status, TotalNF) VALUES (@Loja, @Lanc, @Num, '1', @Chave, @Cliente, @Data, 'F', 10)",
                    "@Loja", Banco.Loja, "@Lanc", numero, "@Num", numero, "@Chave", chave, "@Cliente", Cliente, "@Data", DateTime.Today);
                return NFSaidaCab.Buscar(chave);
            }

            /// <summary>The note, built, signed and authorised at the SEFAZ stand-in as the store issues it, its signature and protocol stored as the SEFAZ worker stores them.</summary>
            public NFSaidaCab NotaAutorizada()
            {
                NFSaidaCab nota = NovaNota();
                // No items are passed, so the note is built from its header, store and customer
                // only.
                var nfe = NFeXml.GerarNFe(NFeConfig.Config(Banco.Loja, 0), Empresa, Pessoa.Buscar(Cliente), nota, new List<NFSaidaItens>(), "1", null, null, null, null, "55", null);
                var assinado = CertificadoDigital.Assinar(FuncoesNFe.Serializar(nfe), "infNFe", Certificado, out XmlElement assinatura, out string msg);
                var lote = new XmlDocument();
                // The signed NFe is wrapped in an enviNFe lot with indSinc 1, so the answer
                // carries protNFe directly.
                lote.LoadXml("<enviNFe versao=\"4.00\" xmlns=\"http://www.portalfiscal.inf.br/nfe\"><idLote>1</idLote><indSinc>1</indSinc>" + assinado.DocumentElement.OuterXml + "</enviNFe>");
                var retorno = new WebRequestWS(ConfigWsUrls.ConfigServico("1", "SP", "2", "55", TipoServico.NFeAutorizacao), Certificado).NFeAutorizacao(lote);
                // Any other cStat fails the test here, before anything is stored.
                Assert.Equal(100, retorno.protNFe.infProt.cStat);
                // Storing the signature, the serialized protNFe and the protocol number lets
                // Buscar return the note with its protocol.
                NotasBanco.Executar("UPDATE DETNEW..NfSaidaCab SET SignatureAut = @S, InfProtAut = @P, NumProtAut = @N WHERE ChaveNfe = @Chave",
                    "@S", assinatura.OuterXml, "@P", FuncoesNFe.Serializar(retorno.protNFe).DocumentElement.OuterXml, "@N", retorno.protNFe.infProt.nProt, "@Chave", nota.ChaveNFE);
                return NFSaidaCab.Buscar(nota.ChaveNFE);
            }

            /// <summary>Mono's store of the user's private keys, where certmgr puts the certificate's key.</summary>
            private static readonly string Chaves = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ".mono", "keypairs");
            private readonly string[] _chavesInstaladas;

            /// <summary>Installs or removes a certificate in the user's store as this machine does it (Mono's certmgr).</summary>
            private static void Certmgr(string argumentos)
            {
                using (var processo = Process.Start(new ProcessStartInfo("certmgr", argumentos) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardInput = true }))
                {
                    // Closing stdin makes any prompt read end-of-input instead of waiting.
                    // Draining stdout before WaitForExit keeps a full pipe from blocking the
                    // process.
                    processo.StandardInput.Close();
                    processo.StandardOutput.ReadToEnd();
                    processo.WaitForExit();
                }
            }

            /// <summary>certmgr names a certificate by the SHA-256 of its bytes.</summary>
            private string Hash()
            {
                using (var sha = System.Security.Cryptography.SHA256.Create())
                    return BitConverter.ToString(sha.ComputeHash(Certificado.RawData)).Replace("-", "");
            }

            public void Dispose()
            {
                // Undoes the constructor in reverse: the certificate, its key files, the database
                // scenario (culture and store number), and last the working folder.
                Certmgr("-del -c My " + Hash());
                foreach (string chave in _chavesInstaladas) File.Delete(chave);
                Banco.Dispose();
                Environment.CurrentDirectory = _pasta;
            }
        }

        [Fact]
        public void Correction_letter_is_written_on_its_screen_sent_stored_and_found_in_its_search()
        {
            using var loja = new Loja(_sefaz);
            NFSaidaCab nota = loja.NotaAutorizada();
            // The pipe separates the lines typed into the grid, and the stored letter text is
            // expected back with the same pipe.
            const string correcao = "ENDERECO DE ENTREGA: RUA DAS FLORES 100|COMPLEMENTO: FUNDOS";

            using var atendente = new Atendente();
            // A WinForms timer ticks on the UI thread while the send pumps messages, closing any
            // print preview that opens so the send can finish. It is started just before the send.
            using var previa = new Timer { Interval = 50 };
            previa.Tick += (o, e) => Application.OpenForms.OfType<global::SelroVia._FormsReport.frmRptPrint>().FirstOrDefault()?.Close();
            // as Soldaren's frmMdiFacil "Gerar CCe" opens it: the key typed, each line typed in the grid's new row
            using (var tela = new frmCCe())
            {
                tela.Show();
                var chave = Campo<DevExpress.XtraEditors.ButtonEdit>(tela, "txtChaveNFe");
                chave.Text = nota.ChaveNFE;
                // Enter is simulated by calling the KeyPress handler with a carriage return.
                tela.GetType().GetMethod("txtChaveNFe_KeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tela, new object[] { chave, new KeyPressEventArgs('\r') });
                var grade = Campo<Janus.Windows.GridEX.GridEX>(tela, "gridItensCCe");
                foreach (string linha in correcao.Split('|'))
                {
                    // Each line is typed into the Descricao cell of the grid's new row, which
                    // becomes a real row when the edit ends.
                    grade.CurrentCell = grade.Rows[grade.NewRowIndex].Cells["Descricao"];
                    grade.BeginEdit(true);
                    grade.EditingControl.Text = linha;
                    grade.EndEdit();
                }
                grade.CurrentCell = grade.Rows[grade.NewRowIndex].Cells["Descricao"];
                previa.Start();
                Campo<ButtonItem>(tela, "btnEnviarCCe").RaiseClick();
                // The print button is expected to be enabled after the send, and the collected
                // messages are the failure text.
                Assert.True(Campo<ButtonItem>(tela, "btnImprimirCCe").Enabled, string.Join(" | ", atendente.Mensagens));
            }
            // Sequence 1 is this note's first letter. Once it is stored, SeqEventoCCe gives 2, the
            // number the next letter would use.
            NFeEventos carta = NFeEventos.FindCCe(nota.ChaveNFE, 1);
            Assert.Equal(correcao, carta.Texto);
            Assert.Equal("135", carta.Status);
            // The stored protocol is a whole procEventoNFe document.
            Assert.Equal("procEventoNFe", XmlDocumentoDe(carta.InfProtAut).DocumentElement.LocalName);
            Assert.Equal(2, NFeEventos.SeqEventoCCe(nota.ChaveNFE));

            // The search by the note's number must list exactly this letter, with its key and
            // protocol number.
            using (var pesquisa = new frmCCePesquisa { TipoConsulta = 1 })
            {
                pesquisa.Show();
                pesquisa.txtNumeroNota.Text = nota.NumNF;
                Campo<ButtonItem>(pesquisa, "btnConsultarNota").RaiseClick();
                Assert.Empty(atendente.Mensagens);
                DataRow linha = Assert.Single(((DataTable)pesquisa.gridConsultaCCe.DataSource).Rows.Cast<DataRow>());
                Assert.Equal(nota.ChaveNFE, linha["ChaveNFe"]);
                Assert.Equal(carta.NumProtocolo, linha["NumProtocolo"]);
            }
        }

        private static XmlDocument XmlDocumentoDe(string texto)
        {
            var doc = new XmlDocument();
            doc.LoadXml(texto);
            return doc;
        }

        [Fact]
        public void Refused_or_invalid_correction_letter_is_listed_and_nothing_is_stored()
        {
            using var loja = new Loja(_sefaz);
            NFSaidaCab naoAutorizada = loja.NovaNota();

            // This note was never sent. The letter must be refused with a message carrying 217 or
            // "nao consta", must not be reported as a program error, and must not be stored.
            List<string> recusa = EnviarCCe(loja, naoAutorizada, "PRODUTO COM DESCRICAO CORRIGIDA");
            Assert.Contains(recusa, m => m.Contains("217") || m.Contains("nao consta"));
            Assert.DoesNotContain(recusa, m => m.StartsWith("Erro"));
            Assert.Null(NFeEventos.FindCCe(naoAutorizada.ChaveNFE, 1));

            // Five characters of text make the worker list validation errors and no protocol line.
            List<string> curta = EnviarCCe(loja, loja.NotaAutorizada(), "CURTA");
            Assert.Contains(curta, m => m.StartsWith("Erros na Validação"));
            Assert.DoesNotContain(curta, m => m.StartsWith("Protocolo"));
        }

        /// <summary>
        /// Finished means the form is enabled again, its exit button is on, and the list holds more
        /// than two lines.
        /// </summary>
        private static bool Terminou(frmNFeEnviarWS envio) =>
            envio.Enabled && Campo<ButtonItem>(envio, "btnSair").Enabled && Campo<ListBox>(envio, "listBoxMsg").Items.Count > 2;

        /// <summary>The SEFAZ worker's CC-e flow as frmCCe starts it; the lines it lists once it ends (or it closes, on success).</summary>
        private static List<string> EnviarCCe(Loja loja, NFSaidaCab nota, string texto)
        {
            using (var dono = new Form())
            using (var envio = new frmNFeEnviarWS())
            {
                envio.FormParent(dono);
                envio.DadosEnvioNFe(loja.Empresa, Pessoa.Buscar(nota.CodPessoa), null, null, null, null);
                envio.CCeNFe(loja.Empresa.Cnpj, NFeEventos.SeqEventoCCe(nota.ChaveNFE), nota.ChaveNFE, texto);
                envio.ProcessoNFe = TipoProcessoNFe.CCeNFe;
                envio.Show();
                DateTime limite = DateTime.Now.AddSeconds(60);
                // Messages are pumped until the form hides itself, reaches its finished state, or
                // 60 seconds pass. After a timeout, the lines so far are returned and the caller's
                // asserts decide.
                do Application.DoEvents(); while (envio.Visible && !Terminou(envio) && DateTime.Now < limite);
                // The list is still readable after the form hides, since it is disposed only when
                // the using block ends.
                return Campo<ListBox>(envio, "listBoxMsg").Items.Cast<object>().Select(i => i.ToString()).ToList();
            }
        }

        [Fact]
        public void Notes_issued_to_the_store_are_imported_listed_and_manifested_once()
        {
            // The first store issues and the second receives. Disposal runs in reverse, so the
            // second store restores its captured pt-BR culture first, and then the first restores
            // the original.
            using var emitente = new Loja(_sefaz);
            using var loja = new Loja(_sefaz);
            // The issuer's customer takes the receiving store's CNPJ, so the note the issuer
            // authorises is addressed to the second store.
            NotasBanco.Executar("UPDATE DETNEW..Pessoa SET Cpf = @Cnpj WHERE CodPessoa = @Cod", "@Cnpj", loja.Banco.CnpjLoja, "@Cod", emitente.Cliente);
            NFSaidaCab recebida = emitente.NotaAutorizada();
            // The screen below runs as the receiving store.
            global::Balcao.Geral.Loja = loja.Banco.Loja;
            global::EvveTia.Classes.Geral.Geral.NumeroLoja = loja.Banco.Loja;

            using (var tela = new frmNFeDestinadas(0, loja.Banco.Loja))
            using (var atendente = new Atendente())
            {
                // Any XtraForm that opens has its first control's text recorded as a message and
                // is then closed.
                atendente.Quando<DevExpress.XtraEditors.XtraForm>(erros => { atendente.Mensagens.Add(erros.Controls[0].Text); erros.Close(); });
                tela.Show();
                // Import runs first, then the consult. The grid must hold only the issued note,
                // with the issuer's CNPJ and number, and the store's last NSU must be set.
                Campo<ButtonItem>(tela, "btnImpNFeDest").RaiseClick();
                Campo<ButtonItem>(tela, "btnConsultarNota").RaiseClick();
                DataRow linha = Assert.Single(((DataTable)tela.gridConsultaNota.DataSource).Rows.Cast<DataRow>());
                Assert.Equal(recebida.ChaveNFE, linha["chNFe"]);
                Assert.Equal(emitente.Banco.CnpjLoja, linha["CNPJ"]);
                Assert.Equal(long.Parse(recebida.NumNF), Convert.ToInt64(linha["NumNF"]));
                Assert.NotEmpty(EmpresaNf.GetFindEmpresa(loja.Banco.Loja).NFeDestUltNSU);

                Campo<ButtonItem>(tela, "btnSelecionarTudo").RaiseClick();
                // Index 1 is the event that must register CienciaOperacao and show 210210 in
                // cSitConf.
                Campo<ComboBoxItem>(tela, "cmbEventosNFe").SelectedIndex = 1;
                Campo<ButtonItem>(tela, "btnRegEventoNFe").RaiseClick();
                Assert.Contains("LOTES EVENTOS REGISTRADOS COM SUCESSO!!!", atendente.Mensagens);
                Assert.True(NFeEventos.ExistEvento(recebida.ChaveNFE, (int)TipoEvento.CienciaOperacao));
                Assert.Equal("210210", ((DataTable)tela.gridConsultaNota.DataSource).Rows[0]["cSitConf"]);

                // A second registration for the same note must be refused with the already-exists
                // message.
                Campo<ButtonItem>(tela, "btnRegEventoNFe").RaiseClick();
                Assert.Contains(atendente.Mensagens, m => m.StartsWith("JÁ EXISTE UM EVENTO REGISTRADO"));
            }
        }

        [Fact]
        public void Outgoing_note_search_lists_the_store_s_note_of_that_number()
        {
            using var loja = new Loja(_sefaz);
            NFSaidaCab nota = loja.NovaNota();
            // A second note of the same store gives the number filter something to exclude.
            loja.NovaNota();

            using (var pesquisa = new frmPesquisaNFeSaida { TipoConsulta = 1, CodEmpresa = loja.Banco.Loja })
            {
                pesquisa.Show();
                pesquisa.txtNumeroNota.Text = nota.NumNF;
                Campo<ButtonItem>(pesquisa, "btnConsultarNota").RaiseClick();
                NFSaidaCab achada = Assert.Single((List<NFSaidaCab>)pesquisa.gridConsultaNota.DataSource);
                Assert.Equal(nota.ChaveNFE, achada.ChaveNFE);
                Assert.Equal("CLIENTE NOTA " + loja.Cliente, achada.NomePessoa);
            }
        }

        [Fact]
        public void Mailing_a_checked_authorised_note_writes_its_processed_xml_to_attach_and_a_mail_that_cannot_go_is_reported()
        {
            using var loja = new Loja(_sefaz);
            NFSaidaCab nota = loja.NotaAutorizada();
            // The address lets the mail be attempted; the error expected below shows it does not
            // go out.
            NotasBanco.Executar("UPDATE DETNEW..Pessoa SET Email = 'cliente@farmacia.test' WHERE CodPessoa = @Cod", "@Cod", loja.Cliente);
            using var atendente = new Atendente();
            using (var pesquisa = new frmPesquisaNFeSaida { TipoConsulta = 2, CodEmpresa = loja.Banco.Loja })
            {
                pesquisa.Show();
                pesquisa.txtNumeroNota.Text = nota.NumNF;
                Campo<ButtonItem>(pesquisa, "btnConsultarNota").RaiseClick();
                // Every listed record is checked before the mail button is clicked.
                pesquisa.gridConsultaNota.CheckAllRecords();
                Campo<ButtonItem>(pesquisa, "btnEnviarEmail").RaiseClick();
            }
            // The processed XML is written under the working folder, which Loja set to the
            // program's folder, as key-nfe-proc.xml. Its nProt must equal the stored protocol
            // number.
            XmlDocument proc = XmlDocumentoDe(File.ReadAllText(Directory.GetCurrentDirectory() + "\\NFe\\" + nota.ChaveNFE + "-nfe-proc.xml"));
            Assert.Equal("nfeProc", proc.DocumentElement.LocalName);
            Assert.Equal(nota.NumProtAut, proc.GetElementsByTagName("nProt")[0].InnerText);
            // The mail error must name the note's number.
            Assert.Contains(atendente.Mensagens, m => m.StartsWith("ERRO AO ENVIAR EMAIL") && m.Contains("NFE " + nota.NumNF + ": "));
        }
    }
}
