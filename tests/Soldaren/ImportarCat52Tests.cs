/*
 * Writes Cat52 E14 coupon lines to a temp folder, runs the Cat52 import screen on them and checks
 * the rows stored in CAIXA..Cat52RegE14. Two further tests seed a Cat52 row and a matching fiscal
 * coupon directly. They then run the screen's organize step over today's coupons and check how the
 * coupon's status and its pre-sale change. Organizar drives that step for both. Each test keys its
 * rows by a fresh manufacturer number, so runs do not collide.
 */
using System.Globalization;
using System.Linq;
using System.IO;
using System.Threading;
using DalviZa.Db;
using DevComponents.DotNetBar;
using Soldaren;
using Tests.EvveTia;
using Xunit;
using Ui = Tests.ValdaRo.Ui;
using static Tests.Soldaren.CadastrosTests;

namespace Tests.Soldaren
{
    public class ImportarCat52Tests
    {
        public ImportarCat52Tests()
        {
            BancoEvveTia.Ligar();
        }

        /// <summary>Uma linha E14 nas posições que a importação lê.</summary>
        private static string LinhaE14(string fabricante, string coo, string data, string bruto, string liquido, string cancelado)
        {
            // Fields are fixed-width and in order: the manufacturer padded to 20 plus a space, the
            // model padded to 20, fixed values, the six-digit COO, the eight-digit date, and the
            // gross amount as 14 digits in cents. The liquid amount and the one-letter cancelled
            // flag come later. A manufacturer longer than 20 characters would shift every later
            // field.
            return "E14" + fabricante.PadRight(20) + " " + "MODELO X".PadRight(20) + "01" + "000321" + coo + data
                + bruto + "00000000000" + "00" + "V" + "00000000000" + "00" + "V" + liquido + cancelado + "00000000000" + "00" + "D";
        }

        [Fact]
        public void The_coupons_of_a_Cat52_file_are_imported_and_a_line_with_an_invalid_date_is_skipped()
        {
            // The manufacturer number is also the folder name, and the key the query below filters
            // on.
            string fabricante = "FAB" + BancoEvveTia.NovoCodigo();
            string pasta = Path.Combine(Path.GetTempPath(), fabricante);
            Directory.CreateDirectory(pasta);
            // An E01 header line, one valid coupon, and one whose date is not a real calendar
            // date.
            File.WriteAllLines(Path.Combine(pasta, "ECF.TXT"), new[]
            {
                "E01" + fabricante,
                LinhaE14(fabricante, "004567", "20240315", "00000000123456", "00000000120000", "N"),
                LinhaE14(fabricante, "004568", "20241340", "00000000001000", "00000000001000", "N")
            });
            var mensagens = new System.Collections.Generic.List<string>();
            Ui.Run(() =>
            {
                // The culture is swapped only around the screen and restored in finally, because
                // the thread may go on to run other tests.
                CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR"); // a loja lê os valores "1234,56"
                try
                {
                    var tela = new frmImportarCat52();
                    tela.Show();
                    Campo<DevExpress.XtraEditors.ButtonEdit>(tela, "txtDiretorio").Text = pasta;
                    // Any dialog the import raises lands in mensagens.
                    using (Responder(mensagens)) Campo<ButtonItem>(tela, "btnImportarCat52").RaiseClick();
                    tela.Dispose();
                }
                finally { Thread.CurrentThread.CurrentCulture = cultura; }
            });
            var linhas = new DataBaseHelper().GetDataTable("SELECT COO, ValorBruto, ValorLiquido, Cancelado FROM CAIXA..Cat52RegE14 WHERE NumeroFabricante = '" + fabricante + "'");
            // No dialog at all means the line with the bad date is dropped silently.
            Assert.Empty(mensagens);
            // Only the valid line is stored.
            Assert.Equal(1, linhas.Rows.Count);
            Assert.Equal(4567, System.Convert.ToInt32(linhas.Rows[0]["COO"]));
            // The amounts in cents become decimals: 123456 becomes 1234.56 and 120000 becomes
            // 1200.
            Assert.Equal(1234.56m, System.Convert.ToDecimal(linhas.Rows[0]["ValorBruto"]));
            Assert.Equal(1200m, System.Convert.ToDecimal(linhas.Rows[0]["ValorLiquido"]));
        }

