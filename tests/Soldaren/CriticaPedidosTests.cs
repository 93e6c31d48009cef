using System;
using System.Data;
using System.Windows.Forms;
using DalviZa.Db;
using Soldaren.Produtos;
using Tests.Balcao.Notas;
using Tests.EvveTia;
using Xunit;
using static Tests.Soldaren.CadastrosTests;
using Ui = Tests.ValdaRo.Ui;

namespace Tests.Soldaren
{
    public class CriticaPedidosTests
    {
        public CriticaPedidosTests()
        {
            BancoEvveTia.Ligar();
        }

        [Fact]
        public void An_invoice_that_brings_less_than_its_order_at_the_ordered_price_is_criticised_for_quantity_only()
        {
            long codigo = PrecosTests.Produto(BancoEvveTia.NovoCodigo(), "PrecoCusto", 5, 6.5f, 20);
            string chave = PrecosTests.Nota(codigo, out int numLanc);
            int fornecedor = BancoEvveTia.NovoCodigo();
            var db = new DataBaseHelper();
            db.ExecuteNonQuery($"INSERT INTO DETNEW..Pessoa (CodPessoa, Nome) VALUES ({fornecedor}, 'DISTRIBUIDORA TESTE')");
            db.ExecuteNonQuery($"UPDATE DETNEW..NFEntradaCab SET CodPessoa = {fornecedor} WHERE CodEmpresa = 1 AND NumLanc = {numLanc}");
            db.ExecuteNonQuery($"UPDATE DETNEW..NFEntradaItens SET ValorUnitComer = 6 WHERE CodEmpresa = 1 AND NumLanc = {numLanc}");
            // pedidas 3 a 6,00 sem desconto; a nota traz 2 a 6,00
            db.ExecuteNonQuery($"INSERT INTO DETNEW..NfEntradaPedido (CodEmpresa, NumLanc, NumPedido, CodProduto, Quantidade, ChaveNfe, Desconto, Preco) VALUES (1, {numLanc}, 78, {codigo}, 3, '{chave}', 0, 6)");
            Ui.Run(() =>
            {
                var tela = new frmCriticaPedidos();
                tela.Show();
                using (new Atendente())
                {
                    var chaveNfe = Campo<Control>(tela, "txtChaveNFe");
                    chaveNfe.Text = chave;
                    tela.GetType().GetMethod("txtChaveNFe_KeyPress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(tela, new object[] { chaveNfe, new KeyPressEventArgs('\r') });
                    var grade = Campo<DevExpress.XtraGrid.Views.Grid.GridView>(tela, "dgv");
                    Assert.Equal(1, grade.RowCount);
                    DataRow linha = grade.GetDataRow(0);
                    Assert.Equal(0m, Convert.ToDecimal(linha["DescDif"]));
                    Assert.True(Convert.ToInt32(linha["QuantDif"]) > 0);
                    Assert.StartsWith("Quantidade da Nfe é Menor do que do Pedido e não há divergência no Desconto", linha["Resultado"].ToString());
                    Assert.Equal("N", linha["Status"].ToString());
                }
                tela.Dispose();
            });
        }
    }
}
