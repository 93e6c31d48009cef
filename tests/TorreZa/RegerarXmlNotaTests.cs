/*
 * Drives the XML regeneration tool end to end. Each test writes a store, its NF-e settings and one
 * invoice straight to the database, then fills the tool's private controls through reflection,
 * clicks generate and reads the file the tool wrote. Gerar changes the current directory, the
 * thread culture and Geral.NumeroLoja for the run and restores them in a finally block, so a
 * failing assertion leaves no trace in other tests. xUnit builds a new instance per test, so
 * BancoEvveTia.Ligar runs before each one.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using EvveTia.Classes.AcessoDados;
using DalviZa.Db;
using DevExpress.XtraEditors;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Notas;
using EvveTia.Classes.Notas.NFE;
using Tests.Balcao.Notas;
using Tests.EvveTia;
using TorreZa;
using Xunit;

namespace Tests.TorreZa
{
    public class RegerarXmlNotaTests
    {
        public RegerarXmlNotaTests() { BancoEvveTia.Ligar(); }

        /// <summary>
        /// Reads a private instance field by name. A misspelt name makes GetField return null, so
        /// the call throws NullReferenceException, and a wrong T throws InvalidCastException.
        /// </summary>
        private static T Campo<T>(object dono, string nome) =>
            (T)dono.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dono);

        [Fact]
        public void The_tool_writes_the_processed_XML_of_each_closed_entry_invoice_of_the_month_in_the_month_folder()
        {
            int loja = NovaLoja();
            var fornecedor = new Pessoa { CodPessoa = BancoEvveTia.NovoCodigo(), Nome = "Distribuidora Norte", Cpf = "44555666000199", IE = "ISENTO", Endereco = "Av B", NumCasa = "5", Bairro = "Industrial", CodCidade = 3550308, UF = "SP", CEP = 2002000, DataNascimento = DateTime.Today, DataCadastro = DateTime.Today };
            Gerenciador.Insert(fornecedor);
            // The year is 1900 plus a code modulo 90, giving 1900–1989, and the month is 1 plus
            // another code modulo 12. For example, codes 1234 and 1235 give 10 December 1964. Day
            // 10 lies inside the 1st–28th range that Gerar searches.
            var mes = new DateTime(1900 + BancoEvveTia.NovoCodigo() % 90, 1 + BancoEvveTia.NovoCodigo() % 12, 10);
            // Padding to 42 digits after the two-digit prefix gives a 44-character key. For
            // example, code 1234 becomes 35, then thirty-eight sevens, then 1234.
            string chave = "35" + BancoEvveTia.NovoCodigo().ToString().PadLeft(42, '7');
            var nota = new NfEntradaCab { CodEmpresa = loja, NumNF = "4521", SerieNF = "1", ChaveNFE = chave, CodPessoa = fornecedor.CodPessoa, DataEmissao = mes, DataLanc = mes, ConfData = mes, Status = "F", TotalNF = 10, ValorProd = 10 };
            // The item has CFOP 1102 and CFOPNF 5405, and the XML is expected to carry 5405, the
            // CFOPNF value.
            NfEntradaCab.GravarNota(nota, new List<NfEntradaItens> { new NfEntradaItens { CodProduto = 77, DescrProdFornec = "DIPIRONA 500MG", CFOP = "1102", CFOPNF = "5405", CST = "60", UniComer = "UN", Quantidade = 2, ValorUnitario = 5, ValorProd = 10, TotalItem = 10 } }, null);

            string xml = Gerar(loja, mes, 0, @"\NFeEntrada\" + mes.ToString("MM-yyyy") + @"\" + chave + "-nfe-proc.xml");
            Assert.Contains("<chNFe>" + chave + "</chNFe>", xml);
            Assert.Contains("<xProd>DIPIRONA 500MG</xProd>", xml);
            Assert.Contains("<CFOP>5405</CFOP>", xml);
            Assert.Contains("<tpAmb>1</tpAmb>", xml);
            // This is the store's CNPJ from NovaLoja, not the supplier's.
            Assert.Contains("<CNPJ>11222333000181</CNPJ>", xml);
        }

        [Fact]
        public void The_tool_writes_each_authorised_NFCe_of_the_month_with_the_totals_the_coupon_recorded()
        {
            int loja = NovaLoja();
            // This uses the same month scheme as the entry test, plus a 14:30 time, so the
            // emission time can be compared to the second with its offset.
            var mes = new DateTime(1900 + BancoEvveTia.NovoCodigo() % 90, 1 + BancoEvveTia.NovoCodigo() % 12, 10, 14, 30, 0);
            string chave = "35" + BancoEvveTia.NovoCodigo().ToString().PadLeft(42, '6');
            // A serialised protocol with cStat 100 goes into InfProtAut next to the protocol
            // number, recording the coupon as authorised.
            string protocolo = NFeLib.NFE.Utils.FunctionNFe.Serializar(new NFeLib.NFE.BaseNF.Protocolo.protNFe { versao = "4.00", infProt = new NFeLib.NFE.BaseNF.Protocolo.infProt { chNFe = chave, cStat = 100, nProt = "135000000000001", tpAmb = "1", xMotivo = "Autorizado o uso da NF-e" } }).OuterXml;
            var db = new DataBaseHelper();
            db.AddParametros("@Loja", loja);
            db.AddParametros("@Chave", chave);
            db.AddParametros("@Data", mes.Date);
            db.AddParametros("@Hora", mes.ToString("yyyy-MM-ddTHH:mm:sszzz"));
            db.AddParametros("@Prot", protocolo);
            // The header totals are 35 and the two items are 20 and 15, so the XML totals can be
            // checked against what the coupon recorded.
            db.ExecuteNonQuery("INSERT INTO CAIXA..NFCeCab (CodEmpresa, NumLanc, NumNF, SerieNF, ChaveNFe, CodPessoa, DataEmissao, HoraEmissao, ValorProd, ValorDesconto, TotalNF, Status, StatusNFCe, NumProtAut, InfProtAut) " +
                               "VALUES (@Loja, 1, '77', '1', @Chave, 0, @Data, @Hora, 35, 0, 35, 'F', 'F', '135000000000001', @Prot); " +
                               "INSERT INTO CAIXA..NFCeItens (CodEmpresa, NumLanc, NumNF, SeqItem, CodProduto, DescricaoProduto, CFOP, CST, UniComer, Quantidade, ValorUnitario, ValorProd, TotalItem) " +
                               "VALUES (@Loja, 1, '77', 1, 77, 'DIPIRONA 500MG', '5405', '60', 'UN', 1, 20, 20, 20), (@Loja, 1, '77', 2, 78, 'PARACETAMOL 750MG', '5405', '60', 'UN', 1, 15, 15, 15)");

            string xml = Gerar(loja, mes, 2, @"\NFCe\" + mes.ToString("MM-yyyy") + @"\" + chave + "-nfe-proc.xml");
            Assert.Contains("<mod>65</mod>", xml);
            Assert.Contains("<dhEmi>" + mes.ToString("yyyy-MM-ddTHH:mm:sszzz") + "</dhEmi>", xml);
            // (?s) lets .* span line breaks. vProd must come after ICMSTot and before vNF, with or
            // without a .00 part.
            Assert.Matches("(?s)<ICMSTot>.*<vProd>35(\\.00)?</vProd>.*<vNF>35(\\.00)?</vNF>", xml);
        }

        private static int NovaLoja()
        {
            int loja = BancoEvveTia.NovoCodigo();
            Gerenciador.Insert(new EmpresaNf { CodEmpresa = loja, RazaoSocial = "Farmacia Regera", NomeFant = "Regera", Cnpj = "11222333000181", InscEst = "123456", Endereco = "Rua A", NumCasa = "10", Bairro = "Centro", CEP = "01001000", CodCidade = 3550308, Telefone = "1133334444", RegimeTrib = 1 });
            Gerenciador.Insert(new NFeConfig { CodEmpresa = loja, IdTerminal = 0, TipoAmbiente = "2", NFeVersao = "4.00" });
            // Company 1's configuration is inserted only when missing, so repeated runs add no
            // duplicates.
            if (NFeConfig.Config(1, 0) == null) Gerenciador.Insert(new NFeConfig { CodEmpresa = 1, IdTerminal = 0, TipoAmbiente = "2", NFeVersao = "4.00" });
            return loja;
        }

        /// <summary>Runs the tool for the store's month and type of invoice (0 entries, 2 NFC-e) in a folder of its own; the file named, read.</summary>
        private string Gerar(int loja, DateTime mes, int tipoNota, string arquivo)
        {
            // Each store code gets its own folder under the temp path. The file is later read
            // relative to the current directory, which is switched to this folder.
            string pasta = Path.Combine(Path.GetTempPath(), "torreza" + loja);
            Directory.CreateDirectory(pasta);
            string anterior = Directory.GetCurrentDirectory();
            CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
            Directory.SetCurrentDirectory(pasta);
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            // This is set before the tool is constructed. The finally block resets it to 1, not to
            // its earlier value.
            Geral.NumeroLoja = loja;
            try
            {
                var ferramenta = new FrmRegerarXmlNota();
                var tela = Campo<global::Balcao.Notas.frmGerarXmlNFEntrada>(ferramenta, "_frmGerarXml");
                var empresas = Campo<LookUpEdit>(ferramenta, "_cmbEmpresa");
                using (var atendente = new Atendente())
                {
                    tela.Show();
                    try
                    {
                        // the bar keeps the designer's places: start date, end date, then the company
                        Assert.True(tela.txtDataInicial.Right < tela.txtDataFinal.Left && tela.txtDataFinal.Right < empresas.Left);
                        // Single throws if the new store is absent from the combo's list or
                        // appears twice.
                        empresas.EditValue = ((List<EmpresaNf>)empresas.Properties.DataSource).Single(e => e.CodEmpresa == loja);
                        tela.txtDataInicial.DateTime = new DateTime(mes.Year, mes.Month, 1);
                        // Every month has a day 28, so the range always includes the invoice's day
                        // 10.
                        tela.txtDataFinal.DateTime = new DateTime(mes.Year, mes.Month, 28);
                        Campo<DevComponents.DotNetBar.ComboBoxItem>(tela, "cmbTipoNota").SelectedIndex = tipoNota;
                        Campo<DevComponents.DotNetBar.ButtonItem>(tela, "btnGerarXml").RaiseClick();
                    }
                    finally
                    {
                        tela.Hide();
                        tela.Dispose();
                    }
                    Assert.Contains(atendente.Mensagens, m => m.ToUpperInvariant().StartsWith("ARQUIVOS XML GERADOS COM SUCESSO"));
                }
                // arquivo starts with a backslash, so plain concatenation builds the path. The
                // file is read before the finally block restores the previous directory.
                return File.ReadAllText(Directory.GetCurrentDirectory() + arquivo);
            }
            finally
            {
                Directory.SetCurrentDirectory(anterior);
                Thread.CurrentThread.CurrentCulture = cultura;
                Geral.NumeroLoja = 1;
            }
        }
    }
}
