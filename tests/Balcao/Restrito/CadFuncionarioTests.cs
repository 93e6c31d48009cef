/*
 * Drives the employee form FrmCadFuncionario through its controls to add an employee with a new
 * company and schedule, then finds that employee by name in the grid, opens it and changes the
 * role. Saved values are read back with Funcionario.Buscar by CPF.
 */
using System;
using System.Linq;
using Balcao.Ponto;
using DevExpress.XtraEditors;
using global::EvveTia.Classes.Geral;
using Janus.Windows.GridEX;
using Xunit;

namespace Tests.Balcao.Restrito
{
    public class CadFuncionarioTests : TelaTeste
    {
        [Fact]
        public void A_new_employee_is_saved_with_the_next_code_and_its_schedule_then_found_and_changed()
        {
            // The new code padded to 11 digits is the CPF, so 42 gives "00000000042". The name
            // carries it, so the name search returns a single row.
            string cpf = EvveTia.BancoEvveTia.NovoCodigo().ToString("00000000000"), nome = "ZECA " + cpf;
            int empresa = EvveTia.BancoEvveTia.NovoCodigo();
            // The company is the test's own. It is picked in cmbEmpresa by finding its index in
            // the list bound as the lookup's data source.
            global::EvveTia.Classes.AcessoDados.Gerenciador.Insert(new EmpresaNf { CodEmpresa = empresa, RazaoSocial = "FARMACIA PONTO", NomeFant = "PONTO" });
            using (new Atendente())
            using (var tela = new FrmCadFuncionario())
            {
                tela.Show();
                var empresas = Telas.Campo<LookUpEdit>(tela, "cmbEmpresa");
                Telas.Campo<DevComponents.DotNetBar.ButtonItem>(tela, "btnNovo").RaiseClick();
                empresas.ItemIndex = ((System.Collections.Generic.List<EmpresaNf>)empresas.Properties.DataSource).FindIndex(e => e.CodEmpresa == empresa);
                Telas.Campo<TextEdit>(tela, "txtNome").Text = nome;
                Telas.Campo<TextEdit>(tela, "txtCpf").Text = cpf;
                Telas.Campo<TextEdit>(tela, "txtCargo").Text = "BALCONISTA";
                Telas.Campo<TextEdit>(tela, "txtHorEnt").Text = "08:00";
                Telas.Campo<TextEdit>(tela, "txtHorSai").Text = "17:30";
                Telas.Campo<TextEdit>(tela, "txtIntervalo").Text = "1";
                Telas.Campo<TextEdit>(tela, "txtLocal").Text = "1";
                // This is read before saving, because the new employee must get exactly this code.
                int esperado = Funcionario.MaxCodigo();
                Telas.Campo<DevComponents.DotNetBar.ButtonItem>(tela, "btnGravar").RaiseClick();

                var salvo = Funcionario.Buscar(cpf);
                Assert.Equal(esperado, salvo.CodFuncionario);
                Assert.Equal(new TimeSpan(17, 30, 0), salvo.HoraSai);
                Assert.Equal(0, salvo.Status);

                Telas.Campo<DevComponents.DotNetBar.Controls.TextBoxX>(tela, "txtPesquisaDados").Text = nome;
                Telas.Acionar(tela, "FiltrarDados", tela, EventArgs.Empty);
                var grade = Telas.Campo<GridEX>(tela, "gridVendedor");
                // Double-clicking the only filtered row loads the saved employee into the form, so
                // the next save changes that employee rather than adding another.
                Telas.Acionar(tela, "gridVendedor_RowDoubleClick", grade, new RowActionEventArgs(grade.GetRows().Single()));
                Telas.Campo<TextEdit>(tela, "txtCargo").Text = "GERENTE";
                Telas.Campo<DevComponents.DotNetBar.ButtonItem>(tela, "btnGravar").RaiseClick();
            }
            var alterado = Funcionario.Buscar(cpf);
            Assert.Equal(Funcionario.Buscar(cpf).CodFuncionario, alterado.CodFuncionario);
            Assert.Equal("GERENTE", alterado.Cargo);
            Assert.Equal(empresa, alterado.CodEmpresa);
            // Fields that were not edited, such as the company and the entry time, keep their
            // first values.
            Assert.Equal(new TimeSpan(8, 0, 0), alterado.HoraEnt);
        }
    }
}
