/*
 * Drives the timesheet screen FrmControleFreq, with Tipo "A", over one punched day of an employee
 * that the helper inserts straight into DETNEW and Historico. Funcionario gives each employee a
 * schedule of 08:00 to 17:00 with a one-hour interval and a day of its own. Escolher shows the
 * screen on that day and employee. Each test then generates the grid and either edits and confirms
 * or prints. Worked minutes, the hours-bank text and the printed overtime are checked against the
 * exit time each test chooses.
 */
using System;
using System.Linq;
using Balcao.Ponto;
using DevExpress.XtraEditors;
using global::EvveTia.Classes.Financeiro;
using Janus.Windows.GridEX;
using Xunit;

namespace Tests.Balcao.Restrito
{
    public class ControleFreqTests : TelaTeste
    {
        /// <summary>An employee of store 1 on 08:00 to 17:00 with one day punched 08:00, 12:00, 13:00 and the exit given.</summary>
        private static int Funcionario(string saida, int conf, out DateTime dia)
        {
            int funcionario = EvveTia.BancoEvveTia.NovoCodigo();
            // The day is 2002-01-01 plus the code modulo 4000, so different codes usually land on
            // different days: code 4005 gives 2002-01-06.
            dia = new DateTime(2002, 1, 1).AddDays(funcionario % 4000);
            // Store 1 is created only when it is missing, because both the employee and the punch
            // refer to it.
            Telas.Executar("IF NOT EXISTS (SELECT 1 FROM DETNEW..EmpresaNf WHERE CodEmpresa = 1) INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial, NomeFant) VALUES (1, 'FARMACIA LOJA 1', 'LOJA 1')");
            Telas.Executar("INSERT INTO DETNEW..Funcionario (CodFuncionario, CodEmpresa, Nome, CPF, HoraEnt, HoraSai, Intervalo, Local, Status) VALUES (@F, 1, @Nome, @F, '08:00', '17:00', 1, 1, 0)", "@F", funcionario, "@Nome", "ZE " + funcionario);
            Telas.Executar("INSERT INTO Historico..ControlePonto (CodFuncionario, Data, Entrada, SaidaAlm, RetAlm, Saida, Loja, MtvFalta, Conf) VALUES (@F, @Dia, '08:00', '12:00', '13:00', @Saida, 1, 0, @Conf)", "@F", funcionario, "@Dia", dia, "@Saida", saida, "@Conf", conf);
            return funcionario;
        }

        /// <summary>Shows the screen on the employee's day.</summary>
        private static void Escolher(FrmControleFreq tela, int funcionario, DateTime dia)
        {
            tela.Show();
            tela.dtDataIni.DateTime = dia;
            tela.DtDataFim.DateTime = dia;
            var funcionarios = Telas.Campo<LookUpEdit>(tela, "cmbFuncionario");
            // The employee is chosen by finding its index in the list bound to cmbFuncionario.
            funcionarios.ItemIndex = ((System.Collections.Generic.List<global::EvveTia.Classes.Geral.Funcionario>)funcionarios.Properties.DataSource).FindIndex(f => f.CodFuncionario == funcionario);
        }