        [Fact]
        public void Organizing_marks_a_coupon_cancelled_in_the_file_as_changed_and_adds_its_cancelled_copy()
        {
            int coo = BancoEvveTia.NovoCodigo();
            string fabricante = "FAB" + coo;
            var db = new DataBaseHelper();
            // A Cat52 row that the file marks cancelled ('S').
            db.ExecuteNonQuery("INSERT INTO CAIXA..Cat52RegE14 (NumeroFabricante, COO, Cancelado) VALUES ('" + fabricante + "', " + coo + ", 'S')");
            // Its coupon is still finished ('F') and uses the code as its store, as Organizar's
            // note explains. GETDATE() places it inside today's range.
            db.ExecuteNonQuery("INSERT INTO CAIXA..CupomFiscal (CodEmpresa_cf, NroEcf_cf, NroCupom_cf, Sequencia_cf, DataHora_cf, Status_cf, CodProduto_cf, Quantidade_cf, PrecoTotal_cf) VALUES (" + coo + ", '" + fabricante + "', " + coo + ", 1, GETDATE(), 'F', 7, 2, 30)");
            Organizar();
            var cupons = db.GetDataTable("SELECT Status_cf, CodProduto_cf, PrecoTotal_cf FROM CAIXA..CupomFiscal WHERE NroEcf_cf = '" + fabricante + "' ORDER BY Status_cf");
            // Ordered by status, the original becomes 'N' and a cancelled 'C' copy is added. Both
            // keep the total of 30.
            Assert.Equal(new[] { "C", "N" }, cupons.Rows.Cast<System.Data.DataRow>().Select(r => r["Status_cf"].ToString()));
            Assert.All(cupons.Rows.Cast<System.Data.DataRow>(), r => Assert.Equal(30d, System.Convert.ToDouble(r["PrecoTotal_cf"])));
        }

        [Fact]
        public void Organizing_reactivates_a_cancelled_coupon_that_the_file_keeps_and_marks_its_pre_sale()
        {
            // The pre-sale is stored under the running store number, not under the coupon's own
            // store code.
            int coo = BancoEvveTia.NovoCodigo(), loja = global::EvveTia.Geral.NumeroLoja;
            string fabricante = "FAB" + coo;
            var db = new DataBaseHelper();
            db.ExecuteNonQuery("INSERT INTO CAIXA..Cat52RegE14 (NumeroFabricante, COO, Cancelado) VALUES ('" + fabricante + "', " + coo + ", 'N')");
            // The coupon is cancelled in the database ('C') while the file keeps it ('N').
            // PreVenda_cf points at the pre-sale inserted below.
            db.ExecuteNonQuery("INSERT INTO CAIXA..CupomFiscal (CodEmpresa_cf, NroEcf_cf, NroCupom_cf, Sequencia_cf, DataHora_cf, Status_cf, CodProduto_cf, Quantidade_cf, PrecoTotal_cf, PreVenda_cf) VALUES (" + coo + ", '" + fabricante + "', " + coo + ", 1, GETDATE(), 'C', 7, 2, 30, " + coo + ")");
            db.ExecuteNonQuery("INSERT INTO DETNEW..PreVenda (CodEmpresa, NumPreVenda, Status) VALUES (" + loja + ", " + coo + ", 'C')");
            Organizar();
            // The coupon is reactivated as 'F', and its pre-sale moves from 'C' to 'D'.
            Assert.Equal("F", db.ExecuteScalar("SELECT Status_cf FROM CAIXA..CupomFiscal WHERE NroEcf_cf = '" + fabricante + "'").ToString());
            Assert.Equal("D", db.ExecuteScalar("SELECT Status FROM DETNEW..PreVenda WHERE CodEmpresa = " + loja + " AND NumPreVenda = " + coo).ToString());
        }

        /// <summary>Organiza os cupons de hoje pela tela. Os cupons dos testes são de uma loja só deles: sem pagamento, seriam vendas com valor errado no fechamento de caixa de hoje da loja 1.</summary>
        private static void Organizar()
        {
            // Runs over every coupon dated today, so the tests rely on their own store codes to
            // stay apart from real sales.
            Ui.Run(() =>
            {
                var tela = new frmImportarCat52();
                tela.Show();
                Campo<ButtonItem>(tela, "btnOrganizar").RaiseClick();
                // Both ends are set to today, which covers the coupons the tests inserted with
                // GETDATE(). buttonX1 then runs the step over that range.
                Campo<System.Windows.Forms.DateTimePicker>(tela, "DtIni").Value = System.DateTime.Today;
                Campo<System.Windows.Forms.DateTimePicker>(tela, "DrFim").Value = System.DateTime.Today;
                Campo<ButtonX>(tela, "buttonX1").PerformClick();
                tela.Dispose();
            });
        }
    }
}
