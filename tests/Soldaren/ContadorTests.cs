/*
 * Fills the accountant screen for a company created in the test, with a city of the same code. It
 * then saves three times in a row inside one Responder scope: with a CPF that has a wrong check
 * digit, with a valid one, and with the valid one again. The order matters, since the third save
 * only meets a duplicate because the second stored the accountant. After each save, the message
 * list and ContabilContador.ListaContador are checked for that company's entries.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DalviZa.Db;
using DevComponents.DotNetBar;
using DevExpress.XtraEditors;
using EvveTia.Classes.Geral;
using Soldaren;
using Tests.EvveTia;
using Xunit;
using Ui = Tests.ValdaRo.Ui;

namespace Tests.Soldaren
{
    public class ContadorTests
    {
        [Fact]
        public void A_companys_accountant_is_registered_once_and_an_invalid_CPF_is_refused()
        {
            BancoEvveTia.Ligar();
            int empresa = BancoEvveTia.NovoCodigo();
            var banco = new DataBaseHelper();
            // Company and city share the code, so FindIndex below can look both up by it.
            banco.ExecuteNonQuery("INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial, Cnpj) VALUES (" + empresa + ", 'LOJA DO CONTADOR', '11222333000181')");
            banco.ExecuteNonQuery("INSERT INTO DETNEW..Cidades (CodMunicipio, Nome, UF) VALUES (" + empresa + ", 'CIDADE " + empresa + "', 'GO')");
            var mensagens = new List<string>();
            Ui.Run(() =>
            {
                var tela = new frmContabilContador();
                tela.Show();
                using (CadastrosTests.Responder(mensagens))
                {
                    // Every attempt fills all fields again, so the three saves differ only in the
                    // CPF.
                    void Preencher(string cpf)
                    {
                        var empresas = CadastrosTests.Campo<LookUpEdit>(tela, "txtEmpresa");
                        // The index is searched in the lookup's own List<EmpresaNf>, so the
                        // company must be in that list; FindIndex gives −1 otherwise.
                        empresas.ItemIndex = ((List<EmpresaNf>)empresas.Properties.DataSource).FindIndex(e => e.CodEmpresa == empresa);
                        // the state is GO, which the screen's Load sets, and its cities are listed
                        var cidade = CadastrosTests.Campo<LookUpEdit>(tela, "txtCidade");
                        cidade.ItemIndex = ((List<Cidades>)cidade.Properties.DataSource).FindIndex(c => c.CodMunicipio == empresa);
                        foreach (var campo in new Dictionary<string, string> { { "txtNomeContador", "CONTADOR TESTE" }, { "txtCNPJ", "11.222.333/0001-81" },
                            { "txtCRC", "GO-012345" }, { "txtEndereco", "RUA 1" }, { "txtNumeroCasa", "10" },
                            { "txtBairroDistrito", "CENTRO" }, { "txtTelefone", "6232320000" }, { "txtCEP", "74000000" } })
                            CadastrosTests.Campo<Control>(tela, campo.Key).Text = campo.Value;
                        CadastrosTests.Campo<Control>(tela, "txtCPF").Text = cpf;
                    }
                    var gravar = CadastrosTests.Campo<ButtonItem>(tela, "btnGravar");

                    // Differs from the accepted CPF only in its last digit.
                    Preencher("529.982.247-26");
                    gravar.RaiseClick();
                    Assert.Contains("Número CPF inválido!!!", mensagens.Last());
                    Assert.DoesNotContain(ContabilContador.ListaContador(), c => c.CodEmpresa == empresa);

                    Preencher("529.982.247-25");
                    gravar.RaiseClick();
                    // The saved row joins in the company's and the city's names, which are checked
                    // next.
                    var contador = Assert.Single(ContabilContador.ListaContador(), c => c.CodEmpresa == empresa);
                    Assert.Equal("CONTADOR TESTE", contador.NomeContador);
                    Assert.Equal("LOJA DO CONTADOR", contador.NomeEmpresa);
                    Assert.Equal("CIDADE " + empresa, contador.NomeCidade);

                    Preencher("529.982.247-25");
                    gravar.RaiseClick();
                    Assert.Contains("Já existe um Contador", mensagens.Last());
                    Assert.Single(ContabilContador.ListaContador(), c => c.CodEmpresa == empresa);
                }
                tela.Dispose();
            });
        }
    }
}
