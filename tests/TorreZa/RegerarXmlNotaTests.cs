using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using EvveTia.Classes.AcessoDados;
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

        private static T Campo<T>(object dono, string nome) =>
            (T)dono.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dono);

        [Fact]
        public void The_tool_writes_the_processed_XML_of_each_closed_entry_invoice_of_the_month_in_the_month_folder()
        {
            int loja = BancoEvveTia.NovoCodigo();
            Gerenciador.Insert(new EmpresaNf { CodEmpresa = loja, RazaoSocial = "Farmacia Regera", NomeFant = "Regera", Cnpj = "11222333000181", InscEst = "123456", Endereco = "Rua A", NumCasa = "10", Bairro = "Centro", CEP = "01001000", CodCidade = 3550308, Telefone = "1133334444", RegimeTrib = 1 });
            Gerenciador.Insert(new NFeConfig { CodEmpresa = loja, IdTerminal = 0, TipoAmbiente = "2", NFeVersao = "4.00" });
            if (NFeConfig.Config(1, 0) == null) Gerenciador.Insert(new NFeConfig { CodEmpresa = 1, IdTerminal = 0, TipoAmbiente = "2", NFeVersao = "4.00" });
            var fornecedor = new Pessoa { CodPessoa = BancoEvveTia.NovoCodigo(), Nome = "Distribuidora Norte", Cpf = "44555666000199", IE = "ISENTO", Endereco = "Av B", NumCasa = "5", Bairro = "Industrial", CodCidade = 3550308, UF = "SP", CEP = 2002000, DataNascimento = DateTime.Today, DataCadastro = DateTime.Today };
            Gerenciador.Insert(fornecedor);
            var mes = new DateTime(1900 + BancoEvveTia.NovoCodigo() % 90, 1 + BancoEvveTia.NovoCodigo() % 12, 10);
            string chave = "35" + BancoEvveTia.NovoCodigo().ToString().PadLeft(42, '7');
            var nota = new NfEntradaCab { CodEmpresa = loja, NumNF = "4521", SerieNF = "1", ChaveNFE = chave, CodPessoa = fornecedor.CodPessoa, DataEmissao = mes, DataLanc = mes, ConfData = mes, Status = "F", TotalNF = 10, ValorProd = 10 };
            NfEntradaCab.GravarNota(nota, new List<NfEntradaItens> { new NfEntradaItens { CodProduto = 77, DescrProdFornec = "DIPIRONA 500MG", CFOP = "1102", CFOPNF = "5405", CST = "60", UniComer = "UN", Quantidade = 2, ValorUnitario = 5, ValorProd = 10, TotalItem = 10 } }, null);

            string pasta = Path.Combine(Path.GetTempPath(), "torreza" + loja);
            Directory.CreateDirectory(pasta);
            string anterior = Directory.GetCurrentDirectory();
            CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
            Directory.SetCurrentDirectory(pasta);
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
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
                        empresas.EditValue = ((List<EmpresaNf>)empresas.Properties.DataSource).Single(e => e.CodEmpresa == loja);
                        tela.txtDataInicial.DateTime = new DateTime(mes.Year, mes.Month, 1);
                        tela.txtDataFinal.DateTime = new DateTime(mes.Year, mes.Month, 28);
                        Campo<DevComponents.DotNetBar.ButtonItem>(tela, "btnGerarXml").RaiseClick();
                    }
                    finally
                    {
                        tela.Hide();
                        tela.Dispose();
                    }
                    Assert.Contains(atendente.Mensagens, m => m.ToUpperInvariant().StartsWith("ARQUIVOS XML GERADOS COM SUCESSO"));
                }
                string arquivo = Directory.GetCurrentDirectory() + @"\NFeEntrada\" + mes.ToString("MM-yyyy") + @"\" + chave + "-nfe-proc.xml";
                string xml = File.ReadAllText(arquivo);
                Assert.Contains("<chNFe>" + chave + "</chNFe>", xml);
                Assert.Contains("<xProd>DIPIRONA 500MG</xProd>", xml);
                Assert.Contains("<CFOP>5405</CFOP>", xml);
                Assert.Contains("<tpAmb>1</tpAmb>", xml);
                Assert.Contains("<CNPJ>11222333000181</CNPJ>", xml);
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
