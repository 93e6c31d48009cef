/*
 * Drives the cash-movements screen FrmMovimentacoes for a new operator on today's date, with
 * movement types and cost centres inserted into CAIXA and DETNEW. The first test saves a
 * withdrawal with a cost centre and checks that it creates a paid bill in ContasAPagar, linked by
 * the movement's Guid; it then deletes both. The second saves a movement, selects it in the grid
 * and saves it again with another type. Both tests check the stored movement through
 * Movimentacao.BuscarMovOperador for store 1.
 */
using System;
using System.Windows.Forms;
using Balcao.Restrito;
using Tests.EvveTia;
using Xunit;

namespace Tests.Balcao.Restrito
{
    public class MovimentacoesTests : TelaTeste
    {
        [Fact]
        public void A_withdrawal_with_a_cost_centre_is_saved_with_a_paid_bill_and_deleting_it_removes_both()
        {
            int operador = BancoEvveTia.NovoCodigo(), tipoMov = BancoEvveTia.NovoCodigo(), centro = BancoEvveTia.NovoCodigo();
            // Type 0 is the withdrawal kind, and the saved movement takes its Tipo from the type
            // chosen.
            Telas.Executar("INSERT INTO CAIXA..TiposMovimentacao (Codigo, Descricao, Tipo) VALUES (@C, @D, 0)", "@C", tipoMov, "@D", "SANGRIA " + tipoMov);
            Telas.Executar("INSERT INTO DETNEW..CentroCusto (CodCusto, Descricao, Tipo) VALUES (@C, 'DESPESAS', 0)", "@C", centro);
            Telas.Executar("DELETE FROM DETNEW..ConfigPermissao WHERE Tela = 'MOVIMENTACOESCAIXA'");
            // Adding and deleting movements are limited to levels G and A, and the level-G user
            // made next is given to the Atendente.
            Telas.Executar("INSERT INTO DETNEW..ConfigPermissao (Tela, Funcao, Nivel) VALUES ('MOVIMENTACOESCAIXA', 'ADICIONAR', 'G,A'), ('MOVIMENTACOESCAIXA', 'EXCLUIR', 'G,A')");
            string gerente = Telas.NovoUsuario("G");

            using (var tela = new FrmMovimentacoes(operador, DateTime.Today))
            using (new Atendente(gerente + ":12", gerente + ":12"))
            {
                tela.Show();
                var cmbMov = Telas.Campo<ComboBox>(tela, "cmbMov");
                cmbMov.SelectedValue = tipoMov;
                // With a cost centre chosen and supplier 7 typed, saving also writes a bill for
                // that supplier.
                Telas.Campo<ComboBox>(tela, "cmbCCustoFil").SelectedValue = centro;
                Telas.Campo<TextBox>(tela, "txtCodFornec").Text = "7";
                Telas.Campo<TextBox>(tela, "txtDescricao").Text = "RETIRADA";
                // The value is typed with a decimal comma, "25,50", and stored as 25.5.
                Telas.Campo<TextBox>(tela, "txtValor").Text = "25,50";
                Telas.Campo<ToolStripButton>(tela, "tolSalvar").PerformClick();

                var salva = Assert.Single(global::EvveTia.Classes.Caixa.Movimentacao.BuscarMovOperador(1, operador, DateTime.Today));
                Assert.Equal(25.5, salva.Valor);
                Assert.Equal(0, salva.Tipo);
                // The bill is found by the movement's Guid and must have status "B" and supplier
                // 7.
                var conta = Assert.Single(global::EvveTia.Classes.Financeiro.ContasAPagar.Buscar(salva.Guid));
                Assert.Equal("B", conta.Status);
                Assert.Equal(7, conta.CodFornecedor);

                // Deleting the first grid row removes both the movement and its bill.
                Telas.Selecionar(Telas.Campo<DataGridView>(tela, "dgMov"), 0);
                Telas.Campo<ToolStripButton>(tela, "tolExcluir").PerformClick();
                Assert.Empty(global::EvveTia.Classes.Caixa.Movimentacao.BuscarMovOperador(1, operador, DateTime.Today));
                Assert.Empty(global::EvveTia.Classes.Financeiro.ContasAPagar.Buscar(salva.Guid));
                tela.Close();
            }
        }

        [Fact]
        public void A_saved_movement_selected_and_changed_is_saved_with_its_new_type_value_and_description()
        {
            int operador = BancoEvveTia.NovoCodigo(), saida = BancoEvveTia.NovoCodigo(), entrada = BancoEvveTia.NovoCodigo();
            Telas.Executar("INSERT INTO CAIXA..TiposMovimentacao (Codigo, Descricao, Tipo) VALUES (@S, @DS, 0), (@E, @DE, 1)", "@S", saida, "@DS", "SANGRIA " + saida, "@E", entrada, "@DE", "SUPRIMENTO " + entrada);
            Telas.Executar("DELETE FROM DETNEW..ConfigPermissao WHERE Tela = 'MOVIMENTACOESCAIXA'");
            Telas.Executar("INSERT INTO DETNEW..ConfigPermissao (Tela, Funcao, Nivel) VALUES ('MOVIMENTACOESCAIXA', 'ADICIONAR', 'G,A')");
            string gerente = Telas.NovoUsuario("G");

            using (var tela = new FrmMovimentacoes(operador, DateTime.Today))
            using (new Atendente(gerente + ":12", gerente + ":12"))
            {
                tela.Show();
                var cmbMov = Telas.Campo<ComboBox>(tela, "cmbMov");
                cmbMov.SelectedValue = saida;
                Telas.Campo<TextBox>(tela, "txtDescricao").Text = "TROCO";
                Telas.Campo<TextBox>(tela, "txtValor").Text = "10";
                Telas.Campo<ToolStripButton>(tela, "tolSalvar").PerformClick();

                // With the saved row selected, the next save changes it in place. One movement
                // remains, with the new type code, Tipo 1, value 12.5 and the new description.
                Telas.Selecionar(Telas.Campo<DataGridView>(tela, "dgMov"), 0);
                cmbMov.SelectedValue = entrada;
                Telas.Campo<TextBox>(tela, "txtDescricao").Text = "REFORCO";
                Telas.Campo<TextBox>(tela, "txtValor").Text = "12,50";
                Telas.Campo<ToolStripButton>(tela, "tolSalvar").PerformClick();
                tela.Close();
            }
            var salva = Assert.Single(global::EvveTia.Classes.Caixa.Movimentacao.BuscarMovOperador(1, operador, DateTime.Today));
            Assert.Equal(12.5, salva.Valor);
            Assert.Equal("REFORCO", salva.Descricao);
            Assert.Equal(entrada, salva.Codigo);
            Assert.Equal(1, salva.Tipo);
        }
    }
}
