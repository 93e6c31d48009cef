/*
 * Seeds products, stock, demand and distributors with SQL, drives the purchasing forms through
 * their private controls and Clicar, and reads the resulting orders back from PedidoRetornos
 * through Pedido. The suggestion forms share Gerar, which selects store 1 and the distributor,
 * generates, and trims the suggestion table to the test's product so only that order is saved.
 * Each test's numbers derive from BancoEvveTia.NovoCodigo, which is reused as product code,
 * distributor code and person code. The global change and incentive tests check products directly
 * instead of orders.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Compras;
using EvveTiaras;
using Sag.Desktop.Lojas;
using Soldaren.Produtos;
using Tests.EvveTia;
using Xunit;
using Ui = Tests.ValdaRo.Ui;
using static Tests.Soldaren.CadastrosTests;
using static Tests.Soldaren.RegistrosTests;

namespace Tests.Soldaren
{
    /// <summary>
    /// Compras e produtos: a sugestão, o pedido à mão e a compra por molécula gravam pedidos que a tela
    /// de pedidos gravados lista; a alteração global e os incentivos mudam os produtos.
    /// </summary>
    public class ComprasTests
    {
        public ComprasTests()
        {
            BancoEvveTia.Ligar();
        }

        private static void Executar(string sql) { new DataBaseHelper().ExecuteNonQuery(sql); }

        /// <summary>
        /// Gives the product one stock lot in store 1 and a demand in store 1. molecula is spliced
        /// into the SQL as text, so the default "NULL" stores no molecule and a number links one.
        /// </summary>
        private static void Produto(long codigo, string descricao, int estoque, float demanda, string molecula = "NULL")
        {
            Executar("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, CodMolecula) VALUES (" + codigo + ", '" + descricao + "', " + molecula + ")");
            Executar("INSERT INTO DETNEW..ProdEstoque (CodProduto, CodEmpresa, Lote, Quantidade) VALUES (" + codigo + ", 1, 'L1', " + estoque + ")");
            // The float is written with the invariant culture, so 9.5 stays 9.5 in the SQL and
            // never becomes 9,5 under a comma culture.
            Executar("INSERT INTO DETNEW..ProdLoja (CodProduto, CodEmpresa, Demanda) VALUES (" + codigo + ", 1, " + demanda.ToString(CultureInfo.InvariantCulture) + ")");
        }

        private static void Distribuidor(int codigo)
        {
            // The distributor's code and person code are equal, which is why the suggestion test
            // expects codigo twice in the order.
            Executar("INSERT INTO DETNEW..Distribuidores (Codigo, Nome, CodPessoa) VALUES (" + codigo + ", 'DIST " + codigo + "', " + codigo + ")");
        }

        /// <summary>As linhas do pedido do produto: distribuidor, pessoa, quantidade e notas.</summary>
        private static DataRow Pedido(long produto)
        {
            var comando = CommandSql.Select("SELECT Distribuidora, CodPessoa, QuantAtual, NotasPed FROM DETNEW..PedidoRetornos WHERE CodEmpresa = 1 AND CodProduto = @CodProduto");
            comando.Parameters.Add(DAL.ObjectParameter("@CodProduto", produto));
            // Single throws unless exactly one order line exists for the product in store 1.
            return DAL.GetDataTable(comando).Rows.Cast<DataRow>().Single();
        }

        /// <summary>Escolhe a loja 1 e o distribuidor, gera a sugestão e deixa nela só o produto do teste.</summary>
        private static void Gerar(Form tela, int distribuidor, long produto)
        {
            tela.Show();
            Campo<ComboBox>(tela, "cmbLoja").SelectedValue = 1;
            var dist = Campo<ComboBox>(tela, "cmbDist");
            // The distributor is picked from the combo's bound list by code, and that instance is
            // assigned as SelectedItem.
            dist.SelectedItem = ((List<Distribuidores>)dist.DataSource).Single(d => d.Codigo == distribuidor);
            Clicar(tela, "btnGerar");
            var sugestao = (DataTable)Campo<Janus.Windows.GridEX.GridEX>(tela, "dgSugestao").DataSource;
            // Other products in the same suggestion are removed from the bound table. The rows are
            // copied with ToList first, because removing rows while enumerating the collection
            // throws.
            foreach (DataRow outro in sugestao.Rows.Cast<DataRow>().Where(r => Convert.ToInt64(r["CodProduto"]) != produto).ToList()) sugestao.Rows.Remove(outro);
        }

        [Fact]
        public void The_purchase_suggestion_orders_what_the_demand_passes_the_stock()
        {
            int codigo = BancoEvveTia.NovoCodigo();
            Produto(codigo, "SUGESTAO " + codigo, 4, 9.5f);
            Distribuidor(codigo);
            var mensagens = new List<string>();
            Ui.Run(() =>
            {
                var tela = new FrmSugestao();
                using (Responder(mensagens))
                {
                    Gerar(tela, codigo, codigo);
                    Clicar(tela, "btnGravar");
                }
                tela.Dispose();
            });
            // The expected row is distributor codigo, person codigo and quantity 6: stock 4
            // against demand 9.5 leaves 5.5, which is saved as 6. Every value goes through
            // Convert.ToInt32, whatever the column types are.
            Assert.Equal(new object[] { codigo, codigo, 6 }, Pedido(codigo).ItemArray.Take(3).Select(v => (object)Convert.ToInt32(v)));
        }

        [Fact]
        public void An_order_issued_by_hand_keeps_its_items_and_refuses_an_unknown_product()
        {
            int codigo = BancoEvveTia.NovoCodigo();
            Executar("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto) VALUES (" + codigo + ", 'PEDIDO " + codigo + "')");
            Distribuidor(codigo);
            var mensagens = new List<string>();
            Ui.Run(() =>
            {
                var tela = new FrmEmitirPedido();
                tela.Show();
                using (Responder(mensagens))
                {
                    Campo<ComboBox>(tela, "cmbLoja").SelectedValue = 1;
                    var dist = Campo<ComboBox>(tela, "cmbDist");
                    dist.SelectedItem = ((List<Distribuidores>)dist.DataSource).Single(d => d.Codigo == codigo);
                    // codigo+1 has no product row inserted by this test, so adding it is refused.
                    Campo<Control>(tela, "txtCodProduto").Text = (codigo + 1).ToString();
                    Campo<Control>(tela, "txtQuantidade").Text = "3";
                    Clicar(tela, "btnAdicionar");
                    Assert.Contains(mensagens, m => m.Contains("Produto ou quantidade inválidos"));
                    Campo<Control>(tela, "txtCodProduto").Text = codigo.ToString();
                    // Quantity 3 is still in its box from the refused attempt.
                    Clicar(tela, "btnAdicionar");
                    Clicar(tela, "btnGravar");
                }
                tela.Dispose();
            });
            Assert.Equal(3, Convert.ToInt32(Pedido(codigo)["QuantAtual"]));
        }

        [Fact]
        public void A_price_typed_in_a_quotation_is_saved_as_the_product_price()
        {
            int codigo = BancoEvveTia.NovoCodigo();
            Distribuidor(codigo);
            Executar("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto) VALUES (" + codigo + ", 'COTACAO " + codigo + "')");
            Executar("INSERT INTO HISTORICO..LancamentosCot (CodEmpresa, NumCotacao, CodDist, CodProduto, PrecoUnitario, PrecoReal) VALUES (1, 'C" + codigo + "', " + codigo + ", " + codigo + ", 10, 9)");
            Ui.Run(() =>
            {
                var tela = new FrmLancCot { NumPedido = "C" + codigo, NumLoja = 1 }; // nothing in the programs opens it
                tela.Show();
                var dist = Campo<ComboBox>(tela, "cmbDist");
                // The combo holds Dist_Comp.Dist items, so the index is found by code.
                dist.SelectedIndex = dist.Items.Cast<Dist_Comp.Dist>().ToList().FindIndex(d => d.Codigo == codigo);
                var grade = Campo<Janus.Windows.GridEX.GridEX>(tela, "dgLanc");
                grade.MoveFirst();
                // Setting the cell is the only edit before disposing, so the price read below
                // shows the form stores it without a separate save.
                grade.CurrentRow.Cells["Preco"].Value = 8.5;
                tela.Dispose();
            });
            Assert.Equal(8.5, Convert.ToDouble(new DataBaseHelper().ExecuteScalar("SELECT PrecoUnitario FROM HISTORICO..LancamentosCot WHERE CodDist = " + codigo)));
        }

        [Fact]
        public void A_quotation_numbered_with_its_store_opens_on_that_stores_lines()
        {
            int codigo = BancoEvveTia.NovoCodigo();
            Distribuidor(codigo);
            int primeiro = Dist_Comp._Distribuidoras.CarregarDists(false).First().Codigo; // the one the combo shows first
            Executar("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto) VALUES (" + codigo + ", 'COTACAO " + codigo + "')");
            // The quotation row sits in store 1 under the first distributor, so it is the one line
            // the form can list when opened with its defaults.
            Executar("INSERT INTO HISTORICO..LancamentosCot (CodEmpresa, NumCotacao, CodDist, CodProduto, PrecoUnitario, PrecoReal) VALUES (1, 'U001" + codigo + "', " + primeiro + ", " + codigo + ", 10, 9)");
            int linhas = -1;
            Ui.Run(() =>
            {
                var tela = new FrmLancCot { NumPedido = "U001" + codigo }; // store 1 comes from the number
                tela.Show();
                linhas = Campo<Janus.Windows.GridEX.GridEX>(tela, "dgLanc").RowCount;
                tela.Dispose();
            });
            // The single line appears only if the form took store 1 from the quotation number.
            Assert.Equal(1, linhas);
        }

        [Fact]
        public void The_molecule_purchase_buys_the_preferred_generic_for_the_whole_molecule()
        {
            int codigo = BancoEvveTia.NovoCodigo();
            Executar("INSERT INTO DETNEW..ProdMoleculas (CodMolecula, Descricao) VALUES (" + codigo + ", 'MOLECULA " + codigo + "')");
            // The reference product (stock 1, demand 5) and the generic (stock 0, demand 3) share
            // the molecule. A third product (stock 0, demand 3) has no molecule.
            Produto(codigo, "REFERENCIA " + codigo, 1, 5, codigo.ToString());
            Produto(codigo + 1L, "GENERICO " + codigo, 0, 3, codigo.ToString());
            Produto(codigo + 2L, "OUTRA MOLECULA " + codigo, 0, 3);
            Distribuidor(codigo);
            var mensagens = new List<string>();
            Ui.Run(() =>
            {
                var preferencia = new FrmPreferenciaGenericos();
                preferencia.Show();
                // User 42 appears in the order notes asserted below.
                var sugestao = new FrmSugGenMolec { _CodUsuario = 42 };
                using (Responder(mensagens))
                {
                    Campo<ComboBox>(preferencia, "cmbMolecula").SelectedValue = codigo;
                    // A product of another molecule is refused as the preference.
                    Campo<Control>(preferencia, "txtCodProduto").Text = (codigo + 2L).ToString();
                    Clicar(preferencia, "btnGravar");
                    Assert.Contains(mensagens, m => m.Contains("de outra molécula"));
                    Campo<Control>(preferencia, "txtCodProduto").Text = (codigo + 1L).ToString();
                    Clicar(preferencia, "btnGravar");

                    // Gerar leaves only the generic in the suggestion.
                    Gerar(sugestao, codigo, codigo + 1L);
                    Clicar(sugestao, "btnGravar");
                }
                preferencia.Dispose();
                sugestao.Dispose();
            });
            DataRow pedido = Pedido(codigo + 1L);
            // 7 is the molecule's total demand of 8 less its stock of 1, ordered on the preferred
            // generic, with notes naming user 42.
            Assert.Equal((7, "COMPRA POR MOLECULA - USUARIO 42"), (Convert.ToInt32(pedido["QuantAtual"]), (string)pedido["NotasPed"]));
        }

        [Fact]
        public void The_global_change_moves_only_the_listed_products_to_the_new_line()
        {
            int codigo = BancoEvveTia.NovoCodigo();
            Executar("INSERT INTO DETNEW..ProdLinha (CodLinha, Descricao) VALUES (" + codigo + ", 'LINHA " + codigo + "')");
            foreach (var (produto, descricao) in new[] { (codigo, "ALTGLOBAL" + codigo + " A"), (codigo + 1, "ALTGLOBAL" + codigo + " B"), (codigo + 2, "FORA " + codigo) })
                Executar("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, CodLinha) VALUES (" + produto + ", '" + descricao + "', 0)");
            var mensagens = new List<string>();
            Ui.Run(() =>
            {
                var tela = new frmProdAltGlobal();
                tela.Show();
                using (Responder(mensagens))
                {
                    Campo<Control>(tela, "txtDescricao").Text = "ALTGLOBAL" + codigo;
                    Clicar(tela, "btnConsultar");
                    Campo<ComboBox>(tela, "cmbCampo").SelectedItem = "Linha";
                    Campo<ComboBox>(tela, "cmbValor").SelectedValue = codigo;
                    Clicar(tela, "btnAlterar");
                }
                tela.Dispose();
            });
            var linhas = DAL.GetDataTable(CommandSql.Select("SELECT CodLinha FROM DETNEW..Produto WHERE CodProduto IN (" + codigo + ", " + (codigo + 1) + ", " + (codigo + 2) + ") ORDER BY CodProduto"));
            // Ordered by code: A and B moved to the new line, and the product outside the search
            // stays on 0.
            Assert.Equal(new[] { codigo, codigo, 0 }, linhas.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])));
        }

        [Fact]
        public void A_product_incentive_is_saved_and_an_unknown_product_is_refused()
        {
            int codigo = BancoEvveTia.NovoCodigo();
            Executar("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto) VALUES (" + codigo + ", 'INCENTIVO " + codigo + "')");
            var mensagens = new List<string>();
            Ui.Run(() =>
            {
                var tela = new FrmProdIncentivo();
                tela.Show();
                using (Responder(mensagens))
                {
                    // codigo+1 was not inserted, so saving an incentive for it is refused with
                    // "Produto inválido".
                    Campo<Control>(tela, "txtCodProduto").Text = (codigo + 1).ToString();
                    Campo<Control>(tela, "txtValorIncentivo").Text = "2";
                    Clicar(tela, "btnGravar");
                    Assert.Contains(mensagens, m => m.Contains("Produto inválido"));
                    Campo<Control>(tela, "txtCodProduto").Text = codigo.ToString();
                    Clicar(tela, "btnGravar");
                }
                // The grid's table is read before Dispose, while the form still exists.
                var listados = ((DataTable)Campo<Janus.Windows.GridEX.GridEX>(tela, "gridIncentivos").DataSource).Rows.Cast<DataRow>();
                Assert.Equal(2m, Convert.ToDecimal(listados.Single(r => Convert.ToInt64(r["CodProduto"]) == codigo)["ValorIncentivo"]));
                tela.Dispose();
            });
        }
    }
}
