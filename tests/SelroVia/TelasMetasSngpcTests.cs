/*
 * Exercises the sales-goal follow-up screen and the controlled-medicine report screen against
 * seeded database rows. Rows use fresh codes and far-future years, so each test sees only its own
 * data. Goal tests set the date, press Consultar and read the grid's bound list and the total
 * fields. Report tests fill one report's fields and press its button; Previa catches the print
 * preview that opens, reads the rows the report printed, and closes it. Linha maps one product's
 * row by the report's field names. Global settings changed for a test are restored in finally
 * blocks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EvveTia.Classes.Gestao;
using SelroVia._FormsBalcao;
using SelroVia._FormsReport;
using SelroVia._FormsSNGPC;
using Tests.EvveTia;
using Xunit;
using static Tests.SelroVia.ChamadasComunsTests;
using static Tests.SelroVia.TelasTests;

namespace Tests.SelroVia
{
    public class TelasMetasSngpcTests
    {
        /// <summary>
        /// Every test needs the database, so each instance connects it first.
        /// </summary>
        public TelasMetasSngpcTests() { BancoEvveTia.Ligar(); }

        /// <summary>
        /// Sends a plain statement through the parameterized helper with one unused parameter,
        /// since the helper always takes a name and value pair.
        /// </summary>
        private static void Sql(string sql) { SqlCommandComParametros(sql, "@Nada", ""); }

        [Fact]
        public void Sales_goals_show_the_store_totals_and_each_days_goal_from_what_is_still_owed_with_days_off_at_zero()
        {
            // Years from 2030 to 2089 with fresh salesperson and group codes, so the March rows
            // below do not mix with other data. The two pricing codes are consecutive so each
            // group row gets its own one.
            int ano = 2030 + BancoEvveTia.NovoCodigo() % 60, vendedor = BancoEvveTia.NovoCodigo(), grupo = BancoEvveTia.NovoCodigo();
            int med = BancoEvveTia.NovoCodigo(), perf = med + 1;
            // Folgas '10' marks day 10 as this salesperson's day off, which is why that day's goal
            // is expected to be 0.
            Sql("INSERT INTO DETNEW..Vendedor (CodVendedor, CodEmpresa, NomeVendedor, CodGrupoMeta, Status, Folgas) VALUES (" + vendedor + ", 1, 'ANA', " + grupo + ", 1, '10')");
            Sql("INSERT INTO DETNEW..GrupoMeta (CodGrupoMeta, Descricao, CodPrecificacao, Agrupador, Tipo) VALUES (" + grupo + ", 'LOJA', " + med + ", 'G1', 'MED')");
            Sql("INSERT INTO DETNEW..GrupoMeta (CodGrupoMeta, Descricao, CodPrecificacao, Agrupador, Tipo) VALUES (" + grupo + ", 'LOJA', " + perf + ", 'G2', 'PERF')");
            // Goals of 600 for G1 and 400 for G2 make the store's March goal 1000.
            Sql("INSERT INTO DETNEW..MetaVenda (CodMetaVenda, CodVendedor, CodEmpresa, CodGrupoMeta, Tipo, MetaG1, MetaG2, Mes, Ano) VALUES (" + BancoEvveTia.NovoCodigo() + ", " + vendedor + ", 1, " + grupo + ", 'MED', 600, 0, 3, " + ano + ")");
            Sql("INSERT INTO DETNEW..MetaVenda (CodMetaVenda, CodVendedor, CodEmpresa, CodGrupoMeta, Tipo, MetaG1, MetaG2, Mes, Ano) VALUES (" + BancoEvveTia.NovoCodigo() + ", " + vendedor + ", 1, " + grupo + ", 'PERF', 0, 400, 3, " + ano + ")");
            int cupom = BancoEvveTia.NovoCodigo();
            // Sale of 100 on 2 March under the medicine pricing code, and sale of 50 on 5 March
            // under the other one. Together they give the 150 total and the two group sales
            // checked below.
            Sql("INSERT INTO CAIXA..CupomFiscal (CodEmpresa_cf, NroCupom_cf, Sequencia_cf, DataHora_cf, Status_cf, CodProduto_cf, Quantidade_cf, PrecoTotal_cf, NroVendedor_cf, CodPrecificacao_cf) VALUES (1, " + cupom + ", 1, '" + ano + "-03-02 10:00:00', 'F', 1, 1, 100, " + vendedor + ", " + med + ")");
            Sql("INSERT INTO CAIXA..CupomFiscal (CodEmpresa_cf, NroCupom_cf, Sequencia_cf, DataHora_cf, Status_cf, CodProduto_cf, Quantidade_cf, PrecoTotal_cf, NroVendedor_cf, CodPrecificacao_cf) VALUES (1, " + cupom + ", 2, '" + ano + "-03-05 10:00:00', 'N', 2, 1, 50, " + vendedor + ", " + perf + ")");
            string diaria = global::DalviZa.Util.ConfiguracaoGeral.W_VISUALIZARAPENASMETADIARIA;
            // A process-wide setting, saved and forced to "0" so the screen shows the full daily
            // view, then restored in finally for other tests.
            global::DalviZa.Util.ConfiguracaoGeral.W_VISUALIZARAPENASMETADIARIA = "0";
            try
            {
                using (var tela = new FrmAcompanhaMetas())
                using (var at = new Atendente("btnSim"))
                {
                    tela.Show();
                    Application.DoEvents();
                    Campo<DevExpress.XtraEditors.DateEdit>(tela, "dtData").EditValue = new DateTime(ano, 3, 15);
                    Campo<DevExpress.XtraEditors.SimpleButton>(tela, "btnConsultar").PerformClick();
                    // No message may appear, so the query must find goals for this month.
                    Assert.Empty(at.Mensagens);
                    // Expected texts are formatted as currency with the current culture, the same
                    // way the screen formats them.
                    Assert.Equal(1000m.ToString("C2"), Campo<DevExpress.XtraEditors.TextEdit>(tela, "txtTotalMeta").Text);
                    Assert.Equal(150m.ToString("C2"), Campo<DevExpress.XtraEditors.TextEdit>(tela, "txtTotalVenda").Text);
                    Assert.Equal(100m.ToString("C2"), Campo<DevExpress.XtraEditors.TextEdit>(tela, "txtVendaMedG1").Text);
                    Assert.Equal(50m.ToString("C2"), Campo<DevExpress.XtraEditors.TextEdit>(tela, "txtVendaPerfG2").Text);

                    // Keeps every row of this salesperson, and other rows only on days other than
                    // 2 and 5. The Single lookups below then need exactly one row left for each
                    // day they read.
                    var dias = ((List<VendedorMeta>)Campo<DevExpress.XtraGrid.GridControl>(tela, "dgcMetas").DataSource).Where(m => m.CodVendedor == vendedor || m.Dia != 2 && m.Dia != 5).ToList();
                    // Day 1 has nothing sold yet and no days gone, so the goal is spread evenly:
                    // 1000 / 31 for March.
                    Assert.Equal(1000d / 31, dias.Single(d => d.Dia == 1).MetaGeral, 6);
                    // Day 6: 850 still owed over 31 - (5 days gone + 1 day off ahead) = 25 days.
                    Assert.Equal(34d, dias.Single(d => d.Dia == 6).MetaGeral, 6);
                    Assert.Equal(0d, dias.Single(d => d.Dia == 10).MetaGeral);
                    Assert.Equal(100d, dias.Single(d => d.Dia == 2).VendaMedG1);
                }
            }
            finally { global::DalviZa.Util.ConfiguracaoGeral.W_VISUALIZARAPENASMETADIARIA = diaria; }
        }

        [Fact]
        public void A_salesperson_without_sales_keeps_every_day_under_their_name_with_the_whole_medicine_goal_in_the_footer()
        {
            // This salesperson has no sales and no goal group (group 0), only one MED goal in
            // April.
            int ano = 2030 + BancoEvveTia.NovoCodigo() % 60, vendedor = BancoEvveTia.NovoCodigo();
            Sql("INSERT INTO DETNEW..Vendedor (CodVendedor, CodEmpresa, NomeVendedor, Status) VALUES (" + vendedor + ", 1, 'BIA', 1)");
            Sql("INSERT INTO DETNEW..MetaVenda (CodMetaVenda, CodVendedor, CodEmpresa, CodGrupoMeta, Tipo, MetaG1, MetaG2, Mes, Ano) VALUES (" + BancoEvveTia.NovoCodigo() + ", " + vendedor + ", 1, 0, 'MED', 600, 300, 4, " + ano + ")");
            string diaria = global::DalviZa.Util.ConfiguracaoGeral.W_VISUALIZARAPENASMETADIARIA;
            global::DalviZa.Util.ConfiguracaoGeral.W_VISUALIZARAPENASMETADIARIA = "0";
            try
            {
                using (var tela = new FrmAcompanhaMetas())
                using (new Atendente("btnSim"))
                {
                    tela.Show();
                    Application.DoEvents();
                    Campo<DevExpress.XtraEditors.DateEdit>(tela, "dtData").EditValue = new DateTime(ano, 4, 15);
                    Campo<DevExpress.XtraEditors.SimpleButton>(tela, "btnConsultar").PerformClick();
                    var dias = ((List<VendedorMeta>)Campo<DevExpress.XtraGrid.GridControl>(tela, "dgcMetas").DataSource).Where(m => m.CodVendedor == vendedor).ToList();
                    // April has 30 days, and every one of them must appear under this
                    // salesperson's name even without sales.
                    Assert.Equal(30, dias.Count);
                    Assert.All(dias, d => Assert.Equal("BIA", d.NomeVendedor));
                    // The MED goal's two parts, 600 + 300 = 900, are spread over April's 30 days,
                    // giving 30 per day.
                    Assert.Equal(900d / 30, dias[0].MetaOriginalMed, 6);
                }
            }
            finally { global::DalviZa.Util.ConfiguracaoGeral.W_VISUALIZARAPENASMETADIARIA = diaria; }
        }

        /// <summary>
        /// A controlled product of list B2 in store 1 with, in a year of its own: 5 units in before
        /// February, 10 in on 5 February, 3 out on a prescription on 1 March and 1 out without a lot on 10 March.
        /// </summary>
        private static long ControladoMovimentado(out int ano)
        {
            // Years from 2200 to 2699 keep this product's movements apart from any other test's.
            ano = 2200 + BancoEvveTia.NovoCodigo() % 500;
            long produto = BancoEvveTia.NovoCodigo();
            Sql("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, NumRegistroMS, MedControlado, Status) VALUES (" + produto + ", 'CLONAZEPAM 2MG', '1234567890123', 'S', 'A')");
            Sql("INSERT INTO DETNEW..ProdSngpc (CodProduto, Un, Lista, ClasseTer) VALUES (" + produto + ", 1, 'B2', 2)");
            // Each entry lists type, date, lot and quantity. Types 1, 2 and 3 are the entry, the
            // prescription exit and the other exit, and the last one has an empty lot.
            foreach (string m in new[] { "1, '" + ano + "-01-10', 'L1', 5", "1, '" + ano + "-02-05', 'L1', 10", "2, '" + ano + "-03-01', 'L1', 3", "3, '" + ano + "-03-10', '', 1" })
                Sql("INSERT INTO SNGPC..Movimentacoes (Tipo_Mov, Data_Mov, Lote_Mov, Quantidade_Mov, Loja_Mov, Id_Mov, NumDocumento_Mov, CodProd_Mov, AConfirm_Mov) VALUES (" + m + ", 1, " + BancoEvveTia.NovoCodigo() + ", 1, " + produto + ", 0)");
            return produto;
        }

        /// <summary>The lines of the report that the click previews (its header lines, then the field names and one line per row).</summary>
        private static List<string[]> Previa(FrmConsultarRelatorios tela, string botao)
        {
            // Stays null if no preview window opens, for example when the screen refuses with a
            // message. The last goal test relies on that.
            List<string[]> linhas = null;
            // The click blocks while the preview is shown, so a timer firing every 50 ms checks
            // from within that wait for the preview window.
            using (var previa = new Timer { Interval = 50 })
            {
                previa.Tick += (s, e) =>
                {
                    frmRptPrint janela = Application.OpenForms.OfType<frmRptPrint>().FirstOrDefault();
                    if (janela == null) return;
                    // Reads the non-public Rows field of the preview's printing system, cast to a
                    // list of string arrays. Closing the window then lets the click return.
                    linhas = (List<string[]>)typeof(DevExpress.XtraPrinting.PrintingSystemBase).GetField("Rows", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(janela.printControlReport.PrintingSystem);
                    janela.Close();
                };
                previa.Start();
                Campo<DevExpress.XtraEditors.SimpleButton>(tela, botao).PerformClick();
            }
            return linhas;
        }

        /// <summary>The report's row for the product, by field name.</summary>
        private static Dictionary<string, string> Linha(List<string[]> linhas, long produto)
        {
            // The first line that contains the field name CodProduto is taken as the header.
            string[] campos = linhas.First(l => l.Contains("CodProduto"));
            // The product's line is the only one as long as the header with this product's code in
            // the CodProduto column. Single throws if there is none or more than one.
            string[] linha = linhas.Single(l => l.Length == campos.Length && l[Array.IndexOf(campos, "CodProduto")] == produto.ToString());
            return campos.Select((c, i) => new { c, v = linha[i] }).ToDictionary(x => x.c, x => x.v);
        }

        private static FrmConsultarRelatorios Relatorios()
        {
            var tela = new FrmConsultarRelatorios();
            tela.Show();
            Application.DoEvents();
            return tela;
        }

        private static void Periodo(FrmConsultarRelatorios tela, string inicial, string final, int ano)
        {
            // Every report here uses 1 February to 30 April. That leaves the 10 January entry
            // before the period and places the other three movements inside it.
            Campo<DevExpress.XtraEditors.DateEdit>(tela, inicial).EditValue = new DateTime(ano, 2, 1);
            Campo<DevExpress.XtraEditors.DateEdit>(tela, final).EditValue = new DateTime(ano, 4, 30);
        }

        [Fact]
        public void The_quarterly_balance_of_the_ticked_lists_gives_each_products_stock_before_entries_exits_and_stock_after()
        {
            long produto = ControladoMovimentado(out int ano);
            using (var tela = Relatorios())
            using (new Atendente("btnSim"))
            {
                Periodo(tela, "txtInicialBalanceteTrimestral", "txtFinalBalanceteTrimestral", ano);
                Campo<DevExpress.XtraEditors.TextEdit>(tela, "txtExercicio").EditValue = ano;
                Campo<DevExpress.XtraEditors.TextEdit>(tela, "txtMes").EditValue = 4;
                Campo<DevExpress.XtraEditors.TextEdit>(tela, "txtNumeroLicencaTrimestral").EditValue = "LIC-77";
                Campo<DevExpress.XtraEditors.CheckEdit>(tela, "chkListaB2").Checked = true;
                List<string[]> linhas = Previa(tela, "btnConsultarRelatorio");
                Assert.Contains(linhas, l => l[0].Contains("LICENÇA: LIC-77"));
                Dictionary<string, string> linha = Linha(linhas, produto);
                // Stock before the period is the 5 units from January. Entries are the 10 from
                // February. Exits are 3 + 1 = 4. Stock after is 5 + 10 - 4 = 11.
                Assert.Equal(new[] { "5", "10", "4", "11" }, new[] { linha["EstoqueInicial"], linha["Entradas"], linha["Saidas"], linha["EstoqueFinal"] });
            }
        }

        [Fact]
        public void The_monthly_balance_covers_only_the_chosen_list_and_names_the_pharmacist()
        {
            long produto = ControladoMovimentado(out int ano);
            using (var tela = Relatorios())
            using (new Atendente("btnSim"))
            {
                Periodo(tela, "txtInicialBalanceteMensal", "txtFinalBalanceteMensal", ano);
                Campo<DevExpress.XtraEditors.TextEdit>(tela, "txtExercicioMensal").EditValue = ano;
                Campo<DevExpress.XtraEditors.TextEdit>(tela, "txtMesMensal").EditValue = 4;
                Campo<DevExpress.XtraEditors.TextEdit>(tela, "txtNumeroLicencaMensal").EditValue = "LIC-77";
                Campo<DevExpress.XtraEditors.TextEdit>(tela, "txtFarmaceutico").EditValue = "DRA. LUCIA CRF 1234";
                var lista = Campo<DevExpress.XtraEditors.RadioGroup>(tela, "radioListasMensal");
                // With the first list option the product's list is not covered, so no line may
                // mention it.
                lista.SelectedIndex = 0;
                Assert.DoesNotContain(Previa(tela, "btnConsultarBalanceteMensal"), l => l.Contains(produto.ToString()));
                // The second option covers it, and the balance must again end at 11.
                lista.SelectedIndex = 1;
                List<string[]> linhas = Previa(tela, "btnConsultarBalanceteMensal");
                Assert.Contains(linhas, l => l[0] == "FARMACÊUTICO: DRA. LUCIA CRF 1234");
                Assert.Equal("11", Linha(linhas, produto)["EstoqueFinal"]);
            }
        }

        [Fact]
        public void The_period_reports_list_every_movement_and_as_errors_only_the_one_without_a_lot()
        {
            long produto = ControladoMovimentado(out int ano);
            using (var tela = Relatorios())
            using (new Atendente("btnSim"))
            {
                Periodo(tela, "dtInicialMovPeriodo", "dtFinalMovPeriodo", ano);
                // The January entry falls before the period, so exactly three lines name the
                // product, in date order. The second column gives each line's kind.
                Assert.Equal(new[] { "ENTRADA", "RECEITA", "OUTRAS SAIDAS" }, Previa(tela, "btnConsultarMovPeriodo").Where(l => l.Contains(produto.ToString())).Select(l => l[1]));
                Periodo(tela, "txtInicialErrosPeriodo", "txtFinalErrosPeriodo", ano);
                // Only the 10 March exit has an empty lot, so it is the single error line, and its
                // last column reads SEM LOTE.
                Assert.Equal("SEM LOTE", Assert.Single(Previa(tela, "btnConsultarErrosPeriodo").Where(l => l.Contains(produto.ToString()))).Last());
            }
        }

        [Fact]
        public void The_controlled_stock_report_sums_a_products_lots_unless_asked_by_lot()
        {
            long produto = ControladoMovimentado(out int ano);
            // Two lots of 4 and 6 give 10 when summed by product.
            Sql("INSERT INTO SNGPC..Prod_Estoque (Loja_Est, CodProd_Est, Lote_Est, Quantidade_Est) VALUES (1, " + produto + ", 'L1', 4)");
            Sql("INSERT INTO SNGPC..Prod_Estoque (Loja_Est, CodProd_Est, Lote_Est, Quantidade_Est) VALUES (1, " + produto + ", 'L2', 6)");
            using (var tela = Relatorios())
            using (new Atendente("btnSim"))
            {
                Assert.Equal("10", Linha(Previa(tela, "btnGerarRelatorio"), produto)["Quantidade"]);
                // With the by-lot switch on, each lot gets its own line, so the product appears
                // twice.
                Campo<DevExpress.XtraEditors.ToggleSwitch>(tela, "tsEstoqueLote").IsOn = true;
                Assert.Equal(2, Previa(tela, "btnGerarRelatorio").Count(l => l.Contains(produto.ToString())));
            }
        }

        [Fact]
        public void A_month_without_goals_asks_for_one_and_a_balance_without_a_list_is_not_issued_until_one_is_ticked()
        {
            using (var tela = new FrmAcompanhaMetas())
            using (var atendente = new Atendente("btnSim"))
            {
                tela.Show();
                Application.DoEvents();
                // No goals exist for January 1990, so the screen must ask for one.
                Campo<DevExpress.XtraEditors.DateEdit>(tela, "dtData").EditValue = new DateTime(1990, 1, 1);
                Campo<DevExpress.XtraEditors.SimpleButton>(tela, "btnConsultar").PerformClick();
                Assert.Contains("CADASTRE UMA META PARA O MÊS SELECIONADO.", atendente.Mensagens);
            }
            using (var tela = Relatorios())
            using (var atendente = new Atendente("btnSim"))
            {
                Campo<DevExpress.XtraEditors.TextEdit>(tela, "txtExercicio").EditValue = 2024;
                Campo<DevExpress.XtraEditors.TextEdit>(tela, "txtMes").EditValue = 4;
                Campo<DevExpress.XtraEditors.TextEdit>(tela, "txtNumeroLicencaTrimestral").EditValue = "LIC-77";
                // With no list ticked, the balance is refused with a message and no preview opens,
                // so Previa returns null.
                Assert.Null(Previa(tela, "btnConsultarRelatorio"));
                Assert.Contains("SELECIONE PELO MENOS UM TIPO DE LISTA.", atendente.Mensagens);
                Campo<DevExpress.XtraEditors.CheckEdit>(tela, "chkListaB2").Checked = true;
                Assert.NotNull(Previa(tela, "btnConsultarRelatorio"));
            }
        }

        [Fact]
        public void The_stock_card_opens_with_the_stock_before_the_period_then_each_entry_and_exit_with_its_document_and_running_balance()
        {
            // A fresh store code gives the stock card a store of its own, with a company row, an
            // inventory and a note for it alone.
            int loja = BancoEvveTia.NovoCodigo(), ano = 2200 + BancoEvveTia.NovoCodigo() % 500, fornecedor = BancoEvveTia.NovoCodigo(), nota = BancoEvveTia.NovoCodigo(), receita = BancoEvveTia.NovoCodigo();
            long produto = BancoEvveTia.NovoCodigo();
            Sql("INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial) VALUES (" + loja + ", 'LOJA DA FICHA')");
            Sql("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, NumRegistroMS, MedControlado, Status) VALUES (" + produto + ", 'CLONAZEPAM 2MG', '1234567890123', 'S', 'A')");
            Sql("INSERT INTO DETNEW..Pessoa (CodPessoa, Nome) VALUES (" + fornecedor + ", 'DISTRIBUIDORA SUL')");
            // Inventory of 2 units on 1 January, before the movements.
            Sql("INSERT INTO SNGPC..Inventario (Loja_Inv, Numero_Inv, Data_Inv, CodProduto_Inv, Lote_Inv, Quantidade_Inv, Status_Inv) VALUES (" + loja + ", 1, '" + ano + "-01-01', " + produto + ", 'L1', 2, 1)");
            Sql("INSERT INTO SNGPC..Notas (Loja_Not, Id_Not, Numero_Not, Fornecedor_Not, Data_Not) VALUES (" + loja + ", " + nota + ", 5501, " + fornecedor + ", '" + ano + "-02-05')");
            Sql("INSERT INTO SNGPC..Receitas (Loja_Rec, Id_Rec, Data_Rec) VALUES (" + loja + ", " + receita + ", '" + ano + "-03-01')");
            // Entry of 5 on 10 January before the period, entry of 10 on 5 February against the
            // note, and prescription exit of 3 on 1 March. The last two point at their document
            // rows through NumDocumento_Mov.
            foreach (string m in new[] { "1, '" + ano + "-01-10', 5, 0", "1, '" + ano + "-02-05', 10, " + nota, "2, '" + ano + "-03-01', 3, " + receita })
                Sql("INSERT INTO SNGPC..Movimentacoes (Tipo_Mov, Data_Mov, Quantidade_Mov, NumDocumento_Mov, Loja_Mov, Id_Mov, Lote_Mov, CodProd_Mov, AConfirm_Mov) VALUES (" + m + ", " + loja + ", " + BancoEvveTia.NovoCodigo() + ", 'L1', " + produto + ", 0)");
            int lojaAntes = global::EvveTia.Classes.Geral.Geral.NumeroLoja;
            // The report reads the current store from this global, so it is switched to the test
            // store and restored in finally.
            global::EvveTia.Classes.Geral.Geral.NumeroLoja = loja;
            try
            {
                using (var tela = Relatorios())
                using (var atendente = new Atendente("btnSim"))
                {
                    // Sets the product, runs its button handler by reflection, sets the period and
                    // previews the card. It returns each line after the header as selected columns
                    // joined with "|". The first selected column shows the line's kind.
                    Func<IEnumerable<string>> ficha = () =>
                    {
                        var txtProduto = Campo<DevExpress.XtraEditors.ButtonEdit>(tela, "txtProduto");
                        txtProduto.EditValue = produto.ToString();
                        // The handler loads the product typed into the field; its event args are
                        // passed as null.
                        typeof(FrmConsultarRelatorios).GetMethod("txtProduto_ButtonClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(tela, new object[] { txtProduto, null });
                        Campo<DevExpress.XtraEditors.DateEdit>(tela, "dataInicial").EditValue = new DateTime(ano, 2, 1);
                        Campo<DevExpress.XtraEditors.DateEdit>(tela, "dataFinal").EditValue = new DateTime(ano, 4, 30);
                        List<string[]> linhas = Previa(tela, "btnFichaEstoqueGerar");
                        Assert.Empty(atendente.Mensagens);
                        string[] campos = linhas.First(l => l.Contains("Saldo"));
                        return linhas.Skip(linhas.IndexOf(campos) + 1).Select(l => string.Join("|", new[] { "cnpj_Forn", "Numero_Not", "Nome_Forn", "Quantidade_Mov", "Saldo" }.Select(c => l[Array.IndexOf(campos, c)]))).ToList();
                    };
                    // Opening stock is 2 from inventory + 5 from 10 January = 7. The February
                    // entry makes 17, and the March prescription of 3 leaves 14.
                    string[] todas = { "EST ANT.|0||7|7", "ENTRADA|5501|DISTRIBUIDORA SUL|10|17", "RECEITA|" + receita + "||-3|14" };
                    Assert.Equal(todas, ficha());
                    // "Somente Receitas" keeps the prescriptions alone; with "Somente Entradas" on too, both kinds.
                    Campo<DevExpress.XtraEditors.ToggleSwitch>(tela, "tsReceitas").IsOn = true;
                    // Alone, the prescription line runs its balance from zero, so it shows -3 and
                    // there is no opening line.
                    Assert.Equal(new[] { "RECEITA|" + receita + "||-3|-3" }, ficha());
                    Campo<DevExpress.XtraEditors.ToggleSwitch>(tela, "tsEntradas").IsOn = true;
                    Assert.Equal(todas, ficha());
                }
            }
            finally { global::EvveTia.Classes.Geral.Geral.NumeroLoja = lojaAntes; }
        }

        [Fact]
        public void The_stock_card_of_a_store_with_no_inventory_yet_runs_its_balance_from_zero()
        {
            // This store has no inventory and no movement before the period, so the card has no
            // opening-stock line.
            int loja = BancoEvveTia.NovoCodigo(), ano = 2200 + BancoEvveTia.NovoCodigo() % 500, nota = BancoEvveTia.NovoCodigo();
            long produto = BancoEvveTia.NovoCodigo();
            Sql("INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial) VALUES (" + loja + ", 'LOJA SEM INVENTARIO')");
            Sql("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, NumRegistroMS, MedControlado, Status) VALUES (" + produto + ", 'CLONAZEPAM 2MG', '1234567890123', 'S', 'A')");
            Sql("INSERT INTO SNGPC..Notas (Loja_Not, Id_Not, Numero_Not, Data_Not) VALUES (" + loja + ", " + nota + ", 5501, '" + ano + "-02-05')");
            Sql("INSERT INTO SNGPC..Movimentacoes (Tipo_Mov, Data_Mov, Quantidade_Mov, NumDocumento_Mov, Loja_Mov, Id_Mov, Lote_Mov, CodProd_Mov, AConfirm_Mov) VALUES (1, '" + ano + "-02-05', 10, " + nota + ", " + loja + ", " + BancoEvveTia.NovoCodigo() + ", 'L1', " + produto + ", 0)");
            int lojaAntes = global::EvveTia.Classes.Geral.Geral.NumeroLoja;
            global::EvveTia.Classes.Geral.Geral.NumeroLoja = loja;
            try
            {
                using (var tela = Relatorios())
                using (new Atendente("btnSim"))
                {
                    var txtProduto = Campo<DevExpress.XtraEditors.ButtonEdit>(tela, "txtProduto");
                    txtProduto.EditValue = produto.ToString();
                    typeof(FrmConsultarRelatorios).GetMethod("txtProduto_ButtonClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(tela, new object[] { txtProduto, null });
                    Periodo(tela, "dataInicial", "dataFinal", ano);
                    List<string[]> linhas = Previa(tela, "btnFichaEstoqueGerar");
                    string[] campos = linhas.First(l => l.Contains("Saldo"));
                    var ficha = linhas.Skip(linhas.IndexOf(campos) + 1).Select(l => string.Join("|", new[] { "cnpj_Forn", "Numero_Not", "Quantidade_Mov", "Saldo" }.Select(c => l[Array.IndexOf(campos, c)])));
                    // The one entry of 10 is the only line, and its balance runs from 0 to 10.
                    Assert.Equal(new[] { "ENTRADA|5501|10|10" }, ficha);
                }
            }
            finally { global::EvveTia.Classes.Geral.Geral.NumeroLoja = lojaAntes; }
        }
    }
}