        [Fact]
        public void The_timesheet_lists_a_day_with_its_worked_minutes_and_the_manager_fixes_the_exit_and_confirms_it()
        {
            // An exit at 18:00 gives 240 minutes up to 12:00 plus 300 from 13:00, so 540 worked.
            // That is set against a 480-minute day: 08:00 to 17:00 less the one-hour interval.
            int funcionario = Funcionario("18:00", 0, out DateTime dia);
            using (new Atendente())
            using (var tela = new FrmControleFreq { Tipo = "A" })
            {
                Escolher(tela, funcionario, dia);
                Telas.Campo<DevComponents.DotNetBar.ButtonX>(tela, "btnGerar").PerformClick();

                var grade = Telas.Campo<GridEX>(tela, "grdCompras");
                var linha = grade.GetRows().Single();
                var ponto = (ControlePonto)linha.DataRow;
                Assert.Equal(540, ponto.Horas);
                Assert.Equal(480, ponto.Jornada);

                // Double-clicking the row loads it for editing. Once the exit becomes 17:00 and
                // the ticked row is confirmed, the worked time is 240 plus 240, so 480, and Conf
                // is 1.
                Telas.Acionar(tela, "grdCompras_RowDoubleClick", grade, new RowActionEventArgs(linha));
                tela.txtHoraSai.Text = "17:00";
                Telas.Campo<DevComponents.DotNetBar.ButtonX>(tela, "btnConfSelP").PerformClick();
                linha.IsChecked = true;
                Telas.Campo<DevComponents.DotNetBar.ButtonX>(tela, "btnConfSel").PerformClick();
            }
            var corrigido = ControlePonto.BuscarDia(" WHERE ControlePonto.CodFuncionario = " + funcionario, dia, 1).Single();
            Assert.Equal(new TimeSpan(17, 0, 0), corrigido.Saida);
            Assert.Equal(480, corrigido.Horas);
            Assert.Equal(1, corrigido.Conf);
        }

        [Fact]
        public void An_hours_bank_owing_less_than_an_hour_is_shown_with_its_minus_sign()
        {
            // An exit at 16:30 gives 240 plus 210, so 450 minutes, 30 short of 480. The bank
            // therefore reads "-0:30", and the sign must show even when the hours part is zero.
            int funcionario = Funcionario("16:30", 0, out DateTime dia);
            using (new Atendente())
            using (var tela = new FrmControleFreq { Tipo = "A" })
            {
                Escolher(tela, funcionario, dia);
                Telas.Campo<DevComponents.DotNetBar.ButtonX>(tela, "btnGerar").PerformClick();

                var ponto = (ControlePonto)Telas.Campo<GridEX>(tela, "grdCompras").GetRows().Single().DataRow;
                Assert.Equal("-0:30", ponto.HorasAcum);
            }
        }

        [Fact]
        public void The_timesheet_print_shows_each_checked_day_with_its_overtime_as_hours_and_minutes()
        {
            // An exit at 18:15 gives 240 plus 315, so 555 minutes, 75 over the 480-minute day,
            // printed as "01:15". Conf 1 marks the day as already confirmed.
            int funcionario = Funcionario("18:15", 1, out DateTime dia);
            // The sheet's header names the store's city.
            Telas.Executar("IF NOT EXISTS (SELECT 1 FROM DETNEW..Cidades WHERE CodMunicipio = 3550308) INSERT INTO DETNEW..Cidades (CodMunicipio, Nome, UF) VALUES (3550308, 'SAO PAULO', 'SP')");
            Telas.Executar("UPDATE DETNEW..EmpresaNf SET CodCidade = 3550308 WHERE CodEmpresa = 1 AND CodCidade IS NULL");

            System.Data.DataTable folha = null;
            using (new Atendente())
            using (var fechar = new System.Windows.Forms.Timer { Interval = 50 })
            using (var tela = new FrmControleFreq { Tipo = "A" })
            {
                fechar.Tick += (s, e) =>
                {
                    var previa = System.Windows.Forms.Application.OpenForms.OfType<global::SelroVia._FormsReport.frmViewReport>().FirstOrDefault();
                    if (previa == null) return;
                    folha = (System.Data.DataTable)previa.DgcConsulta.DataSource;
                    previa.Close();
                };
                fechar.Start();
                Escolher(tela, funcionario, dia);
                Telas.Campo<DevComponents.DotNetBar.ButtonX>(tela, "buttonX2").PerformClick();
            }
            // folha stays null if no preview ever opened, and Single needs exactly one printed
            // day.
            var linha = folha.Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal("01:15", Convert.ToString(linha["horasExtrasMin"]).Trim());
        }
    }
}
