/*
 * Exercises the spreadsheet price import from end to end. An .xlsx with one bar code and one price
 * is read, its columns are mapped, store 1 is checked, and the update is simulated and then
 * confirmed. Private handlers are called through Chamar instead of clicks, so the test fixes the
 * order: consult, import, simulate, confirm.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using DalviZa.Db;
using EvveTia.Classes.Geral;
using MiniExcelLibs;
using Soldaren.Geral;
using Tests.EvveTia;
using Xunit;
using Ui = Tests.ValdaRo.Ui;
using static Tests.Soldaren.CadastrosTests;

namespace Tests.Soldaren
{
    public class ImportarExcelTests
    {
        public ImportarExcelTests()
        {
            BancoEvveTia.Ligar();
        }

        private static void Chamar(object tela, string metodo)
        {
            // Finds a non-public instance method by name and calls it with a null sender and empty
            // args. An unknown name ends in a NullReferenceException, and a handler that reads its
            // sender would fail.
            tela.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tela, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void A_sale_price_spreadsheet_is_simulated_then_confirmed_and_the_price_changes_with_its_audit_row()
        {
            // A product with cost 5, sale 10 and maximum 20 under a fresh pricing rule.
            long codigo = PrecosTests.Produto(BancoEvveTia.NovoCodigo(), "PrecoCusto", 5, 10, 20);
            string barra = "790" + codigo;
            // Gives the product the bar code the sheet uses and marks it active.
            new DataBaseHelper().ExecuteNonQuery("UPDATE DETNEW..Produto SET CodBarra = '" + barra + "', Status = 'A' WHERE CodProduto = " + codigo);
            string arquivo = Path.Combine(Path.GetTempPath(), "Precos" + codigo + ".xlsx");
            // One row, with an EAN and a PRECO column and the price 12.5.
            MiniExcel.SaveAs(arquivo, new[] { new Dictionary<string, object> { ["EAN"] = barra, ["PRECO"] = 12.5 } }, overwriteFile: true);
            var mensagens = new List<string>();
            Ui.Run(() =>
            {
                var tela = new FrmImportarExcel();
                tela.Show();
                using (Responder(mensagens))
                {
                    Campo<DevExpress.XtraEditors.ButtonEdit>(tela, "txtDiretorio").EditValue = arquivo;
                    tela.GetType().GetField("_diretorio", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(tela, arquivo);
                    Chamar(tela, "btnConsultar_Click");
                    var colunas = Campo<List<ColunasImportacao>>(tela, "_listaCampos");
                    colunas.Single(c => c.NomeCampo == "EAN").Coluna = 0;
                    colunas.Single(c => c.NomeCampo == "PRECO").Coluna = 4;
                    var lojas = Campo<DevExpress.XtraEditors.CheckedListBoxControl>(tela, "checkedListEmpresas");
                    // The checklist index is found through _empresas, which the test takes to be
                    // in the same order as the list.
                    lojas.SetItemChecked(Campo<List<EmpresaNf>>(tela, "_empresas").FindIndex(l => l.CodEmpresa == 1), true);
                    Chamar(tela, "btnImportar_Click");
                    Chamar(tela, "btnSimularAtualizacao_Click");
                    var simulacao = (System.Data.DataTable)Campo<DevExpress.XtraGrid.GridControl>(tela, "gridConfirmImport").DataSource;
                    // The simulation grid shows the new price while the stored price is still 10,
                    // so simulating writes nothing.
                    Assert.Equal(12.5, Convert.ToDouble(simulacao.Rows.Cast<System.Data.DataRow>().Single(r => Convert.ToInt64(r["CodProduto"]) == codigo)["NovoPV"]));
                    Assert.Equal(10f, PrecosTests.PrecoVenda(codigo));

                    // Every simulated row is selected before confirming.
                    Campo<DevExpress.XtraGrid.Views.Grid.GridView>(tela, "gvConfirm").SelectAll();
                    Chamar(tela, "btnConfirmar_Click");
                }
                tela.Dispose();
            });
            Assert.Contains("PREÇOS ATUALIZADOS COM SUCESSO", mensagens);
            Assert.Equal(12.5f, PrecosTests.PrecoVenda(codigo));
            var auditoria = new DataBaseHelper().GetDataTable("SELECT ValorAntigo, ValorNovo FROM HISTORICO..AlteracoesProd WHERE CodProduto = " + codigo + " AND DescCampo = 'PrecoVenda'");
            // One audit row with old value 10.00 and new value 12.50. Commas become dots so either
            // decimal separator compares equal.
            Assert.Equal(new[] { "10.00", "12.50" }, new[] { auditoria.Rows[0][0], auditoria.Rows[0][1] }.Select(v => v.ToString().Replace(',', '.')));
        }
    }
}
