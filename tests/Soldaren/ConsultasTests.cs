/*
 * Drives each query screen of the main window against a real database. Every test inserts rows
 * under codes from BancoEvveTia.NovoCodigo, on a day derived from that code, and opens the form
 * inside Ui.Run. It then reads back what the form's grid or generated file holds. Consultar sets
 * the store, the period and an optional filter checkbox, then clicks the query button while
 * Responder collects any message text, and it fails if any message appeared. Results are copied
 * out of the Ui.Run lambda into locals and asserted after it returns. Campo, Clicar and Responder
 * come from CadastrosTests through the static using.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DalviZa.Db;
using Soldaren.Convenio;
using Soldaren.Estoque;
using Soldaren.Financeiro;
using Soldaren.Geral;
using Tests.EvveTia;
using Xunit;
using Ui = Tests.ValdaRo.Ui;
using static Tests.Soldaren.CadastrosTests;
using static Tests.Soldaren.RegistrosTests;

namespace Tests.Soldaren
{
    /// <summary>
    /// As consultas e o arquivo que a janela principal abre: cada uma lista, da loja e do período,
    /// o que o seu nome diz.
    /// </summary>
    public class ConsultasTests : IDisposable
    {
        /// <summary>
        /// Captured in the field initializer, which runs before the constructor body changes
        /// Environment.CurrentDirectory. It therefore keeps the earlier directory for Dispose to
        /// restore.
        /// </summary>
        private readonly string _pastaAnterior = Environment.CurrentDirectory;

        /// <summary>
        /// xUnit creates a new instance for each test, so BancoEvveTia.Ligar and the directory
        /// switch happen before every test, and Dispose undoes the switch after it.
        /// </summary>
        public ConsultasTests()
        {
            BancoEvveTia.Ligar();
            // Soldaren's folder, as the README starts it under MONO_IOMAP: C:\SpedFiscal is C:/SpedFiscal there.
            Environment.CurrentDirectory = Path.Combine(StandIn.Raiz, "Soldaren", "bin", "Debug");
        }

        public void Dispose() { Environment.CurrentDirectory = _pastaAnterior; }

        /// <summary>
        /// Runs one statement on a new DataBaseHelper and discards any result. The test data is
        /// built as concatenated SQL text from integers and fixed literals.
        /// </summary>
        private static void Executar(string sql) { new DataBaseHelper().ExecuteNonQuery(sql); }

        /// <summary>Um dia só do teste, longe dos dados dos outros.</summary>
        private static DateTime Dia(int codigo) { return new DateTime(2090, 1, 1).AddDays(codigo % 20000); }

        /// <summary>
        /// Wraps the day as a quoted 'yyyy-MM-dd' literal for the concatenated SQL. The time part
        /// is dropped, so every row lands at the start of that day.
        /// </summary>
        private static string Sql(DateTime dia) { return "'" + dia.ToString("yyyy-MM-dd") + "'"; }

        /// <summary>Abre a tela na loja (a 1 se não dada) e no período, consulta e devolve as linhas da grade.</summary>
        private static List<DataRow> Consultar(Form tela, string grade, DateTime inicio, DateTime fim, string caixa = null, int loja = 1)
        {
            // Show raises Load first, so the values set below replace whatever Load put in the
            // controls instead of being replaced by it.
            tela.Show();
            // SelectedValue is matched against the combo's values, so the store has to be among
            // the listed ones. The cash flow test passes its own store; the others use the default
            // 1.
            Campo<ComboBox>(tela, "cmbLoja").SelectedValue = loja;
            Campo<DateTimePicker>(tela, "dtInicial").Value = inicio;
            Campo<DateTimePicker>(tela, "dtFinal").Value = fim;
            // The box is only ever ticked, never cleared, so a second call on the same form keeps
            // it ticked. The tests therefore query unfiltered first and filtered second.
            if (caixa != null) Campo<CheckBox>(tela, caixa).Checked = true;
            var mensagens = new List<string>();
            // Responder is disposed right after the click, so only messages raised by this query
            // are collected, and any one of them fails the call.
            using (Responder(mensagens)) Clicar(tela, "btnConsultar");
            Assert.Empty(mensagens);
            // The grid's DataSource must be a DataTable, or the cast throws. The rows are gathered
            // into a list that can still be read after Ui.Run returns.
            return ((DataTable)Campo<Janus.Windows.GridEX.GridEX>(tela, grade).DataSource).Rows.Cast<DataRow>().ToList();
        }

        [Fact]
        public void The_cash_flow_sums_open_receivables_and_payables_per_day_with_a_running_balance()
        {
            int codigo = BancoEvveTia.NovoCodigo(), loja = BancoEvveTia.NovoCodigo();
            // Dia keeps only codigo % 20000 as its day offset, so codes 7 and 20007 fall on the
            // same day.
            DateTime dia = Dia(codigo);
            // A store of its own: the accounts of store 1 keep the numbers that its screens give (MAX + 1).
            Executar("INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial) VALUES (" + loja + ", 'LOJA DO FLUXO')");
            Executar("INSERT INTO DETNEW..ContasAReceber (CodEmpresa, NumeroLanc, DataVencimento, ValorLiquido, Status) VALUES (" + loja + ", 1, " + Sql(dia) + ", 100, 'A')");
            // Status 'B' with a large value: the expected first day reads 100, not 1099, so only
            // the 'A' receivable counts as open.
            Executar("INSERT INTO DETNEW..ContasAReceber (CodEmpresa, NumeroLanc, DataVencimento, ValorLiquido, Status) VALUES (" + loja + ", 2, " + Sql(dia) + ", 999, 'B')");
            // Due the next day, giving the second row of the flow.
            Executar("INSERT INTO DETNEW..ContasAPagar (CodEmpresa, NumeroLanc, DataVencimento, ValorLiquido, Status) VALUES (" + loja + ", 1, " + Sql(dia.AddDays(1)) + ", 30, 'A')");
            List<DataRow> linhas = null;
            Ui.Run(() =>
            {
                var tela = new FrmFluxo();
                linhas = Consultar(tela, "gridFluxo", dia, dia.AddDays(1), loja: loja);
                tela.Dispose();
            });
            // Each row is Receber/Pagar/Saldo/SaldoAcumulado. Day one gives 100 − 0 = 100, with a
            // running total of 100; day two gives 0 − 30 = −30, with a running total of 100 − 30 =
            // 70. The "0" format rounds each value to a whole number.
            Assert.Equal(new[] { "100/0/100/100", "0/30/-30/70" },
                linhas.Select(l => string.Join("/", new[] { "Receber", "Pagar", "Saldo", "SaldoAcumulado" }.Select(c => Convert.ToDecimal(l[c]).ToString("0")))));
        }

        [Fact]
        public void The_excess_list_shows_a_product_whose_stock_passes_its_sales_and_leaves_out_one_sold_out()
        {
            int codigo = BancoEvveTia.NovoCodigo();
            DateTime dia = Dia(codigo);
            // Two products: the first has 10 in stock against 3 sold, the second 2 against 5. Both
            // sales are lines of the same coupon number, told apart by sequence.
            foreach (var (produto, estoque, vendido, seq) in new[] { (codigo, 10, 3, 1), (codigo + 1, 2, 5, 2) })
            {
                Executar("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto) VALUES (" + produto + ", 'EXCESSO " + produto + "')");
                Executar("INSERT INTO DETNEW..ProdEstoque (CodProduto, CodEmpresa, Lote, Quantidade) VALUES (" + produto + ", 1, 'L1', " + estoque + ")");
                // Status 'F' coupon lines on the test day are what the screen counts as the
                // period's sales for store 1, as the expected excess shows.
                Executar("INSERT INTO CAIXA..CupomFiscal (CodEmpresa_cf, NroCupom_cf, Sequencia_cf, DataHora_cf, Status_cf, CodProduto_cf, Quantidade_cf) VALUES (1, " + codigo + ", " + seq + ", " + Sql(dia) + ", 'F', " + produto + ", " + vendido + ")");
            }
            List<DataRow> linhas = null;
            Ui.Run(() =>
            {
                var tela = new FrmExcessosLoja();
                linhas = Consultar(tela, "gridExcessos", dia, dia);
                tela.Dispose();
            });
            // Excess is stock minus sold: 10 − 3 = 7.
            Assert.Equal(7, Convert.ToInt32(linhas.Single(l => Convert.ToInt64(l["CodProduto"]) == codigo)["Excesso"]));
            // 2 − 5 would be negative, and such a product is not listed at all.
            Assert.DoesNotContain(linhas, l => Convert.ToInt64(l["CodProduto"]) == codigo + 1);
        }

        [Fact]
        public void The_convenio_purchases_of_the_period_leave_out_the_settled_ones_when_asked()
        {
            int codigo = BancoEvveTia.NovoCodigo();
            DateTime dia = Dia(codigo);
            Executar("INSERT INTO DETNEW..Pessoa (CodPessoa, Nome) VALUES (" + codigo + ", 'CONVENIADO " + codigo + "')");
            // A single coupon whose number both purchases reference through NroCupom.
            Executar("INSERT INTO CAIXA..CupomFiscal (CodEmpresa_cf, NroCupom_cf, Sequencia_cf, DataHora_cf, Status_cf) VALUES (1, " + codigo + ", 1, " + Sql(dia) + ", 'F')");
            // Same authorisation, two instalments of 50: instalment 1 is open ('A'), instalment 2
            // is settled ('B').
            foreach (var (parcela, status) in new[] { (1, "A"), (2, "B") })
                Executar("INSERT INTO HISTORICO..ComprasConvenio (CodEmpresa, CodPessoa, Autorizacao, Parcela, Valor, Status, NroCupom) VALUES (1, " + codigo + ", " + codigo + ", " + parcela + ", 50, '" + status + "', " + codigo + ")");
            List<DataRow> todas = null, abertas = null;
            Ui.Run(() =>
            {
                var tela = new FrmConfCompras();
                todas = Consultar(tela, "gridCompras", dia, dia);
                abertas = Consultar(tela, "gridCompras", dia, dia, "chkAbertas");
                tela.Dispose();
            });
            // Unfiltered, both instalments show, in instalment order.
            Assert.Equal(new[] { 1, 2 }, todas.Where(l => Convert.ToInt64(l["Autorizacao"]) == codigo).Select(l => Convert.ToInt32(l["Parcela"])));
            // Single fails if instalment 2 still appears, so this proves the settled one is left
            // out. The row also carries the person's name from Pessoa.
            Assert.Equal("CONVENIADO " + codigo, abertas.Single(l => Convert.ToInt64(l["Autorizacao"]) == codigo)["Nome"]);
        }

        [Fact]
        public void The_replication_log_shows_the_commands_of_the_store_and_only_the_pending_ones_when_asked()
        {
            int codigo = BancoEvveTia.NovoCodigo();
            DateTime dia = Dia(codigo);
            // One command for each SyncOk value, 0 and 1, with the value written at the end of the
            // script text so the two rows can be told apart.
            foreach (int sincronizado in new[] { 0, 1 })
                Executar("INSERT INTO HISTORICO..ComandoReplicacao (IdLoja, ScriptSql, DataCriacao, SyncOk, Status) VALUES (1, '-- teste " + codigo + " " + sincronizado + "', " + Sql(dia) + ", " + sincronizado + ", 0)");
            List<DataRow> todos = null, pendentes = null;
            Ui.Run(() =>
            {
                var tela = new FrmVizReplic();
                todos = Consultar(tela, "gridReplic", dia, dia);
                pendentes = Consultar(tela, "gridReplic", dia, dia, "chkPendentes");
                tela.Dispose();
            });
            // The trailing space in the prefix keeps codes that merely start with the same digits,
            // such as 12 and 123, from matching.
            Assert.Equal(2, todos.Count(l => ((string)l["ScriptSql"]).StartsWith("-- teste " + codigo + " ")));
            // With chkPendentes ticked, only the SyncOk 0 command remains.
            Assert.Equal("-- teste " + codigo + " 0", pendentes.Single(l => ((string)l["ScriptSql"]).StartsWith("-- teste " + codigo + " "))["ScriptSql"]);
        }

        [Fact]
        public void The_sped_fiscal_file_lists_the_notes_of_the_period_and_counts_its_records()
        {
            int codigo = BancoEvveTia.NovoCodigo();
            DateTime dia = Dia(codigo);
            // An entry note with status 'F' and total 123.45, placed in the period by both its
            // emission and entry dates.
            Executar("INSERT INTO DETNEW..NFEntradaCab (CodEmpresa, NumLanc, NumNF, SerieNF, DataEmissao, DataLanc, Status, TotalNF) VALUES (1, " + codigo + ", " + codigo + ", '1', " + Sql(dia) + ", " + Sql(dia) + ", 'F', 123.45)");
            // An exit note with status 'C' and NumNF codigo + 1. It is expected in the file too,
            // on a line of its own.
            Executar("INSERT INTO DETNEW..NfSaidaCab (CodEmpresa, NumLanc, NumNF, SerieNF, DataEmissao, Status, TotalNF) VALUES (1, " + codigo + ", " + (codigo + 1) + ", '1', " + Sql(dia) + ", 'C', 10)");
            string[] linhas = null;
            var mensagens = new List<string>();
            Ui.Run(() =>
            {
                var tela = new frmGeracaoSpedFiscal();
                tela.Show();
                Campo<ComboBox>(tela, "cmbLoja").SelectedValue = 1;
                Campo<DateTimePicker>(tela, "dtInicial").Value = dia;
                Campo<DateTimePicker>(tela, "dtFinal").Value = dia;
                // Generation goes through btnGerarSped rather than Consultar, but the same rule
                // holds: any message fails the test.
                using (Responder(mensagens)) Clicar(tela, "btnGerarSped");
                Assert.Empty(mensagens);
                // _arquivo is a private field of the form that holds the path of the written file.
                // The file is read and then deleted.
                linhas = File.ReadAllLines(Campo<string>(tela, "_arquivo"));
                File.Delete(Campo<string>(tela, "_arquivo"));
                tela.Dispose();
            });
            // Each line is cut to its first 13 split parts and closed with '|'. Splitting on a
            // leading '|' gives an empty first part, so this keeps the record name plus 11 fields.
            // These are compared with the amount written with a decimal comma and both dates as
            // ddMMyyyy.
            Assert.Contains("|C100|0|1||55|00|1|" + codigo + "||" + dia.ToString("ddMMyyyy") + "|" + dia.ToString("ddMMyyyy") + "|123,45|", linhas.Select(l => string.Join("|", l.Split('|').Take(13)) + "|"));
            Assert.Contains(linhas, l => l.StartsWith("|C100|1|0||55|02|1|" + (codigo + 1) + "|"));
            // Exactly one count line for C100, and it reads 2: the entry note and the exit note.
            Assert.Equal("|9900|C100|2|", linhas.Single(l => l.StartsWith("|9900|C100|")));
            // The closing line carries the file's total line count, itself included.
            Assert.Equal("|9999|" + linhas.Length + "|", linhas.Last());
        }
    }
}
