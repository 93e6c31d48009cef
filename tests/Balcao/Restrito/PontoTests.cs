/*
 * Drives the time-clock screen FrmPonto by CPF through Marcar, which types the CPF, presses Enter
 * and confirms. It checks the punches written for today with ControlePonto.BuscarDia.
 */
using System;
using System.Windows.Forms;
using Balcao.Ponto;
using Xunit;

namespace Tests.Balcao.Restrito
{
    public class PontoTests : TelaTeste
    {
        private static void Marcar(FrmPonto tela, string cpf)
        {
            var txtCpf = Telas.Campo<TextBox>(tela, "txtCpf");
            txtCpf.Text = cpf;
            Telas.Acionar(tela, "txtCpf_KeyPress", txtCpf, new KeyPressEventArgs('\r'));
            Telas.Campo<DevComponents.DotNetBar.ButtonX>(tela, "btnConfirma").PerformClick();
        }

        [Fact]
        public void An_employee_clocks_in_and_out_by_CPF_and_an_inactive_one_is_refused()
        {
            int ativo = EvveTia.BancoEvveTia.NovoCodigo(), inativo = ativo + 1;
            // Each CPF is its code modulo 10^11, padded to 11 digits, so 42 gives "00000000042".
            string cpfAtivo = (ativo % 100000000000L).ToString("00000000000"), cpfInativo = (inativo % 100000000000L).ToString("00000000000");
            // Status 0 is active and 1 is inactive.
            Telas.Executar("INSERT INTO DETNEW..Funcionario (CodFuncionario, CodEmpresa, Nome, CPF, Status) VALUES (@A, 1, 'ANA', @CpfA, 0), (@I, 1, 'BIA', @CpfI, 1)",
                "@A", ativo, "@CpfA", cpfAtivo, "@I", inativo, "@CpfI", cpfInativo);

            using (var atendente = new Atendente())
            using (var tela = new FrmPonto(0))
            {
                tela.Show();
                // The same CPF, typed first with dots and dash and then plain, is taken as one
                // employee. Its two punches fill the entry and the lunch exit and leave the lunch
                // return at zero.
                Marcar(tela, cpfAtivo.Substring(0, 3) + "." + cpfAtivo.Substring(3, 3) + "." + cpfAtivo.Substring(6, 3) + "-" + cpfAtivo.Substring(9));
                Marcar(tela, cpfAtivo);
                // The inactive employee gets a message containing INATIVO and no row is written,
                // so only the active one is found.
                Marcar(tela, cpfInativo);
                Assert.Contains("HORÁRIO REGISTRADO!", atendente.Mensagens);
                Assert.Contains(atendente.Mensagens, m => m.Contains("INATIVO"));
            }
            var dia = global::EvveTia.Classes.Financeiro.ControlePonto.BuscarDia(" WHERE ControlePonto.CodFuncionario IN (" + ativo + ", " + inativo + ")", DateTime.Today, 1);
            var marcado = Assert.Single(dia);
            Assert.Equal(ativo, marcado.CodFuncionario);
            Assert.Equal(DateTime.Today, marcado.Data);
            Assert.NotEqual(TimeSpan.Zero, marcado.Entrada);
            Assert.NotEqual(TimeSpan.Zero, marcado.SaidaAlm);
            Assert.Equal(TimeSpan.Zero, marcado.RetAlm);
        }
    }
}
